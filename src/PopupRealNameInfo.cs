/*
 * Confirmation popup that shows the name and ID number as labelled text. Confirm runs the stored
 * callback and then closes the window; cancel just closes it.
 */
using BestHTTP;
using UnityEngine;
using UnityEngine.UI;

public class PopupRealNameInfo : WindowAnimator
{
    public Text textName;
    public Text textIdentify;
    public Button btnCancel;
    public Button btnConfirm;

    /// <summary>
    /// Set by InitWith and may be null, which is why the confirm handler checks it before calling.
    /// </summary>
    private Callback confirmEvent;

    public static void OpenWith(string name, string identify, Callback callback, string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<PopupRealNameInfo>("PopupRealNameInfo", delegate (PopupRealNameInfo wnd)
        {
            wnd.InitWith(name, identify, callback);
        }, fromUi);
    }

    private void Start()
    {
        btnCancel.onClick.AddListener(OnClickCancelBtn);
        btnConfirm.onClick.AddListener(OnClickConfirmBtn);
    }

    private void InitWith(string name, string identify, Callback callback)
    {
        confirmEvent = callback;
        textName.text = string.Format("姓名：{0}", name);
        textIdentify.text = string.Format("身份证号：{0}", identify);
    }

    private void OnClickCancelBtn()
    {
        CloseUI();
    }

    private void OnClickConfirmBtn()
    {
        if (confirmEvent != null)
        {
            // The callback runs before CloseUI, so the caller's request starts while this popup is
            // still open.
            confirmEvent();
        }
        CloseUI();
    }
}
