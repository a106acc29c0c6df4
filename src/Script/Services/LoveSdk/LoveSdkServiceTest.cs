/*
 * Shows a debug button panel for trying the network helpers on LoveSdkService. Each OnGUI pass
 * restyles the GUI skin and draws the buttons. One button loads a page in a UniWebView component
 * on this object, four ping the same host with hop limits of 4, 8, 12 and 16, and one runs a trace
 * route and logs each address. The ping and trace callbacks run on the worker threads that
 * LoveSdkService starts, not on Unity's main thread.
 */
using System.Net;
using System.Net.NetworkInformation;
using UnityEngine;

namespace Script.Services.LoveSdk
{
    public class LoveSdkServiceTest : UnitySingleton<LoveSdkServiceTest>
    {
        void Start()
        {
            Debug.LogFormat("LoveSdkServiceTest Start.");
        }


        static void StyledGUI()
        {
            GUI.color = Color.green;
            GUI.skin.label.fontSize = 60;
            GUI.skin.button.fontSize = 80;
            GUI.skin.button.fixedHeight = 100;
        }
        
        private void OnGUI()
        {
            StyledGUI();

            if (GUILayout.Button("OpenUniWebView"))
            {
                // The component is looked up first so repeated clicks reuse one web view instead
                // of adding another each time.
                UniWebView webview = gameObject.GetComponent<UniWebView>();

                if (webview == null)
                {
                    webview = gameObject.AddComponent<UniWebView>();
                }

                webview.Load("www.google.com");
            }

            if (GUILayout.Button("Ping 4"))
            {
                // The second argument is the TTL. A value too low to reach the host makes the
                // reply expire on the way, and the callback then gets 0 instead of a round-trip
                // time.
                LoveSdkService.Instance.Ping("baidu.com", 4, (l) => { Debug.LogFormat("Ping {0}", l); });
            }
            
            if (GUILayout.Button("Ping 8"))
            {
                LoveSdkService.Instance.Ping("baidu.com", 8, (l) => { Debug.LogFormat("Ping {0}", l); });
            }
            
            if (GUILayout.Button("Ping 12"))
            {
                LoveSdkService.Instance.Ping("baidu.com", 12, (l) => { Debug.LogFormat("Ping {0}", l); });
            }
            
            if (GUILayout.Button("Ping 16"))
            {
                LoveSdkService.Instance.Ping("baidu.com", 16, (l) => { Debug.LogFormat("Ping {0}", l); });
            }
            
            if (GUILayout.Button("GetTraceRoute"))
            {
                // The lambda picks the Action overload, which starts at TTL 1 and hands over an
                // empty list if tracing throws.
                LoveSdkService.Instance.GetTraceRoute("baidu.com",(addresses) => {

                    foreach (IPAddress address in addresses) {
                        Debug.LogFormat("GetTraceRoute: {0}", address);
                    }
                });
            }
        }
    }
}
