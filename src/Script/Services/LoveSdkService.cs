/*
 * Supplies device, network and SDK data on Android by calling Java helper classes, and runs ping
 * and trace-route probes off the main thread. Its members hide the same-named defaults in
 * LoveSdkServiceAllPlatform with new, so which version runs depends on the reference type used.
 * CallSdkMethod fetches the activity and context on each call and returns a supplied fallback on
 * failure. The ID getters go through LoveSdkUtility and get null on failure. Instance finds or
 * creates one hidden component that survives scene loads.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using log4net;
using Newtonsoft.Json;
using quicksdk;
using UnityEngine;

namespace Script.Services
{
    /// <summary>
    /// cn.midavik.dev.lovesdk:1.13.0
    /// </summary>
    public class LoveSdkService : LoveSdkServiceAllPlatform
    {
        private static LoveSdkService _instance;

        public static LoveSdkService Instance
        {
            get
            {
                // Lookup order is the cached field, then an existing component in the loaded
                // scenes, then a new hidden GameObject.
                if (_instance != null)
                {
                    return _instance;
                }

                _instance = FindObjectOfType(typeof(LoveSdkService)) as LoveSdkService;
                if (_instance != null)
                {
                    return _instance;
                }

                var go = new GameObject
                {
                    name = typeof(LoveSdkService).Name,
                    // make sure this thing sticks around and isn't saved to the scene
                    // noting that this isolates the object from changes to the current scene
                    // this also preserves it's existence after we switch to a new scene
                    hideFlags = HideFlags.HideAndDontSave
                };
                _instance = go.AddComponent(typeof(LoveSdkService)) as LoveSdkService;

                return _instance;
            }
        }

        private static readonly object Lock = new object();

        public bool CheckNetworkIsWIFI()
        {
            string netWorkName = GetNetworkTypeName();
            // The comparison ignores case, so "WIFI" or "WiFi" both count. It calls this class's
            // GetNetworkTypeName, whose fallback is "WIFI" when the Java call fails.
            return (string.Compare(netWorkName, "wifi", StringComparison.OrdinalIgnoreCase) == 0);
        }

        /// <summary>
        /// 响应打开scheme
        /// </summary>
        /// <param name="url"></param>
        public void OnOpenURL(string url)
        {
            // Forwards the opened URL as an event named LaunchUrlScheme.
            Singleton<TLogBIService>.Instance.LogEvent("LaunchUrlScheme", url);
        }

        public void PingIcmpRequest(string address, int ttl, Action<long> callback)
        {
        }

        public void Ping(string address, int ttl, Action<long> callback)
        {
            // With no callback there is nothing to report to, so no thread is started.
            if (callback == null)
            {
                return;
            }

            // Each call starts a new thread, so Send's blocking wait of up to 12 seconds doesn't
            // stall the caller. The callback runs on that thread.
            var t = new Thread(() =>
            {
                Ping ping = new Ping();
                // Ttl caps the hop count, and DontFragment asks routers not to split the 32-byte
                // payload.
                PingOptions options = new PingOptions
                {
                    Ttl = ttl,
                    DontFragment = true
                };
                // Create a buffer of 32 bytes of data to be transmitted.
                byte[] buffer = Encoding.ASCII.GetBytes("Create a buffer of 32 bytes of d");
                PingReply reply;
                try
                {
                    reply = ping.Send(address, 12000, buffer, options);
                }
                catch (Exception e)
                {
                    Debug.LogErrorFormat("Ping {0} Exception: {1}", address, e);
                    // 0 is the callback value for every path that doesn't reach a successful
                    // reply.
                    callback(0);
                    return;
                }
                if (reply == null || reply.Status != IPStatus.Success)
                {
                    Debug.LogFormat("Success: {0}", reply.Status);
                    callback(0);
                    return;
                }

                Debug.LogFormat("Address: {0}", reply.Address);
                Debug.LogFormat("RoundTrip time: {0}", reply.RoundtripTime);
                Debug.LogFormat("Time to live: {0}", reply.Options.Ttl);
                Debug.LogFormat("Don't fragment: {0}", reply.Options.DontFragment);
                Debug.LogFormat("Buffer size: {0}", reply.Buffer.Length);
                // RoundtripTime is in milliseconds.
                callback(reply.RoundtripTime);
            });
            t.Start();
        }

        public void GetTraceRoute(string hostNameOrAddress, Action<IEnumerable<IPAddress>> callback)
        {
            if (callback == null)
            {
                return;
            }

            var t = new Thread(() =>
            {
                IEnumerable<IPAddress> result;
                try
                {
                    // Starts the recursive walk at hop 1.
                    result = GetTraceRoute(hostNameOrAddress, 1);
                }
                catch (Exception e)
                {
                    Debug.LogErrorFormat("GetTraceRoute {0} Exception: {1}", hostNameOrAddress, e);
                    // After an exception the callback still runs once, with an empty list.
                    result = new List<IPAddress>();
                }
                callback(result);
            });
            t.Start();
        }

        /// <summary>
        /// This recurses one TTL deeper on each TtlExpired or TimedOut reply, up to 30 hops,
        /// until success or another status ends it.
        /// </summary>
        private static IEnumerable<IPAddress> GetTraceRoute(string hostNameOrAddress, int ttl)
        {
            Ping ping = new Ping();
            // Each recursion level builds its own Ping object and options.
            PingOptions options = new PingOptions(ttl, true);
            // Create a buffer of 32 bytes of data to be transmitted.
            byte[] buffer = Encoding.ASCII.GetBytes("aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa");

            Debug.LogFormat("GetTraceRoute Send: {0}, {1}", hostNameOrAddress, ttl);
            PingReply reply = ping.Send(hostNameOrAddress, 10 * 1000, buffer, options);

            // Results are built front to back: this hop's address is added before the deeper hops'
            // list is appended. For example, TTL 1 expiring at router A, TTL 2 timing out and TTL
            // 3 reaching host B gives [A, B].
            var listResult = new List<IPAddress>();
            if (reply.Status == IPStatus.Success)
            {
                Debug.LogFormat("GetTraceRoute Success: {0}, {1}", reply.Address, reply.Options.Ttl);
                listResult.Add(reply.Address);
            }
            else if ((reply.Status == IPStatus.TtlExpired || reply.Status == IPStatus.TimedOut) && ttl < 30)
            {
                // A TimedOut hop adds no address but still moves one TTL deeper. At TTL 30 the ttl
                // < 30 test fails, so a TtlExpired reply there ends in the failure branch without
                // its address.
                if (reply.Status == IPStatus.TtlExpired)
                {
                    listResult.Add(reply.Address);
                }

                Debug.LogFormat("GetTraceRoute not Success: {0}", reply.Address);
                var result = GetTraceRoute(hostNameOrAddress, ttl + 1);
                listResult.AddRange(result);
            }
            else
            {
                Debug.LogFormat("GetTraceRoute failure");
            }

            return listResult;
        }

        /// <summary>
        /// A lazy iterator: no packet is sent until the result is enumerated, and each step sends
        /// one probe, so Send exceptions surface during enumeration. Unlike the recursive version,
        /// a TtlExpired reply at TTL 30 is still yielded.
        /// </summary>
        public static IEnumerable<IPAddress> GetTraceRoute(string hostname)
        {
            // following are similar to the defaults in the "traceroute" unix command.
            var buffer = new byte[32];
            // The payload is 32 random bytes rather than fixed text.
            new System.Random().NextBytes(buffer);
            var pinger = new Ping();
            for (var ttl = 1; ttl <= 30; ttl++)
            {
                var options = new PingOptions(ttl, true);
                var reply = pinger.Send(hostname, 10 * 1000, buffer, options);
                // we've found a route at this ttl
                if (reply.Status == IPStatus.TtlExpired) // "TtlExpired" https://msdn.microsoft.com/en-us/library/windows/desktop/aa366050(v=vs.85).aspx
                {
                    yield return reply.Address;
                }
                else if (reply.Status == IPStatus.TimedOut) // "TimeOut"
                {
                    // A timed-out hop yields nothing, and the loop moves on to the next TTL.
                    continue;
                }
                else if (reply.Status == IPStatus.Success)
                {
                    yield return reply.Address;
                    break;
                }
                else
                {
                    // Any other status ends the sequence.
                    break;
                }
            }
        }

        /// <summary>
        /// 初始化Tracking
        /// </summary>
        public void Initialize()
        {
            // GetChannelId resolves to this class's version, so the channel passed is the numeric
            // string built from channelType().
            Tracking.Instance.init("YOUR_TRACKING_APP_KEY", GetChannelId());
            Tracking.Instance.getDeviceId();
        }

        private static T CallSdkMethod<T>(string className, string methodName, T result)
        {
            // result doubles as the fallback, so it must be non-null; this check runs before any
            // Java call.
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            try
            {
                // The activity and application context are fetched fresh on each call rather than
                // from LoveSdkUtility's cache. The context is the only argument passed to the Java
                // method.
                var up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                var a = up.GetStatic<AndroidJavaObject>("currentActivity");
                var ct = a.Call<AndroidJavaObject>("getApplicationContext");
                var cls = new AndroidJavaClass(className);
                result = cls.CallStatic<T>(methodName, ct);
            }
            catch (Exception e)
            {
                // On failure, result still holds the fallback, and that value is logged and
                // returned.
                Debug.LogErrorFormat("LoveSdkService.CallSdkMethod: {0}.{1} {2} Exception: {3}", className, methodName, result, e);
            }

            return result;
        }

        private static void CallSdkMethod(string className, string methodName)
        {
            try
            {
                var up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                var a = up.GetStatic<AndroidJavaObject>("currentActivity");
                var ct = a.Call<AndroidJavaObject>("getApplicationContext");
                var cls = new AndroidJavaClass(className);
                cls.CallStatic(methodName, ct);
            }
            catch (Exception e)
            {
                Debug.LogErrorFormat("LoveSdkService.CallSdkMethod: {0}.{1} Exception: {2}", className, methodName, e);
            }
        }

        /// <summary>
        /// new hides the base member instead of overriding it. A call through a
        /// LoveSdkServiceAllPlatform reference returns "Unity Editor"; only a LoveSdkService-typed
        /// reference reaches this method.
        /// </summary>
        public new string GetNetworkOperatorName()
        {
            // "Unity Android" is returned if the Java call throws. Any "|" in the name is then
            // replaced with "?", so "A|B" becomes "A?B".
            string ret = "Unity Android";
            ret = CallSdkMethod("cn.midavik.dev.lovesdk.Network", "getNetworkOperatorName", ret);
            ret = ret.Replace("|", "?");

            return ret;
        }

        public new string GetNetworkTypeName()
        {
            const string ret = "WIFI";
            return CallSdkMethod("cn.midavik.dev.lovesdk.Network", "getNetworkTypeName", ret);
        }

        public new bool IsNotificationEnabled()
        {
            // true is returned when the Java call fails.
            const bool ret = true;
            return CallSdkMethod("cn.midavik.dev.lovesdk.Notification", "isNotificationEnabled", ret);
        }

        public new string GetAppListAsString()
        {
            return CallSdkMethod("cn.midavik.dev.lovesdk.Package", "getAppListAsString", string.Empty);
        }

        public new string GetChannelId()
        {
            var temp = QuickSDK.getInstance().channelType();
            // The channel type is offset by 200000, so channel type 15 gives "200015".
            return (200000 + temp).ToString();
        }

        public new bool IsDeviceRooted()
        {
            const bool ret = true;
            // A failed call here reports the device as rooted.
            return CallSdkMethod("cn.midavik.dev.lovesdk.Root", "isDeviceRooted", ret);
        }

        public new void BuglyJavaCrash()
        {
            CallSdkMethod("cn.midavik.dev.lovesdk.Bugly", "buglyJavaCrash");
        }

        public new string GetMacAddress()
        {
            // Goes through LoveSdkUtility, so a failed call returns null instead of a fallback.
            // getMacAddress and getBuildInfo get no arguments, getAndroidId gets the application
            // context, and the other ID getters get the current activity.
            return LoveSdkUtility.CallStatic<string>("cn.midavik.dev.lovesdk.Network", "getMacAddress");
        }

        public new string GetAndroidId()
        {
            return LoveSdkUtility.CallStatic<string>("cn.midavik.dev.lovesdk.Network", "getAndroidId",
                LoveSdkUtility.ApplicationContext);
        }

        public new string GetDeviceId()
        {
            return LoveSdkUtility.CallStatic<string>("cn.midavik.dev.lovesdk.Network", "getDeviceId",
                LoveSdkUtility.CurrentActivity);
        }

        public new string GetImei(int slotIndex)
        {
            // slotIndex is passed after the activity.
            return LoveSdkUtility.CallStatic<string>("cn.midavik.dev.lovesdk.Network", "getImei",
                LoveSdkUtility.CurrentActivity, slotIndex);
        }

        public new string GetMeid()
        {
            return LoveSdkUtility.CallStatic<string>("cn.midavik.dev.lovesdk.Network", "getMeid",
                LoveSdkUtility.CurrentActivity);
        }

        public new string GetLine1Number()
        {
            return LoveSdkUtility.CallStatic<string>("cn.midavik.dev.lovesdk.Network", "getLine1Number",
                LoveSdkUtility.CurrentActivity);
        }

        public new Dictionary<string, string> GetBuildInfo()
        {
            var json = LoveSdkUtility.CallStatic<string>("cn.midavik.dev.lovesdk.Network", "getBuildInfo");
            // A failed Java call gives null here, and null is returned for it, while malformed
            // JSON throws.
            if (json == null)
            {
                return null;
            }

            return JsonConvert.DeserializeObject<Dictionary<string, string>>(json);
        }
    }
}
