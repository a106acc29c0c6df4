using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Loads the manifests by name and answers which bundle holds an asset. A manifest comes, in this
/// order, from the ones the version check already loaded, from the downloaded copy, from the copy
/// shipped in StreamingAssets, or is downloaded. Requests for a manifest that is on its way are
/// queued and answered together.
/// </summary>
public class BundleManifestService : Singleton<BundleManifestService>
{
    private Dictionary<string, LoadedManifest> loadedManifestDict = new Dictionary<string, LoadedManifest>();
    private Dictionary<string, RequestManifest> requestingDict = new Dictionary<string, RequestManifest>();

    public BundleManifestService()
    {
        // Every bundle load passes here first, so the prefab stand-ins are ready before any load.
        AssetPlaceholder.Register();
    }

    #region 加载 manifest

    /// <summary>
    /// Calls back with the manifest, or with null when it can be neither read nor downloaded. A
    /// loaded manifest answers at once; reload reads it again, e.g. after the patch step updated
    /// it.
    /// </summary>
    public void RequestManifest(string manifestName, Callback<AssetBundleManifest> callback, bool reload = false)
    {
        if (string.IsNullOrEmpty(manifestName))
        {
            Debug.LogError("[BundleManifestService] RequestManifest without a name");
            if (callback != null)
            {
                callback(null);
            }
            return;
        }

        LoadedManifest loaded;
        if (!reload && loadedManifestDict.TryGetValue(manifestName, out loaded))
        {
            if (callback != null)
            {
                callback(loaded.manifestObject);
            }
            return;
        }

        RequestManifest request;
        if (requestingDict.TryGetValue(manifestName, out request))
        {
            if (callback != null)
            {
                request.callbackList.Add(callback);
            }
            return;
        }
        request = new RequestManifest { manifestName = manifestName };
        if (callback != null)
        {
            request.callbackList.Add(callback);
        }
        requestingDict.Add(manifestName, request);

        // Loaded by the version check: the newest copy there is.
        AssetBundleManifest checkedManifest;
        if (PatchProData.manifestDict.TryGetValue(manifestName, out checkedManifest) && checkedManifest != null)
        {
            OnManifestLoaded(manifestName, null, checkedManifest);
            return;
        }

        ReqVO reqVO = GetManifestReqVO(manifestName);
        string localPath = GetLocalFilePath(reqVO);
        if (!string.IsNullOrEmpty(localPath))
        {
            LoadManifestFromFile(manifestName, localPath);
            return;
        }

        DownloadManifest(manifestName, reqVO);
    }

    private ReqVO GetManifestReqVO(string manifestName)
    {
        return new ReqVO
        {
            ResourcesType = PatchProResourcesType.AssetBundle,
            FilePathWithoutType = BundleUtil.GetPatchFilePath(manifestName, manifestName)
        };
    }

    /// <summary>
    /// The downloaded copy if there is one, else the shipped one, else null.
    /// </summary>
    private string GetLocalFilePath(ReqVO reqVO)
    {
        if (File.Exists(reqVO.LocalPath))
        {
            return reqVO.LocalPath;
        }
        if (File.Exists(reqVO.StreamingPath))
        {
            return reqVO.StreamingPath;
        }
        return null;
    }

    private void DownloadManifest(string manifestName, ReqVO reqVO)
    {
        ReqVOList reqVOList = new ReqVOList();
        reqVOList.respVOList = new RespVOList { respParam = manifestName };
        reqVOList.reqList.Add(reqVO);
        reqVOList.callbackFun = (RespVOList resp) =>
        {
            if (resp.errorCode != 0 || !File.Exists(reqVO.LocalPath))
            {
                Debug.LogErrorFormat("[BundleManifestService] download manifest {0} failed: {1}", manifestName, resp.errorStr);
                OnManifestLoaded(manifestName, null, null);
                return;
            }
            LoadManifestFromFile(manifestName, reqVO.LocalPath);
        };
        PatchPro.patchSystem.PatchManifest(reqVOList, true);
    }

    /// <summary>
    /// Reads the manifest object out of its bundle. The bundle is unloaded right away; the manifest
    /// object stays usable.
    /// </summary>
    private void LoadManifestFromFile(string manifestName, string path)
    {
        AssetBundleManifest manifest = null;
        AssetBundle bundle = AssetBundle.LoadFromFile(path);
        if (bundle != null)
        {
            manifest = bundle.LoadAsset(PatchProConst.MANIFEST_NAME, typeof(AssetBundleManifest)) as AssetBundleManifest;
            bundle.Unload(false);
        }
        if (manifest == null)
        {
            Debug.LogErrorFormat("[BundleManifestService] {0} holds no manifest", path);
        }
        OnManifestLoaded(manifestName, bundle, manifest);
    }

    /// <summary>
    /// Records the manifest and answers every queued request. On failure an earlier copy stays
    /// loaded, and the callbacks get null.
    /// </summary>
    private void OnManifestLoaded(string manifestName, AssetBundle bundle, AssetBundleManifest manifest)
    {
        if (manifest != null)
        {
            loadedManifestDict[manifestName] = new LoadedManifest(bundle, manifest, manifestName);
        }

        RequestManifest request;
        if (!requestingDict.TryGetValue(manifestName, out request))
        {
            return;
        }
        requestingDict.Remove(manifestName);
        for (int i = 0; i < request.callbackList.Count; i++)
        {
            request.callbackList[i](manifest);
        }
    }

    #endregion

    #region 查询

    public bool IsManifestLoaded(string manifestName)
    {
        return !string.IsNullOrEmpty(manifestName) && loadedManifestDict.ContainsKey(manifestName);
    }

    public AssetBundleManifest GetLoadedManifest(string manifestName)
    {
        LoadedManifest loaded;
        if (string.IsNullOrEmpty(manifestName) || !loadedManifestDict.TryGetValue(manifestName, out loaded))
        {
            return null;
        }
        return loaded.manifestObject;
    }

    /// <summary>
    /// The bundle holding the asset in that manifest, or an empty string.
    /// </summary>
    public string GetBundleName(string manifestName, string assetName)
    {
        LoadedManifest loaded;
        if (string.IsNullOrEmpty(manifestName) || string.IsNullOrEmpty(assetName) || !loadedManifestDict.TryGetValue(manifestName, out loaded))
        {
            return string.Empty;
        }
        string bundleName;
        if (loaded.bundleMap != null && loaded.bundleMap.TryGetValue(assetName, out bundleName))
        {
            return bundleName;
        }
        return string.Empty;
    }

    /// <summary>
    /// Looks in the series first, then in Public, where the assets shared by all books are.
    /// manifestName gets the manifest that holds it, or the series when neither does.
    /// </summary>
    public string GetBookBundleName(string bookSeries, string assetName, out string manifestName)
    {
        manifestName = bookSeries;
        string bundleName = GetBundleName(bookSeries, assetName);
        if (!string.IsNullOrEmpty(bundleName))
        {
            return bundleName;
        }
        bundleName = GetBundleName(BundleUtil.PublicManifestName, assetName);
        if (!string.IsNullOrEmpty(bundleName))
        {
            manifestName = BundleUtil.PublicManifestName;
        }
        return bundleName;
    }

    /// <summary>
    /// File a bundle of that manifest loads from: the downloaded copy if there is one, else the one
    /// shipped in StreamingAssets.
    /// </summary>
    public string GetBundlePath(string manifestName, string bundleName)
    {
        ReqVO reqVO = new ReqVO
        {
            ResourcesType = PatchProResourcesType.AssetBundle,
            FilePathWithoutType = BundleUtil.GetPatchFilePath(manifestName, bundleName)
        };
        if (File.Exists(reqVO.LocalPath))
        {
            return reqVO.LocalPath;
        }
        return reqVO.StreamingPath;
    }

    #endregion
}
