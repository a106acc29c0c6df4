/*
 * Themed confirm/cancel prompt with a toggle, which reports both the choice and the toggle state
 * through one callback. The buttons only record the choice in mOK and destroy the window. The
 * callback fires from DestoryWnd, so it runs when the window is destroyed rather than on the
 * click.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIPrompToggleStory : WindowBase
{
    public static string AssetName = "UIPrompToggleStory";

    public Text messageText;
    public Text toggleText;
    public Toggle functionToggle;
    public Button confirm2Button;
    public Button cancel2Button;
    private Callback<bool, bool> callBack;
    /// <summary>
    /// Stays false unless confirm is clicked; InitWith resets it for each opening.
    /// </summary>
    private bool mOK;

    public static void OpenWith( string msg,  string tgl, Callback<bool, bool> callBack, string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<UIPrompToggleStory>(AssetName, (UIPrompToggleStory wnd) => {
            wnd.InitWith(msg, tgl, "确定", "取消", callBack);
        }, fromUi);
    }

    void Start()
    {       
        ThemeConfig tc = this.gameObject.GetComponent<ThemeConfig>();
        tc.SetTheme(Singleton<AvgStoryCtrl>.Instance.themePrefix);
        confirm2Button.onClick.AddListener(OnConfirm2ButtonClick);
        cancel2Button.onClick.AddListener(OnCancel2ButtonClick);
    }

    void InitWith( string msg, string tgl, string confirmButtonTxt, string cancelButtonTxt, Callback<bool, bool> callBack)
    {
        mOK = false;
        this.callBack = callBack;
        UIUtil.SetButtonTitle(confirm2Button.transform, confirmButtonTxt);
        UIUtil.SetButtonTitle(cancel2Button.transform, cancelButtonTxt);
        messageText.text = msg;
        toggleText.text = tgl;
    }

    void OnConfirm2ButtonClick()
    {
        mOK = true;
        WindowMgr.Instance.DestroyWindow(AssetName, "NULL");
    }

    void OnCancel2ButtonClick()
    {
        mOK = false;
        WindowMgr.Instance.DestroyWindow(AssetName, "NULL");
    }

    public override void DestoryWnd()
    {
        base.DestoryWnd();
        if (callBack != null)
        {
            // The toggle is read at destruction time, and the callback is cleared afterward so a
            // repeated call does not invoke it again.
            callBack.Invoke(mOK, functionToggle.isOn);
        }
        callBack = null;
    }
}
