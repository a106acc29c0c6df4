/*
 * Downloads text files in one piece and saves them to disk. Patch stages the list in the base
 * class and starts processing. The DownloadStart override sends a BestHTTP request whose
 * completion goes to the base state handler. FinishedHandler then writes the whole response body
 * to the local path and reports success.
 */
using System;
using System.IO;

using UnityEngine;

public class PatchProTextLoader : PatchProBase
{
    #region 构造/析构

    public PatchProTextLoader() : base ()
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

        this.Download(_reqVO);
    }

    #endregion

    #region Private

    private void Download(ReqVO _vo)
    {
        // No Uri means no request, no callback and no requestDict entry.
        if (_vo.Uri == null)
        { return; }

        BestHTTP.HTTPRequest request = new BestHTTP.HTTPRequest(_vo.Uri, this.StateHandler);
        {
            request.Tag = _vo;

            request.OnProgress = this.DownloadProgress;

            request.Send();

            // Keyed by the original URI string, so a repeated URI keeps its first request.
            if (!this.requestDict.ContainsKey(request.Uri.OriginalString))
            {
                this.requestDict.Add(request.Uri.OriginalString, request);
            }
        }
    }

    #endregion

    #region Handler

    protected override void FinishedHandler(BestHTTP.HTTPRequest _req, BestHTTP.HTTPResponse _resp)
    {
        ReqVO reqVO = _req.Tag as ReqVO;

        this.CheckDir(reqVO);

        try
        {
            // FileMode.Create replaces any existing file, so a repeat download overwrites rather
            // than appends.
            using (FileStream fs = new FileStream(reqVO.LocalPath, FileMode.Create, FileAccess.Write))
            {
                fs.Write(_resp.Data, 0, _resp.Data.Length);
            }
        }
        catch (IOException e)
        {
            // Returning here skips CallbackHandler, so a failed write is reported only through
            // IOErrorHandler.
            this.IOErrorHandler(_req, _resp, e.StackTrace);
            return;
        }

        this.CallbackHandler(_req, _resp, 0, string.Empty);
    }

    #endregion
}
