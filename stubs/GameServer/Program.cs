// Plain stand-in for the game's account server, game server and CDN (not rebuilt): one program on 127.0.0.1 that answers from a data folder.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 8700;
            string data = "data";
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
                else if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
                else
                {
                    Console.Error.WriteLine("usage: GameServer [--port 8700] [--data data]   (--port 0 picks a free port)");
                    return 2;
                }
            }
            if (!Directory.Exists(data))
            {
                Console.Error.WriteLine("GameServer: no data folder " + Path.GetFullPath(data));
                return 2;
            }

            using (Server server = new Server(data, port))
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                server.Start();
                Console.WriteLine("GameServer listening on " + server.BaseUrl + " (data " + server.DataDir + ")");
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; done.Set(); };
                using (PosixSignalRegistration.Create(PosixSignal.SIGTERM, ctx => { ctx.Cancel = true; done.Set(); }))
                {
                    if (StdinIsPipe())
                    {
                        // when fed by a pipe, the end of the pipe ends the server
                        Thread watch = new Thread(() => { while (Console.In.ReadLine() != null) { } done.Set(); });
                        watch.IsBackground = true;
                        watch.Start();
                    }
                    done.Wait();
                }
                server.Stop();
                Console.WriteLine("GameServer stopped");
            }
            return 0;
        }

        // A terminal, /dev/null (what `cmd &` gets in a script) or a closed stdin is not watched, so a background run keeps going.
        private static bool StdinIsPipe()
        {
            try
            {
                FileSystemInfo target = new FileInfo("/proc/self/fd/0").ResolveLinkTarget(false);
                string name = target == null ? string.Empty : target.Name;
                return name.StartsWith("pipe:") || name.StartsWith("socket:");
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
