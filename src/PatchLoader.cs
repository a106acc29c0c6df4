/*
 * Downloads every asset bundle a manifest lists, one queued request at a time in a Unity
 * coroutine. Progress, errors, warnings and logs go out through the four public delegates, which
 * are called without null checks. Requests enter patchList by priority, and High stops the current
 * run and goes first. Patching takes patchList[0], makes sure its manifest is cached in
 * PatchData.manifestDict, then fetches each listed bundle missing from PatchData.bundleDict.
 * PatchEnd fires the entry's callback, removes it, and starts the next run unless the callback
 * already started one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

/// <summary>
/// PatchLoader class
/// public method as follows
/// Patch outer parameters
/// can change data properties
/// </summary>
public class PatchLoader : MonoBehaviour
{
    /// <summary>
    /// outer OnPatchingProgressDelegate handler
    /// event delegate
    /// </summary>
    public OnPatchingProgressDelegate OnPatchingProgress;
    /// <summary>
    /// outer OnPatchErrorDelegate handler
    /// event delegate
    /// </summary>
    public OnPatchErrorDelegate OnPatchError;
    /// <summary>
    /// outer OnPatchWarningDelegate handler
    /// </summary>
    public OnPatchWarningDelegate OnpatchWarning;
    /// <summary>
    /// outer OnPatchLogDelegate handler
    /// event delegate
    /// </summary>
    public OnPatchLogDelegate OnPatchLog;
    /// <summary>
    /// Last status set by SetPatchStatus, which logs each change.
    /// </summary>
    private PatchStatus patchStatus;
    //default is null
    private UnityWebRequest currWebRequest;
    /// <summary>
    /// Last value given to SetProgress; after a download completes it decides whether the shown
    /// progress is ramped toward 1.
    /// </summary>
    private float loadedProgress;
    //store current bundle of AssetBundle,different from nextPatchVO;
    private PatchVO currPatchingVO;
    private PatchPriority nextPriority;

    /// <summary>
    /// Latest Patching coroutine; PatchEnd compares it with its own copy to tell whether a callback
    /// started a new run.
    /// </summary>
    private Coroutine patchingCor;
    //Downloading asets list
    private List<PatchVO> patchList = new List<PatchVO>();
    /// <summary>
    /// Request template; UpdatePatchList copies its fields into a new queue entry.
    /// </summary>
    private PatchVO nextPatchVO = new PatchVO();
    /// <summary>
    /// public function
    /// </summary>
    /// <param name="_bundlePath">AssetBundle path;set default value ion PatchData class</param>
    /// <param name="_bundleDataFilePath">bundleData file name, default value is dataFileBundleName</param>
    /// <param name="_callback">call back of complete</param>
    /// <param name="_priority">the priority of request</param>
    public void Patch(string _bundlePath, string _bundleDataFilePath, Action<PatchResultVO> _callback = null, PatchPriority _priority = PatchPriority.Low)
    {
        // Fields are overwritten in place, so after a Patch(PatchVO) call these writes land on the
        // caller's own object.
        nextPatchVO.bundlePath = _bundlePath;
        nextPatchVO.bundleDataFilePath = _bundleDataFilePath;
        nextPatchVO.callback = _callback;
        nextPatchVO.priority = _priority;
        PatchHandler();
    }
    public void Patch(PatchVO _patchVO)
    {
        //update nextPatchVO
        nextPatchVO = _patchVO;
        // The queue receives a copy made by UpdatePatchList, not this instance.
        PatchHandler();
    }
    /// <summary>
    /// private function
    /// </summary>
    private void PatchHandler()
    {
        nextPriority = nextPatchVO.priority;
        if (nextPriority == PatchPriority.High) // interrupt
        {
            // The running coroutine and its web request stop; the interrupted entry stays queued
            // behind the new one.
            StopPatcher();
        }
        //in order
        UpdatePatchList();
        // Low and Noramal requests join a queue that a running coroutine drains through PatchEnd.
        // Example: queue [X] busy plus Low Y gives [X,Y], so no coroutine starts.
        if (nextPriority == PatchPriority.Low || nextPriority == PatchPriority.Noramal)
        {
            // already running
            if (patchList.Count > 1)
                return;
        }
        if (currPatchingVO == patchList[0] && nextPriority != PatchPriority.High) // same asset name and isnot high request
        {
            OnpatchWarning("resource is downloading...plz wait:{0}", currPatchingVO.bundleDataFilePath);
        }
        else
        {
            // For High the old coroutine was stopped above, so this one starts from the new head.
            patchingCor = StartCoroutine(Patching());
        }
    }
    /// <summary>
    /// stop download;
    /// </summary>
    private void StopPatcher()
    {
        try
        {
            // Exceptions are reported, not thrown, and the queue is left untouched.
            if (patchingCor != null)
                StopCoroutine(patchingCor);
            if (currWebRequest != null)
            {
                currWebRequest.Abort();
                currWebRequest.Dispose();
                currWebRequest = null;
            }
            //record status
            SetPatchStatus(PatchStatus.Interrupted);
        }
        catch (Exception e)
        {
            OnPatchError("Exception :{0}", e.Message);
        }
    }

    /// <summary>
    /// Patching ,AssetBundle load function
    /// </summary>
    private IEnumerator Patching()
    {
        // Captured so a head change during the manifest wait, from a High request or a failed
        // manifest, is detected afterward.
        PatchVO headVO = patchList[0];
        yield return GetAssetBundleManifest();
        if (patchList.Count < 1)
        {
            StopPatcher();
            yield break;
        }
        // A changed head gets its own fresh run and this one ends.
        if (patchList[0] != headVO)
        {
            patchingCor = StartCoroutine(Patching());
            yield break;
        }
        // The manifest may already be cached under this key, in which case nothing was downloaded
        // above.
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
        // Every bundle the manifest lists is a candidate, and progress counts i + 1 out of all of
        // them.
        string[] bundles = manifest.GetAllAssetBundles();
        int len = bundles.Length;
        for (int i = 0; i < len; i++)
        {
            if (patchList.Count < 1) //has patchcomplete
                break;
            // Loaded bundles are skipped, so a second manifest sharing names with the first
            // downloads only the new ones.
            if (PatchData.bundleDict.ContainsKey(bundles[i]) && PatchData.bundleDict[bundles[i]] != null)
                continue;
            Hash128 hash = manifest.GetAssetBundleHash(bundles[i]);
            // The URL is bundlePath joined directly to the bundle name; the hash lets Unity's
            // cache reuse a stored copy that matches it.
            using (currWebRequest = UnityWebRequestAssetBundle.GetAssetBundle(patchList[0].bundlePath + bundles[i], hash))
            {
                UnityWebRequestAsyncOperation asyncOp = currWebRequest.SendWebRequest();
                asyncOp.allowSceneActivation = false;
                loadedProgress = asyncOp.progress;
                // Two yields per pass, so progress is reported every other frame.
                while (asyncOp.progress < 1.0f)
                {
                    yield return null;
                    SetProgress(asyncOp.progress, i + 1, len);
                    yield return null;
                }
                // A last shown value under 0.01 means the request finished before real progress
                // was reported, so no ramp is drawn.
                if (loadedProgress < 0.01f) // ignore this error
                    yield return null;
                else
                {
                    // Climbs 0.01 per frame, e.g. from 0.9 about ten frames to reach 1.
                    while (asyncOp.progress >= 1.0f && loadedProgress < 1.0f)
                    {
                        loadedProgress += 0.01f;
                        SetProgress(loadedProgress, i + 1, len);
                        yield return null;
                    }
                }
                SetProgress(1.0f, i + 1, len);
                // A failed bundle is reported and the loop moves to the next one.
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
                        OnpatchWarning("Patching:bundle load error [{0}]", bundles[i]);
                    }
                }
                else
                {
                    OnPatchError("Patching:response code error [{0}]", currWebRequest.responseCode);
                }
                asyncOp.allowSceneActivation = true;
                // Cleared before the using block disposes the request, so StopPatcher does not
                // touch it later.
                currWebRequest = null;
            }
        }
        // Runs after bundle failures too, so the callback always fires once the loop ends.
        PatchEnd();
    }

    /// <summary>
    /// once Patching function complete
    /// </summary>
    private void PatchEnd()
    {
        SetPatchStatus(PatchStatus.PatchComplete);
        // Captured before the callback because it may call Patch, inserting entries or starting a
        // coroutine.
        PatchVO doneVO = patchList.Count > 0 ? patchList[0] : null;
        Coroutine doneCor = patchingCor;
        CallBackHandler();
        if (doneVO != null)
        {
            // Removal by reference keeps any entry the callback inserted at index 0.
            patchList.Remove(doneVO);
        }
        ResetPatch();
        // Chains only when no callback started its own run; a callback issuing a High Patch
        // replaces patchingCor, so the new run continues alone.
        if (patchList.Count > 0 && patchingCor == doneCor)
        {
            patchingCor = StartCoroutine(Patching());//recursion
        }
    }
    /// <summary>
    /// invoke the callback when patch complete
    /// </summary>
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
    private void ResetPatch()
    {
        nextPriority = PatchPriority.Low;
        currPatchingVO = null;
    }

    private IEnumerator GetAssetBundleManifest()
    {
        SetPatchStatus(PatchStatus.PatchStart);
        string manifestKey = PatchUtilily.GetManifestKeyFromPath(patchList[0].bundleDataFilePath);
        // A cached key skips the download, so entries sharing a data file fetch its manifest once.
        if (PatchData.manifestDict.ContainsKey(manifestKey))
            yield break;
        // The data file path is the whole URL, with no bundlePath prefix and no hash.
        using (UnityWebRequest request = UnityWebRequestAssetBundle.GetAssetBundle(patchList[0].bundleDataFilePath))
        {
            yield return request.SendWebRequest();
            if (request.isNetworkError || request.isHttpError)
            {
                // Dropping the head first makes Patching see a changed head or an empty queue.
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
                    // Unload(false) frees the bundle while the manifest object stays usable.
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
    /// <summary>
    /// remove patchVO
    /// </summary>
    private void ManifestErrorHandler()
    {
        if (patchList.Count > 0)
        {
            patchList.Remove(patchList[0]);
        }
    }

    private void UpdatePatchList()
    {
        // Copies the paths, callback and priority into a fresh entry, so the queue never holds the
        // caller's object.
        PatchVO tmpPatchVO = new
        PatchVO
        {
            bundlePath = nextPatchVO.bundlePath,
            bundleDataFilePath = nextPatchVO.bundleDataFilePath,
            callback = nextPatchVO.callback,
            priority = nextPatchVO.priority
        };
        // Example with queue [X,Y]: Low Z gives [X,Y,Z], Noramal Z gives [X,Z,Y], High Z gives
        // [Z,X,Y].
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
    /// <summary>
    /// set current patching progress
    /// </summary>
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

    void OnApplicationQuit()
    {
        // Unity calls this on quit; any in-flight request is aborted.
        StopPatcher();
    }
}
