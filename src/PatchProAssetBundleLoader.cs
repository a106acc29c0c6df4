/*
 * Downloads the files named by ReqVO requests over BestHTTP and writes each response body to the
 * request's local path. Patch prepares the list in PatchProBase and starts processing it.
 * DownloadStart runs a Download coroutine that polls its request once per frame and passes the
 * outcome to the base StateHandler. FinishedHandler saves the bytes and then runs the base
 * callbacks. requestDict and abortFlag are shared with the base class.
 */
using BestHTTP;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using UnityEngine;
using System.Collections;
using UnityEngine.Networking;

public class PatchProAssetBundleLoader : PatchProBase
{
    /// <summary>
    /// This member and the two IsDownloading overloads forward to PatchProBase unchanged.
    /// </summary>
    public void RemoveCallback(ReqVOList _reqlist)
    {
        base.RemoveCallback(_reqlist);
    }

    public bool IsDownloading(ReqVO _reqVO)
    {
        return base.IsDownloading(_reqVO);
    }

    public bool IsDownloading(ReqVOList _reqList)
    {
        return base.IsDownloading(_reqList);
    }

    /// <summary>
    /// The base class prepares the list first, and PatchHandler then works through the prepared
    /// requests.
    /// </summary>
    public void Patch(ReqVOList _reqVOList)
    {
        PatchDataPrepare(_reqVOList);

        PatchHandler();
    }

    protected override void DownloadStart(ReqVO _reqVO)
    {
        base.DownloadStart(_reqVO);

        StartCoroutine(Download(_reqVO));
    }

    IEnumerator Download(ReqVO _vo)
    {
        if (_vo.UriValid == null)
        {
            OnError("UriValid is null:{0}", _vo.FileName);
            yield break;
        }

        HTTPRequest request = new HTTPRequest(_vo.UriValid);
        // The ReqVO travels on the request as Tag, so FinishedHandler can recover its local path.
        request.Tag = _vo;
        request.OnProgress = new OnDownloadProgressDelegate(DownloadProgress);
        request.ConnectTimeout = PatchProConst.CONNECT_TIMEOUT;
        request.Timeout = PatchProConst.TIMEOUT;
        request.Send();

        // Only the first request for a given URI string is recorded, so a repeat download of the
        // same URI keeps the earlier entry.
        if (!this.requestDict.ContainsKey(request.Uri.OriginalString))
        {
            this.requestDict.Add(request.Uri.OriginalString, request);
        }

        // When abortFlag is raised, the loop stops waiting and this request's saved files are
        // deleted before its state is handled.
        while (request.State < HTTPRequestStates.Finished)
        {
            if (abortFlag)
            {
                break;
            }
            yield return null;
        }

        if (abortFlag)
        {
            DeleteSavedFiles(_vo);
        }
        StateHandler(request, request.Response);
    }

    protected override void FinishedHandler(HTTPRequest _req, HTTPResponse _resp)
    {
        if (_resp == null)
        {
            OnError("xxxxxxxxxxxxxxx aborted?????");
            return;
        }

        ReqVO _vo = _req.Tag as ReqVO;
        CheckDir(_vo);
        try
        {
            // FileMode.Create truncates an existing file, so a re-download replaces it. An
            // IOException skips CallbackHandler.
            using (FileStream stream = new FileStream(_vo.LocalPath, FileMode.Create, FileAccess.ReadWrite))
            {
                stream.Write(_resp.Data, 0, _resp.Data.Length);
            }
        }
        catch (IOException ex)
        {
            IOErrorHandler(_req, _resp, ex.StackTrace);
            return;
        }

        CallbackHandler(_req, _resp);
    }


    IEnumerator LoadBundle(HTTPResponse _resp)
    {
        AssetBundleCreateRequest async = AssetBundle.LoadFromMemoryAsync(_resp.Data);

        yield return async;

        AssetBundle bundle = async.assetBundle;

        if (bundle == null)
        {
            yield break;
        }

    }
}
