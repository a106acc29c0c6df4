using System;
using UnityEngine;

namespace AssetBundles.Manager {
    /// <summary>
    /// Waits until the scene's bundle is loaded, then loads the scene at the start of the next
    /// frame, so the objects of the old scene are not destroyed in the middle of an update. An
    /// additive load builds the scene beside the current one.
    /// </summary>
    public class AssetBundleLoadLevelOperation : AssetBundleLoadOperation {
        protected readonly string _assetBundleName;
        protected readonly string _levelName;
        protected readonly bool _isAdditive;
        protected string _downloadingError;
        protected AssetBundleManager _bundleManager;
        private bool _requested;
        private bool _loaded;

        public AssetBundleLoadLevelOperation (AssetBundleManager bundleManager, string assetBundleName, string levelName, bool isAdditive) {
            _bundleManager = bundleManager;
            _assetBundleName = assetBundleName;
            _levelName = levelName;
            _isAdditive = isAdditive;
        }

        /// <summary>
        /// Returns true until the scene is loaded. A load error recorded for the bundle ends it.
        /// </summary>
        public override bool Update () {
            if (_requested) {
                return !_loaded;
            }

            LoadedAssetBundle bundle = _bundleManager.GetLoadedAssetBundle (_assetBundleName, out _downloadingError);
            if (bundle == null) {
                return string.IsNullOrEmpty (_downloadingError);
            }
            _requested = true;
            Engine.Post (LoadLevel);
            return true;
        }

        private void LoadLevel () {
            if (_isAdditive) {
                Action build;
                if (Engine.Scenes.TryGetValue (_levelName, out build)) {
                    build ();
                } else {
                    Debug.LogErrorFormat ("Scene '{0}' couldn't be loaded additively", _levelName);
                }
            } else {
                Engine.LoadScene (_levelName);
            }
            _loaded = true;
        }

        protected override bool IsDone () {
            if (!_requested && !string.IsNullOrEmpty (_downloadingError)) {
                Debug.LogError (_downloadingError);
                return true;
            }
            return _loaded;
        }
    }
}
