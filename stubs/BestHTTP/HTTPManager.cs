// Stand-in for BestHTTP 1.x (library not served by a registry): HTTPManager's settings, the shared HttpClient, a per-server connection limit and the logger.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using BestHTTP.Logger;

namespace BestHTTP
{
    public static class HTTPManager
    {
        public static ILogger Logger { get; set; } = new DefaultLogger();
        /// No cache is kept by this stand-in; when set, requests also ask servers not to serve cached copies.
        public static bool IsCachingDisabled { get; set; }
        /// Requests to one host:port beyond this many wait in state Queued.
        public static byte MaxConnectionPerServer { get; set; } = 4;

        internal static readonly HttpRequestOptionsKey<TimeSpan> ConnectTimeoutKey = new HttpRequestOptionsKey<TimeSpan>("BestHTTP.ConnectTimeout");
        internal sealed class ConnectTimeoutException : IOException { internal ConnectTimeoutException() : base("connect timed out") { } }

        static readonly Dictionary<string, SemaphoreSlim> slots = new Dictionary<string, SemaphoreSlim>();

        internal static readonly HttpClient Client = new HttpClient(new SocketsHttpHandler
        {
            UseProxy = false,
            UseCookies = false,
            AllowAutoRedirect = true,
            AutomaticDecompression = DecompressionMethods.None,
            ConnectCallback = async (ctx, ct) =>
            {
                TimeSpan limit = ctx.InitialRequestMessage.Options.TryGetValue(ConnectTimeoutKey, out TimeSpan v) ? v : TimeSpan.FromSeconds(20);
                Socket socket = new Socket(SocketType.Stream, ProtocolType.Tcp) { NoDelay = true };
                using (CancellationTokenSource cts = CancellationTokenSource.CreateLinkedTokenSource(ct))
                {
                    cts.CancelAfter(limit);
                    try
                    {
                        await socket.ConnectAsync(ctx.DnsEndPoint, cts.Token).ConfigureAwait(false);
                        return new NetworkStream(socket, true);
                    }
                    catch (OperationCanceledException) when (!ct.IsCancellationRequested)
                    {
                        socket.Dispose();
                        throw new ConnectTimeoutException();
                    }
                    catch
                    {
                        socket.Dispose();
                        throw;
                    }
                }
            }
        }) { Timeout = System.Threading.Timeout.InfiniteTimeSpan };

        internal static SemaphoreSlim Slot(Uri uri)
        {
            string key = uri.Host + ":" + uri.Port;
            lock (slots)
            {
                if (!slots.TryGetValue(key, out SemaphoreSlim s)) slots[key] = s = new SemaphoreSlim(Math.Max(1, (int)MaxConnectionPerServer));
                return s;
            }
        }

        /// Runs a on the main thread in the next frame, as the library's HTTPManager.OnUpdate does.
        internal static void Post(Action a) { UnityEngine.Engine.Post(a); }
        /// The engine's frames wait for the transfer, so game time does not race ahead of the network.
        internal static void Track(Task<Action> work, Action onMainThread) { UnityEngine.Engine.Track(work, onMainThread); }

        internal static void Log(Loglevels level, string msg)
        {
            if (Logger == null || level < Logger.Level) return;
            if (level >= Loglevels.Error) UnityEngine.Debug.LogError("[BestHTTP] " + msg);
            else if (level == Loglevels.Warning) UnityEngine.Debug.LogWarning("[BestHTTP] " + msg);
            else UnityEngine.Debug.Log("[BestHTTP] " + msg);
        }
    }
}

namespace BestHTTP.Logger
{
    public enum Loglevels { All, Information, Warning, Error, Exception, None }

    public interface ILogger
    {
        Loglevels Level { get; set; }
    }

    public sealed class DefaultLogger : ILogger
    {
        public Loglevels Level { get; set; } = Loglevels.Error;
    }
}
