using System;
using System.Collections.Generic;
using System.IO;

using UnityEngine;

/// <summary>
/// Resumable downloads. The body is streamed into LocalPath + ".download"; the server's ETag (or
/// Last-Modified) is kept in PlayerPrefs, so a download cut off is continued from where it stopped
/// with a Range request. A server that ignores the range answers the whole file, which then
/// replaces the part. The finished file is checked against the config md5 and moved to LocalPath.
/// </summary>
public class PatchProBinaryLoader : PatchProBase
{
    private const string TEMP_SUFFIX = ".download";
    private const string RESUME_KEY_PREFIX = "PatchProResume_";
    /// <summary>
    /// PlayerPrefs entry listing every resume key, one a line, so they can all be deleted.
    /// </summary>
    private const string RESUME_KEY_LIST = "PatchProResumeKeys";

    #region 构造/析构

    public PatchProBinaryLoader() : base ()
    {

    }

    #endregion

    #region Public

    public void Patch(ReqVOList _reqVOList)
    {
        this.PatchDataPrepare(_reqVOList);
        this.PatchHandler();
    }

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
    /// Forgets every part downloaded, so the next downloads start from the beginning.
    /// </summary>
    public void DeleteAllResumDownloadKeys()
    {
        string[] keys = PlayerPrefs.GetString(RESUME_KEY_LIST, string.Empty).Split('\n');
        for (int i = 0; i < keys.Length; i++)
        {
            if (!string.IsNullOrEmpty(keys[i]))
            {
                PlayerPrefs.DeleteKey(keys[i]);
            }
        }
        PlayerPrefs.DeleteKey(RESUME_KEY_LIST);
        PlayerPrefs.Save();
    }

    #endregion

    #region Override

    protected override void DownloadStart(ReqVO _reqVO)
    {
        base.DownloadStart(_reqVO);

        this.Download(_reqVO);
    }

    /// <summary>
    /// The md5 of the whole file put together in the part file.
    /// </summary>
    protected override bool CheckHash(ReqVO _reqVO, BestHTTP.HTTPResponse _resp)
    {
        if (_reqVO == null || string.IsNullOrEmpty(_reqVO.Hash))
        {
            return true;
        }
        return string.Equals(PatchProUtilily.GetHashFromFile(GetTempPath(_reqVO)), _reqVO.Hash, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// What this loader saves for a request is the part file; LocalPath keeps the last whole copy.
    /// </summary>
    protected override void DeleteSavedFiles(ReqVO _reqVO)
    {
        DeleteResumeKey(GetResumeKey(_reqVO));
        try
        {
            if (File.Exists(GetTempPath(_reqVO)))
            {
                File.Delete(GetTempPath(_reqVO));
            }
        }
        catch (IOException e)
        {
            this.OnWarning("Delete failed: {0} {1}", GetTempPath(_reqVO), e.Message);
        }
    }

    /// <summary>
    /// Moves the part file to LocalPath.
    /// </summary>
    protected override void FinishedHandler(BestHTTP.HTTPRequest _req, BestHTTP.HTTPResponse _resp)
    {
        ReqVO reqVO = _req.Tag as ReqVO;
        string tempPath = GetTempPath(reqVO);
        try
        {
            this.CheckDir(reqVO);
            if (!File.Exists(tempPath))
            {
                // An empty body streams no fragment, so no part file was made.
                File.WriteAllBytes(tempPath, new byte[0]);
            }
            if (File.Exists(reqVO.LocalPath))
            {
                File.Delete(reqVO.LocalPath);
            }
            File.Move(tempPath, reqVO.LocalPath);
        }
        catch (IOException e)
        {
            this.IOErrorHandler(_req, _resp, e.StackTrace);
            return;
        }
        DeleteResumeKey(GetResumeKey(reqVO));

        this.CallbackHandler(_req, _resp, 0, string.Empty);
    }

    #endregion

    #region Private

    private void Download(ReqVO _vo)
    {
        if (_vo.UriValid == null)
        { return; }

        string tempPath = GetTempPath(_vo);
        string resumeKey = GetResumeKey(_vo);
        string validator = PlayerPrefs.GetString(resumeKey, string.Empty);
        long offset = 0;
        if (!string.IsNullOrEmpty(validator) && File.Exists(tempPath))
        {
            offset = new FileInfo(tempPath).Length;
        }
        bool started = false;

        BestHTTP.HTTPRequest request = new BestHTTP.HTTPRequest(_vo.UriValid, (req, resp) =>
        {
            // No answer (network error, timeout, abort) or an error status: StateHandler judges it
            // once the request has ended.
            if (resp == null || !resp.IsSuccess)
            {
                if (resp != null && resp.StatusCode == 416)
                {
                    // The range lies past the file's end: the part is stale.
                    DeleteResumeKey(resumeKey);
                }
                if (resp == null || resp.IsStreamingFinished)
                {
                    this.StateHandler(req, resp);
                }
                return;
            }

            try
            {
                if (!started)
                {
                    started = true;
                    if (resp.StatusCode != 206 || !IsRangeFrom(resp, offset))
                    {
                        // Whole file: start the part file over.
                        offset = 0;
                        this.CheckDir(_vo);
                        File.WriteAllBytes(tempPath, new byte[0]);
                    }
                    SaveResumeKey(resumeKey, GetValidator(resp));
                }

                List<byte[]> fragments = resp.GetStreamedFragments();
                if (fragments != null)
                {
                    this.CheckDir(_vo);
                    using (FileStream fs = new FileStream(tempPath, FileMode.Append, FileAccess.Write))
                    {
                        foreach (byte[] data in fragments)
                        {
                            fs.Write(data, 0, data.Length);
                        }
                    }
                }
            }
            catch (IOException e)
            {
                this.IOErrorHandler(req, resp, e.StackTrace);
                return;
            }

            if (resp.IsStreamingFinished)
            {
                this.StateHandler(req, resp);
            }
        });

        request.Tag = _vo;
        request.UseStreaming = true;
        request.StreamFragmentSize = PatchProConst.CHUNK_SIZE;
        request.DisableCache = true;
        request.ConnectTimeout = PatchProConst.CONNECT_TIMEOUT;
        request.Timeout = PatchProConst.TIMEOUT;
        if (offset > 0)
        {
            request.SetHeader("Range", string.Format("bytes={0}-", offset));
            request.SetHeader("If-Range", validator);
        }
        request.OnProgress = (req, downloaded, length) =>
        {
            this.DownloadProgress(req, downloaded + offset, length > 0 ? length + offset : 0);
        };

        request.Send();

        if (!this.requestDict.ContainsKey(request.Uri.OriginalString))
        {
            this.requestDict.Add(request.Uri.OriginalString, request);
        }
    }

    /// <summary>
    /// A 206 answer whose Content-Range ("bytes 100-199/200") starts where the part file ends.
    /// </summary>
    private static bool IsRangeFrom(BestHTTP.HTTPResponse _resp, long _offset)
    {
        string range = _resp.GetFirstHeaderValue(PatchProConst.CONTENT_RANGE);
        if (string.IsNullOrEmpty(range))
        {
            return false;
        }
        string[] parts = range.Replace("bytes", string.Empty).Trim().Split('-');
        long start;
        return parts.Length > 1 && long.TryParse(parts[0].Trim(), out start) && start == _offset;
    }

    /// <summary>
    /// What names this version of the file on the server: its ETag, else its Last-Modified.
    /// </summary>
    private static string GetValidator(BestHTTP.HTTPResponse _resp)
    {
        string validator = _resp.GetFirstHeaderValue(PatchProConst.ETAG);
        if (string.IsNullOrEmpty(validator))
        {
            validator = _resp.GetFirstHeaderValue(PatchProConst.LAST_MODIFIED);
        }
        return validator ?? string.Empty;
    }

    private static string GetTempPath(ReqVO _vo)
    {
        return _vo.LocalPath + TEMP_SUFFIX;
    }

    private static string GetResumeKey(ReqVO _vo)
    {
        return RESUME_KEY_PREFIX + _vo.RelativePath;
    }

    /// <summary>
    /// Without a validator a part cannot be told from a newer file, so none is kept.
    /// </summary>
    private static void SaveResumeKey(string _key, string _validator)
    {
        if (string.IsNullOrEmpty(_validator))
        {
            DeleteResumeKey(_key);
            return;
        }
        PlayerPrefs.SetString(_key, _validator);
        string keys = PlayerPrefs.GetString(RESUME_KEY_LIST, string.Empty);
        if (Array.IndexOf(keys.Split('\n'), _key) < 0)
        {
            PlayerPrefs.SetString(RESUME_KEY_LIST, string.IsNullOrEmpty(keys) ? _key : keys + "\n" + _key);
        }
        PlayerPrefs.Save();
    }

    private static void DeleteResumeKey(string _key)
    {
        if (PlayerPrefs.HasKey(_key))
        {
            PlayerPrefs.DeleteKey(_key);
            PlayerPrefs.Save();
        }
    }

    #endregion
}
