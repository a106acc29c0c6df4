/*
 * Downloads miscellaneous files by streaming them straight to disk. Patch stages the list in the
 * base class and then starts processing. The DownloadStart override sends a BestHTTP request whose
 * callback appends each received batch of fragments to the request's local path. Once the stream
 * reports it is finished, the shared state handler runs. FinishedHandler then reports success
 * without writing again, since the bytes are already on disk.
 */
using System;
using System.IO;
using System.Collections.Generic;

using UnityEngine;

public class PatchProMiscLoader : PatchProBase
{
    #region 构造/析构

    public PatchProMiscLoader() : base ()
    {

    }

    #endregion

    #region Public

    public void Patch(ReqVOList _reqVOList)
    {
        // PatchDataPrepare must run before PatchHandler; every loader shown here keeps this order.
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
        // A request without a Uri is dropped here, with no callback and no requestDict entry.
        if (_vo.Uri == null)
        { return; }

        BestHTTP.HTTPRequest request = new BestHTTP.HTTPRequest(_vo.Uri, (req, resp) => {
            // A null response goes straight to the state handler, before any directory or file
            // work.
            if (resp == null)
            {
                this.StateHandler(req, resp);
                return;
            }

            this.CheckDir(_vo);

            // With streaming on, this callback can run several times for one download. Each run
            // writes only the fragments received since the previous run.
            List<byte[]> fragments = resp.GetStreamedFragments();
            try
            {
                // Append mode creates the file if it is missing and writes at its end, so
                // successive batches build up the file in arrival order.
                using (FileStream fs = new FileStream(_vo.LocalPath, FileMode.Append, FileAccess.Write))
                {
                    if (fragments != null)
                    {
                        foreach (byte[] data in fragments)
                        {
                            fs.Write(data, 0, data.Length);
                        }
                    }

                    // The state handler is reached only after the final batch is written, while
                    // the file is still open.
                    if (resp.IsStreamingFinished)
                    {
                        this.StateHandler(req, resp);
                    }
                }
            }
            catch (IOException e)
            {
                // Only IOException is caught, and its stack trace is passed on as the message.
                this.IOErrorHandler(req, resp, e.StackTrace);
            }
        });

        request.UseStreaming = true;
        request.StreamFragmentSize = PatchProConst.CHUNK_SIZE;
        request.DisableCache = true;

        if (request.Tag == null)
        {
            request.Tag = _vo;
        }

        request.OnProgress = this.DownloadProgress;

        request.Send();

        // Keyed by the original URI string, so a second request to the same URI keeps the first
        // entry.
        if (!this.requestDict.ContainsKey(request.Uri.OriginalString))
        {
            this.requestDict.Add(request.Uri.OriginalString, request);
        }
    }

    #endregion

    #region Handler

    protected override void FinishedHandler(BestHTTP.HTTPRequest _req, BestHTTP.HTTPResponse _resp)
    {
        // No write happens here, because the streaming callback has already stored the data.
        this.CallbackHandler(_req, _resp, 0, string.Empty);
    }

    #endregion
}
