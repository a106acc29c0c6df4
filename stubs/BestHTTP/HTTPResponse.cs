// Stand-in for BestHTTP 1.x (library not served by a registry): HTTPResponse holds status, headers, the body or its streamed fragments.
using System.Collections.Generic;
using System.Net.Http;
using System.Text;

namespace BestHTTP
{
    public sealed class HTTPResponse
    {
        public int StatusCode { get; private set; }
        public string Message { get; private set; }
        public bool IsSuccess { get { return (StatusCode >= 200 && StatusCode < 300) || StatusCode == 304; } }
        public Dictionary<string, List<string>> Headers { get; private set; }
        /// The whole body; null when it was streamed.
        public byte[] Data { get; internal set; }
        public string DataAsText { get { return Data == null ? null : Encoding.UTF8.GetString(Data); } }
        public bool IsStreamingFinished { get; internal set; }

        readonly List<byte[]> fragments = new List<byte[]>();

        internal HTTPResponse(int statusCode, string message, HttpResponseMessage r)
        {
            StatusCode = statusCode;
            Message = message;
            Headers = new Dictionary<string, List<string>>(System.StringComparer.OrdinalIgnoreCase);
            foreach (KeyValuePair<string, IEnumerable<string>> h in r.Headers) Headers[h.Key] = new List<string>(h.Value);
            foreach (KeyValuePair<string, IEnumerable<string>> h in r.Content.Headers) Headers[h.Key] = new List<string>(h.Value);
        }

        public string GetFirstHeaderValue(string name)
        {
            return Headers.TryGetValue(name, out List<string> v) && v.Count > 0 ? v[0] : null;
        }

        internal void AddFragment(byte[] buffer, int count)
        {
            byte[] f = new byte[count];
            System.Buffer.BlockCopy(buffer, 0, f, 0, count);
            lock (fragments) fragments.Add(f);
        }

        /// The fragments that came since the last call, or null when there are none.
        public List<byte[]> GetStreamedFragments()
        {
            lock (fragments)
            {
                if (fragments.Count == 0) return null;
                List<byte[]> r = new List<byte[]>(fragments);
                fragments.Clear();
                return r;
            }
        }
    }
}
