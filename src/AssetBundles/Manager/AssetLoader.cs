using UnityEngine;
using System.Collections;
using System.IO;

namespace AssetBundles.Manager
{
    /// <summary>
    /// Loads the manifest first, then loads and instantiates the prefab at AssetPath.
    /// </summary>
    public class AssetLoader : MonoBehaviour
    {
        public string AssetPath;
        public bool Synchronize;
        public AssetBundleManager _bundleManager;
        // Use this for initialization
        IEnumerator Start()
        {
            // The asset load waits for Initialize because LoadAssetBundle requires the manifest to
            // be loaded.
            yield return StartCoroutine(Initialize());
            yield return StartCoroutine(InstantiateGameObjectAsync(AssetPath));
        }

        private IEnumerator Initialize()
        {
            DontDestroyOnLoad(gameObject);

            // A null request means the manifest is already set, so there is nothing to wait on.
            var request = _bundleManager.Initialize("sys", Synchronize);
            if (request != null)
                yield return StartCoroutine(request);
        }

        private IEnumerator InstantiateGameObjectAsync(string assetPath)
        {
            // using the method AssetBundleManager.LoadAsset returns the Asset Bundle reference that we can call upon is isDone
            // and the assetBundle load AssetAsync calls upon the actual object we named and returns it to be used and instantiated.
            if (assetPath == null)
            {
                yield break;
            }
            // The asset name is the lower-cased file name without its extension, e.g.
            // "Assets/Prefabs/Hero.prefab" gives "hero". The bundle name comes from the "default"
            // map, looked up by the full path.
            string assetName = Path.GetFileNameWithoutExtension(assetPath).ToLower();
            string assetBundleName = Settings.GetMap("default").GetAssetBundleName(assetPath);
            float startTime = Time.realtimeSinceStartup;

            AssetBundleLoadAssetOperation request = _bundleManager.LoadAsset (assetBundleName, assetName, typeof (GameObject), Synchronize, "System");

            // Null when no bundle name was found for the path.
            if (request == null)
                yield break;

            yield return StartCoroutine(request);

            GameObject prefab = request.GetAsset<GameObject>();
            if (prefab != null)
            {
                Instantiate(prefab);
            }

            float elapsedTime = Time.realtimeSinceStartup - startTime;
            Debug.Log(assetName + (prefab == null ? " was not" : " was" ) + " loaded successfully in " + elapsedTime + " seconds");
        }
    }
}
