/*
 * Queues asset bundle download requests and works through them one queue entry at a time in a
 * Unity coroutine. Progress, errors, warnings and logs go out through the four public delegates,
 * which are called without null checks. Single requests enter patchList by priority, while list
 * requests stop the current run and are pushed to its front. Patching works only on patchList[0]:
 * it makes sure that entry's manifest is in PatchData.manifestDict, then fetches the requested
 * bundle and those of its dependencies that PatchData.bundleDict lacks. PatchEnd fires the entry's
 * callback and any finished list request callbacks, drops the entry, and starts the next run
 * unless a callback already started one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Networking;

/// <summary>
/// dynamic patch
/// </summary>
public class PatchDynamicLoader : MonoBehaviour
{
    /// <summary>
    /// Invoked directly wherever progress, errors, warnings or logs occur, so all four must be
    /// assigned before the first Patch call.
    /// </summary>
    public OnPatchingProgressDelegate OnPatchingProgress;
    public OnPatchErrorDelegate OnPatchError;
    public OnPatchWarningDelegate OnPatchWarning;
    public OnPatchLogDelegate OnPatchLog;
    private PatchStatus patchStatus;
    /// <summary>
    /// Bundle request in flight, kept in a field so StopPatcher can abort it; set back to null once
    /// each bundle is handled.
    /// </summary>
    private UnityWebRequest currWebRequest;
    /// <summary>
    /// Last value passed to SetProgress; after a download completes, Patching reads it to decide
    /// whether to ramp the shown progress up to 1.
    /// </summary>
    private float loadedProgress;
    /// <summary>
    /// Queue entry whose bundles Patching is fetching; set once its manifest is found and cleared
    /// in PatchEnd.
    /// </summary>
    private PatchVO currPatchingVO;
    private PatchPriority nextPriority;
    /// <summary>
    /// Handle of the latest Patching coroutine; StopPatcher stops it, and PatchEnd compares it with
    /// its own copy to see whether a callback started a new run.
    /// </summary>
    private Coroutine patchingCor;
    /// <summary>
    /// Download queue; index 0 is the entry being worked on, and entries leave only through
    /// PatchEnd or ManifestErrorHandler.
    /// </summary>
    private List<PatchVO> patchList = new List<PatchVO>();
    /// <summary>
    /// List requests waiting for all their entries to finish; RequestListCallbackHandler fires and
    /// removes each one.
    /// </summary>
    private List<PatchListRequestVO> requestCallBackList = new List<PatchListRequestVO>();
    private PatchVO nextPatchVO = new PatchVO();
    /// <summary>
    /// List from the last accepted dynamic request, used to ignore a repeat of it; it is the same
    /// object as that request's list, so entries removed on completion shrink it too.
    /// </summary>
    private List<PatchDynamicRequestVO> currPatchList = new List<PatchDynamicRequestVO>();
    //last request patch list
    private List<PatchDynamicRequestVO> nextPatchList = new List<PatchDynamicRequestVO>();
    public void Patch(string _bundlePath, string _bundleDataFilePath, string _needToLoadName, Action<PatchResultVO> _callback = null, PatchPriority _priority = PatchPriority.Low)
    {
        // A fresh object each call keeps this overload from writing into a PatchVO that an earlier
        // Patch(PatchVO) call left in nextPatchVO.
        nextPatchVO = new PatchVO();
        nextPatchVO.bundlePath = _bundlePath;
        nextPatchVO.bundleDataFilePath = _bundleDataFilePath;
        nextPatchVO.needToLoadName = _needToLoadName;
        nextPatchVO.callback = _callback;
        nextPatchVO.priority = _priority;
        PatchHandler();
    }
    public void Patch(PatchVO _patchVO)
    {
        // UpdatePatchList copies only the paths, bundle name, callback and priority into the
        // queue; this instance itself is not queued.
        nextPatchVO = _patchVO;
        PatchHandler();
    }
    /// <summary>
    /// dynamic patch
    /// </summary>
    public void Patch(List<PatchDynamicRequestVO> _patchList)
    {
        // Replaces the pending list rather than adding to it; PatchDynamicHandler may drop it as a
        // repeat.
        nextPatchList = _patchList;
        PatchDynamicHandler();
    }
    public void Patch(PatchListRequestVO _patchListRequestVO)
    {
        nextPatchList = _patchListRequestVO.patchList;
        // Registered before handling, so its callback still waits on these entries even when the
        // handler ignores the list as a repeat of the running one.
        requestCallBackList.Add(_patchListRequestVO);
        PatchDynamicHandler();
    }
    /// <summary>
    /// dynamic patch Handler
    /// </summary>
    private void PatchDynamicHandler()
    {
        //check duplicate value
        if (nextPatchList.Count == currPatchList.Count && (nextPatchList.All(currPatchList.Contains)))
        {
            // Reached when both lists have the same count and each new entry is in the current
            // one, e.g. current [A,B] and new [B,A]; the running download is left alone. A new [A]
            // differs in count and restarts patching.
            OnPatchWarning("resource is downloading...plz wait:{0}", currPatchList);
            return;
        }
        // Any run in progress is interrupted before the new entries go in front; its entry stays
        // queued and is fetched later.
        StopPatcher();
        UpdatePatchDynamicList();
        patchingCor = StartCoroutine(Patching());
    }

    private void PatchHandler()
    {
        nextPriority = nextPatchVO.priority;
        if (nextPriority == PatchPriority.High)
        {
            // A High request stops the running coroutine and aborts its web request before being
            // placed at the front.
            StopPatcher();
        }
        UpdatePatchList();
        if (nextPriority == PatchPriority.Low || nextPriority == PatchPriority.Noramal)
        {
            // With another entry already queued, a running coroutine will reach the new one
            // through PatchEnd. Example: queue [X] downloading plus Low Y gives [X,Y], count 2, so
            // nothing new starts.
            if (patchList.Count > 1)
                return;
        }
        // Warns instead of starting a second coroutine when the head is the entry already being
        // fetched and the request is not High.
        if (currPatchingVO == patchList[0] && nextPriority != PatchPriority.High)
        {
            OnPatchWarning("resource is downloading...plz wait:{0}", currPatchingVO.bundleDataFilePath);
        }
        else
        {
            // For High this runs on the new head, since the old coroutine was stopped above.
            patchingCor = StartCoroutine(Patching());
        }
    }

    private void StopPatcher()
    {
        // Exceptions while stopping are reported through OnPatchError instead of propagating.
        // patchList is left intact.
        try
        {
            if (patchingCor != null)
                StopCoroutine(patchingCor);
            if (currWebRequest != null)
            {
                currWebRequest.Abort();
                currWebRequest.Dispose();
                currWebRequest = null;
            }
            SetPatchStatus(PatchStatus.Interrupted);
        }
        catch (Exception e)
        {
            OnPatchError("Exception :{0}", e.Message);
        }
    }

    private IEnumerator Patching()
    {
        // Captured before the manifest wait because a High request or a failed manifest can change
        // patchList[0] meanwhile.
        PatchVO headVO = patchList[0];
        // Yielding the enumerator runs GetAssetBundleManifest as a nested coroutine and resumes
        // when it finishes.
        yield return GetAssetBundleManifest();
        if (patchList.Count < 1)
        {
            StopPatcher();
            yield break;
        }
        // If the head changed, a fresh run starts for the new head and this one ends, so one run
        // never mixes two entries.
        if (patchList[0] != headVO)
        {
            patchingCor = StartCoroutine(Patching());
            yield break;
        }
        // The manifest may already be cached under this key by an earlier entry, in which case
        // nothing was downloaded above.
        string manifestKey = PatchUtilily.GetManifestKeyFromPath(patchList[0].bundleDataFilePath);
        AssetBundleManifest manifest;
        bool result = PatchData.manifestDict.TryGetValue(manifestKey, out manifest);
        if (!result)
        {
            OnPatchError("can not found assetbundle data file: {0}", patchList[0].bundleDataFilePath);
            StopPatcher();
            yield break;
        }
        SetPatchStatus(PatchStatus.Patching);
        currPatchingVO = patchList[0];
        string[] bundles = manifest.GetAllAssetBundles();
        // Direct and indirect dependencies of the requested bundle.
        string[] dependenciesArr = manifest.GetAllDependencies(patchList[0].needToLoadName);
        int len = bundles.Length;
        for (int i = 0; i < len; i++)
        {
            if (patchList.Count < 1) //has patchcomplete
                break;
            // Only the requested bundle and its dependencies are fetched. Example: bundles
            // [a,b,c], needToLoadName b, dependencies [c]: a is skipped, b and c download.
            if (bundles[i] != patchList[0].needToLoadName && Array.IndexOf(dependenciesArr, bundles[i]) == -1)
            {
                continue;
            }
            // A bundle already loaded is not fetched again, but a key holding null is.
            if (PatchData.bundleDict.ContainsKey(bundles[i]) && PatchData.bundleDict[bundles[i]] != null)
                continue;
            // The manifest hash lets Unity's bundle cache serve a stored copy that matches it.
            Hash128 hash = manifest.GetAssetBundleHash(bundles[i]);
            // The URL is bundlePath joined directly to the bundle name, so bundlePath must end
            // with its separator; the using block disposes the request after each bundle.
            using (currWebRequest = UnityWebRequestAssetBundle.GetAssetBundle(patchList[0].bundlePath + bundles[i], hash))
            {
                UnityWebRequestAsyncOperation asyncOp = currWebRequest.SendWebRequest();
                asyncOp.allowSceneActivation = false;
                loadedProgress = asyncOp.progress;
                // Polls until the request completes, reporting every other frame. The count is i +
                // 1 of all manifest bundles, so with ten bundles where only the first and third
                // are needed it shows 1/10 then 3/10.
                while (asyncOp.progress < 1.0f)
                {
                    yield return null;
                    SetProgress(asyncOp.progress, i + 1, len);
                    yield return null;
                }
                // Below 0.01 the request finished before any real progress was shown, so no ramp
                // is drawn.
                if (loadedProgress < 0.01f) // ignore this error
                    yield return null;
                else
                {
                    // Otherwise the shown value climbs 0.01 per frame, e.g. from 0.95 it takes
                    // about five frames to reach 1.
                    while (asyncOp.progress >= 1.0f && loadedProgress < 1.0f)
                    {
                        loadedProgress += 0.01f;
                        SetProgress(loadedProgress, i + 1, len);
                        yield return null;
                    }
                }
                SetProgress(1.0f, i + 1, len);
                // A failed bundle is reported and skipped; the loop moves on and PatchEnd still
                // runs.
                if (currWebRequest.isNetworkError || currWebRequest.isHttpError)
                {
                    OnPatchError("Error:Patching -- error[{0}], code[{1}]", currWebRequest.error, currWebRequest.responseCode);
                }
                else if (currWebRequest.responseCode == 200L || currWebRequest.responseCode == 0L)
                {
                    // Both 200 and 0 count as success here.
                    AssetBundle b = DownloadHandlerAssetBundle.GetContent(currWebRequest);
                    if (b != null)
                    {
                        // Stored under the bundle's own name, replacing any earlier bundle of that
                        // name; bundleNameToPathDict below records which queue entry loaded it.
                        if (!PatchData.bundleDict.ContainsKey(b.name))
                        {
                            PatchData.bundleDict.Add(b.name, b);
                        }
                        else
                        {
                            PatchData.bundleDict[b.name] = b;
                        }
                        if (patchList.Count > 0)
                        {
                            if (!PatchData.bundleNameToPathDict.ContainsKey(b.name))
                            {
                                PatchData.bundleNameToPathDict.Add(b.name, patchList[0]);
                            }
                            else
                            {
                                PatchData.bundleNameToPathDict[b.name] = patchList[0];
                            }
                            //set current AssetBundle to PatchVO;
                            patchList[0].bundle = b;
                        }
                    }
                    else
                    {
                        // A successful response without bundle content is only a warning.
                        OnPatchWarning("Patching:bundle load error [{0}]", bundles[i]);
                    }
                }
                else
                {
                    OnPatchError("Patching:response code error [{0}]", currWebRequest.responseCode);
                }
                asyncOp.allowSceneActivation = true;
                // Cleared before the using block disposes the request, so a later StopPatcher does
                // not abort a disposed request.
                currWebRequest = null;
            }
        }
        PatchEnd();
    }
    private void PatchEnd()
    {
        SetPatchStatus(PatchStatus.PatchComplete);
        // Head and coroutine are captured first because callbacks may call Patch, which can insert
        // entries at the front or start another coroutine.
        PatchVO doneVO = patchList.Count > 0 ? patchList[0] : null;
        Coroutine doneCor = patchingCor;
        CallBackHandler();
        // Runs while currPatchingVO still holds the finished entry, which the handler matches
        // against before it is cleared below.
        RequestListCallbackHandler();
        if (doneVO != null)
        {
            // Removal by reference keeps any entry a callback inserted at index 0.
            patchList.Remove(doneVO);
        }
        nextPriority = PatchPriority.Low;
        currPatchingVO = null;
        // Chains only when no callback started its own run. Example: a callback issuing a High
        // Patch replaces patchingCor, so this check fails and the new run continues alone.
        if (patchList.Count > 0 && patchingCor == doneCor)
        {
            patchingCor = StartCoroutine(Patching());
        }
    }
    private void CallBackHandler()
    {
        if (patchList.Count < 1)
            return;
        if (patchList[0] == null)
            return;
        if (patchList[0].callback == null)
            return;
        patchList[0].callback(patchList[0].ResultVO);
    }
    private void RequestListCallbackHandler()
    {
        // Walks backwards so removing a finished request does not shift ones not yet visited.
        for (int i = requestCallBackList.Count - 1; i >= 0; i--)
        {
            if (requestCallBackList[i] == null)
                continue;
            // The same list object the request came with, and the one currPatchList points to when
            // this request was last accepted, so removals show there too.
            List<PatchDynamicRequestVO> requestPatchVOList = requestCallBackList[i].patchList;
            for (int j = requestPatchVOList.Count - 1; j >= 0; j--)
            {
                // Each entry equal to the finished one is removed; once the request's list is
                // empty its callback fires, the request leaves the waiting list and the inner loop
                // stops.
                if (requestPatchVOList[j].Equals(currPatchingVO))
                {
                    requestCallBackList[i].patchList.Remove(requestPatchVOList[j]);
                    if (requestCallBackList[i].patchList.Count < 1)
                    {
                        requestCallBackList[i].callback();
                        requestCallBackList.Remove(requestCallBackList[i]);
                        break;
                    }
                }
            }
        }
    }
    private IEnumerator GetAssetBundleManifest()
    {
        SetPatchStatus(PatchStatus.PatchStart);
        string manifestKey = PatchUtilily.GetManifestKeyFromPath(patchList[0].bundleDataFilePath);
        // A key already cached skips the download, so entries sharing a data file fetch its
        // manifest once.
        if (PatchData.manifestDict.ContainsKey(manifestKey))
            yield break;
        // The data file path is the whole URL, with no bundlePath prefix and no hash.
        using (UnityWebRequest request = UnityWebRequestAssetBundle.GetAssetBundle(patchList[0].bundleDataFilePath))
        {
            yield return request.SendWebRequest();
            if (request.isNetworkError || request.isHttpError)
            {
                // Dropping the head makes Patching see a changed head or an empty queue and skip
                // bundle fetching for this entry.
                ManifestErrorHandler();
                OnPatchError("Error:GetAssetBundleManifest -- error[{0}], code[{1}]", request.error, request.responseCode);
            }
            else
            {
                AssetBundle bundle = DownloadHandlerAssetBundle.GetContent(request);
                if (bundle != null)
                {
                    // Loads the asset named "AssetBundleManifest" and caches it under the key
                    // PatchUtilily derives from the path.
                    patchList[0].manifest = bundle.LoadAsset<AssetBundleManifest>("AssetBundleManifest");
                    patchList[0].bundle = bundle;
                    PatchUtilily.UpdateManifestDict(patchList[0].bundleDataFilePath, patchList[0].manifest);
                    OnPatchLog("GetAssetBundleManifest:successful");
                    // Unload(false) releases the bundle while the loaded manifest object stays
                    // usable.
                    bundle.Unload(false);
                }
                else
                {
                    ManifestErrorHandler();
                    OnPatchError("GetAssetBundleManifest:manifest load error");
                }
            }
        }
    }
    private void ManifestErrorHandler()
    {
        if (patchList.Count > 0)
        {
            patchList.Remove(patchList[0]);
        }
    }
    private void UpdatePatchDynamicList()
    {
        // Each new entry goes to the front, so the list ends up reversed ahead of older entries;
        // entries already queued are skipped. Example: new [A,B,C] on queue [X] gives [C,B,A,X],
        // and C downloads first.
        foreach (PatchDynamicRequestVO nextPatchDynamicVO in nextPatchList)
        {
            PatchVO tmpPatchVO = new
            PatchVO
            {
                bundlePath = nextPatchDynamicVO.bundlePath,
                bundleDataFilePath = nextPatchDynamicVO.dataFileName,
                needToLoadName = nextPatchDynamicVO.needToLoadName,
                callback = nextPatchDynamicVO.callback,
                priority = nextPatchDynamicVO.priority
            };
            if (!patchList.Contains(tmpPatchVO))
                patchList.Insert(0, tmpPatchVO);
        }
        nextPatchVO = patchList[0];
        // Holds the caller's list itself, not a copy, for the repeat check.
        currPatchList = nextPatchList;
    }
    private void UpdatePatchList()
    {
        // A copy, so the queue never holds the caller's object; manifest and bundle start unset.
        PatchVO tmpPatchVO = new
        PatchVO
        {
            bundlePath = nextPatchVO.bundlePath,
            bundleDataFilePath = nextPatchVO.bundleDataFilePath,
            needToLoadName = nextPatchVO.needToLoadName,
            callback = nextPatchVO.callback,
            priority = nextPatchVO.priority
        };
        // Example with queue [X,Y]: Low Z gives [X,Y,Z], Noramal Z gives [X,Z,Y], High Z gives
        // [Z,X,Y]; Noramal never displaces the head being fetched.
        switch (tmpPatchVO.priority)
        {
            case PatchPriority.Low:
                patchList.Add(tmpPatchVO);
                break;
            case PatchPriority.Noramal:
                if (patchList.Count > 0)
                    patchList.Insert(1, tmpPatchVO);
                else
                    patchList.Add(tmpPatchVO);
                break;
            case PatchPriority.High:
                patchList.Insert(0, tmpPatchVO);
                break;
        }
    }
    private void SetProgress(float _progress, int _currentCount, int _totalCount)
    {
        // The raw value is stored even when negative, but only values from 0 up are reported,
        // capped at 1.
        loadedProgress = _progress;
        if (_progress < 0.0f)
            return;
        if (_progress >= 1.0f)
            _progress = 1.0f;
        OnPatchingProgress(_progress, _currentCount, _totalCount);
    }
    private void SetPatchStatus(PatchStatus _patchstatus)
    {
        patchStatus = _patchstatus;
        OnPatchLog("CurrentPatchStatus:[{0}]", patchStatus);
    }

    /// <summary>
    /// Unity calls this on quit; any in-flight request is aborted.
    /// </summary>
    void OnApplicationQuit()
    {
        StopPatcher();
    }
}
