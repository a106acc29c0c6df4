/*
 * Debug IMGUI panel for the MGtv channel. Start initialises the SDK, and the buttons trigger
 * login, logout, account switch and a test payment through MGtvWrapper. The login callback stores
 * its result so that Pay can fill the user fields from it. Pay is refused until a login result has
 * arrived.
 */
using PB.MGtv;
using UnityEngine;

namespace Script.Services.MGtvWrapper
{
    public class MGtvTestHelper : UnitySingleton<MGtvTestHelper>
    {
        /// <summary>
        /// Null until the first login callback; each later login callback overwrites it.
        /// </summary>
        private MGtvLoginResult loginResult;

        private void Start()
        {
            Debug.LogFormat("MGtvTestHelper Start.");
            
            MGtvWrapper.Instance.InitSdk();
        }
        
        private static void StyledGUI()
        {
            GUI.color = Color.green;
            GUI.skin.label.fontSize = 60;
            GUI.skin.button.fontSize = 80;
            GUI.skin.button.fixedHeight = 100;
        }
        
        private void OnGUI()
        {
            StyledGUI();
            if (GUILayout.Button("Login"))
            {
                MGtvWrapper.Instance.Login((i, result) =>
                {
                    loginResult = result;
                    Debug.LogFormat("login: {0}", result);
                }, (i) =>
                {
                    Debug.LogFormat("logout: {0}", i);
                });
            }
            if (GUILayout.Button("Logout"))
            {
                MGtvWrapper.Instance.Logout();
            }
            if (GUILayout.Button("SwitchAccount"))
            {
                MGtvWrapper.Instance.SwitchAccount();
            }
            if (GUILayout.Button("Pay"))
            {
                // Guards against reading OpenId, LoginAccount and NickName from a null result.
                if (loginResult == null)
                {
                    Debug.LogFormat("Pay failed, need login first!");             
                    return;
                }

                // Sends money 100 and count 1 with zone id "0", passing OpenId as the user id and
                // NickName as the nickname.
                MGtvWrapper.Instance.Pay(100, 1, "测试产品", "extra info", loginResult.OpenId, loginResult.LoginAccount,
                    "0", loginResult.NickName, "product_01", "服务器01");
            }
        }
    }
}
