/*
 * Keeps reference-counted AssetBundles keyed by name, loads them from file paths supplied by
 * BundleManifestService, and hands out load operations for assets and scenes. LoadAssetBundle adds
 * a reference to a bundle and, the first time it finds the bundle loaded, records its manifest
 * dependencies and references each of them too; UnloadAssetBundle undoes both. A bundle whose
 * count reaches zero moves to willUnloadBundles, where a later load can revive it. The per-frame
 * Update unloads at most one such bundle per frame once it has gone unused long enough, collects
 * finished WWW downloads, and advances queued operations.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.IO;
using AssetBundles.Manager;

namespace AssetBundles.Manager {
    /// <summary>
    /// Pairs a loaded AssetBundle with its reference count, which starts at 1 for the caller that
    /// loaded it, and the time stamp set when that count drops to zero.
    /// </summary>
    public class LoadedAssetBundle {
        public readonly AssetBundle AssetBundle;
        public int ReferencedCount;
        public double noUseTimeStamep;

        public LoadedAssetBundle (AssetBundle assetBundle) {
            AssetBundle = assetBundle;
            ReferencedCount = 1;
            noUseTimeStamep = 0;
        }
    }

    public class AssetBundleManager : MonoBehaviour {
        public enum LogMode {
            All,
            JustErrors
        };

        public enum LogType {
            Info,
            Warning,
            Error
        };

        /// <summary>
        /// Set in Awake, so it points at the most recently awakened manager and is null until one
        /// has woken.
        /// </summary>
        public static AssetBundleManager Instance = null;
        private readonly LogMode LogModeSetting;
        private AssetBundleManifest _assetBundleManifest;
        /// <summary>
        /// Call counter for CheckBundlesLoop, which only does work when it reaches a multiple of
        /// 100.
        /// </summary>
        private int checkCount = 0;
        private string[] _activeVariants = new string[] { };

        private readonly Dictionary<string, LoadedAssetBundle> LoadedAssetBundles =
            new Dictionary<string, LoadedAssetBundle> ();

        /// <summary>
        /// Bundles whose count hit zero, waiting in Update's delay before being unloaded.
        /// LoadAssetBundleInternal and Update lock it while they read or change it.
        /// </summary>
        private Dictionary<string, LoadedAssetBundle> willUnloadBundles = new Dictionary<string, LoadedAssetBundle> ();

        /// <summary>
        /// Update polls these each frame and moves each finished one into LoadedAssetBundles or
        /// DownloadingErrors.
        /// </summary>
        private readonly Dictionary<string, WWW> DownloadingWWWs = new Dictionary<string, WWW> ();

        /// <summary>
        /// Error text per bundle name; while an entry exists, GetLoadedAssetBundle reports it
        /// instead of returning the bundle.
        /// </summary>
        private readonly Dictionary<string, string> DownloadingErrors = new Dictionary<string, string> ();

        /// <summary>
        /// Async operations advanced by Update each frame, removed as soon as their Update returns
        /// false.
        /// </summary>
        private readonly List<AssetBundleLoadOperation> InProgressOperations = new List<AssetBundleLoadOperation> ();

        /// <summary>
        /// Dependency names recorded per bundle by LoadDependencies, only for bundles that have at
        /// least one. A key's presence is what stops a bundle's dependencies being referenced a
        /// second time.
        /// </summary>
        private readonly Dictionary<string, string[]> Dependencies = new Dictionary<string, string[]> ();

        void Awake () {
            Instance = this;
        }

        #region 公共方法

        public string[] ActiveVariants {
            get { return _activeVariants; }
            set { _activeVariants = value; }
        }

        [Obsolete ("property is deprecated, switch to use BundleManifestService", false)]
        public AssetBundleManifest AssetBundleManifestObject {
            set { _assetBundleManifest = value; }
        }

        #endregion

        #region 私有类成员

        /// <summary>
        /// Only Error messages are printed; Info and Warning calls produce no output.
        /// </summary>
        private void Log (LogType logType, string text) {
            if (logType == LogType.Error)
                Debug.LogError ("[AssetBundleManager] " + text);
        }

        #endregion

        #region 常规操作

        /// <summary>
        /// Returns the bundle only when it and every recorded dependency are in LoadedAssetBundles,
        /// otherwise null. A bundle with an entry in DownloadingErrors returns null even if loaded,
        /// with that text in error.
        /// </summary>
        public LoadedAssetBundle GetLoadedAssetBundle (string assetBundleName, out string error) {
            if (DownloadingErrors.TryGetValue (assetBundleName, out error))
                return null;

            LoadedAssetBundle bundle = null;
            LoadedAssetBundles.TryGetValue (assetBundleName, out bundle);
            if (bundle == null) return null;

            // No dependencies are recorded, only the bundle itself is required.
            string[] dependencies = null;
            if (!Dependencies.TryGetValue (assetBundleName, out dependencies)) return bundle;

            for (var i = 0; i < dependencies.Length; i++) {
                if (DownloadingErrors.TryGetValue (assetBundleName, out error))
                    return bundle;

                LoadedAssetBundle dependentBundle;
                LoadedAssetBundles.TryGetValue (dependencies[i], out dependentBundle);
                // One missing dependency makes the whole bundle unavailable, so the sync operation
                // keeps reporting that it is still running.
                if (dependentBundle == null) return null;
            }

            return bundle;
        }
        /// <summary>
        /// Marked obsolete as an error, so any call to it fails to compile.
        /// </summary>
        [Obsolete ("method is obsolete, swich to user BundleManifestService", true)]
        public static AssetBundleManager CreateManager (string manifestBundleName) {
            var go = new GameObject ("AssetBundleManager" + manifestBundleName, typeof (AssetBundleManager));
            // Keeps the manager's GameObject alive across scene loads.
            DontDestroyOnLoad(go);
            return go.GetComponent<AssetBundleManager> ();
        }

        [Obsolete ("method is obsolete", false)]
        public AssetBundleLoadManifestOperation Initialize (string manifestBundleName, bool sync) {
            // Returns null when a manifest is already set; otherwise loads the bundle named by the
            // empty string and builds an operation that reads the asset named AssetBundleManifest
            // from it.
            if (_assetBundleManifest != null) return null;

            // Load asset bundle manifest
            if (sync) {
                // isLoadingAssetBundleManifest is true here, so the BundleManifestService loaded
                // check and the dependency step are both skipped.
                LoadAssetBundle (string.Empty, true, sync, "System");
                var operation = new AssetBundleLoadManifestOperationSync (this, string.Empty, "AssetBundleManifest", typeof (AssetBundleManifest));
                // The sync operation is run once right here and never queued; the async one below
                // is left to Update.
                operation.Update ();
                return operation;
            }
            LoadAssetBundle (string.Empty, true, sync, "System");
            var op = new AssetBundleLoadManifestOperation(this, String.Empty, "AssetBundleManifest", typeof(AssetBundleManifest));
            InProgressOperations.Add (op);
            return op;
        }

        /// <summary>
        /// Adds one reference to the bundle. When the bundle is loaded and has no recorded
        /// dependencies yet, it also loads and references them. Except when loading the manifest itself,
        /// the named manifest must already be loaded in BundleManifestService.
        /// </summary>
        protected void LoadAssetBundle (string assetBundleName, bool isLoadingAssetBundleManifest = false, bool sync = false, string manifestName = "System") {
            Log (LogType.Info, "Loading Asset Bundle " + (isLoadingAssetBundleManifest ? "Manifest: " : ": ") + assetBundleName);
            if (!isLoadingAssetBundleManifest && !BundleManifestService.Instance.IsManifestLoaded (manifestName)) {
                Debug.LogError ("Please initialize AssetBundleManifest by calling AssetBundleManager.Initialize()");
                return;
            }

            // Check if the assetBundle has already been processed.
            var isAlreadyProcessed = LoadAssetBundleInternal (assetBundleName, isLoadingAssetBundleManifest, sync, manifestName);

            // Load dependencies.
            if (!isLoadingAssetBundleManifest && LoadedAssetBundles.ContainsKey (assetBundleName) && !Dependencies.ContainsKey (assetBundleName))
                LoadDependencies (assetBundleName, sync, manifestName);
        }

        /// <summary>
        /// Returns the name as given, whatever the manifest.
        /// </summary>
        protected string RemapVariantName (string assetBundleName, string manifestName) {
            return assetBundleName;
        }

        // Loads the assetBundle from its file path.
        private bool LoadAssetBundleInternal (string assetBundleName, bool isLoadingAssetBundleManifest, bool sync, string manifestName = "System") {
            // Already loaded.
            LoadedAssetBundle bundle = null;
            // Returns true only when the bundle was already in LoadedAssetBundles. False means a
            // fresh load, a revived bundle, or a failed load.
            bool bundleNeedCanceel = false;

            // A bundle that is not loaded but still waits in willUnloadBundles moves back into
            // LoadedAssetBundles with its count reset to 0, so the increment below leaves it at 1
            // and Update no longer unloads it.
            lock (willUnloadBundles) {
                if (!LoadedAssetBundles.TryGetValue (assetBundleName, out bundle)) {
                    if (willUnloadBundles.TryGetValue (assetBundleName, out bundle)) {
                        willUnloadBundles.Remove (assetBundleName);
                        bundle.ReferencedCount = 0;
                        LoadedAssetBundles.Add (assetBundleName, bundle);
                        bundleNeedCanceel = true;
                    }
                }

            }

            // For a bundle already loaded with count 2, this adds the caller's reference, making
            // 3.
            if (bundle != null) {
                bundle.ReferencedCount++;
                if (bundleNeedCanceel) {
                    return false;
                }
                return true;
            }

            // Loading always goes through the blocking AssetBundle.LoadFromFile; the sync argument
            // does not change this.
            string newBundlePath = BundleManifestService.Instance.GetBundlePath (manifestName, assetBundleName);
            try {
                AssetBundle assetbundle = null;
                assetbundle = AssetBundle.LoadFromFile (newBundlePath);
                // A null result adds nothing to LoadedAssetBundles or DownloadingErrors, so later
                // GetLoadedAssetBundle calls return null with a null error.
                if (null != assetbundle) {
                    LoadedAssetBundles.Add (assetBundleName, new LoadedAssetBundle (assetbundle));
                    return false;
                }
            } catch (Exception e) {
                Debug.LogErrorFormat ("loadAssetBundle Failed! {0}", e.StackTrace);
                // When the file exists, its hash is logged with the path to help tell an
                // unreadable file from a missing one.
                if (File.Exists (newBundlePath)) {
                    Debug.LogErrorFormat ("{0} -->> {1}",
                        PatchProUtilily.GetHashFromFile (newBundlePath), newBundlePath);
                }

            }

            return false;
        }

        // Where we get all the dependencies and load them all.
        private void LoadDependencies (string assetBundleName, bool sync, string manifestName = "System") {
            AssetBundleManifest manifest = BundleManifestService.Instance.GetLoadedManifest (manifestName);
            // Without the named manifest, dependencies are neither recorded nor loaded.
            if (manifest == null) {
                Debug.LogError ("Please initialize AssetBundleManifest By BundleManifestService " + manifestName);
                return;
            }

            // Get dependecies from the AssetBundleManifest object..
            string[] dependencies = manifest.GetAllDependencies (assetBundleName);
            if (dependencies.Length == 0)
                return;

            for (int i = 0; i < dependencies.Length; i++)
                dependencies[i] = RemapVariantName (dependencies[i], manifestName);

            // Record and load all dependencies.
            Dependencies.Add (assetBundleName, dependencies);
            for (int i = 0; i < dependencies.Length; i++) {
                // Each dependency gets one reference, either as a fresh load with count 1 or as an
                // increment of an existing entry.
                LoadAssetBundleInternal (dependencies[i], false, sync, manifestName);
            }
        }
        #endregion
        #region 更新/减少引用

        /// <summary>
        /// Resolves the bundle through BundleManifestService and releases one reference; when no
        /// bundle name is found it only logs.
        /// </summary>
        public void UnloadAssetBundleWithAssetName (string assetName, string manifestName = "System") {
            string bundleName = GetBundleName (assetName, manifestName);
            if (string.IsNullOrEmpty (bundleName)) {
                LoveLog.ErrorFormat (LoveLogTag.AssetBundleMgr, "unloadassetbundle失败，无法通过assetname找到bundle  assetName = {0}", assetName);
                return;
            }
            UnloadAssetBundle (bundleName);
        }
        /// <summary>
        /// Dependencies are released only when this call drops the bundle's own count to zero,
        /// matching LoadAssetBundle, which references them once per recorded list.
        /// </summary>
        public void UnloadAssetBundle (string assetBundleName) {
            if (UnloadAssetBundleInternal (assetBundleName)) {
                UnloadDependencies (assetBundleName);
            }
        }

        /// <summary>
        /// Releases one reference on each recorded dependency and forgets the list, so the next
        /// load of the bundle records and references them again.
        /// </summary>
        private void UnloadDependencies (string assetBundleName) {
            string[] dependencies = null;
            if (!Dependencies.TryGetValue (assetBundleName, out dependencies))
                return;

            for (var i = 0; i < dependencies.Length; i++)
                UnloadAssetBundleInternal (dependencies[i]);
            Dependencies.Remove (assetBundleName);
        }

        /// <summary>
        /// Goes through GetLoadedAssetBundle, so a bundle with a recorded error or a missing
        /// dependency gets no decrement. When the count drops from 1 to 0, the bundle moves to
        /// willUnloadBundles with a time stamp and true is returned; the AssetBundle stays loaded
        /// until Update unloads it.
        /// </summary>
        private bool UnloadAssetBundleInternal (string assetBundleName) {
            string error;
            LoadedAssetBundle bundle = GetLoadedAssetBundle (assetBundleName, out error);
            if (bundle == null)
                return false;

            if (--bundle.ReferencedCount != 0) {
                return false;
            }

            willUnloadBundles.Add (assetBundleName, bundle);

            LoadedAssetBundles.Remove (assetBundleName);
            bundle.noUseTimeStamep = TimeUtil.ConvertDateTime2MillSeconds (DateTime.Now);
            return true;
        }

        #endregion

        #region 周期性Loop
        /// <summary>
        /// Reused each frame. Finished keys are gathered first because removing from
        /// DownloadingWWWs inside its foreach would invalidate the enumerator.
        /// </summary>
        List<string> keysToRemove = new List<string> ();
        void Update () {
            keysToRemove.Clear ();

            // Collect all the finished WWWs.
            foreach (KeyValuePair<string, WWW> keyValue in DownloadingWWWs) {
                WWW download = keyValue.Value;

                // If downloading fails.
                if (!string.IsNullOrEmpty (download.error)) {
                    DownloadingErrors.Add (keyValue.Key, string.Format ("Failed downloading bundle {0} from {1}: {2}", keyValue.Key, download.url, download.error));
                    keysToRemove.Add (keyValue.Key);
                    continue;
                }

                // A download still in progress stays in the map and is checked again next frame.
                if (!download.isDone) continue;
                AssetBundle bundle = download.assetBundle;
                if (bundle == null) {
                    DownloadingErrors.Add (keyValue.Key, string.Format ("{0} is not a valid asset bundle.", keyValue.Key));
                    keysToRemove.Add (keyValue.Key);
                    continue;
                }

                LoadedAssetBundles.Add (keyValue.Key, new LoadedAssetBundle (download.assetBundle));
                keysToRemove.Add (keyValue.Key);
            }

            // Remove the finished WWWs.
            for (int index = 0; index < keysToRemove.Count; index++) {
                string key = keysToRemove[index];
                WWW download;
                if (!DownloadingWWWs.TryGetValue (key, out download)) continue;
                DownloadingWWWs.Remove (key);
                download.Dispose ();
            }
            // Update all in progress operations
            for (int i = 0; i < InProgressOperations.Count;) {
                AssetBundleLoadOperation operation = InProgressOperations[i];
                if (operation.Update ()) {
                    i++;
                } else {
                    InProgressOperations.RemoveAt (i);
                }
            }

            // The break after one removal limits unloading to one bundle per frame and also avoids
            // calling MoveNext on an enumerator whose dictionary has just changed, which would
            // throw. Unload(false) leaves objects already loaded from the bundle alive.
            lock (willUnloadBundles) {
                var en = willUnloadBundles.GetEnumerator ();
                while (en.MoveNext ()) {
                    LoadedAssetBundle bundle = en.Current.Value;
                    double now = TimeUtil.ConvertDateTime2MillSeconds (DateTime.Now);
                    // A bundle stamped at 10000 is unloaded on the first frame where now is above
                    // 15000.
                    if (now - bundle.noUseTimeStamep > 5000) {
                        willUnloadBundles.Remove (en.Current.Key);
                        bundle.AssetBundle.Unload (false);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Returns whatever BundleManifestService maps the asset name to in that manifest; callers
        /// treat null or empty as not found.
        /// </summary>
        public string GetBundleName (string assetName, string manifestName = "System") {
            string assetPath = string.Empty;

            assetPath = BundleManifestService.Instance.GetBundleName (manifestName, assetName);
            return assetPath;
        }

        public AssetBundleLoadAssetOperation LoadAsset (string assetName, System.Type type, bool sync = true, string manifestName = "System") {
            string bundleName = GetBundleName (assetName, manifestName);
            return LoadAsset (bundleName, assetName, type, sync, manifestName);
        }

        /// <summary>
        /// Takes one reference on the bundle, and on its dependencies when first loaded, before
        /// creating the operation; UnloadAssetBundle releases it. Sync operations are returned
        /// without being queued, so they only advance when the caller calls Update or GetAsset;
        /// async ones go into InProgressOperations.
        /// </summary>
        public AssetBundleLoadAssetOperation LoadAsset (string assetBundleName, string assetName, Type type, bool sync, string manifestName = "System") {
            if (string.IsNullOrEmpty (assetBundleName)) {
                Debug.LogErrorFormat ("AssetBundle is null For {0}", assetName);
                return null;
            }
            Log (LogType.Info, "Loading " + assetName + " from " + assetBundleName + " bundle");

            assetBundleName = RemapVariantName (assetBundleName, manifestName);

            if (assetBundleName == null) {
                return null;
            }

            AssetBundleLoadAssetOperation operation;
            if (sync) {
                LoadAssetBundle (assetBundleName, false, true, manifestName);
                operation = new AssetBundleLoadAssetOperationFullSync (this, assetBundleName, assetName, type);

                return operation;
            }
            LoadAssetBundle (assetBundleName, false, false, manifestName);
            operation = new AssetBundleLoadAssetOperationFull (this, assetBundleName, assetName, type);
            InProgressOperations.Add (operation);
            return operation;
        }

        /// <summary>
        /// Checks only LoadedAssetBundles, ignoring dependencies and recorded errors, unlike
        /// GetLoadedAssetBundle.
        /// </summary>
        public bool IsBundleLoaded (string bundleName) {
            return LoadedAssetBundles.ContainsKey (bundleName);
        }

        /// <summary>
        /// Looks the scene's bundle up in the System manifest; with a callback, a coroutine waits
        /// for the operation and then invokes it.
        /// </summary>
        public AssetBundleLoadOperation LoadLevelAsync (string levelName, bool isAdditive, Callback finishCallback = null) {
            string bundleName = GetBundleName (levelName, "System");
            AssetBundleLoadOperation operation = LoadLevelAsync (bundleName, levelName, isAdditive, "System");
            if (finishCallback != null) {
                StartCoroutine (LevelLoadFinishCo (operation, finishCallback));
            }
            return operation;
        }

        /// <summary>
        /// Calls the operation's Update once per frame until it returns false, then calls the
        /// callback.
        /// </summary>
        IEnumerator LevelLoadFinishCo (AssetBundleLoadOperation loadOperation, Callback finishCallback) {
            while (loadOperation.Update ()) {
                yield return null;
            }
            finishCallback ();
        }

        public AssetBundleLoadOperation LoadLevelAsync (string assetBundleName, string levelName, bool isAdditive, string manifestName = "System") {
            assetBundleName = RemapVariantName (assetBundleName, manifestName);
            if (assetBundleName == null) {
                LoveLog.Error (LoveLogTag.AssetBundleMgr, "Load Level Error " + levelName);
                return null;
            }

            // The level load takes a bundle reference like an asset load does.
            LoadAssetBundle (assetBundleName, false, false, manifestName);
            AssetBundleLoadOperation operation = new AssetBundleLoadLevelOperation (this, assetBundleName, levelName, isAdditive);

            InProgressOperations.Add (operation);

            return operation;
        }

        #endregion

        /// <summary>
        /// Works only on every 100th call (calls 100, 200, and so on), logging each recorded
        /// dependency missing from LoadedAssetBundles; it only reports and changes nothing.
        /// </summary>
        void CheckBundlesLoop () {

            if (++checkCount % 100 != 0) return;

            Dictionary<string, LoadedAssetBundle>.Enumerator it = LoadedAssetBundles.GetEnumerator ();
            while (it.MoveNext ()) {
                LoadedAssetBundle bundle = it.Current.Value;
                if (bundle == null) continue;
                string bundleName = it.Current.Key;
                if (!Dependencies.ContainsKey (bundleName)) continue;
                string[] depens = Dependencies[bundleName];
                if (depens == null) continue;

                for (int i = 0; i < depens.Length; i++)
                {
                    if (!LoadedAssetBundles.ContainsKey (depens[i]))
                    {
                        Debug.LogErrorFormat ("[AssetBundleMonitor] bundle {0} 依赖的bundle {1} 没有Loaded", bundleName, depens[i]);
                    }
                }
            }

        }
    }
}
