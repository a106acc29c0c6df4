/*
 * Loads one named asset of a given type from a bundle synchronously, on demand, through the
 * AssetBundleManager it was given. GetAsset runs Update when nothing is cached yet. Update asks
 * the manager for the loaded bundle, keeps whatever error the manager reports, and calls LoadAsset
 * once the bundle is available. IsDone and IsError only read the cached asset and error.
 */
using UnityEngine;

namespace AssetBundles.Manager {
    public class AssetBundleLoadAssetOperationFullSync : AssetBundleLoadAssetOperation {
        private readonly string _assetBundleName;
        private readonly string _assetName;
        private string _downloadingError;
        private Object _asset;
        private AssetBundleManager _bundleManager;
        private readonly System.Type _type;

        public AssetBundleLoadAssetOperationFullSync (AssetBundleManager bundleManager, string bundleName,
            string assetName, System.Type type) {
            _assetBundleName = bundleName;
            _assetName = assetName;
            _type = type;
            _bundleManager = bundleManager;
        }

        public override T GetAsset<T> () {
            if (_asset == null) {
                Update ();
            }
            return _asset as T;
        }

        /// <summary>
        /// Returns true while the bundle or one of its recorded dependencies is not yet available,
        /// meaning the operation should keep running; returns false once an asset is cached or
        /// LoadAsset has been tried, even if that try gave null.
        /// </summary>
        public override bool Update () {
            if (_asset != null) {
                return false;
            }

            // Overwrites _downloadingError on every call; it is null when the manager has no error
            // recorded for this bundle name.
            var bundle = _bundleManager.GetLoadedAssetBundle (_assetBundleName, out _downloadingError);
            if (bundle == null) {
                return true;
            }
            _asset = bundle.AssetBundle.LoadAsset (_assetName, _type);
            return false;
        }

        protected override bool IsDone () {
            // Return if meeting downloading error.
            // _downloadingError might come from the dependency downloading.
            if (_asset == null && string.IsNullOrEmpty (_downloadingError) == false) {
                UnityEngine.Debug.LogError (_downloadingError);
                return true;
            }

            return _asset != null;
        }

        public override bool IsError () {
            return !string.IsNullOrEmpty (_downloadingError);
        }
    }
}
