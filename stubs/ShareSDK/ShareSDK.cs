// Stand-in for MobTech ShareSDK's Unity component (no share apps here): shares nothing and answers each share
// request through shareHandler on a later frame with a result the game handles (Fail unless a test asks otherwise).
using System.Collections;
using UnityEngine;
using SdkStandIns;

namespace cn.sharesdk.unity3d
{
    public delegate void EventHandler(int reqID, ResponseState state, PlatformType type, Hashtable data);

    public class ShareSDK : MonoBehaviour
    {
        // What a share request answers. Only a test sets this; nothing is ever sent anywhere.
        public static ResponseState ShareResultForTests = ResponseState.Fail;

        public EventHandler shareHandler;
        private int nextReqID;

        // Whether the platforms' apps are installed: none on this machine. Only a test sets this.
        public static bool ClientsInstalledForTests = false;

        public bool IsClientValid(PlatformType platform) { return ClientsInstalledForTests; }

        public int ShareContent(PlatformType platform, ShareContent content)
        {
            int reqID = ++nextReqID;
            ResponseState state = ShareResultForTests;
            Hashtable data = new Hashtable();
            if (state == ResponseState.Fail)
            {
                data["error_code"] = -1;
                data["error_msg"] = "no " + platform + " client on this machine";
            }
            Debug.LogFormat("ShareSDK ShareContent #{0} to {1} ({2}): {3}", reqID, platform, content != null ? content.Describe() : "null", state);
            SdkCallbacks.Post(() =>
            {
                if (shareHandler != null) shareHandler(reqID, state, platform, data);
            });
            return reqID;
        }
    }

    // The share parameters, kept under ShareSDK's parameter names.
    public class ShareContent
    {
        private readonly Hashtable shareParams = new Hashtable();

        public void SetText(string text) { shareParams["text"] = text; }
        public void SetTitle(string title) { shareParams["title"] = title; }
        public void SetTitleUrl(string url) { shareParams["titleUrl"] = url; }
        public void SetImagePath(string path) { shareParams["imagePath"] = path; }
        public void SetShareType(int type) { shareParams["type"] = type; }
        public void SetSite(string site) { shareParams["site"] = site; }
        public void SetSiteUrl(string url) { shareParams["siteUrl"] = url; }
        public void SetUrl(string url) { shareParams["url"] = url; }

        internal string Describe()
        {
            var parts = new System.Collections.Generic.List<string>();
            foreach (DictionaryEntry e in shareParams) parts.Add(e.Key + "=" + e.Value);
            parts.Sort();
            return string.Join(", ", parts);
        }
    }

    public static class ContentType
    {
        public const int Auto = 0;
        public const int Text = 1;
        public const int Image = 2;
        public const int Webpage = 4;
    }

    public enum ResponseState
    {
        Begin = 0,
        Success = 1,
        Fail = 2,
        Cancel = 3,
    }

    public enum PlatformType
    {
        Unknown = 0,
        SinaWeibo = 1,
        QZone = 6,
        WeChat = 22,
        WeChatMoments = 23,
        QQ = 24,
    }
}
