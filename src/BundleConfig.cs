/*
 * Plain data holder: one bundle name and its asset list.
 */
using UnityEngine;

public class BundleConfig
{
    public string bundleName;
    public string[] assetList;
}
