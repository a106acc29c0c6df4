// The host's part: builds the objects of the game's scenes in code, as the Unity scene files would hold them, and
// (unless the settings say not to) taps the login window's enter button as the player would.
using System.Collections.Generic;
using AssetBundles.Manager;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Player
{
    public static class Scenes
    {
        public const string Login = "login";
        public const string Main = "main";

        public static Settings Current;

        public static void Register(Settings settings)
        {
            Current = settings;
            Engine.StreamingAssets = settings.DataFolder;
            Engine.Scenes[Login] = BuildLogin;
            Engine.Scenes[Main] = BuildMain;
            AvgScene.Register(settings);
        }

        static void BuildCommon()
        {
            new GameObject("Main Camera", typeof(Camera));
            new GameObject("EventSystem", typeof(EventSystem));
        }

        /// Scene 1: the login and update scene: the app root, the window root and the update flow.
        static void BuildLogin()
        {
            BuildCommon();
            if (AppLove.Instance != null)
            {
                // Back from the game (log out): the app root and the window root were kept.
                new GameObject("Checkupdate", typeof(PatchSteps)).AddComponent<Checkupdate>().patchSteps =
                    Object.FindObjectOfType<PatchSteps>();
                return;
            }

            BuildAppRoot();

            var update = new GameObject("Checkupdate");
            update.AddComponent<Checkupdate>().patchSteps = update.AddComponent<PatchSteps>();

            if (Current.enterGame)
            {
                var user = new GameObject("PlayerUser");
                Object.DontDestroyOnLoad(user);
                user.AddComponent<EnterGameTap>();
            }
        }

        /// The objects kept for the whole run: the app root (config with the run's URLs, bundles, AppLove) and the
        /// window root (UI camera, canvas, window manager, share panel, round messages, touch effect).
        public static void BuildAppRoot()
        {
            var root = new GameObject("AppRoot");
            var config = root.AddComponent<GlobalConfigMgr>();
            config.allAppUrls = new List<AppUrl>
            {
                new AppUrl
                {
                    key = Plugins.Scripts.GameVersion.GetAppEntranceBranch(Plugins.Scripts.GameVersion.Branch),
                    accountUrl = Current.AccountUrl,
                    urgentGConfigUrl = Current.CdnUrl,
                    bundleCdnUrl = Current.CdnUrl,
                    gameServerUrl = Current.GameServerUrl,
                },
            };
            config.ResetGConfig();
            // The servers of this run are the ones in the settings: a config that arrives from the
            // server side (global_config.json, the account server's config) names none, so the
            // run's addresses are put back each time one is applied.
            config.OnValueChanged += config.ResetGConfig;
            root.AddComponent<AssetBundleManager>();
            root.AddComponent<AppLove>();

            var uiRoot = new GameObject("UIRoot", typeof(RectTransform));
            var camera = new GameObject("UICamera", typeof(Camera));
            camera.transform.SetParent(uiRoot.transform, false);
            var canvas = new GameObject("Canvas", typeof(RectTransform), typeof(Canvas), typeof(CanvasScaler), typeof(GraphicRaycaster));
            canvas.transform.SetParent(uiRoot.transform, false);
            var windows = new GameObject("Windows", typeof(RectTransform));
            windows.transform.SetParent(canvas.transform, false);
            var top = new GameObject("Top", typeof(RectTransform));
            top.transform.SetParent(canvas.transform, false);
            var shareRoot = new GameObject("shareRoot", typeof(RectTransform));
            shareRoot.transform.SetParent(uiRoot.transform, false);
            var uiShare = new GameObject("UIShare", typeof(RectTransform));
            uiShare.transform.SetParent(shareRoot.transform, false);
            var renderCanvas = new GameObject("UIShareRenderCanvas", typeof(RectTransform));
            renderCanvas.transform.SetParent(uiShare.transform, false);
            new GameObject("BookNameTxt", typeof(RectTransform), typeof(Text)).transform.SetParent(renderCanvas.transform, false);
            Engine.FillSerializedFields(uiShare.AddComponent(typeof(AppLove).Assembly.GetType("UIShare")));
            // The canvas is drawn by the UI camera, which maps screen points to it (touches, the mini-games' cameras).
            canvas.GetComponent<Canvas>().renderMode = RenderMode.ScreenSpaceCamera;
            canvas.GetComponent<Canvas>().worldCamera = camera.GetComponent<Camera>();
            var windowMgr = uiRoot.AddComponent<WindowMgr>();
            windowMgr.uiCamera = camera.GetComponent<Camera>();
            windowMgr.canvas = canvas.GetComponent<Canvas>();
            windowMgr.scaler = canvas.GetComponent<CanvasScaler>();
            windowMgr.windowsParent = windows.transform;
            windowMgr.topParent = top.transform;

            var roundMsg = new GameObject("RoundMsg", typeof(RectTransform), typeof(Text));
            roundMsg.transform.SetParent(top.transform, false);
            roundMsg.AddComponent<RoundMsgService>().roundMsgText = roundMsg.GetComponent<Text>();
            // The touch effect layer is an object of its own: it is switched off and on (TouchEffect.Enable) by itself.
            var touch = new GameObject("TouchEffect", typeof(RectTransform)).AddComponent<TouchEffect>();
            touch.transform.SetParent(canvas.transform, false);
            // Its click effect prefab holds the particle that plays where the finger touches.
            touch.m_clickPrefab = Engine.CreatePrefab("ClickEffect", typeof(RectTransform));
            Engine.CreatePrefab("Particle", typeof(RectTransform), typeof(ParticleContrller)).transform.SetParent(touch.m_clickPrefab.transform, false);
        }

        /// Scene 2: the main scene.
        static void BuildMain()
        {
            BuildCommon();
            new GameObject("MainScene").AddComponent<MainScene>();
        }
    }

    /// The person at the screen, for a run without one: once a login window has finished its work
    /// (logic-server login, patch) and shows its enter menu, taps its enter button once.
    public class EnterGameTap : MonoBehaviour
    {
        UILogin tapped;

        void Update()
        {
            UILogin login = Object.FindObjectOfType<UILogin>();
            if (login == null || login == tapped || login._State != UILogin.State.Finshed) return;
            tapped = login;
            Debug.Log("Player: tapping " + login.controlMenu.btnEnter.name);
            login.controlMenu.btnEnter.OnPointerClick(new PointerEventData(EventSystem.current) { button = PointerEventData.InputButton.Left });
        }
    }
}
