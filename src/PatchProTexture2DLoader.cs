/*
 * Downloads textures from a coroutine that polls the request each frame. DownloadStart starts the
 * coroutine, which sends a request with a 120 s connect timeout and a 360 s total timeout. It
 * waits until the request reaches a final state or the loader's abortFlag is set. It then calls
 * the state handler with whatever response exists. FinishedHandler writes the body to disk only
 * when the request asks for it, and reports success either way.
 */
using System;
using System.IO;
using System.Collections;

using UnityEngine;

public class PatchProTexture2DLoader : PatchProBase
{
    #region 构造/析构

    public PatchProTexture2DLoader() : base ()
    {

    }

    #endregion

    #region Public

    public void Patch(ReqVOList _reqVOList)
    {
        this.PatchDataPrepare(_reqVOList);
        this.PatchHandler();
    }

    #endregion

    #region Override

    protected override void DownloadStart(ReqVO _reqVO)
    {
        base.DownloadStart(_reqVO);

        this.StartCoroutine(this.Download(_reqVO));
    }

    #endregion

    #region Private

    private IEnumerator Download(ReqVO _vo)
    {
        // Unlike the other loaders, a missing UriValid is reported through OnError before the
        // coroutine gives up; no callback follows.
        if (_vo.UriValid == null)//url 为空, 不请求
        {
            this.OnError("UriValid is null:{0}", _vo.FileName);
            yield break;
        }

        this.OnLog("Downloading: {0}", _vo.UriValid.OriginalString);

        BestHTTP.HTTPRequest request = new BestHTTP.HTTPRequest(_vo.UriValid);
        request.Tag = _vo;

        request.OnProgress = this.DownloadProgress;

        request.ConnectTimeout = PatchProConst.CONNECT_TIMEOUT;
        request.Timeout = PatchProConst.TIMEOUT;

        request.Send();

        if (!this.requestDict.ContainsKey(request.Uri.OriginalString))
        {
            this.requestDict.Add(request.Uri.OriginalString, request);
        }

        // States below Finished mean the request is still in progress. Finished and every failure
        // state compare at or above it, so any of them ends the wait.
        while (request.State < BestHTTP.HTTPRequestStates.Finished)
        {
            // On abort the loop exits early, and the state handler below still runs with the
            // request's current state.
            if (this.abortFlag)
            {
                break;
            }

            // yield return null resumes the coroutine on the next frame.
            yield return null;
        }

        this.StateHandler(request, request.Response);
    }

    #endregion

    #region Handler

    protected override void FinishedHandler(BestHTTP.HTTPRequest _req, BestHTTP.HTTPResponse _resp)
    {
        ReqVO reqVO = _req.Tag as ReqVO;

        // When saveToLocal is false nothing is written, but the success callback still runs, so
        // the data is available only from the response.
        if (reqVO.saveToLocal)
        {
            this.CheckDir(reqVO);

            try
            {
                // FileMode.Create overwrites any existing file at LocalPath.
                using (FileStream fs = new FileStream(reqVO.LocalPath, FileMode.Create, FileAccess.Write))
                {
                    fs.Write(_resp.Data, 0, _resp.Data.Length);
                }
            }
            catch (IOException e)
            {
                this.IOErrorHandler(_req, _resp, e.StackTrace);
                return;
            }
        }

        this.CallbackHandler(_req, _resp, 0, string.Empty);
    }

    #endregion
}
