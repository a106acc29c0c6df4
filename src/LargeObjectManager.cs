/*
 * Singleton that downloads a prefab's bundle and its dependencies through the patch system, loads
 * the prefab and hands a fresh instance to the caller, keyed by an object id. GetObject records
 * the request, starts a download unless the bundle is already marked downloaded, and starts the
 * LoadAssset coroutine. That coroutine waits for HandleDownload to mark the bundle. Only the
 * latest request per object id is delivered: a newer, different request replaces the dictionary
 * entry, and the older coroutine then finds that it no longer matches. Loaded bundles are counted
 * so CleanAll can unload each one as many times as it was loaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using AssetBundles.Manager;
using UnityEngine;
using UnityEngine.UI;

public class LargeObjectManager : UnitySingleton<LargeObjectManager>
{
    private bool isWorking = false;
    /// <summary>
    /// Holds the latest request per objId. An entry is removed on delivery, on a failed download or
    /// when no bundle name is found, and a missing entry ends its waiting coroutine.
    /// </summary>
    private Dictionary<string, LargeObjRequestParam> dicObjectRequest = new Dictionary<string, LargeObjRequestParam>();
    //已经下载主 bundle 文件
    private List<string> hasDownlowdedBundle = new List<string>();
    //已经被加载的 bundle ，对计数引用进行增减
    private List<BundleReference> bundleReferenceList = new List<BundleReference>();
    /// <summary>
    /// Stopping coroutines ends every pending LoadAssset, so no callback fires afterwards; each
    /// bundle is unloaded once per counted load.
    /// </summary>
    public void CleanAll()
    {
        foreach (BundleReference featureBundle in bundleReferenceList)
        {
            UnloadBundleInternal(featureBundle.bundle, featureBundle.manifestName, featureBundle.referenceCount);
        }
        isWorking = false;
        dicObjectRequest.Clear();
        hasDownlowdedBundle.Clear();
        bundleReferenceList.Clear();
        this.StopAllCoroutines();
    }

    public void GetObject(LargeObjRequestParam requestParam)
    {
        isWorking = true;
        if (!CheckRequest(requestParam))
        {
            return;
        }

        string useManifestName;
        string bundleName = BundleManifestService.Instance.GetBookBundleName(requestParam.bookSeries, requestParam.assetName, out useManifestName);
        if (string.IsNullOrEmpty(bundleName))
        {
            LoveLog.ErrorFormat(LoveLogTag.BookObjectMgr, "[LargeObjectManager] can't find bundleName for asset {0}", requestParam.assetName);
            dicObjectRequest.Remove(requestParam.objId);
            return;
        }
        RequestDownload(useManifestName, bundleName);
        StartCoroutine(LoadAssset(requestParam, useManifestName, bundleName));
    }

    /// <summary>
    /// Returns false for an exact repeat of a pending request (same id, series and asset), so no
    /// second download or coroutine starts. A different request for the same id replaces the stored
    /// one.
    /// </summary>
    private bool CheckRequest(LargeObjRequestParam requestParam)
    {
        if (dicObjectRequest.ContainsKey(requestParam.objId))
        {
            LargeObjRequestParam oldParam = dicObjectRequest[requestParam.objId];
            if (oldParam.IsSameWith(requestParam))
            { return false; }
            dicObjectRequest[requestParam.objId] = requestParam;
        }
        else
        {
            dicObjectRequest.Add(requestParam.objId, requestParam);
        }
        return true;
    }

    /// <summary>
    /// Skipped when the bundle name is already in hasDownlowdedBundle; that check uses the bundle
    /// name alone, not the manifest.
    /// </summary>
    private void RequestDownload(string manifestName, string bundleName)
    {
        if (hasDownlowdedBundle.Contains(bundleName))
        {
            return;
        }

        AssetBundleManifest manifestObject = BundleManifestService.Instance.GetLoadedManifest(manifestName);
        if (null == manifestObject)
        {
            return;
        }

        ReqVOList reqVOList = new ReqVOList();
        reqVOList.respVOList = new RespVOList { respParam = bundleName };
        reqVOList.callbackFun = HandleDownload;

        var mainReqVO = new ReqVO { ResourcesType = PatchProResourcesType.AssetBundle, FilePathWithoutType = BundleUtil.GetPatchFilePath(manifestName, bundleName) };
        reqVOList.reqList.Add(mainReqVO);

        string[] dependAssets = manifestObject.GetAllDependencies(bundleName);
        if (dependAssets != null)
        {
            for (int i = 0; i < dependAssets.Length; ++i)
            {
                if (String.IsNullOrEmpty(dependAssets[i]))
                    continue;
                var reqVO = new ReqVO { ResourcesType = PatchProResourcesType.AssetBundle, FilePathWithoutType = BundleUtil.GetPatchFilePath(manifestName, dependAssets[i]) };
                reqVOList.reqList.Add(reqVO);
            }
        }

        AppLove.Instance.patchSystem.PatchAssetBundle(reqVOList, true);
    }

    /// <summary>
    /// On failure, each pending request whose asset resolves to the failed bundle is dropped, which
    /// stops its polling coroutine on the next frame. The ids are collected first because the
    /// dictionary cannot be changed while it is being enumerated.
    /// </summary>
    private void HandleDownload(RespVOList response)
    {
        if (response.errorCode != 0)
        {
            LoveLog.ErrorFormat(LoveLogTag.BookObjectMgr, "[LargeObjectManager] Download Error,{0} {1}", response.respParam, response.errorStr);
            List<string> failedIds = new List<string>();
            foreach (KeyValuePair<string, LargeObjRequestParam> pair in dicObjectRequest)
            {
                string failedManifest;
                if (BundleManifestService.Instance.GetBookBundleName(pair.Value.bookSeries, pair.Value.assetName, out failedManifest) == response.respParam)
                {
                    failedIds.Add(pair.Key);
                }
            }
            foreach (string failedId in failedIds)
            {
                dicObjectRequest.Remove(failedId);
            }
            return;
        }

        string downloadBundleName = response.respParam;
        if (!hasDownlowdedBundle.Contains(downloadBundleName))
        {
            hasDownlowdedBundle.Add(downloadBundleName);
        }
    }

    /// <summary>
    /// Polls once per frame until the bundle is downloaded; on a failed download the pending
    /// request is removed and it stops.
    /// </summary>
    IEnumerator LoadAssset(LargeObjRequestParam requestParam, string manifestName, string bundleName)
    {
        while (!hasDownlowdedBundle.Contains(bundleName))
        {
            if (!dicObjectRequest.ContainsKey(requestParam.objId))
            {
                yield break;
            }
            yield return null;
        }
        // The load operation is yielded so the asset is ready before GetAsset reads it.
        var assetRequest = AssetBundleManager.Instance.LoadAsset(requestParam.assetName, typeof(GameObject), false, manifestName);
        yield return assetRequest;
        // The bundle is counted even when the result is later discarded, so CleanAll still unloads
        // it.
        BundleReference bundleReference = GetBundleReference(bundleName, manifestName);
        if (bundleReference != null)
        {
            bundleReference.referenceCount++;
        }
        else
        {
            bundleReferenceList.Add(new BundleReference(bundleName, manifestName, 1));
        }

        GameObject assetPrefab = assetRequest.GetAsset<GameObject>();

        yield return null;
        // Delivered only if the stored request still equals this one; a replaced request is left
        // for its own coroutine to deliver.
        if (dicObjectRequest.ContainsKey(requestParam.objId))
        {
            LargeObjRequestParam oldParam = dicObjectRequest[requestParam.objId];
            if (oldParam.IsSameWith(requestParam))
            {
                GameObject instanceObj = GameObject.Instantiate(assetPrefab);
                if (requestParam.callback != null)
                {
                    requestParam.callback(oldParam.objId, instanceObj);
                }
                dicObjectRequest.Remove(oldParam.objId);
            }
        }
    }

    private BundleReference GetBundleReference(string bundle, string manifestName)
    {
        foreach (BundleReference refer in bundleReferenceList)
        {
            if (refer.bundle == bundle && refer.manifestName == manifestName)
            {
                return refer;
            }
        }
        return null;
    }

    private void UnloadBundleInternal(string bundle, string manifestName, int referenceCount)
    {
        for (int i = 0; i < referenceCount; i++)
        {
            AssetBundleManager.Instance.UnloadAssetBundle(bundle);
        }
    }
}

public class LargeObjRequestParam
{
    public string objId;
    public string bookSeries;
    public string assetName;
    public Callback<string, GameObject> callback;

    /// <summary>
    /// Compares id, series and asset only; the callback is not part of the match.
    /// </summary>
    public bool IsSameWith(LargeObjRequestParam other)
    {
        if (other == null)
        {
            return false;
        }
        if (objId != other.objId)
        {
            return false;
        }
        if (bookSeries != other.bookSeries)
        {
            return false;
        }
        if (assetName != other.assetName)
        {
            return false;
        }
        return true;
    }
}
