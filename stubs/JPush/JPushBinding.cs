// Stand-in for the JPush Unity plugin's JPushBinding (no push service here): the registration id is made on this
// machine, tags and alias are kept in PlayerPrefs, and tag/alias results go back to the Init GameObject on a
// later frame as the plugin's OnJPushTagOperateResult / OnJPushAliasOperateResult messages (code 0 = done).
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using SdkStandIns;

namespace JPush
{
    public static class JPushBinding
    {
        private const string RegIdKey = "jpush.registrationId";
        private const string TagsKey = "jpush.tags";
        private const string AliasKey = "jpush.alias";

        private static string gameObjectName;
        private static bool stopped;
        private static string pushTime;
        private static readonly Dictionary<int, string> localNotifications = new Dictionary<int, string>();

        public static void Init(string gameObject)
        {
            gameObjectName = gameObject;
            if (string.IsNullOrEmpty(PlayerPrefs.GetString(RegIdKey, string.Empty)))
            {
                PlayerPrefs.SetString(RegIdKey, Guid.NewGuid().ToString("N").Substring(0, 19));
                PlayerPrefs.Save();
            }
        }

        public static void SetDebug(bool enable) { Debug.Log("JPush debug " + enable); }

        /// <summary>
        /// Unlike the plugin, where StopPush halts push delivery until ResumePush, these two only
        /// set a flag that no other code here reads.
        /// </summary>
        public static void StopPush() { stopped = true; Debug.Log("JPush stopped"); }
        public static void ResumePush() { stopped = false; Debug.Log("JPush resumed"); }

        // Empty until Init has registered this machine.
        public static string GetRegistrationId()
        {
            return gameObjectName == null ? string.Empty : PlayerPrefs.GetString(RegIdKey, string.Empty);
        }

        // No Xiaomi push service on this machine.
        public static string XiaomiGetRegId() { return string.Empty; }

        /// <summary>
        /// Unlike the plugin, where SetPushTime limits push delivery to the given days and hours,
        /// this stub only stores a text form of the window, such as "0,6 9-22", and never applies
        /// it.
        /// </summary>
        public static void SetPushTime(string days, int startHour, int endHour)
        {
            pushTime = days + " " + startHour + "-" + endHour;
        }

        /// <summary>
        /// Unlike the plugin, which schedules a system notification to show after broadcastTime
        /// seconds, this stub only keeps a text line per notification id, so nothing is ever shown;
        /// builderId and extrasStr are ignored.
        /// </summary>
        public static void AddLocalNotification(int builderId, string content, string title, int notificationId, int broadcastTime, string extrasStr)
        {
            localNotifications[notificationId] = title + ": " + content + " in " + broadcastTime + "s";
            Debug.LogFormat("JPush local notification {0} kept: {1}", notificationId, localNotifications[notificationId]);
        }

        public static void RemoveLocalNotification(int notificationId) { localNotifications.Remove(notificationId); }
        public static void ClearLocalNotifications() { localNotifications.Clear(); }
        public static void ClearAllNotifications() { localNotifications.Clear(); }

        public static void AddTags(int sequence, List<string> tags)
        {
            List<string> all = LoadTags();
            foreach (string t in tags ?? new List<string>()) if (!all.Contains(t)) all.Add(t);
            SaveTags(all);
            TagResult(sequence, tags ?? new List<string>(), false);
        }

        public static void DeleteTags(int sequence, List<string> tags)
        {
            List<string> all = LoadTags();
            foreach (string t in tags ?? new List<string>()) all.Remove(t);
            SaveTags(all);
            TagResult(sequence, tags ?? new List<string>(), false);
        }

        public static void CleanTags(int sequence)
        {
            SaveTags(new List<string>());
            TagResult(sequence, new List<string>(), false);
        }

        public static void GetAllTags(int sequence) { TagResult(sequence, LoadTags(), false); }

        public static void CheckTagBindState(int sequence, string tag)
        {
            TagResult(sequence, new List<string> { tag }, LoadTags().Contains(tag));
        }

        public static void SetAlias(int sequence, string alias)
        {
            PlayerPrefs.SetString(AliasKey, alias ?? string.Empty);
            PlayerPrefs.Save();
            AliasResult(sequence, alias ?? string.Empty);
        }

        public static void GetAlias(int sequence) { AliasResult(sequence, PlayerPrefs.GetString(AliasKey, string.Empty)); }

        public static void DeleteAlias(int sequence)
        {
            PlayerPrefs.DeleteKey(AliasKey);
            PlayerPrefs.Save();
            AliasResult(sequence, string.Empty);
        }

        private static List<string> LoadTags()
        {
            string s = PlayerPrefs.GetString(TagsKey, string.Empty);
            return s.Length == 0 ? new List<string>() : new List<string>(s.Split('\n'));
        }

        private static void SaveTags(List<string> tags)
        {
            PlayerPrefs.SetString(TagsKey, string.Join("\n", tags));
            PlayerPrefs.Save();
        }

        private static void TagResult(int sequence, List<string> tags, bool isBind)
        {
            var sb = new StringBuilder();
            sb.Append("{\"sequence\":").Append(sequence).Append(",\"code\":0,\"isBind\":").Append(isBind ? "true" : "false").Append(",\"tag\":[");
            for (int i = 0; i < tags.Count; i++) { if (i > 0) sb.Append(','); Quote(sb, tags[i]); }
            sb.Append("]}");
            Send("OnJPushTagOperateResult", sb.ToString());
        }

        private static void AliasResult(int sequence, string alias)
        {
            var sb = new StringBuilder();
            sb.Append("{\"sequence\":").Append(sequence).Append(",\"code\":0,\"alias\":");
            Quote(sb, alias);
            Send("OnJPushAliasOperateResult", sb.Append('}').ToString());
        }

        private static void Send(string method, string json)
        {
            string target = gameObjectName;
            if (target == null)
            {
                Debug.LogWarning("JPush " + method + " dropped: Init was not called");
                return;
            }
            SdkCallbacks.Post(() => SdkCallbacks.SendMessage(target, method, json));
        }

        private static void Quote(StringBuilder sb, string s)
        {
            sb.Append('"');
            foreach (char c in s ?? string.Empty)
            {
                if (c == '"' || c == '\\') sb.Append('\\').Append(c);
                else if (c < ' ') sb.Append("\\u").Append(((int)c).ToString("x4"));
                else sb.Append(c);
            }
            sb.Append('"');
        }
    }
}
