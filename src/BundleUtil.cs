using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Names of the fixed manifests and the paths every loader shares. A manifest is named after its
/// folder and its own bundle: "System/System", "Public/Public", "Books/kam2/kam2". Book series
/// manifests sit under "Books/".
/// </summary>
public static class BundleUtil
{
    public const string PublicManifestName = "Public";
    public const string SysManifestName = "System";
    /// <summary>
    /// Pictures of the operation activities, downloaded on demand like a book series.
    /// </summary>
    public const string SysActivityManifestName = "SysActivity";

    private const string BOOKS_DIR = "Books";
    private const string CSV_DIR = "StaticData";

    /// <summary>
    /// Folder of the static CSV tables shipped with the package, used until the patch step sets
    /// its own folder.
    /// </summary>
    public static string CsvStreamingAssetFolder
    {
        get { return Path.Combine(Application.streamingAssetsPath, CSV_DIR); }
    }

    /// <summary>
    /// The platform the resources were built for. The editor and desktop players run with the
    /// Android build's resources, so only an iPhone counts as iOS.
    /// </summary>
    public static RuntimePlatform GetRuntimePlatform()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return RuntimePlatform.IPhonePlayer;
        }
        return RuntimePlatform.Android;
    }

    /// <summary>
    /// The platform name the account server and the global config use: "ios" or "android".
    /// </summary>
    public static string GetBuildPlatform()
    {
        if (GetRuntimePlatform() == RuntimePlatform.IPhonePlayer)
        {
            return "ios";
        }
        return "android";
    }

    /// <summary>
    /// Path of a bundle under the platform's bundle folder, without the type folder, e.g.
    /// ("kam2", "kam2_avgbg_l_bg004") gives "Books/kam2/kam2_avgbg_l_bg004" and ("System",
    /// "System") gives the system manifest "System/System".
    /// </summary>
    public static string GetPatchFilePath(string manifestName, string bundleName)
    {
        return string.Format("{0}/{1}", GetManifestDir(manifestName), bundleName);
    }

    /// <summary>
    /// Folder of a manifest: the fixed manifests have their own folder, a book series goes under
    /// "Books/".
    /// </summary>
    public static string GetManifestDir(string manifestName)
    {
        if (manifestName == SysManifestName || manifestName == PublicManifestName || manifestName == SysActivityManifestName)
        {
            return manifestName;
        }
        return string.Format("{0}/{1}", BOOKS_DIR, manifestName);
    }

    /// <summary>
    /// Adds the bundle that holds assetName, and the bundles it depends on, to the map under the
    /// manifest that owns it (the series, or Public when the asset is shared). Each bundle is listed
    /// once. An asset no loaded manifest knows is logged and skipped.
    /// </summary>
    public static void AddBundleToDownloadMap(string bookSeries, string assetName, ref Dictionary<string, List<string>> downloadMap)
    {
        if (downloadMap == null)
        {
            downloadMap = new Dictionary<string, List<string>>();
        }
        string manifestName;
        string bundleName = BundleManifestService.Instance.GetBookBundleName(bookSeries, assetName, out manifestName);
        if (string.IsNullOrEmpty(bundleName))
        {
            Debug.LogErrorFormat("[BundleUtil] no bundle holds {0} in {1}", assetName, bookSeries);
            return;
        }

        List<string> bundles;
        if (!downloadMap.TryGetValue(manifestName, out bundles))
        {
            bundles = new List<string>();
            downloadMap.Add(manifestName, bundles);
        }
        if (!bundles.Contains(bundleName))
        {
            bundles.Add(bundleName);
        }

        AssetBundleManifest manifest = BundleManifestService.Instance.GetLoadedManifest(manifestName);
        if (manifest == null)
        {
            return;
        }
        string[] dependencies = manifest.GetAllDependencies(bundleName);
        for (int i = 0; i < dependencies.Length; i++)
        {
            if (!bundles.Contains(dependencies[i]))
            {
                bundles.Add(dependencies[i]);
            }
        }
    }

    /// <summary>
    /// One download request per bundle of the map, in map order.
    /// </summary>
    public static ReqVOList GetReqVoList(Dictionary<string, List<string>> downloadMap, System.Action<RespVOList> callback, OnPatchProProgress progressCallback)
    {
        ReqVOList reqVOList = new ReqVOList();
        reqVOList.respVOList = new RespVOList();
        reqVOList.callbackFun = callback;
        reqVOList.OnProgressCallbackFun = progressCallback;
        if (downloadMap == null)
        {
            return reqVOList;
        }
        foreach (KeyValuePair<string, List<string>> item in downloadMap)
        {
            for (int i = 0; i < item.Value.Count; i++)
            {
                ReqVO reqVO = new ReqVO
                {
                    ResourcesType = PatchProResourcesType.AssetBundle,
                    FilePathWithoutType = GetPatchFilePath(item.Key, item.Value[i])
                };
                reqVOList.reqList.Add(reqVO);
            }
        }
        return reqVOList;
    }
}
