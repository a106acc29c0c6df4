/*
 * Holds a manifest name and a list of callbacks that each take an AssetBundleManifest.
 */
using UnityEngine;
using System.Collections.Generic;

public class RequestManifest
{
    public string manifestName;
    public List<Callback<AssetBundleManifest>> callbackList = new List<Callback<AssetBundleManifest>>();
}
