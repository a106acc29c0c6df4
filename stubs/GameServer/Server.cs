// Stand-in for the account server, game server and CDN (servers not rebuilt): answers from files in a data folder, computes no game rules.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using Google.Protobuf;

namespace GameServer
{
    /// <summary>One game-side request as it arrived: the message id from the URL and the PB.Request fields.</summary>
    public class ReceivedRequest
    {
        public int MsgId;
        public int Sequence;
        public string Token;
        public byte[] Payload;
    }

    /// <summary>One account-side request: the path after /api/v1/ and the body text.</summary>
    public class AccountRequest
    {
        public string Path;
        public string Body;
    }

    /// <summary>
    /// HTTP on 127.0.0.1 only.
    ///   POST /game/{msgId}      PB.Request -> PB.Response, payload from data/server/game/{msgId}.bin, error from {msgId}.err
    ///   POST /api/v1/{path}     JSON; data/server/account/{path with / as _}.json if present, else a default answer
    ///   GET  /cdn/{path}        the file data/{path}, 404 if missing
    /// </summary>
    public class Server : IDisposable
    {
        public const int AuthTokenInvalid = 1001;

        private readonly string dataDir;
        private readonly List<ReceivedRequest> received = new List<ReceivedRequest>();
        private readonly List<AccountRequest> accountReceived = new List<AccountRequest>();
        private readonly HashSet<string> tokens = new HashSet<string>();
        private HttpListener listener;

        /// <summary>Where the one-line request log goes; set to TextWriter.Null to silence.</summary>
        public TextWriter Log = Console.Out;

        public Server(string dataDir, int port = 0)
        {
            this.dataDir = Path.GetFullPath(dataDir).TrimEnd(Path.DirectorySeparatorChar);
            Port = port;
        }

        public int Port { get; private set; }
        public string BaseUrl { get { return "http://127.0.0.1:" + Port + "/"; } }
        public string DataDir { get { return dataDir; } }

        /// <summary>A copy of the game-side requests received so far, oldest first.</summary>
        public List<ReceivedRequest> Received { get { lock (received) return new List<ReceivedRequest>(received); } }

        /// <summary>A copy of the account-side requests received so far, oldest first.</summary>
        public List<AccountRequest> AccountReceived { get { lock (accountReceived) return new List<AccountRequest>(accountReceived); } }

        public bool IsKnownToken(string token)
        {
            lock (tokens) return token != null && tokens.Contains(token);
        }

        /// <summary>Hands out and remembers a new access token, as a sign-in does.</summary>
        public string IssueToken()
        {
            string token = NewRandom();
            lock (tokens) tokens.Add(token);
            return token;
        }

        public void Start()
        {
            if (listener != null) return;
            for (int attempt = 0; ; attempt++)
            {
                int port = Port != 0 ? Port : FreeLoopbackPort();
                HttpListener l = new HttpListener();
                l.Prefixes.Add("http://127.0.0.1:" + port + "/");
                try
                {
                    l.Start();
                }
                catch (HttpListenerException) when (Port == 0 && attempt < 5)
                {
                    l.Close();
                    continue;
                }
                listener = l;
                Port = port;
                break;
            }
            HttpListener current = listener;
            Task.Run(() => AcceptLoop(current));
        }

        public void Stop()
        {
            HttpListener l = listener;
            listener = null;
            if (l == null) return;
            try { l.Stop(); } catch (ObjectDisposedException) { }
            l.Close();
        }

        public void Dispose()
        {
            Stop();
        }

        private static int FreeLoopbackPort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private async Task AcceptLoop(HttpListener l)
        {
            while (l.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = await l.GetContextAsync();
                }
                catch (Exception)
                {
                    break; // stopped
                }
                _ = Task.Run(() => Handle(ctx));
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            HttpListenerRequest req = ctx.Request;
            string path = Uri.UnescapeDataString(req.Url.AbsolutePath);
            string method = req.HttpMethod;
            int status = 200;
            string type = "application/octet-stream";
            byte[] body = null;
            try
            {
                MemoryStream input = new MemoryStream();
                req.InputStream.CopyTo(input);
                if (method == "POST" && path.StartsWith("/game/"))
                {
                    body = Game(path.Substring("/game/".Length), input.ToArray());
                    type = "application/x-protobuf";
                }
                else if (method == "POST" && path.StartsWith("/api/v1/"))
                {
                    string reply = Account(path.Substring("/api/v1/".Length), Encoding.UTF8.GetString(input.ToArray()));
                    body = Encoding.UTF8.GetBytes(reply);
                    type = "application/json; charset=utf-8";
                }
                else if ((method == "GET" || method == "HEAD") && path.StartsWith("/cdn/"))
                {
                    body = Cdn(path.Substring("/cdn/".Length), out type);
                    Log.WriteLine("cdn {0} {1}", path.Substring(4), body == null ? "404" : body.Length + "B");
                }
                if (body == null)
                {
                    status = 404;
                    type = "text/plain; charset=utf-8";
                    body = Encoding.UTF8.GetBytes("not found: " + method + " " + path);
                }
            }
            catch (Exception e)
            {
                status = 500;
                type = "text/plain; charset=utf-8";
                body = Encoding.UTF8.GetBytes(e.ToString());
                Log.WriteLine("error {0} {1}: {2}", method, path, e.Message);
            }
            try
            {
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = type;
                ctx.Response.ContentLength64 = body.Length;
                if (method != "HEAD") ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
            catch (Exception)
            {
                // the client went away or the server stopped
            }
        }

        // ---- game side ----

        private byte[] Game(string id, byte[] input)
        {
            int msgId;
            if (!int.TryParse(id, out msgId)) return null;

            ReceivedRequest r = new ReceivedRequest { MsgId = msgId, Token = string.Empty, Payload = new byte[0] };
            CodedInputStream cin = new CodedInputStream(input);
            uint tag;
            while ((tag = cin.ReadTag()) != 0)
            {
                if (tag == 8) r.Sequence = cin.ReadInt32();
                else if (tag == 18) r.Token = cin.ReadString();
                else if (tag == 26) r.Payload = cin.ReadBytes().ToByteArray();
                else cin.SkipLastField();
            }
            lock (received) received.Add(r);

            string file = Path.Combine(dataDir, "server", "game", msgId.ToString());
            byte[] payload = File.Exists(file + ".bin") ? File.ReadAllBytes(file + ".bin") : new byte[0];
            int code = 0;
            string message = string.Empty;
            if (File.Exists(file + ".err"))
            {
                string text = File.ReadAllText(file + ".err").Trim();
                int space = text.IndexOf(' ');
                code = int.Parse(space < 0 ? text : text.Substring(0, space));
                message = space < 0 ? string.Empty : text.Substring(space + 1).Trim();
            }
            if (File.Exists(Path.Combine(dataDir, "server", "strict_token")) && !IsKnownToken(r.Token))
            {
                code = AuthTokenInvalid;
                message = "token invalid";
                payload = new byte[0];
            }
            Log.WriteLine("game {0} seq={1} token={2} in={3}B -> code={4} out={5}B",
                msgId, r.Sequence, r.Token.Length > 8 ? r.Token.Substring(0, 8) + "..." : r.Token, r.Payload.Length, code, payload.Length);

            MemoryStream ms = new MemoryStream();
            CodedOutputStream cout = new CodedOutputStream(ms);
            if (r.Sequence != 0) { cout.WriteTag(1, WireFormat.WireType.Varint); cout.WriteInt32(r.Sequence); }
            if (code != 0) { cout.WriteTag(2, WireFormat.WireType.Varint); cout.WriteInt32(code); }
            if (message.Length > 0) { cout.WriteTag(3, WireFormat.WireType.LengthDelimited); cout.WriteString(message); }
            if (payload.Length > 0) { cout.WriteTag(4, WireFormat.WireType.LengthDelimited); cout.WriteBytes(ByteString.CopyFrom(payload)); }
            cout.Flush();
            return ms.ToArray();
        }

        // ---- account side ----

        private string Account(string sub, string body)
        {
            sub = sub.Trim('/');
            lock (accountReceived) accountReceived.Add(new AccountRequest { Path = sub, Body = body });

            string dir = Path.Combine(dataDir, "server", "account");
            string file = Path.Combine(dir, sub.Replace('/', '_') + ".json");
            if (sub == "query/config" && !File.Exists(file)) file = Path.Combine(dir, "config.json");

            string reply;
            string how;
            if (File.Exists(file))
            {
                reply = File.ReadAllText(file);
                RememberTokenFrom(reply);
                how = Path.GetFileName(file);
            }
            else if (sub.StartsWith("auth/"))
            {
                // every sign-in (device, mobile, quick, ...) and token refresh succeeds with a new token pair
                string access = IssueToken();
                reply = "{\"code\":0,\"message\":\"\",\"accessToken\":\"" + access + "\",\"refreshToken\":\"" + NewRandom()
                    + "\",\"expirationSeconds\":7200}";
                how = "new token";
            }
            else
            {
                reply = "{}";
                how = "{}";
            }
            Log.WriteLine("account {0} in={1}B -> {2}", sub, body.Length, how);
            return reply;
        }

        private void RememberTokenFrom(string json)
        {
            try
            {
                using (JsonDocument doc = JsonDocument.Parse(json))
                {
                    JsonElement token;
                    if (doc.RootElement.ValueKind == JsonValueKind.Object
                        && doc.RootElement.TryGetProperty("accessToken", out token) && token.ValueKind == JsonValueKind.String)
                    {
                        lock (tokens) tokens.Add(token.GetString());
                    }
                }
            }
            catch (JsonException)
            {
                // a reply file that is not JSON is still sent as it is
            }
        }

        private static string NewRandom()
        {
            return Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
        }

        // ---- CDN side ----

        private byte[] Cdn(string rel, out string type)
        {
            string full = Path.GetFullPath(Path.Combine(dataDir, rel.TrimStart('/')));
            type = ContentType(full);
            if (!full.StartsWith(dataDir + Path.DirectorySeparatorChar) || !File.Exists(full)) return null;
            return File.ReadAllBytes(full);
        }

        private static string ContentType(string file)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".json": return "application/json; charset=utf-8";
                case ".txt":
                case ".csv":
                case ".xml": return "text/plain; charset=utf-8";
                default: return "application/octet-stream";
            }
        }
    }
}
