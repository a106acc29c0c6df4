/*
 * Static lookup tables that live for the whole app domain and that any code can read or change:
 * manifests, bundles, patch entries and result callbacks keyed by string, and strings keyed by
 * int.
 */
using System.Collections.Generic;
using UnityEngine;

public static class PatchData
{
    public static Dictionary<string, AssetBundleManifest> manifestDict = new Dictionary<string, AssetBundleManifest>();
    public static Dictionary<int, string> idToAssetsDict = new Dictionary<int, string>();
    public static Dictionary<string, string> fullPathToBundleDict = new Dictionary<string, string>();
    public static Dictionary<string, PatchVO> bundleNameToPathDict = new Dictionary<string, PatchVO>();
    public static Dictionary<string, AssetBundle> bundleDict = new Dictionary<string, AssetBundle>();
    public static Dictionary<string, System.Action<PatchResultVO>> bundleCallbackDict = new Dictionary<string, System.Action<PatchResultVO>>();
}
