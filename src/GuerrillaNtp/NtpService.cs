using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

namespace GuerrillaNtp
{
    /// <summary>
    /// Network time, measured against the NTP server the global config names: entry ntpSelect of
    /// ntpList ("host" or "host:port", separated by ',', ';', '|' or spaces), measured again every
    /// ntpIntervalSeconds. GetNetworkTime never waits for the network: it returns the local clock
    /// corrected by the last measured offset and starts a measurement in the background when one is
    /// due. With no server configured, or before the first answer, or after failures, that is the
    /// local clock itself. Callers read it as local time.
    /// </summary>
    public static class NtpService
    {
        public const int DefaultPort = 123;

        private const int DefaultIntervalSeconds = 600;
        private const int TimeoutMilliseconds = 3000;
        private const int PacketLength = 48;

        private static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        // NTP era 1 starts when the 32-bit seconds of era 0 wrap (2036-02-07 06:28:16 UTC).
        private static readonly DateTime Epoch2036 = Epoch1900.AddSeconds(4294967296.0);

        private static readonly object sync = new object();

        // Network time minus local time, in ticks.
        private static long offsetTicks;
        private static bool measuring;
        // Local UTC time when the last measurement started; MinValue: none yet.
        private static DateTime lastMeasureUtc = DateTime.MinValue;
        // Outcome of the last measurement, logged by the next caller on the main thread.
        private static string pendingLog;
        private static bool pendingLogIsWarning;

        public static DateTime GetNetworkTime()
        {
            FlushLog();
            MeasureIfDue();
            return DateTime.Now.AddTicks(Interlocked.Read(ref offsetTicks));
        }

        /// <summary>
        /// The next GetNetworkTime measures again, e.g. with the servers of a new global config. The
        /// last offset stays in use until then.
        /// </summary>
        public static void Reset()
        {
            lock (sync)
            {
                lastMeasureUtc = DateTime.MinValue;
            }
        }

        private static void MeasureIfDue()
        {
            GlobalConfigVO config = UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO;
            int interval = config.ntpIntervalSeconds > 0 ? config.ntpIntervalSeconds : DefaultIntervalSeconds;
            DateTime now = DateTime.UtcNow;
            lock (sync)
            {
                if (measuring || (lastMeasureUtc != DateTime.MinValue && (now - lastMeasureUtc).TotalSeconds < interval))
                {
                    return;
                }
                lastMeasureUtc = now;
            }

            string server = SelectServer(config.ntpList, config.ntpSelect);
            if (string.IsNullOrEmpty(server))
            {
                return;
            }

            lock (sync)
            {
                measuring = true;
            }
            ThreadPool.QueueUserWorkItem(delegate (object state)
            {
                try
                {
                    long offset = Measure(server);
                    Interlocked.Exchange(ref offsetTicks, offset);
                    SetLog(string.Format("[NtpService] {0}: offset {1:F3} s", server, TimeSpan.FromTicks(offset).TotalSeconds), false);
                }
                catch (Exception e)
                {
                    SetLog(string.Format("[NtpService] {0} failed, keeping offset {1:F3} s: {2}", server,
                        TimeSpan.FromTicks(Interlocked.Read(ref offsetTicks)).TotalSeconds, e.Message), true);
                }
                finally
                {
                    lock (sync)
                    {
                        measuring = false;
                    }
                }
            });
        }

        /// <summary>
        /// Entry ntpSelect (from 0) of the list; the first entry when ntpSelect is outside it.
        /// </summary>
        private static string SelectServer(string ntpList, int ntpSelect)
        {
            if (string.IsNullOrEmpty(ntpList))
            {
                return null;
            }
            string[] servers = ntpList.Split(new char[] { ',', ';', '|', ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (servers.Length == 0)
            {
                return null;
            }
            return ntpSelect >= 0 && ntpSelect < servers.Length ? servers[ntpSelect] : servers[0];
        }

        /// <summary>
        /// One client request (version 3, mode 3) and the server's answer. Returns the clock offset
        /// ((T2 - T1) + (T3 - T4)) / 2 in ticks, with T1/T4 the local send/receive times and T2/T3 the
        /// server's receive/transmit times.
        /// </summary>
        private static long Measure(string server)
        {
            string host = server;
            int port = DefaultPort;
            int colon = server.LastIndexOf(':');
            if (colon > 0 && server.IndexOf(':') == colon)
            {
                host = server.Substring(0, colon);
                port = int.Parse(server.Substring(colon + 1));
            }

            IPAddress[] addresses = Dns.GetHostAddresses(host);
            if (addresses.Length == 0)
            {
                throw new SocketException((int)SocketError.HostNotFound);
            }
            IPAddress address = addresses[0];
            foreach (IPAddress a in addresses)
            {
                if (a.AddressFamily == AddressFamily.InterNetwork)
                {
                    address = a;
                    break;
                }
            }

            using (Socket socket = new Socket(address.AddressFamily, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.ReceiveTimeout = TimeoutMilliseconds;
                socket.SendTimeout = TimeoutMilliseconds;
                socket.Connect(new IPEndPoint(address, port));

                byte[] request = new byte[PacketLength];
                request[0] = 0x1B;
                DateTime t1 = DateTime.UtcNow;
                WriteTimestamp(request, 40, t1);
                socket.Send(request);

                byte[] reply = new byte[512];
                int length = socket.Receive(reply);
                DateTime t4 = DateTime.UtcNow;

                if (length < PacketLength)
                {
                    throw new InvalidOperationException("short reply: " + length + " bytes");
                }
                int mode = reply[0] & 0x07;
                int stratum = reply[1];
                if (mode != 4)
                {
                    throw new InvalidOperationException("not a server reply, mode " + mode);
                }
                if (stratum == 0 || stratum > 15)
                {
                    throw new InvalidOperationException("server unsynchronised, stratum " + stratum);
                }
                // The server copies our transmit time into the originate field of its answer.
                for (int i = 0; i < 8; i++)
                {
                    if (reply[24 + i] != request[40 + i])
                    {
                        throw new InvalidOperationException("reply does not answer this request");
                    }
                }
                DateTime t2 = ReadTimestamp(reply, 32);
                DateTime t3 = ReadTimestamp(reply, 40);
                return ((t2 - t1).Ticks + (t3 - t4).Ticks) / 2;
            }
        }

        private static DateTime ReadTimestamp(byte[] buffer, int offset)
        {
            ulong seconds = ReadUInt32(buffer, offset);
            ulong fraction = ReadUInt32(buffer, offset + 4);
            if (seconds == 0 && fraction == 0)
            {
                throw new InvalidOperationException("empty timestamp");
            }
            DateTime epoch = (seconds & 0x80000000UL) != 0 ? Epoch1900 : Epoch2036;
            long ticks = (long)(seconds * TimeSpan.TicksPerSecond) + (long)((fraction * TimeSpan.TicksPerSecond) >> 32);
            return epoch.AddTicks(ticks);
        }

        private static void WriteTimestamp(byte[] buffer, int offset, DateTime utc)
        {
            DateTime epoch = utc < Epoch2036 ? Epoch1900 : Epoch2036;
            long ticks = (utc - epoch).Ticks;
            ulong seconds = (ulong)(ticks / TimeSpan.TicksPerSecond);
            ulong fraction = ((ulong)(ticks % TimeSpan.TicksPerSecond) << 32) / TimeSpan.TicksPerSecond;
            WriteUInt32(buffer, offset, (uint)seconds);
            WriteUInt32(buffer, offset + 4, (uint)fraction);
        }

        private static ulong ReadUInt32(byte[] buffer, int offset)
        {
            return ((ulong)buffer[offset] << 24) | ((ulong)buffer[offset + 1] << 16) | ((ulong)buffer[offset + 2] << 8) | buffer[offset + 3];
        }

        private static void WriteUInt32(byte[] buffer, int offset, uint value)
        {
            buffer[offset] = (byte)(value >> 24);
            buffer[offset + 1] = (byte)(value >> 16);
            buffer[offset + 2] = (byte)(value >> 8);
            buffer[offset + 3] = (byte)value;
        }

        private static void SetLog(string message, bool warning)
        {
            lock (sync)
            {
                pendingLog = message;
                pendingLogIsWarning = warning;
            }
        }

        private static void FlushLog()
        {
            string message;
            bool warning;
            lock (sync)
            {
                message = pendingLog;
                warning = pendingLogIsWarning;
                pendingLog = null;
            }
            if (message == null)
            {
                return;
            }
            if (warning)
            {
                Debug.LogWarning(message);
            }
            else
            {
                Debug.Log(message);
            }
        }
    }
}
