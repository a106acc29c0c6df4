// Stand-in for Unity's UnityEngine.Networking and WWW (engine not rebuilt): real HTTP through HttpClient, file paths and
// file:// URLs read from disk; results are applied on the main thread in a frame (Engine.Track).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    internal sealed class WebResult
    {
        public long code;
        public byte[] data = new byte[0];
        public string error;
        public bool networkError;
    }

    internal static class Web
    {
        static readonly HttpClient s_http = new HttpClient(new HttpClientHandler { UseProxy = false }) { Timeout = Timeout.InfiniteTimeSpan };

        internal static bool IsHttp(string url)
        {
            return url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase);
        }

        internal static async Task<WebResult> Fetch(string url, string method, int timeoutSeconds, CancellationToken abort)
        {
            WebResult r = new WebResult();
            try
            {
                if (!IsHttp(url))
                {
                    string path = url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? new Uri(url).LocalPath : url;
                    r.data = await File.ReadAllBytesAsync(path, abort);
                    return r;   // files answer with code 0, as in Unity
                }
                using (CancellationTokenSource cts = CancellationTokenSource.CreateLinkedTokenSource(abort))
                {
                    if (timeoutSeconds > 0) cts.CancelAfter(TimeSpan.FromSeconds(timeoutSeconds));
                    HttpRequestMessage msg = new HttpRequestMessage(new HttpMethod(method ?? "GET"), url);
                    using (HttpResponseMessage resp = await s_http.SendAsync(msg, cts.Token))
                    {
                        r.code = (long)resp.StatusCode;
                        r.data = await resp.Content.ReadAsByteArrayAsync(cts.Token);
                        if (r.code >= 400) r.error = "HTTP/1.1 " + r.code + " " + resp.ReasonPhrase;
                    }
                }
            }
            catch (OperationCanceledException) { r.networkError = true; r.error = abort.IsCancellationRequested ? "Request aborted" : "Request timeout"; }
            catch (Exception e)
            {
                r.networkError = true;
                r.error = IsHttp(url) ? "Cannot connect to destination host" : "Cannot read file: " + e.Message;
            }
            return r;
        }
    }

    public class WWW : CustomYieldInstruction, IDisposable
    {
        WebResult m_result;
        AssetBundle m_bundle;
        readonly CancellationTokenSource m_abort = new CancellationTokenSource();

        public WWW(string url)
        {
            this.url = url;
            Task<WebResult> t = Web.Fetch(url, "GET", 0, m_abort.Token);
            Engine.Track(t, () => { m_result = t.Result; });
        }
        public string url { get; private set; }
        public bool isDone { get { return m_result != null; } }
        /// <summary>
        /// Progress here is only 0 before the result arrives and 1 after it; Unity's WWW reports
        /// the fraction downloaded so far while the request runs.
        /// </summary>
        public float progress { get { return isDone ? 1f : 0f; } }
        public override bool keepWaiting { get { return !isDone; } }
        public string error { get { return m_result == null ? null : m_result.error; } }
        public byte[] bytes { get { return m_result != null ? m_result.data : new byte[0]; } }
        public string text { get { return Encoding.UTF8.GetString(bytes); } }
        public AssetBundle assetBundle
        {
            get { if (m_bundle == null && isDone && error == null) m_bundle = AssetBundle.FromBytes(bytes, AssetBundle.NameFromUrl(url)); return m_bundle; }
        }
        public void Dispose() { m_abort.Cancel(); }

        /// Decodes %xx escapes and '+' as a space.
        public static string UnEscapeURL(string s) { return s == null ? null : Uri.UnescapeDataString(s.Replace('+', ' ')); }
    }
}

namespace UnityEngine.Networking
{
    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        public UnityWebRequest webRequest { get; internal set; }
    }

    public class UnityWebRequest : IDisposable
    {
        public const string kHttpVerbGET = "GET", kHttpVerbPOST = "POST";
        readonly CancellationTokenSource m_abort = new CancellationTokenSource();
        WebResult m_result;
        UnityWebRequestAsyncOperation m_op;
        bool m_disposed;

        public UnityWebRequest() { }
        public UnityWebRequest(string url) { this.url = url; }
        public UnityWebRequest(string url, string method) { this.url = url; this.method = method; }

        public string url { get; set; }
        public string method { get; set; } = kHttpVerbGET;
        public int timeout { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public bool isDone { get { return m_result != null; } }
        public long responseCode { get { return m_result != null ? m_result.code : -1; } }
        public bool isNetworkError { get { return m_result != null && m_result.networkError; } }
        public bool isHttpError { get { return m_result != null && !m_result.networkError && m_result.code >= 400; } }
        public string error { get { return m_result != null ? m_result.error : null; } }


        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            // A second call in this stub returns the first operation and starts nothing new; Unity
            // throws InvalidOperationException when the same UnityWebRequest is sent twice.
            if (m_op != null) return m_op;
            m_op = new UnityWebRequestAsyncOperation { webRequest = this };
            Task<WebResult> t = Web.Fetch(url, method, timeout, m_abort.Token);
            Engine.Track(t, () =>
            {
                m_result = t.Result;
                // On a network error the handler gets an empty array rather than any partial body,
                // and ok is false whenever an error string was set, HTTP 4xx/5xx included.
                if (downloadHandler != null && !m_disposed) downloadHandler.Complete(m_result.networkError ? new byte[0] : m_result.data, url, m_result.error == null);
                m_op.Finish();
            });
            return m_op;
        }

        public void Abort() { if (!isDone) m_abort.Cancel(); }
        public void Dispose() { m_disposed = true; if (!isDone) m_abort.Cancel(); }

        public static UnityWebRequest Get(string uri) { return new UnityWebRequest(uri, kHttpVerbGET) { downloadHandler = new DownloadHandlerBuffer() }; }
        [Obsolete("UnityWebRequest.GetAssetBundle is obsolete. Use UnityWebRequestAssetBundle.GetAssetBundle instead")]
        public static UnityWebRequest GetAssetBundle(string uri) { return UnityWebRequestAssetBundle.GetAssetBundle(uri); }
    }

    public static class UnityWebRequestAssetBundle
    {
        public static UnityWebRequest GetAssetBundle(string uri) { return GetAssetBundle(uri, 0u); }
        public static UnityWebRequest GetAssetBundle(string uri, uint crc)
        {
            return new UnityWebRequest(uri, UnityWebRequest.kHttpVerbGET) { downloadHandler = new DownloadHandlerAssetBundle(uri, crc) };
        }
        public static UnityWebRequest GetAssetBundle(string uri, Hash128 hash) { return GetAssetBundle(uri, hash, 0u); }
        public static UnityWebRequest GetAssetBundle(string uri, Hash128 hash, uint crc)
        {
            return new UnityWebRequest(uri, UnityWebRequest.kHttpVerbGET) { downloadHandler = new DownloadHandlerAssetBundle(uri, hash, crc) };
        }
    }

    public abstract class DownloadHandler : IDisposable
    {
        byte[] m_data;
        public bool isDone { get; private set; }
        public byte[] data { get { return m_data; } }
        public string text { get { return m_data == null ? null : Encoding.UTF8.GetString(m_data); } }
        internal virtual void Complete(byte[] bytes, string url, bool ok) { m_data = bytes; isDone = true; }
        public void Dispose() { }
    }

    public sealed class DownloadHandlerBuffer : DownloadHandler { }

    public sealed class DownloadHandlerAssetBundle : DownloadHandler
    {
        /// <summary>
        /// Both constructors ignore url, hash and crc in this stub, so no CRC is checked and no
        /// cache is consulted; in Unity a nonzero CRC that does not match the downloaded bundle
        /// makes the load fail.
        /// </summary>
        public DownloadHandlerAssetBundle(string url, uint crc) { }
        public DownloadHandlerAssetBundle(string url, Hash128 hash, uint crc) { }
        public AssetBundle assetBundle { get; private set; }
        internal override void Complete(byte[] bytes, string url, bool ok)
        {
            base.Complete(bytes, url, ok);
            if (ok && bytes != null && bytes.Length > 0) assetBundle = AssetBundle.FromBytes(bytes, AssetBundle.NameFromUrl(url));
        }
        public static AssetBundle GetContent(UnityWebRequest www)
        {
            DownloadHandlerAssetBundle h = www == null ? null : www.downloadHandler as DownloadHandlerAssetBundle;
            return h != null ? h.assetBundle : null;
        }
    }
}
