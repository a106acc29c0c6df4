// Stand-in for BestHTTP 1.x (library not served by a registry): HTTPRequest runs on System.Net.Http; its callbacks and progress come on the engine's main thread.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace BestHTTP
{
    public delegate void OnRequestFinishedDelegate(HTTPRequest originalRequest, HTTPResponse response);
    public delegate void OnDownloadProgressDelegate(HTTPRequest originalRequest, long downloaded, long downloadLength);

    /// <summary>
    /// Only GET and POST exist here, while BestHTTP's HTTPMethods also has Head, Put, Delete, Patch
    /// and other verbs.
    /// </summary>
    public enum HTTPMethods { Get, Post }

    public enum HTTPRequestStates { Initial, Queued, Processing, Finished, Error, Aborted, ConnectionTimedOut, TimedOut }

    public sealed class HTTPRequest : IDisposable
    {
        public Uri Uri { get; set; }
        public HTTPMethods MethodType { get; set; }
        public byte[] RawData { get; set; }
        public object Tag { get; set; }
        public OnRequestFinishedDelegate Callback { get; set; }
        public OnDownloadProgressDelegate OnProgress;
        public TimeSpan ConnectTimeout { get; set; } = TimeSpan.FromSeconds(20);
        public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(60);
        public bool UseStreaming { get; set; }
        public int StreamFragmentSize { get; set; } = 4 * 1024;
        public bool DisableCache { get; set; }
        public HTTPResponse Response { get; private set; }
        public Exception Exception { get; private set; }
        public HTTPRequestStates State { get { return (HTTPRequestStates)state; } }

        volatile int state;
        readonly Dictionary<string, List<string>> headers = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
        readonly CancellationTokenSource abortCts = new CancellationTokenSource();
        int finalized, streamPosted, progressPosted;
        long downloaded, downloadLength;

        public HTTPRequest(Uri uri) : this(uri, HTTPMethods.Get, null) { }
        public HTTPRequest(Uri uri, OnRequestFinishedDelegate callback) : this(uri, HTTPMethods.Get, callback) { }
        public HTTPRequest(Uri uri, HTTPMethods methodType, OnRequestFinishedDelegate callback)
        {
            Uri = uri;
            MethodType = methodType;
            Callback = callback;
        }

        public void AddHeader(string name, string value)
        {
            if (!headers.TryGetValue(name, out List<string> list)) headers[name] = list = new List<string>();
            list.Add(value);
        }

        public void SetHeader(string name, string value) { headers[name] = new List<string> { value }; }

        public HTTPRequest Send()
        {
            if (state != (int)HTTPRequestStates.Initial) return this;
            state = (int)HTTPRequestStates.Queued;
            Task<Action> work = Task.Run(Run);
            HTTPManager.Track(work, () => work.Result());
            return this;
        }

        /// Stops the request; the callback still runs once, with a null response and state Aborted.
        public void Abort()
        {
            if (state >= (int)HTTPRequestStates.Finished) return;
            state = (int)HTTPRequestStates.Aborted;
            try { abortCts.Cancel(); } catch (ObjectDisposedException) { }
            HTTPManager.Post(() => Finish(HTTPRequestStates.Aborted, null, null));
        }

        /// Disposing does not stop a sent request: it still runs to its end.
        public void Dispose() { }

        /// Does the transfer on a worker; returns what ends the request on the main thread.
        async Task<Action> Run()
        {
            SemaphoreSlim slot = null;
            bool entered = false;
            CancellationTokenSource timeoutCts = new CancellationTokenSource();
            HTTPResponse resp = null;
            try
            {
                slot = HTTPManager.Slot(Uri);
                await slot.WaitAsync(abortCts.Token).ConfigureAwait(false);
                entered = true;
                timeoutCts.CancelAfter(Timeout);
                Interlocked.CompareExchange(ref state, (int)HTTPRequestStates.Processing, (int)HTTPRequestStates.Queued);
                using (CancellationTokenSource linked = CancellationTokenSource.CreateLinkedTokenSource(abortCts.Token, timeoutCts.Token))
                using (HttpRequestMessage msg = BuildMessage())
                using (HttpResponseMessage r = await HTTPManager.Client.SendAsync(msg, HttpCompletionOption.ResponseHeadersRead, linked.Token).ConfigureAwait(false))
                {
                    resp = new HTTPResponse((int)r.StatusCode, r.ReasonPhrase ?? string.Empty, r);
                    bool stream = UseStreaming && resp.IsSuccess;
                    long? len = r.Content.Headers.ContentLength;
                    downloadLength = len ?? 0;
                    using (Stream body = await r.Content.ReadAsStreamAsync(linked.Token).ConfigureAwait(false))
                    {
                        MemoryStream all = stream ? null : new MemoryStream();
                        byte[] fragment = stream ? new byte[Math.Max(1, StreamFragmentSize)] : null;
                        int fill = 0;
                        byte[] buf = new byte[64 * 1024];
                        int n;
                        while ((n = await body.ReadAsync(buf, 0, stream ? Math.Min(buf.Length, fragment.Length - fill) : buf.Length, linked.Token).ConfigureAwait(false)) > 0)
                        {
                            if (stream)
                            {
                                Buffer.BlockCopy(buf, 0, fragment, fill, n);
                                fill += n;
                                if (fill == fragment.Length) { resp.AddFragment(fragment, fill); fill = 0; PostStream(resp); }
                            }
                            else all.Write(buf, 0, n);
                            Interlocked.Add(ref downloaded, n);
                            if (!len.HasValue) Interlocked.Exchange(ref downloadLength, Interlocked.Read(ref downloaded));
                            PostProgress();
                        }
                        if (stream && fill > 0) resp.AddFragment(fragment, fill);
                        if (!stream) resp.Data = all.ToArray();
                    }
                }
                return () => Finish(HTTPRequestStates.Finished, resp, null);
            }
            catch (Exception e)
            {
                HTTPRequestStates s = abortCts.IsCancellationRequested ? HTTPRequestStates.Aborted
                    : timeoutCts.IsCancellationRequested ? HTTPRequestStates.TimedOut
                    : IsConnectTimeout(e) ? HTTPRequestStates.ConnectionTimedOut
                    : HTTPRequestStates.Error;
                if (s == HTTPRequestStates.Error) HTTPManager.Log(Logger.Loglevels.Exception, "HTTPRequest " + Uri + ": " + e.Message);
                return () => Finish(s, null, s == HTTPRequestStates.Error || s == HTTPRequestStates.ConnectionTimedOut ? e : null);
            }
            finally
            {
                if (entered) slot.Release();
                timeoutCts.Dispose();
            }
        }

        HttpRequestMessage BuildMessage()
        {
            HttpRequestMessage msg = new HttpRequestMessage(MethodType == HTTPMethods.Post ? HttpMethod.Post : HttpMethod.Get, Uri);
            msg.Options.Set(HTTPManager.ConnectTimeoutKey, ConnectTimeout);
            if (RawData != null) msg.Content = new ByteArrayContent(RawData);
            foreach (KeyValuePair<string, List<string>> h in headers)
            {
                if (!msg.Headers.TryAddWithoutValidation(h.Key, h.Value))
                {
                    if (msg.Content == null) msg.Content = new ByteArrayContent(new byte[0]);
                    msg.Content.Headers.Remove(h.Key);
                    msg.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                }
            }
            if (DisableCache || HTTPManager.IsCachingDisabled) msg.Headers.TryAddWithoutValidation("Cache-Control", "no-cache");
            return msg;
        }

        static bool IsConnectTimeout(Exception e)
        {
            for (; e != null; e = e.InnerException) if (e is HTTPManager.ConnectTimeoutException) return true;
            return false;
        }

        void PostProgress()
        {
            if (OnProgress == null || Interlocked.Exchange(ref progressPosted, 1) == 1) return;
            HTTPManager.Post(() =>
            {
                Volatile.Write(ref progressPosted, 0);
                if (Volatile.Read(ref finalized) != 0 || OnProgress == null) return;
                OnProgress(this, Interlocked.Read(ref downloaded), Interlocked.Read(ref downloadLength));
            });
        }

        /// Streaming: the callback runs for each batch of fragments while the state is still Processing.
        void PostStream(HTTPResponse resp)
        {
            if (Interlocked.Exchange(ref streamPosted, 1) == 1) return;
            HTTPManager.Post(() =>
            {
                Volatile.Write(ref streamPosted, 0);
                if (Volatile.Read(ref finalized) != 0 || state >= (int)HTTPRequestStates.Finished) return;
                Response = resp;
                Invoke(resp);
            });
        }

        void Finish(HTTPRequestStates s, HTTPResponse resp, Exception e)
        {
            if (Interlocked.Exchange(ref finalized, 1) == 1) return;
            if (state == (int)HTTPRequestStates.Aborted) { s = HTTPRequestStates.Aborted; resp = null; e = null; }
            if (resp != null)
            {
                resp.IsStreamingFinished = true;
                if (OnProgress != null) Invoke(() => OnProgress(this, Interlocked.Read(ref downloaded), Interlocked.Read(ref downloadLength)));
            }
            Response = resp;
            Exception = e;
            state = (int)s;
            Invoke(resp);
        }

        void Invoke(HTTPResponse resp)
        {
            if (Callback != null) Invoke(() => Callback(this, resp));
        }

        void Invoke(Action a)
        {
            try { a(); }
            catch (Exception ex) { UnityEngine.Debug.LogException(ex); }
        }
    }
}
