namespace AssetBundles.Manager {
    /// <summary>
    /// The synchronous manifest load: the manifest bundle was loaded before this is made, so the
    /// first Update already finds it. It is never queued in InProgressOperations.
    /// </summary>
    public class AssetBundleLoadManifestOperationSync : AssetBundleLoadManifestOperation {
        public AssetBundleLoadManifestOperationSync (AssetBundleManager bundleManager, string bundleName, string assetName, System.Type type)
            : base (bundleManager, bundleName, assetName, type) {
        }

        /// <summary>
        /// Reads the manifest on first use if no Update ran yet.
        /// </summary>
        public override T GetAsset<T> () {
            if (!_loaded) {
                Update ();
            }
            return base.GetAsset<T> ();
        }
    }
}
