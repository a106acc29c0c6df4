/*
 * Controls a shared network-wait window through static calls. Open asks WindowMgr to show the
 * window unless it is already showing. SetTxt then shows the panel at once when custom tips are
 * given, or after a two-second wait when they are not. A static closeByNetRequest flag set to
 * false makes Close do nothing until SetTxt is called with true or ForceClose resets the flag.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// 网络缓冲界面
/// </summary>
public class UINetLoading : WindowBase
{
    public static string AssetName = "UINetLoading";
    public Text tipsTxt;
    public GameObject rootPanel;
    public static UINetLoading Instance;

    private WaitForSeconds waitSecond;
    /// <summary>
    /// Follows the enabled state of the window, so repeated Open calls while it is visible return
    /// early.
    /// </summary>
    private static bool isShowing = false;
    private static string defaultTips = "请稍等，正在玩命加载数据...";
    /// <summary>
    /// When false, Close returns without hiding anything.
    /// </summary>
    private static bool closeByNetRequest = true;

    void OnEnable()
    {
        isShowing = true;
    }

    void OnDisable()
    {
        isShowing = false;
    }

    public static void Open(string tips, bool closeByNetRequest, string fromUi = "NULL")
    {
        OpenHandler(tips, closeByNetRequest, fromUi);
    }

    public static void Open(string fromUi = "NULL")
    {
        OpenHandler(string.Empty, true, fromUi);
    }

    static void OpenHandler(string tips, bool closeByNetFlag, string fromUi = "NULL")
    {
        // Only a false value is stored here, so a lock still takes effect when the window is
        // already showing and the early return skips SetTxt.
        if (!closeByNetFlag)
        {
            closeByNetRequest = closeByNetFlag;
        }
        if (isShowing)
        {
            return;
        }
        WindowMgr.Instance.ShowWindow<UINetLoading>(AssetName, (ret) =>
        {
            ret.SetTxt(tips, closeByNetFlag);
        }, fromUi);
    }

    public static void Close()
    {
        //或者网络正在请求，根据该标识来判断是否关闭界面
        if (!closeByNetRequest)
        {
            return;
        }
        if (null != Instance)
        {
            // Stops any pending delayed reveal and hides the panel before WindowMgr hides the
            // window.
            Instance.HideProgress();
        }
        WindowMgr.Instance.HideWindow(AssetName);
    }

    /// <summary>
    /// 强制关闭NetLoading，不受Lock的影响
    /// </summary>
    public static void ForceClose()
    {
        closeByNetRequest = true;
        if (null != Instance)
        {
            Instance.HideProgress();
        }
        WindowMgr.Instance.HideWindow(AssetName);
    }

    public void SetTxt(string tips, bool closeByNetFlag)
    {
        closeByNetRequest = closeByNetFlag;
        if (string.IsNullOrEmpty(tips))
        {
            tipsTxt.text = defaultTips;
            // With the default tips the panel stays hidden for two seconds, so a wait closed
            // within that time never shows it.
            ShowLoadingProgress(false);
        }
        else
        {
            tipsTxt.text = tips;
            ShowLoadingProgress(true);
        }
    }

    public void ShowLoadingProgress(bool _immediateFlag = false)
    {
        if (_immediateFlag)
        {
            rootPanel.SetActive(true);
        }
        else
        {
            rootPanel.SetActive(false);
            StartCoroutine("WaitShowProgress");
        }
    }

    IEnumerator WaitShowProgress()
    {
        yield return waitSecond;
        rootPanel.SetActive(true);
    }

    public void HideProgress()
    {
        StopCoroutine("WaitShowProgress");
        rootPanel.SetActive(false);
    }

    void Awake()
    {
        Instance = this;
        // Created once and reused by every WaitShowProgress run.
        waitSecond = new WaitForSeconds(2);
        // The panel starts hidden until SetTxt or the delayed reveal turns it on.
        rootPanel.SetActive(false);
    }
}
