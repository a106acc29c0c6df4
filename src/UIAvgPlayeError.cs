/*
 * Retry prompt: Open shows the window and passes the callback to InitWith, which sets a fixed tip
 * text. Retry calls the callback with true and destroys the window; exit calls it with false and
 * does not destroy the window itself.
 */
using UnityEngine;
using UnityEngine.UI;
using PB;

public class UIAvgPlayeError : WindowBase
{
    public static string AssetName = "UIAvgPlayeError";

    public Button retryButton;
    public Button exitButton;
    public Text errorTipText;

    private Callback<bool> callBack;

    #region 外部接口(重载)
    public static void Open(Callback<bool> callBack, string fromUi)
    {
        WindowMgr.Instance.ShowWindow<UIAvgPlayeError>(UIAvgPlayeError.AssetName,
                wnd => { wnd.InitWith(callBack); }, fromUi);
    }
    #endregion
    #region View本省显示逻辑
    void Start()
    {
        this.retryButton.onClick.AddListener(OnRetryButtonClick);
        this.exitButton.onClick.AddListener(OnExitButtonClick);
    }

    public void InitWith(Callback<bool> callBack)
    {
        this.callBack = callBack;
        this.errorTipText.text = "网络连接不稳，是否重新连接？";
    }

    void OnRetryButtonClick()
    {
        // callBack is used without a null check, so Open must be given a non-null callback.
        this.callBack(true);
        WindowMgr.Instance.DestroyWindow(UIAvgPlayeError.AssetName, "NULL");
    }

    void OnExitButtonClick()
    {
        this.callBack(false);
    }
    #endregion
}
