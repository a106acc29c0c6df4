namespace AssetBundles.Manager {
    /// <summary>
    /// A load of one asset out of a bundle. GetAsset gives null until the asset is there.
    /// </summary>
    public abstract class AssetBundleLoadAssetOperation : AssetBundleLoadOperation {
        public abstract T GetAsset<T> () where T : UnityEngine.Object;

        /// <summary>
        /// True when the bundle or one of its dependencies failed to load.
        /// </summary>
        public virtual bool IsError () {
            return false;
        }
    }
}
