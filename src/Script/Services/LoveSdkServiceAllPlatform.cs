/*
 * Returns fixed values for device and network queries: empty strings, false, 0, null, and labels
 * such as "Unity Editor" and "WIFI". The methods are not virtual, so LoveSdkService's new members
 * replace them only for calls made through a LoveSdkService reference. SetStatusBarHidden and
 * GetFreeSpace have no counterpart there and are inherited unchanged.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;

namespace Script.Services
{
    public class LoveSdkServiceAllPlatform : MonoBehaviour
    {
        public string GetNetworkOperatorName()
        {
            return "Unity Editor";
        }

        public string GetNetworkTypeName()
        {
            // Compared case-insensitively with "wifi", this value counts as Wi-Fi.
            return "WIFI";
        }

        public bool IsNotificationEnabled()
        {
            // false here, whereas the Android version falls back to true when its Java call fails.
            return false;
        }

        public string GetAppListAsString()
        {
            return string.Empty;
        }

        public string GetChannelId()
        {
            return "unity-editor";
        }

        public bool IsDeviceRooted()
        {
            return false;
        }

        public void BuglyJavaCrash()
        {
        }

        public void SetStatusBarHidden(bool isHidden)
        {
            // Only logs the requested state.
            Debug.LogFormat("LoveSdkService SetStatusBarHidden: {0}", isHidden);
        }

        public long GetFreeSpace()
        {
            return 0;
        }

        public string GetMacAddress()
        {
            return string.Empty;
        }

        public string GetAndroidId()
        {
            return string.Empty;
        }

        public string GetLine1Number()
        {
            return string.Empty;
        }

        public string GetDeviceId()
        {
            return string.Empty;
        }

        public string GetImei(int slotIndex)
        {
            return string.Empty;
        }

        public string GetMeid()
        {
            return string.Empty;
        }

        public Dictionary<string, string> GetBuildInfo()
        {
            // Returns null, not an empty dictionary, so callers must check before reading.
            return null;
        }
    }
}
