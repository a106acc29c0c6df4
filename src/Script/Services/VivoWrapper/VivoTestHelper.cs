/*
 * Debug IMGUI panel for the vivo channel. Start initialises the SDK with debug off. Each button
 * calls one VivoWrapper operation with no callbacks, so the results appear only in the wrapper's
 * logs. Role reporting uses fixed placeholder strings.
 */
using PB.MGtv;
using PB.Vivo;
using UnityEngine;

namespace Script.Services.VivoWrapper
{
    public class VivoTestHelper : UnitySingleton<VivoTestHelper>
    {
        private void Start()
        {
            Debug.LogFormat("VivoTestHelper Start.");

            VivoWrapper.Instance.InitSdk();
        }

        public void StyledGUI()
        {
            GUI.color = Color.green;
            GUI.skin.label.fontSize = 60;
            GUI.skin.button.fontSize = 80;
            // fixedHeight makes every button 100 pixels tall, whatever the layout offers.
            GUI.skin.button.fixedHeight = 100;
        }

        private void OnGUI()
        {
            StyledGUI();
            if (GUILayout.Button("Login"))
            {
                VivoWrapper.Instance.Login();
            }

            if (GUILayout.Button("Exit"))
            {
                VivoWrapper.Instance.Exit();
            }

            if (GUILayout.Button("ReportRoleInfo"))
            {
                VivoWrapper.Instance.ReportRoleInfo("1", "1", "roleName", "serviceAreaId", "serviceAreaName");
            }

            if (GUILayout.Button("GetRealNameInfo"))
            {
                VivoWrapper.Instance.GetRealNameInfo();
            }

            if (GUILayout.Button("GetChannelInfo"))
            {
                // The returned channel string is discarded here; VivoWrapper logs it.
                VivoWrapper.Instance.GetChannelInfo();
            }

            if (GUILayout.Button("JumpForum"))
            {
                VivoWrapper.Instance.JumpForum();
            }
        }
    }
}
