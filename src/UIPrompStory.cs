/*
 * Themed prompt window with either a single confirm button or a confirm/cancel pair, which returns
 * the choice through a callback. OpenWith shows the window through WindowMgr and passes the texts
 * to InitWith once the window exists. Start applies AvgStoryCtrl's theme prefix and wires the
 * buttons. Confirm invokes the stored callback with true and cancel invokes it with false; either
 * one then hides the window.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIPrompStory : WindowBase
{

    public static string AssetName = "UIPrompStory";


    public Text titleText;
    public Text tipsText;
    public Button confirm1Button;
    public Button confirm2Button;
    public Button cancel2Button;
    /// <summary>
    /// Set by InitWith and may be null, in which case the buttons only hide the window.
    /// </summary>
    private Callback<bool> callBack;

    public enum PrompType
    {
        Confirm,
        ConfirmAndCandel,
    }

    public static void OpenWith(UIPrompStory.PrompType promType, string title, string msg, Callback<bool> callBack, string fromUi = "NULL")
    {
        // This overload supplies the default confirm and cancel labels.
        OpenWith(promType, title, msg, "确定", "取消", callBack, fromUi);
    }




    public static void OpenWith(UIPrompStory.PrompType promType, string title, string msg, string conformButtonTxt
        , string cancelButtonTxt, Callback<bool> callBack, string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<UIPrompStory>(AssetName, (UIPrompStory wnd) => {
            wnd.InitWith(promType, title, msg, conformButtonTxt, cancelButtonTxt, callBack);
        }, fromUi);
    }


    void Start()
    {
        ThemeConfig tc = this.gameObject.GetComponent<ThemeConfig>();
        tc.SetTheme(Singleton<AvgStoryCtrl>.Instance.themePrefix);
        confirm1Button.onClick.AddListener(OnConfirm1ButtonClick);
        confirm2Button.onClick.AddListener(OnConfirm2ButtonClick);
        cancel2Button.onClick.AddListener(OnCancel2ButtonClick);
    }

    public void InitWith(UIPrompStory.PrompType promType, string title, string msg, string confirmButtonTxt
        , string cancelButtonTxt, Callback<bool> callBack)
    {
        this.callBack = callBack;
        // Confirm shows only confirm1, while ConfirmAndCandel shows confirm2 and cancel2; only the
        // visible buttons get titles below.
        confirm1Button.gameObject.SetActive(promType == PrompType.Confirm);
        confirm2Button.gameObject.SetActive(promType == PrompType.ConfirmAndCandel);
        cancel2Button.gameObject.SetActive(promType == PrompType.ConfirmAndCandel);
        if (promType == PrompType.Confirm)
        {
            UIUtil.SetButtonTitle(confirm1Button.transform, confirmButtonTxt);
        }
        else
        {
            UIUtil.SetButtonTitle(confirm2Button.transform, confirmButtonTxt);
            UIUtil.SetButtonTitle(cancel2Button.transform, cancelButtonTxt);
        }

        titleText.text = title;
        tipsText.text = msg;
    }

    void OnConfirm1ButtonClick()
    {
        if (callBack != null)
        {
            callBack.Invoke(true);
        }

        // The window is hidden rather than destroyed, so a later OpenWith calls InitWith again and
        // replaces the callback.
        WindowMgr.Instance.HideWindow(AssetName, "NULL");
    }

    void OnConfirm2ButtonClick()
    {
        if (callBack != null)
        {
            callBack.Invoke(true);
        }

        WindowMgr.Instance.HideWindow(AssetName, "NULL");
    }

    void OnCancel2ButtonClick()
    {
        if (callBack != null)
        {
            callBack.Invoke(false);
        }

        WindowMgr.Instance.HideWindow(AssetName, "NULL");
    }


}
