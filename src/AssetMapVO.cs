/*
 * Plain data holder: a manifest name and its bundle configurations.
 */
using UnityEngine;

public class AssetMapVO
{
    public string manifest;
    public BundleConfig[] bundles;
}
