/*
 * Turns player actions into single log lines. Each public Log method builds a comma-separated
 * "key:value" detail string, using the shared AuthDetail and StoryDetail helpers for auth and
 * story events, and passes it to Write. Write adds the event name and the current server stamp and
 * prints the line with Debug.Log. The class keeps no fields of its own, so calls need no order;
 * each write only needs GameTimeMgr to give a server stamp at that moment.
 */
global using TLogBIService = Script.Services.TLogBIService;

using System;
using Newtonsoft.Json;
using UnityEngine;

namespace Script.Services
{
    /// <summary>
    /// Tracking log of player actions (login steps, patch steps, clicks, story progress, shares,
    /// push). Each record is one console line "[TLog] event | detail | time=<server stamp>".
    /// Tokens are never written. Code outside this namespace reaches it through the global alias
    /// above, so TLogBIService and Script.Services.TLogBIService are the same class.
    /// </summary>
    public class TLogBIService : Singleton<TLogBIService>
    {
        /// <summary>
        /// The default detail "NULL" is the same placeholder Write puts in for an empty detail, so
        /// omitting it and passing "" give the same line.
        /// </summary>
        public void LogEvent(string eventName, string detail = "NULL")
        {
            Write(eventName, detail);
        }

        public void LogAuthStart(AuthPlatform platform, string url, PB.AuthRequest request)
        {
            Write("Auth_start", AuthDetail(platform, url, request));
        }

        public void LogAuthSuccess(AuthPlatform platform, string url, PB.AuthRequest request)
        {
            Write("Auth_success", AuthDetail(platform, url, request));
        }

        public void LogAuthError(AuthPlatform platform, string url, PB.AuthRequest request, string message)
        {
            // The message is appended after the auth fields; for example, a message "timeout" ends
            // the detail with ",message:timeout".
            Write("Auth_error", string.Format("{0},message:{1}", AuthDetail(platform, url, request), message));
        }

        public void LogAuthGConfigSuccess()
        {
            Write("Auth_gconfig_success", "NULL");
        }

        public void LogAuthGConfigError(string message)
        {
            Write("Auth_gconfig_error", string.Format("message:{0}", message));
        }

        public void LogButtonEvent(string buttonPath, string buttonText, string clickInfo, Vector2 position)
        {
            Write("Button_click", string.Format("path:{0},text:{1},info:{2},pos:({3},{4})",
                buttonPath, buttonText, clickInfo, position.x, position.y));
        }

        public void LogShare(ShareVO4BI vo)
        {
            // A null record writes nothing, while every other method here always writes a line.
            if (vo == null)
            {
                return;
            }
            Write("Share", string.Format("ui:{0},type:{1},status:{2},scene:{3},des:{4}", vo.uiName, vo.type, vo.status, vo.scene, vo.des));
        }

        public void LogStoryBegin(int saveIndex, int bookId, int chapterId, int storyId, BookSouce source)
        {
            Write("Story_begin", StoryDetail(saveIndex, bookId, chapterId, storyId, source));
        }

        public void LogStoryEnd(int saveIndex, int bookId, int chapterId, int storyId, BookSouce source)
        {
            Write("Story_end", StoryDetail(saveIndex, bookId, chapterId, storyId, source));
        }

        /// <summary>
        /// Push records; data is written as JSON (strings as they are).
        /// </summary>
        public void LogNotification(string pushToken, string action, int id, object data)
        {
            // Checking for a string first keeps JsonConvert from quoting and escaping it, so
            // "opened" is logged as opened and not as "\"opened\"".
            string dataText = data == null ? "NULL" : (data as string ?? JsonConvert.SerializeObject(data));
            // Only whether a push token exists is recorded, not the token itself.
            Write("Push_" + action, string.Format("id:{0},hasToken:{1},data:{2}", id, !string.IsNullOrEmpty(pushToken), dataText));
        }

        private static string AuthDetail(AuthPlatform platform, string url, PB.AuthRequest request)
        {
            // Without a request, only the platform and URL are logged; the request's fields are
            // read only when it exists.
            if (request == null)
            {
                return string.Format("platform:{0},url:{1}", platform, url);
            }
            return string.Format("platform:{0},url:{1},vendor:{2},channel:{3},openId:{4},clientVersion:{5}",
                platform, url, request.Vendor, request.Channel, request.OpenId, request.ClientVersion);
        }

        private static string StoryDetail(int saveIndex, int bookId, int chapterId, int storyId, BookSouce source)
        {
            return string.Format("save:{0},book:{1},chapter:{2},story:{3},source:{4}", saveIndex, bookId, chapterId, storyId, source);
        }

        private void Write(string eventName, string detail)
        {
            // A null or empty detail becomes "NULL", so the middle column is never blank, and the
            // stamp is read when the line is written.
            Debug.Log(string.Format("[TLog] {0} | {1} | time={2}", eventName,
                string.IsNullOrEmpty(detail) ? "NULL" : detail,
                Singleton<GameTimeMgr>.Instance.ServerTimeStamp()));
        }
    }
}
