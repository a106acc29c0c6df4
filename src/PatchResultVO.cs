/*
 * Hands a loaded bundle and its manifest to patch callbacks, with a bundle name that falls back to
 * the bundle's own name.
 */
using UnityEngine;

public class PatchResultVO
{
    private string bundleName;
    public AssetBundleManifest manifest;

    public AssetBundle bundle = new AssetBundle();
    public string BundleName
    {
        get
        {
            if (string.IsNullOrEmpty(bundleName))
            {
                bundleName = bundle == null ? bundleName : bundle.name;
            }


            return bundleName;
        }
        set
        {
            // An empty value takes bundle.name instead. For example, setting "" on a bundle named
            // ui stores ui.
            if (string.IsNullOrEmpty(value))
            {
                bundleName = bundle == null ? value : bundle.name;
            }
            else
            {
                bundleName = value;
            }
        }
    }
}
