using System;

using UnityEngine;

/// <summary>
/// Fetches version config files into memory only: the answer reaches the callback as dataAsText
/// and nothing is written, so the caller can still compare it with the copy it saved last time.
/// </summary>
public class PatchProConfigLoader : PatchProBase
{
    #region 构造/析构

    public PatchProConfigLoader() : base ()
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
        if (_vo.UriValid == null)
        { return; }

        BestHTTP.HTTPRequest request = new BestHTTP.HTTPRequest(_vo.UriValid, this.StateHandler);
        request.Tag = _vo;
        request.DisableCache = true;
        request.ConnectTimeout = PatchProConst.CONNECT_TIMEOUT;
        request.Timeout = PatchProConst.TIMEOUT;
        request.OnProgress = this.DownloadProgress;

        request.Send();

        if (!this.requestDict.ContainsKey(request.Uri.OriginalString))
        {
            this.requestDict.Add(request.Uri.OriginalString, request);
        }
    }

    #endregion
}
