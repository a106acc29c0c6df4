using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using BestHTTP;
using UnityEngine;

/// <summary>
/// Download queue shared by the patch loaders. PatchDataPrepare queues a list, PatchHandler starts
/// up to MAX_CONCURRENT_NUM downloads, a loader's DownloadStart sends one request, and StateHandler
/// judges its end: a failed request is sent again up to RETRY_COUNT times, a good one goes to the
/// loader's FinishedHandler, which saves it and calls CallbackHandler. A request's own callback
/// runs only on success; the list callback runs once every request of the list has ended, with
/// the first error if any failed.
/// </summary>
public abstract class PatchProBase : MonoBehaviour
{
    #region 构造/析构

    protected PatchProBase()
    {
    }

    #endregion

    #region 日志

    public OnPatchProLog OnLog = delegate (string _msg, object[] _args) { };
    public OnPatchProWarning OnWarning = delegate (string _msg, object[] _args) { };
    public OnPatchProError OnError = delegate (string _msg, object[] _args) { };

    #endregion

    #region 数据

    /// <summary>
    /// One request in the queue or on its way.
    /// </summary>
    private class PatchProTask
    {
        public ReqVO reqVO;
        public PatchProListState listState;
        public int retryCount;
        public long loadedSize;
        public long size;
        public bool ended;
    }

    /// <summary>
    /// One list handed to PatchDataPrepare. Its requests are copied, because the callers may take
    /// finished requests out of the list while it runs.
    /// </summary>
    private class PatchProListState
    {
        public ReqVOList reqVOList;
        public List<PatchProTask> taskList = new List<PatchProTask>();
        public int endedCount;
        public int errorCode;
        public string errorStr = string.Empty;
        public bool callbackRemoved;
    }

    /// <summary>
    /// Requests sent and not yet ended, by url.
    /// </summary>
    protected Dictionary<string, HTTPRequest> requestDict = new Dictionary<string, HTTPRequest>();

    /// <summary>
    /// Set by Abort; a download loop that sees it stops waiting.
    /// </summary>
    protected bool abortFlag = false;

    private List<PatchProTask> waitList = new List<PatchProTask>();
    private List<PatchProTask> runningList = new List<PatchProTask>();
    private Dictionary<string, PatchProListState> listStateDict = new Dictionary<string, PatchProListState>();

    #endregion

    #region Public

    /// <summary>
    /// The list's callbacks (list and progress) no longer run; its downloads go on, so the files
    /// and the version records still get saved.
    /// </summary>
    public void RemoveCallback(ReqVOList _reqList)
    {
        if (_reqList == null)
        {
            return;
        }
        PatchProListState state;
        if (listStateDict.TryGetValue(_reqList.GUID, out state))
        {
            state.callbackRemoved = true;
        }
    }

    /// <summary>
    /// A request for the same url is queued or on its way.
    /// </summary>
    public bool IsDownloading(ReqVO _reqVO)
    {
        if (_reqVO == null)
        {
            return false;
        }
        string url = _reqVO.FullUrl;
        return FindTask(waitList, _reqVO, url) != null || FindTask(runningList, _reqVO, url) != null;
    }

    public bool IsDownloading(ReqVOList _reqList)
    {
        if (_reqList == null)
        {
            return false;
        }
        if (listStateDict.ContainsKey(_reqList.GUID))
        {
            return true;
        }
        for (int i = 0; i < _reqList.reqList.Count; i++)
        {
            if (IsDownloading(_reqList.reqList[i]))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Stops every request, queued or on its way. Each list still gets its callback, with
    /// PatchProErrorCode.Aborted.
    /// </summary>
    public void Abort()
    {
        abortFlag = true;

        List<PatchProTask> tasks = new List<PatchProTask>(runningList);
        tasks.AddRange(waitList);
        waitList.Clear();
        runningList.Clear();

        List<HTTPRequest> requests = new List<HTTPRequest>(requestDict.Values);
        requestDict.Clear();
        for (int i = 0; i < requests.Count; i++)
        {
            requests[i].Abort();
        }

        for (int i = 0; i < tasks.Count; i++)
        {
            EndTask(tasks[i], null, null, (int)PatchProErrorCode.Aborted, "aborted");
        }
    }

    #endregion

    #region 队列

    /// <summary>
    /// Queues every request of the list. An empty list is answered at once.
    /// </summary>
    protected void PatchDataPrepare(ReqVOList _reqVOList)
    {
        if (_reqVOList == null)
        {
            return;
        }
        // A new batch after an Abort downloads normally again.
        abortFlag = false;

        PatchProListState state = new PatchProListState { reqVOList = _reqVOList };
        List<ReqVO> reqList = new List<ReqVO>(_reqVOList.reqList);
        for (int i = 0; i < reqList.Count; i++)
        {
            if (reqList[i] == null)
            {
                continue;
            }
            PatchProTask task = new PatchProTask
            {
                reqVO = reqList[i],
                listState = state,
                size = reqList[i].totalSize
            };
            state.taskList.Add(task);
        }

        if (state.taskList.Count == 0)
        {
            ListCallback(state);
            return;
        }

        listStateDict[_reqVOList.GUID] = state;
        waitList.AddRange(state.taskList);
    }

    /// <summary>
    /// Starts queued requests while fewer than MAX_CONCURRENT_NUM are on their way.
    /// </summary>
    protected void PatchHandler()
    {
        while (!abortFlag && waitList.Count > 0 && runningList.Count < PatchProConst.MAX_CONCURRENT_NUM)
        {
            PatchProTask task = waitList[0];
            waitList.RemoveAt(0);
            runningList.Add(task);
            DownloadStart(task.reqVO);
        }
    }

    /// <summary>
    /// Subclasses send the request after this. A request with no usable url ends with
    /// PatchProErrorCode.UriInvalid in the next frame, since the subclass then sends nothing.
    /// </summary>
    protected virtual void DownloadStart(ReqVO _reqVO)
    {
        if (_reqVO.Uri == null || _reqVO.UriValid == null)
        {
            OnError("url is not valid: [{0}] for {1}", _reqVO.FullUrl, _reqVO.FileName);
            StartCoroutine(EndInvalidTask(_reqVO));
            return;
        }
        OnLog("Download start: {0}", _reqVO.FullUrl);
    }

    private IEnumerator EndInvalidTask(ReqVO _reqVO)
    {
        yield return null;
        PatchProTask task = FindTask(runningList, _reqVO, null);
        if (task != null)
        {
            EndTask(task, null, null, (int)PatchProErrorCode.UriInvalid, "url is not valid: " + _reqVO.FullUrl);
        }
    }

    #endregion

    #region Handler

    /// <summary>
    /// Judges how a request ended. A good answer whose md5 matches the config goes to
    /// FinishedHandler; a network failure, timeout, server error (5xx) or wrong md5 is sent again,
    /// up to RETRY_COUNT times; anything else ends the request with its error.
    /// </summary>
    protected void StateHandler(HTTPRequest _req, HTTPResponse _resp)
    {
        ReqVO reqVO = _req.Tag as ReqVO;
        PatchProTask task = FindTask(runningList, reqVO, null);
        if (task == null)
        {
            // Ended already, e.g. by Abort.
            return;
        }

        if (abortFlag || _req.State == HTTPRequestStates.Aborted)
        {
            CallbackHandler(_req, _resp, (int)PatchProErrorCode.Aborted, "aborted");
            return;
        }

        int errorCode = (int)PatchProErrorCode.None;
        string errorStr = string.Empty;
        bool retry = true;
        switch (_req.State)
        {
            case HTTPRequestStates.Finished:
                if (_resp == null)
                {
                    errorCode = (int)PatchProErrorCode.NetworkError;
                    errorStr = "no response";
                }
                else if (!_resp.IsSuccess)
                {
                    errorCode = (int)PatchProErrorCode.HttpError;
                    errorStr = string.Format("http {0} {1}", _resp.StatusCode, _resp.Message);
                    retry = _resp.StatusCode >= 500;
                }
                else if (!CheckHash(reqVO, _resp))
                {
                    errorCode = (int)PatchProErrorCode.HashError;
                    errorStr = "md5 differs from the config: " + reqVO.Hash;
                    DeleteSavedFiles(reqVO);
                }
                break;
            case HTTPRequestStates.ConnectionTimedOut:
                errorCode = (int)PatchProErrorCode.ConnectionTimedOut;
                errorStr = "connection timed out";
                break;
            case HTTPRequestStates.TimedOut:
                errorCode = (int)PatchProErrorCode.TimedOut;
                errorStr = "timed out";
                break;
            default:
                errorCode = (int)PatchProErrorCode.NetworkError;
                errorStr = _req.Exception != null ? _req.Exception.Message : "request failed: " + _req.State;
                break;
        }

        if (errorCode == (int)PatchProErrorCode.None)
        {
            RemoveRequest(_req);
            FinishedHandler(_req, _resp);
            return;
        }

        RemoveRequest(_req);
        if (retry && task.retryCount < PatchProConst.RETRY_COUNT)
        {
            task.retryCount++;
            task.loadedSize = 0;
            OnWarning("Download retry {0}/{1}: {2} ({3})", task.retryCount, PatchProConst.RETRY_COUNT, reqVO.FullUrl, errorStr);
            StartCoroutine(Retry(task));
            return;
        }

        OnError("Download failed: {0} ({1})", reqVO.FullUrl, errorStr);
        CallbackHandler(_req, _resp, errorCode, errorStr);
    }

    private IEnumerator Retry(PatchProTask _task)
    {
        yield return new WaitForSeconds(1f);
        if (_task.ended || !runningList.Contains(_task))
        {
            yield break;
        }
        DownloadStart(_task.reqVO);
    }

    /// <summary>
    /// True when the config gives no md5 for the request, or the body has it. A streamed body is
    /// not held in memory, so it is not checked here.
    /// </summary>
    protected virtual bool CheckHash(ReqVO _reqVO, HTTPResponse _resp)
    {
        if (_reqVO == null || string.IsNullOrEmpty(_reqVO.Hash) || _resp.Data == null)
        {
            return true;
        }
        return string.Equals(PatchProUtilily.GetHashFromBytes(_resp.Data), _reqVO.Hash, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// A good answer. Loaders save it, then call CallbackHandler.
    /// </summary>
    protected virtual void FinishedHandler(HTTPRequest _req, HTTPResponse _resp)
    {
        CallbackHandler(_req, _resp, 0, string.Empty);
    }

    /// <summary>
    /// Saving failed: the part written is deleted and the request ends with IOError.
    /// </summary>
    protected void IOErrorHandler(HTTPRequest _req, HTTPResponse _resp, string _errorStr)
    {
        ReqVO reqVO = _req.Tag as ReqVO;
        OnError("Save failed: {0} {1}", reqVO != null ? reqVO.LocalPath : string.Empty, _errorStr);
        if (reqVO != null)
        {
            DeleteSavedFiles(reqVO);
        }
        RemoveRequest(_req);
        CallbackHandler(_req, _resp, (int)PatchProErrorCode.IOError, _errorStr);
    }

    /// <summary>
    /// Ends the request: on success its callbackFun gets the RespVO, and the list callback runs
    /// once the list's last request has ended.
    /// </summary>
    protected void CallbackHandler(HTTPRequest _req, HTTPResponse _resp, int _errorCode = 0, string _errorStr = "")
    {
        ReqVO reqVO = _req.Tag as ReqVO;
        PatchProTask task = FindTask(runningList, reqVO, null);
        if (task == null)
        {
            return;
        }
        RemoveRequest(_req);
        EndTask(task, _req, _resp, _errorCode, _errorStr);
    }

    /// <summary>
    /// Progress of one request; reported for its whole list as (loaded, total, 0~1).
    /// </summary>
    protected void DownloadProgress(HTTPRequest _req, long _downloaded, long _downloadLength)
    {
        PatchProTask task = FindTask(runningList, _req.Tag as ReqVO, null);
        if (task == null)
        {
            return;
        }
        task.loadedSize = _downloaded;
        if (task.size <= 0 && _downloadLength > 0)
        {
            task.size = _downloadLength;
        }
        ReportProgress(task.listState);
    }

    #endregion

    #region 文件

    protected void CheckDir(ReqVO _reqVO)
    {
        string dir = _reqVO.LocalDir;
        if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }
    }

    /// <summary>
    /// Deletes what the request saved.
    /// </summary>
    protected virtual void DeleteSavedFiles(ReqVO _reqVO)
    {
        try
        {
            if (File.Exists(_reqVO.LocalPath))
            {
                File.Delete(_reqVO.LocalPath);
            }
        }
        catch (IOException e)
        {
            OnWarning("Delete failed: {0} {1}", _reqVO.LocalPath, e.Message);
        }
    }

    #endregion

    #region Private

    private PatchProTask FindTask(List<PatchProTask> _list, ReqVO _reqVO, string _url)
    {
        if (_reqVO == null)
        {
            return null;
        }
        for (int i = 0; i < _list.Count; i++)
        {
            if (_list[i].reqVO == _reqVO)
            {
                return _list[i];
            }
        }
        if (string.IsNullOrEmpty(_url))
        {
            return null;
        }
        for (int i = 0; i < _list.Count; i++)
        {
            if (_list[i].reqVO.FullUrl == _url)
            {
                return _list[i];
            }
        }
        return null;
    }

    private void RemoveRequest(HTTPRequest _req)
    {
        if (_req == null || _req.Uri == null)
        {
            return;
        }
        HTTPRequest saved;
        string key = _req.Uri.OriginalString;
        if (requestDict.TryGetValue(key, out saved) && saved == _req)
        {
            requestDict.Remove(key);
        }
    }

    private void EndTask(PatchProTask _task, HTTPRequest _req, HTTPResponse _resp, int _errorCode, string _errorStr)
    {
        if (_task.ended)
        {
            return;
        }
        _task.ended = true;
        runningList.Remove(_task);
        waitList.Remove(_task);

        PatchProListState state = _task.listState;
        if (_errorCode == (int)PatchProErrorCode.None)
        {
            if (_task.size <= 0 && _resp != null && _resp.Data != null)
            {
                _task.size = _resp.Data.Length;
            }
            _task.loadedSize = _task.size;
            ReportProgress(state);

            if (_task.reqVO.callbackFun != null)
            {
                try
                {
                    _task.reqVO.callbackFun(GetRespVO(_task.reqVO, _resp));
                }
                catch (Exception e)
                {
                    OnError("callback of {0} failed: {1}", _task.reqVO.FileName, e);
                }
            }
        }
        else if (state.errorCode == (int)PatchProErrorCode.None)
        {
            state.errorCode = _errorCode;
            state.errorStr = string.Format("{0}: {1}", _task.reqVO.FileName, _errorStr);
        }

        state.endedCount++;
        if (state.endedCount >= state.taskList.Count)
        {
            PatchProListState saved;
            if (listStateDict.TryGetValue(state.reqVOList.GUID, out saved) && saved == state)
            {
                listStateDict.Remove(state.reqVOList.GUID);
            }
            ListCallback(state);
        }

        PatchHandler();
    }

    private void ListCallback(PatchProListState _state)
    {
        ReqVOList reqVOList = _state.reqVOList;
        if (reqVOList.respVOList == null)
        {
            reqVOList.respVOList = new RespVOList();
        }
        reqVOList.respVOList.errorCode = _state.errorCode;
        reqVOList.respVOList.errorStr = _state.errorStr;
        if (_state.callbackRemoved || reqVOList.callbackFun == null)
        {
            return;
        }
        try
        {
            reqVOList.callbackFun(reqVOList.respVOList);
        }
        catch (Exception e)
        {
            OnError("list callback failed: {0}", e);
        }
    }

    private void ReportProgress(PatchProListState _state)
    {
        if (_state.callbackRemoved || _state.reqVOList.OnProgressCallbackFun == null)
        {
            return;
        }
        long loaded = 0;
        long total = 0;
        for (int i = 0; i < _state.taskList.Count; i++)
        {
            PatchProTask task = _state.taskList[i];
            total += task.size;
            loaded += task.size > 0 ? Math.Min(task.loadedSize, task.size) : task.loadedSize;
        }
        total = Math.Max(total, _state.reqVOList.totalSize);
        total = Math.Max(total, loaded);
        float progress = total > 0 ? (float)((double)loaded / total) : 0f;
        _state.reqVOList.OnProgressCallbackFun(loaded, total, progress);
    }

    private RespVO GetRespVO(ReqVO _reqVO, HTTPResponse _resp)
    {
        RespVO resp = new RespVO
        {
            GUID = _reqVO.GUID,
            parentListGUID = _reqVO.parentListGUID,
            totalSize = _reqVO.totalSize,
            resourcesType = _reqVO.ResourcesType,
            filePathWithoutType = _reqVO.FilePathWithoutType,
            patchProVerFileType = _reqVO.patchProVerFileType,
            localPath = _reqVO.LocalPath,
            fileName = _reqVO.FileName,
            localDir = _reqVO.LocalDir,
            relativePath = _reqVO.RelativePath,
            progress = 1.0f,
            data = _resp != null ? _resp.Data : null
        };
        if (resp.data != null)
        {
            if (_reqVO.ResourcesType == PatchProResourcesType.Config || _reqVO.ResourcesType == PatchProResourcesType.Text)
            {
                resp.dataAsText = _resp.DataAsText;
            }
            else if (_reqVO.ResourcesType == PatchProResourcesType.Texture2D)
            {
                Texture2D texture = new Texture2D(2, 2);
                texture.LoadImage(resp.data);
                resp.dataAsTexture2D = texture;
            }
        }
        return resp;
    }

    #endregion
}
