using UnityEngine;

namespace AssetBundles.Manager {
    /// <summary>
    /// Loads the manifest object out of the manifest bundle and hands it to the manager.
    /// </summary>
    public class AssetBundleLoadManifestOperation : AssetBundleLoadAssetOperationFull {
        public AssetBundleLoadManifestOperation (AssetBundleManager bundleManager, string bundleName, string assetName, System.Type type)
            : base (bundleManager, bundleName, assetName, type) {
        }

        public override bool Update () {
            base.Update ();
            if (_loaded) {
                AssetBundleManifest manifest = GetAsset<AssetBundleManifest> ();
                if (manifest != null) {
                    _bundleManager.AssetBundleManifestObject = manifest;
                }
                return false;
            }
            return string.IsNullOrEmpty (_downloadingError);
        }
    }
}
