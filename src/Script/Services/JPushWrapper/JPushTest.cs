/*
 * Draws an on-screen IMGUI debug panel of large buttons that exercise JPushWrapper's queued tag
 * and alias requests, its local notifications and several direct JPushBinding calls, logging each
 * result. A toggle button hides or shows every other control. A text field mirrors _strUnity,
 * which the receive and operate-result handlers below overwrite with the latest payload. Buttons
 * that go through JPushWrapper get their results through its callbacks. The raw JPushBinding alias
 * and tag-state buttons pass this panel's own incrementing id and never enter the wrapper's
 * request queue.
 */
using System;
using System.Linq;
using JPush;
using Newtonsoft.Json;
using UnityEngine;

namespace Script.Services.JPushWrapper
{
    public class JPushTest : UnitySingleton<JPushTest>
    {
        /// <summary>
        /// Holds the text field's content; OnGUI writes typed edits back into it, and the handlers
        /// replace it with the latest payload, which appears on the next repaint.
        /// </summary>
        private string _strUnity = string.Empty;
        /// <summary>
        /// Id passed to the direct JPushBinding alias and tag-state queries; post-increment means
        /// the first query sends 0, then 1, 2 and so on. It is separate from JPushWrapper's own
        /// sequence counter.
        /// </summary>
        private int _callbackId;
        /// <summary>
        /// Starts true so the panel is visible at first; only the toggle button flips it.
        /// </summary>
        private bool _showButtons = true;

        /// <summary>
        /// Draws one button and runs callback only in the OnGUI pass where GUILayout.Button reports
        /// a click; a null callback leaves the button inert.
        /// </summary>
        private void DrawButton(string text, Action callback)
        {
            if (GUILayout.Button(text, GUILayout.Height(80)))
            {
                if (null != callback) callback();
            }
        }

        /// <summary>
        /// Rebuilds the whole panel on every call, since immediate-mode GUI keeps no widgets
        /// between calls.
        /// </summary>
        private void OnGUI()
        {
            // These change the shared GUI skin, so the font sizes and button height also apply to
            // other IMGUI drawn with that skin afterwards.
            GUI.color = Color.green;
            GUI.skin.label.fontSize = 30;
            UnityEngine.GUI.skin.button.fontSize = 60;
            UnityEngine.GUI.skin.button.fixedHeight = 100;

            this.DrawButton("JPushWrapper Toggle Buttons", () =>
            {
                this._showButtons = !this._showButtons;
            });

            // When hidden, only the toggle button remains; nothing below is drawn or clickable.
            if(!this._showButtons) return;

            // Assigning the returned string back is what keeps typed edits; the width leaves 80
            // pixels of the screen width free.
            this._strUnity = GUILayout.TextField(this._strUnity, GUILayout.Width(Screen.width - 80), GUILayout.Height(100));
            this.DrawButton("JPushWrapper.Instance.Initialize", () =>
            {
                JPushWrapper.Instance.Initialize(true);
            });

            // Each press schedules notification id 6 five seconds out, with text looked up by the
            // language key; pressing again replaces it, because the wrapper removes the same id
            // before adding.
            this.DrawButton("JPushWrapper.Instance.AddLocalNotification 6 in 5 seconds", () =>
            {
                JPushWrapper.Instance.AddLocalNotification(6, 5, "record_push_006");
            });
            this.DrawButton("JPushWrapper.Instance.AddLocalNotification 7 in 5 seconds", () =>
            {
                JPushWrapper.Instance.AddLocalNotification(7, 5, "record_push_007");
            });
            this.DrawButton("JPushWrapper.Instance.AddLocalNotification 8 in 5 seconds", () =>
            {
                JPushWrapper.Instance.AddLocalNotification(8, 5, "record_push_008");
            });

            // The three AddTag and three DeleteTag buttons share labels and differ only in tag01,
            // tag02 or tag03; each press becomes one queued wrapper request and logs the response
            // code.
            this.DrawButton("JPushWrapper.Instance.AddTag", () =>
            {
                JPushWrapper.Instance.AddTag("tag01", (result) =>
                {
                    UnityEngine.Debug.LogFormat("JPushWrapper.Instance.AddTag Callback: {0}", result.code);
                });
            });
            this.DrawButton("JPushWrapper.Instance.AddTag", () =>
            {
                JPushWrapper.Instance.AddTag("tag02", (result) =>
                {
                    UnityEngine.Debug.LogFormat("JPushWrapper.Instance.AddTag Callback: {0}", result.code);
                });
            });
            this.DrawButton("JPushWrapper.Instance.AddTag", () =>
            {
                JPushWrapper.Instance.AddTag("tag03", (result) =>
                {
                    UnityEngine.Debug.LogFormat("JPushWrapper.Instance.AddTag Callback: {0}", result.code);
                });
            });
            this.DrawButton("JPushWrapper.Instance.DeleteTag", () =>
            {
                JPushWrapper.Instance.DeleteTag("tag01", (result) =>
                {
                    UnityEngine.Debug.LogFormat("JPushWrapper.Instance.DeleteTag Callback: {0}", result.code);
                });
            });
            this.DrawButton("JPushWrapper.Instance.DeleteTag", () =>
            {
                JPushWrapper.Instance.DeleteTag("tag02", (result) =>
                {
                    UnityEngine.Debug.LogFormat("JPushWrapper.Instance.DeleteTag Callback: {0}", result.code);
                });
            });
            this.DrawButton("JPushWrapper.Instance.DeleteTag", () =>
            {
                JPushWrapper.Instance.DeleteTag("tag03", (result) =>
                {
                    UnityEngine.Debug.LogFormat("JPushWrapper.Instance.DeleteTag Callback: {0}", result.code);
                });
            });
            this.DrawButton("JPushWrapper.Instance.GetAllTags", () =>
            {
                JPushWrapper.Instance.GetAllTags((result) =>
                {
                    // Joins the returned tag list with commas, e.g. tags tag01 and tag03 log as
                    // tag01,tag03.
                    UnityEngine.Debug.LogFormat("JPushWrapper.Instance.GetAllTags Callback: {0}, {1}", result.code, string.Join(",", result.tag.ToArray()));
                });
            });
            this.DrawButton("JPushWrapper.Instance.CleanTags", () =>
            {
                JPushWrapper.Instance.CleanTags((result) =>
                {
                    UnityEngine.Debug.LogFormat("JPushWrapper.Instance.DeleteTag Callback: {0}", result.code);
                });
            });

            // Calls the native binding directly, bypassing JPushWrapper's editor check and
            // logging.
            if (GUILayout.Button("stopPush", GUILayout.Height(80)))
            {
                JPushBinding.StopPush();
            }
            if (GUILayout.Button("resumePush", GUILayout.Height(80)))
            {
                JPushBinding.ResumePush();
            }

            this.DrawButton("JPushWrapper.Instance.SetAlias", () =>
            {
                // Uses GameDataMgr's globalId, converted to a string, as the alias.
                JPushWrapper.Instance.SetAlias(Singleton<GameDataMgr>.Instance.globalId.ToString(), (result) =>
                {
                    UnityEngine.Debug.LogFormat("JPushWrapper.Instance.SetAlias Callback: {0}", result.code);
                });
            });

            this.DrawButton("JPushWrapper.Instance.DeleteAlias", () =>
            {
                JPushWrapper.Instance.DeleteAlias((result) =>
                {
                    UnityEngine.Debug.LogFormat("JPushWrapper.Instance.DeleteAlias Callback: {0}", result.code);
                });
            });

            this.DrawButton("JPushWrapper.Instance.SetAlias", () =>
            {
                JPushWrapper.Instance.GetAlias((result) =>
                {
                    UnityEngine.Debug.LogFormat("JPushWrapper.Instance.GetAlias Callback: {0}", result.code);
                });
            });

            if (GUILayout.Button("getRegistrationId", GUILayout.Height(80)))
            {
                // The registration id comes back synchronously here, unlike the queued alias and
                // tag calls.
                string registrationId = JPushBinding.GetRegistrationId();
                Debug.LogFormat("JPushTest registrationId: {0}", registrationId);
            }

            if (GUILayout.Button("XiaomiGetRegId", GUILayout.Height(80)))
            {
                string regId = JPushBinding.XiaomiGetRegId();
                Debug.LogFormat("JPushTest XiaomiGetRegId: {0}", regId);
            }
            

            if (GUILayout.Button("getAlias", GUILayout.Height(80)))
            {
                // Goes straight to JPushBinding with this panel's own id, so the result is not
                // tracked in JPushWrapper's request table.
                JPushBinding.GetAlias(this._callbackId++);
                Debug.Log("Alias 将在 OnJPushTagOperateResult 中回调");
            }
            if (GUILayout.Button("check tag is binding", GUILayout.Height(80)))
            {
                JPushBinding.CheckTagBindState(this._callbackId++, "addtag1");
                Debug.Log("Alias 将在 OnJPushTagOperateResult 中回调");
            }

            if (GUILayout.Button("RemoveLocalNotification", GUILayout.Height(80)))
            {
                // Removes local notification id 5; the buttons above schedule ids 6, 7 and 8.
                JPushBinding.RemoveLocalNotification(5);
                Debug.Log("RemoveLocalNotification");
            }
            if (GUILayout.Button("ClearAllLocalNotifications", GUILayout.Height(80)))
            {
                JPushBinding.ClearLocalNotifications();
                Debug.Log("ClearAllLocalNotifications");
            }
        }

        /// <summary>
        /// Logs the message and copies it into the text field so it can be read on screen.
        /// </summary>
        private void OnReceiveMessage(string jsonStr)
        {
            Debug.Log("recv----message-----" + jsonStr);
            this._strUnity = jsonStr;
        }

        /// <summary>
        /// Only logs; unlike the other handlers it leaves the text field unchanged.
        /// </summary>
        private void OnReceiveNotification(string jsonStr)
        {
            Debug.Log("recv---notification---" + jsonStr);
        }

        private void OnOpenNotification(string jsonStr)
        {
            Debug.Log("recv---openNotification---" + jsonStr);
            this._strUnity = jsonStr;
        }

        private void OnJPushTagOperateResult(string result)
        {
            Debug.Log("JPush tag operate result: " + result);
            this._strUnity = result;
        }

        private void OnJPushAliasOperateResult(string result)
        {
            Debug.Log("JPush alias operate result: " + result);
            this._strUnity = result;
        }

        /// <summary>
        /// Prefixes the id with a label before showing it in the text field.
        /// </summary>
        private void OnGetRegistrationId(string result)
        {
            Debug.Log("JPush on get registration Id: " + result);
            this._strUnity = "JPush on get registration Id: " + result;
        }

    }
}
