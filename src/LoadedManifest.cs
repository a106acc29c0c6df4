/*
 * Holds a loaded manifest bundle, its AssetBundleManifest, and the bundle name map that the patch
 * system reads for the manifest name plus ".json".
 */
using UnityEngine;
using System.Collections.Generic;

public class LoadedManifest
{
    public AssetBundleManifest manifestObject;
    public Dictionary<string, string> bundleMap;
    public AssetBundle assetBundle;

    public LoadedManifest(AssetBundle assetBundle, AssetBundleManifest manifestObject, string manifestName)
    {
        this.assetBundle = assetBundle;
        this.manifestObject = manifestObject;
        bundleMap = AppLove.Instance.patchSystem.GetBundleDict(manifestName + ".json");
    }
}
