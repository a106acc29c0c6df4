using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using AssetBundles.Manager;

/// <summary>
/// Opens, stacks and closes the windows. A window is a prefab of the "System" manifest named by
/// its asset name; one instance per asset name is kept. Stack windows go under windowsParent, and
/// the window opened last is the current one: it is told when a normal window covers it (Hide)
/// and when it is on top again after that window closed (ReloadWnd); a popup or tip over it
/// leaves it as it is (WindowBase.winType). Overlay windows (the network wait and the toast) go
/// under topParent and never change the stack.
/// </summary>
public class WindowMgr : MonoBehaviour
{
    public enum DestroyRange
    {
        /// <summary> Destroys only the overlay windows; the stack stays as it is. </summary>
        KeepNormalWindows,
        /// <summary> Destroys every window. </summary>
        DestoryAll,
    }

    public static WindowMgr Instance = null;

    private const string WINDOW_MANIFEST = "System";

    /// <summary>
    /// Windows shown above the stack that neither hide nor reload the window under them.
    /// </summary>
    private static readonly HashSet<string> overlayWindows = new HashSet<string>()
    {
        "UINetLoading",
        "UIPromptMessage",
    };

    public Camera uiCamera;
    public Canvas canvas;
    public CanvasScaler scaler;
    public Transform windowsParent;
    public Transform topParent;

    /// <summary>
    /// The scaler's reference resolution, the canvas size in UI units for the current screen, and
    /// their ratio. With reference (750,1334), match 1 and a 1080x1920 screen the scale is
    /// 1920/1334, so the canvas is 1080/(1920/1334) = 750.4 by 1334 units.
    /// </summary>
    [HideInInspector]
    public Vector2 curReferenceResolution;
    [HideInInspector]
    public Vector2 curRealResolution;
    [HideInInspector]
    public Vector2 resolutionRate;

    private int lastScreenWidth = -1;
    private int lastScreenHeight = -1;

    private Dictionary<string, WindowBase> windowDict = new Dictionary<string, WindowBase>();
    /// <summary>
    /// Asset names of the stack windows, bottom first.
    /// </summary>
    private List<string> windowStack = new List<string>();
    /// <summary>
    /// Windows waiting for the "System" manifest, with every callback asked for meanwhile.
    /// </summary>
    private Dictionary<string, List<Callback<WindowBase>>> pendingWindows = new Dictionary<string, List<Callback<WindowBase>>>();

    void Awake()
    {
        // One window manager for the whole run: a second one, e.g. from a scene loaded later,
        // removes itself.
        if (Instance != null && Instance != this)
        {
            Destroy(gameObject);
            return;
        }
        Instance = this;
        // The window root outlives scene changes, so a window opened in the login scene can be
        // closed from the main scene.
        DontDestroyOnLoad(transform.root.gameObject);
        AssetPlaceholder.Register();
        UpdateResolution();
    }

    void Update()
    {
        if (Screen.width != lastScreenWidth || Screen.height != lastScreenHeight)
        {
            UpdateResolution();
        }
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            OnPressEscKey();
        }
    }

    /// <summary>
    /// The back key goes to the current window's object: to its own OnPressEscKey and to its
    /// SpecialExitWindow, which decides what it does (the main window asks whether to quit; Ignore
    /// does nothing). A window without either, or no window, leaves it unanswered.
    /// </summary>
    private void OnPressEscKey()
    {
        WindowBase current;
        if (!TryGetCurrentWindow(out current))
        {
            return;
        }
        current.gameObject.SendMessage("OnPressEscKey", SendMessageOptions.DontRequireReceiver);
    }

    void OnDestroy()
    {
        if (Instance == this)
        {
            Instance = null;
        }
    }

    #region 分辨率

    /// <summary>
    /// Does what the CanvasScaler does in "scale with screen size" mode: interpolates the width and
    /// height ratios in log2 space by matchWidthOrHeight.
    /// </summary>
    private void UpdateResolution()
    {
        lastScreenWidth = Screen.width;
        lastScreenHeight = Screen.height;

        float match = 0;
        curReferenceResolution = new Vector2(Screen.width, Screen.height);
        if (scaler != null)
        {
            curReferenceResolution = scaler.referenceResolution;
            match = scaler.matchWidthOrHeight;
        }

        if (curReferenceResolution.x <= 0 || curReferenceResolution.y <= 0 || Screen.width <= 0 || Screen.height <= 0)
        {
            curRealResolution = curReferenceResolution;
            resolutionRate = Vector2.one;
            return;
        }

        float logWidth = Mathf.Log(Screen.width / curReferenceResolution.x, 2);
        float logHeight = Mathf.Log(Screen.height / curReferenceResolution.y, 2);
        float scaleFactor = Mathf.Pow(2, Mathf.Lerp(logWidth, logHeight, match));

        curRealResolution = new Vector2(Screen.width / scaleFactor, Screen.height / scaleFactor);
        resolutionRate = new Vector2(curRealResolution.x / curReferenceResolution.x, curRealResolution.y / curReferenceResolution.y);
    }

    #endregion

    #region 相机

    /// <summary>
    /// The UI camera clears to the skybox when it is the only camera, outside the story.
    /// </summary>
    public void SetUiCameraFlagAsSkyBox()
    {
        if (uiCamera != null)
        {
            uiCamera.clearFlags = CameraClearFlags.Skybox;
        }
    }

    /// <summary>
    /// In the story the stage camera draws first, so the UI camera clears depth only.
    /// </summary>
    public void SetUiCameraFlagAsDepth()
    {
        if (uiCamera != null)
        {
            uiCamera.clearFlags = CameraClearFlags.Depth;
        }
    }

    #endregion

    #region 打开窗口

    /// <summary>
    /// Opens the window, or brings it back if it is already open, hidden or closing, then calls
    /// callback with it. The prefab comes from the "System" manifest; while that manifest is not
    /// loaded yet it is requested first and the window opens once it arrives.
    /// </summary>
    public void ShowWindow<T>(string assetName, Callback<T> callback = null, string fromUi = "NULL") where T : WindowBase
    {
        WindowBase opened = GetWindow(assetName);
        if (opened != null)
        {
            T wnd = opened as T;
            BringToFront(assetName, opened);
            StartCoroutine(KeepOpen(opened as WindowAnimator));
            if (callback != null)
            {
                callback(wnd);
            }
            return;
        }

        AssetPlaceholder.RegisterScript(assetName, typeof(T));

        List<Callback<WindowBase>> waiting;
        if (pendingWindows.TryGetValue(assetName, out waiting))
        {
            waiting.Add((WindowBase wnd) => { if (callback != null) callback(wnd as T); });
            return;
        }

        if (BundleManifestService.Instance.IsManifestLoaded(WINDOW_MANIFEST))
        {
            T wnd = LoadWindow<T>(assetName, fromUi);
            if (wnd != null && callback != null)
            {
                callback(wnd);
            }
            return;
        }

        waiting = new List<Callback<WindowBase>>();
        waiting.Add((WindowBase wnd) => { if (callback != null) callback(wnd as T); });
        pendingWindows.Add(assetName, waiting);
        BundleManifestService.Instance.RequestManifest(WINDOW_MANIFEST, (AssetBundleManifest manifest) =>
        {
            List<Callback<WindowBase>> callbacks;
            // A DestroyWindow while waiting cancels the open.
            if (!pendingWindows.TryGetValue(assetName, out callbacks))
            {
                return;
            }
            pendingWindows.Remove(assetName);
            if (manifest == null)
            {
                Debug.LogErrorFormat("[WindowMgr] manifest {0} not loaded, window {1} not opened", WINDOW_MANIFEST, assetName);
                return;
            }

            T wnd = GetWindow(assetName) as T;
            if (wnd == null)
            {
                wnd = LoadWindow<T>(assetName, fromUi);
            }
            if (wnd == null)
            {
                return;
            }
            for (int i = 0; i < callbacks.Count; i++)
            {
                callbacks[i](wnd);
            }
        });
    }

    /// <summary>
    /// Loads and instantiates the prefab, registers the window on top and calls Create. The bundle
    /// is unloaded again right after, as the window no longer needs it.
    /// </summary>
    private T LoadWindow<T>(string assetName, string fromUi) where T : WindowBase
    {
        AssetBundleLoadAssetOperation op = AssetBundleManager.Instance.LoadAsset(assetName, typeof(GameObject), true, WINDOW_MANIFEST);
        if (op == null)
        {
            Debug.LogErrorFormat("[WindowMgr] no bundle holds window {0}", assetName);
            return null;
        }
        GameObject prefab = op.GetAsset<GameObject>();
        if (prefab == null)
        {
            Debug.LogErrorFormat("[WindowMgr] window prefab {0} not loaded", assetName);
            AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(assetName, WINDOW_MANIFEST);
            return null;
        }

        GameObject go = Instantiate(prefab) as GameObject;
        go.name = assetName;
        T wnd = go.GetComponent<T>();
        if (wnd == null)
        {
            Debug.LogErrorFormat("[WindowMgr] prefab {0} has no {1}", assetName, typeof(T).Name);
            Destroy(go);
            AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(assetName, WINDOW_MANIFEST);
            return null;
        }

        bool isOverlay = overlayWindows.Contains(assetName);
        Transform parent = (isOverlay && topParent != null) ? topParent : windowsParent;
        go.transform.SetParent(parent, false);
        go.transform.SetAsLastSibling();

        windowDict[assetName] = wnd;
        if (!isOverlay)
        {
            PushToStack(assetName, wnd);
        }
        wnd.Create(assetName);
        wnd.TLogOpenWnd(assetName, string.Format("from:{0},{1}", fromUi, wnd.GetWindowValue()));
        AssetBundleManager.Instance.UnloadAssetBundleWithAssetName(assetName, WINDOW_MANIFEST);
        return wnd;
    }

    /// <summary>
    /// Shows an already loaded window again on top of the others.
    /// </summary>
    private void BringToFront(string assetName, WindowBase wnd)
    {
        wnd.gameObject.SetActive(true);
        wnd.transform.SetAsLastSibling();
        if (!overlayWindows.Contains(assetName))
        {
            PushToStack(assetName, wnd);
        }
    }

    /// <summary>
    /// Puts the window on top of the stack. The window that was current before is told it is
    /// covered when this is a normal window, unless it is this same window.
    /// </summary>
    private void PushToStack(string assetName, WindowBase wnd)
    {
        WindowBase lastWnd;
        bool hasLast = TryGetCurrentWindow(out lastWnd);
        windowStack.Remove(assetName);
        windowStack.Add(assetName);
        if (hasLast && lastWnd.mAssetName != assetName && wnd.winType == WindowType.Win_Normal)
        {
            lastWnd.Hide();
        }
    }

    /// <summary>
    /// A window asked for while it is closing opens again as a live window: when it plays its exit
    /// animation now, or has begun it by the end of this frame (a prompt's button runs the callback
    /// that asks for the prompt again before it closes the prompt), it plays its enter animation
    /// again instead of being destroyed when the exit ends.
    /// </summary>
    private IEnumerator KeepOpen(WindowAnimator wnd)
    {
        for (int i = 0; i < 2 && wnd != null && wnd.m_animator != null; i++)
        {
            if (wnd.m_animator.GetCurrentAnimatorStateInfo(0).IsName("exit"))
            {
                wnd.m_animator.Play("enter");
                yield break;
            }
            yield return new WaitForEndOfFrame();
        }
    }

    #endregion

    #region 关闭窗口

    public void DestroyWindow(WindowBase wnd)
    {
        DestroyWindow(wnd.mAssetName);
    }

    /// <summary>
    /// Closes and destroys the window. If it was the current window, the one under it becomes
    /// current and is reloaded when the closed one was a normal window. Closing a window that is
    /// not open does nothing.
    /// </summary>
    public void DestroyWindow(string assetName, string fromUi = "NULL")
    {
        // A window still waiting for its manifest will not open.
        pendingWindows.Remove(assetName);

        WindowBase wnd;
        if (!windowDict.TryGetValue(assetName, out wnd))
        {
            return;
        }
        bool wasCurrent = IsCurrentWindow(assetName);
        windowDict.Remove(assetName);
        windowStack.Remove(assetName);

        if (wnd != null)
        {
            wnd.TLogCloseWnd(assetName, string.Format("from:{0},{1}", fromUi, wnd.GetWindowValue()));
            wnd.DestoryWnd();
        }

        if (wasCurrent && wnd.winType == WindowType.Win_Normal)
        {
            ReloadCurrentWindow();
        }
    }

    /// <summary>
    /// Deactivates the window but keeps it, so the next ShowWindow brings back the same instance.
    /// </summary>
    public void HideWindow(string assetName, string fromUi = "NULL")
    {
        WindowBase wnd = GetWindow(assetName);
        if (wnd == null || !wnd.gameObject.activeSelf)
        {
            return;
        }
        bool wasCurrent = IsCurrentWindow(assetName);
        wnd.gameObject.SetActive(false);
        if (wasCurrent && wnd.winType == WindowType.Win_Normal)
        {
            ReloadCurrentWindow();
        }
    }

    /// <summary>
    /// Destroys the windows the range names, from the top down.
    /// </summary>
    public void DestoryWindows(DestroyRange range)
    {
        List<string> names = new List<string>(windowDict.Keys);
        for (int i = names.Count - 1; i >= 0; i--)
        {
            string assetName = names[i];
            if (range == DestroyRange.KeepNormalWindows && !overlayWindows.Contains(assetName))
            {
                continue;
            }
            WindowBase wnd = windowDict[assetName];
            windowDict.Remove(assetName);
            windowStack.Remove(assetName);
            if (wnd != null)
            {
                wnd.TLogCloseWnd(assetName, wnd.GetWindowValue());
                wnd.DestoryWnd();
            }
        }
        if (range == DestroyRange.DestoryAll)
        {
            pendingWindows.Clear();
        }
    }

    private void ReloadCurrentWindow()
    {
        WindowBase current;
        if (TryGetCurrentWindow(out current))
        {
            current.ReloadWnd();
        }
    }

    #endregion

    #region 查询

    /// <summary>
    /// True while the window is loaded and active; a hidden window is not open.
    /// </summary>
    public bool isOpen(string assetName)
    {
        WindowBase wnd = GetWindow(assetName);
        return wnd != null && wnd.gameObject.activeSelf;
    }

    /// <summary>
    /// The loaded window with this asset name, hidden or not, or null.
    /// </summary>
    public WindowBase GetWindow(string assetName)
    {
        if (string.IsNullOrEmpty(assetName))
        {
            return null;
        }
        WindowBase wnd;
        if (!windowDict.TryGetValue(assetName, out wnd))
        {
            return null;
        }
        // Destroyed from outside, e.g. with its parent: forget it.
        if (wnd == null)
        {
            windowDict.Remove(assetName);
            windowStack.Remove(assetName);
            return null;
        }
        return wnd;
    }

    /// <summary>
    /// The topmost active stack window. Overlays and hidden windows are skipped.
    /// </summary>
    public bool TryGetCurrentWindow(out WindowBase window)
    {
        for (int i = windowStack.Count - 1; i >= 0; i--)
        {
            WindowBase wnd = GetWindow(windowStack[i]);
            if (wnd == null)
            {
                // GetWindow dropped it; the index still points inside the shorter list.
                continue;
            }
            if (wnd.gameObject.activeSelf)
            {
                window = wnd;
                return true;
            }
        }
        window = null;
        return false;
    }

    private bool IsCurrentWindow(string assetName)
    {
        WindowBase current;
        return TryGetCurrentWindow(out current) && current.mAssetName == assetName;
    }

    #endregion
}
