using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The app's root object, kept across scenes: it creates the app-wide systems (patching, platform
/// utility, auth, pay, share), loads the data the login screen needs, covers scene changes and
/// keeps the game-server session alive with a heartbeat while the player is in the game.
/// push stays null until the logic-server login sets it.
/// </summary>
public class AppLove : MonoBehaviour
{
    public static AppLove Instance = null;

    /// <summary>
    /// Set only when the story editor runs a book locally.
    /// </summary>
    public bool isStoryEditorTest = false;

    public SceneTransition sceneTransition;

    public PatchProSystem patchSystem;
    public PlatformUtility platformUtility;
    public AuthSystem auth;
    public ShareSystem share;
    public PaySystem paySystem;
    public PushSystem push;

    private const string SCENE_TRANSITION_NAME = "SceneTransition";
    private const int SCENE_TRANSITION_SORTING_ORDER = 1000;

    /// <summary>
    /// Seconds between heartbeats, in unscaled time.
    /// </summary>
    private const float HEART_BEAT_INTERVAL = 30f;

    private Coroutine heartBeatCo;
    private bool heartBeatWaiting = false;

    private bool statusBarHidden = false;

    /// <summary>
    /// Screens at least this much taller than wide (iPhone X: 2436/1125 = 2.17) have a notch or
    /// rounded corners at the top.
    /// </summary>
    private const float IPHONE_X_ASPECT = 2.1f;

    public bool IsLikeIphoneX
    {
        get
        {
            float longSide = Mathf.Max(Screen.width, Screen.height);
            float shortSide = Mathf.Min(Screen.width, Screen.height);
            return shortSide > 0 && longSide / shortSide >= IPHONE_X_ASPECT;
        }
    }

    void Awake()
    {
        // One root for the whole run: a second one, from the login scene loaded again, removes
        // itself.
        if (Instance != null && Instance != this)
        {
            Destroy(gameObject);
            return;
        }
        Instance = this;
        DontDestroyOnLoad(gameObject);

        InitSceneTransition();
        InitSystems();
    }

    /// <summary>
    /// What needs the other objects of the scene (the GlobalConfigMgr with its settings, the share
    /// panel under "UIRoot") is set up once the whole scene is built.
    /// </summary>
    void Start()
    {
        if (Instance != this)
        {
            return;
        }
        InitData();
        share = new ShareSystem();
        UnitySingleton<Script.Services.JPushWrapper.JPushWrapper>.Instance.Initialize(false);
    }

    /// <summary>
    /// Coming back to the app: the clipboard may hold a code copied outside, and a pending
    /// third-party sign-in is told the player returned.
    /// </summary>
    void OnApplicationFocus(bool hasFocus)
    {
        if (Instance != this || !hasFocus)
        {
            return;
        }
        Singleton<GameDataMgr>.Instance.ClipBoardContent = UniPasteBoard.GetClipBoardString();
        GameEventMgr.Instance.FireEvent(GameEvent.GAME_WEBPLAYER_APPLICATION_FOCUS);
    }

    void OnDestroy()
    {
        if (Instance == this)
        {
            Instance = null;
        }
    }

    #region Init

    private void InitSceneTransition()
    {
        if (sceneTransition == null)
        {
            sceneTransition = GetComponentInChildren<SceneTransition>();
        }
        if (sceneTransition != null)
        {
            return;
        }

        GameObject go = new GameObject(SCENE_TRANSITION_NAME, typeof(RectTransform));
        go.transform.SetParent(transform, false);
        RectTransform rt = go.transform as RectTransform;
        rt.anchorMin = Vector2.zero;
        rt.anchorMax = Vector2.one;
        rt.offsetMin = Vector2.zero;
        rt.offsetMax = Vector2.zero;
        Canvas canvas = go.AddComponent<Canvas>();
        canvas.renderMode = RenderMode.ScreenSpaceOverlay;
        canvas.overrideSorting = true;
        canvas.sortingOrder = SCENE_TRANSITION_SORTING_ORDER;
        Image image = go.AddComponent<Image>();
        image.color = Color.black;
        sceneTransition = go.AddComponent<SceneTransition>();
    }

    /// <summary>
    /// The patch system is also reached through PatchPro; both name the same instance.
    /// </summary>
    private void InitSystems()
    {
        patchSystem = new PatchProSystem();
        PatchPro.patchSystem = patchSystem;
        PatchPro.patchResourceService = new PatchProResourceService();
        PatchPro.patchVersionService = new PatchProVersionService();

        auth = new AuthSystem();
        paySystem = new PaySystem();

        // Read by the patch service before a download, to check the free space.
        platformUtility = new PlatformUtility();
    }

    /// <summary>
    /// The login screen reads texts and loading tips before the patch step loads the tables again;
    /// until a patch sets the static data folder they come from the packaged CSVs.
    /// </summary>
    private void InitData()
    {
        GlobalConfigMgr globalConfigMgr = UnitySingleton<GlobalConfigMgr>.Instance;
        globalConfigMgr.OnValueChanged += OnGlobalConfigChanged;

        Singleton<GameDataMgr>.Instance.Initialize();
        UnitySingleton<StaticDataMgr>.Instance.Init();
    }

    /// <summary>
    /// A new global config brings its log threshold and NTP servers.
    /// </summary>
    private void OnGlobalConfigChanged()
    {
        LoveLog.SetThreshold();
        GuerrillaNtp.NtpService.Reset();
    }

    #endregion

    #region HeartBeat

    /// <summary>
    /// Starts the heartbeat after entering the game; starting again restarts the period.
    /// </summary>
    public void StartHeartBeat()
    {
        StopHeartBeat();
        heartBeatCo = StartCoroutine(HeartBeatCo());
    }

    public void StopHeartBeat()
    {
        if (heartBeatCo != null)
        {
            StopCoroutine(heartBeatCo);
            heartBeatCo = null;
        }
        heartBeatWaiting = false;
    }

    private IEnumerator HeartBeatCo()
    {
        while (true)
        {
            float next = Time.unscaledTime + HEART_BEAT_INTERVAL;
            while (Time.unscaledTime < next)
            {
                yield return null;
            }
            // No second beat while one is still unanswered.
            if (!heartBeatWaiting)
            {
                heartBeatWaiting = true;
                UnitySingleton<NetworkMgr>.Instance.Request((int)PB.AvgBusiness.HeartBeatC, null, OnHeartBeat, false);
            }
        }
    }

    /// <summary>
    /// A lost session is handled by NetworkMgr, which goes back to login.
    /// </summary>
    private void OnHeartBeat(MsgResponse _response)
    {
        heartBeatWaiting = false;
        if (_response.CheckErrorCode())
        {
            LoveLog.WarnFormat(LoveLogTag.HeatBeat, "HeartBeat failed, errorCode:{0}, message:{1}", _response.errorCode, _response.message);
        }
    }

    #endregion

    #region StatusBar

    /// <summary>
    /// Stories run full screen: on notched screens the status bar is hidden while one plays and shown
    /// again afterwards. Other screens keep it as it is.
    /// </summary>
    public void SetStatusBarHiddenForIphoneX(bool _hidden)
    {
        if (!IsLikeIphoneX || statusBarHidden == _hidden)
        {
            return;
        }
        statusBarHidden = _hidden;
        Debug.LogFormat("[AppLove] status bar {0}", _hidden ? "hidden" : "shown");
    }

    #endregion
}
