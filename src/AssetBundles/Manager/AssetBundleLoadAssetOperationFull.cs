using UnityEngine;

namespace AssetBundles.Manager {
    /// <summary>
    /// Waits in InProgressOperations until the bundle and its dependencies are loaded, then reads
    /// the asset from it.
    /// </summary>
    public class AssetBundleLoadAssetOperationFull : AssetBundleLoadAssetOperation {
        protected readonly string _assetBundleName;
        protected readonly string _assetName;
        protected string _downloadingError;
        protected readonly System.Type _type;
        protected AssetBundleManager _bundleManager;
        protected Object _asset;
        protected bool _loaded;

        public AssetBundleLoadAssetOperationFull (AssetBundleManager bundleManager, string bundleName, string assetName, System.Type type) {
            _bundleManager = bundleManager;
            _assetBundleName = bundleName;
            _assetName = assetName;
            _type = type;
        }

        public override T GetAsset<T> () {
            return _asset as T;
        }

        /// <summary>
        /// Returns false once the asset was read, or once a load error was recorded for the bundle,
        /// so the manager drops the operation.
        /// </summary>
        public override bool Update () {
            if (_loaded) {
                return false;
            }

            LoadedAssetBundle bundle = _bundleManager.GetLoadedAssetBundle (_assetBundleName, out _downloadingError);
            if (bundle != null) {
                _asset = bundle.AssetBundle.LoadAsset (_assetName, _type);
                _loaded = true;
                return false;
            }
            return string.IsNullOrEmpty (_downloadingError);
        }

        protected override bool IsDone () {
            if (!_loaded && !string.IsNullOrEmpty (_downloadingError)) {
                Debug.LogError (_downloadingError);
                return true;
            }
            return _loaded;
        }

        public override bool IsError () {
            return !string.IsNullOrEmpty (_downloadingError);
        }
    }
}
