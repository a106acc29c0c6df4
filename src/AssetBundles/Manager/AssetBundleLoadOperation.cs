using System.Collections;

namespace AssetBundles.Manager {
    /// <summary>
    /// A load that AssetBundleManager advances once a frame through Update, and that a coroutine
    /// can yield on: MoveNext keeps the coroutine waiting until IsDone.
    /// </summary>
    public abstract class AssetBundleLoadOperation : IEnumerator {
        public object Current {
            get { return null; }
        }

        public bool MoveNext () {
            return !IsDone ();
        }

        public void Reset () {
        }

        /// <summary>
        /// Returns true while the operation still needs updates, false once it is finished.
        /// </summary>
        public abstract bool Update ();

        protected abstract bool IsDone ();
    }
}
