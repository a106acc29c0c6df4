using UnityEngine.UI;

/// <summary>
/// Asks for the invitation code an account needs to register. The code is sent with the stored
/// login request through LoginManager.LoginCouponRequest; the callback gets true once the login
/// with the code succeeded, and false when the code was refused or the popup was cancelled. The
/// reason of a refusal is already shown by LoginManager.
/// </summary>
public class PopupCoupon : WindowBase
{
    public static string AssetName = "PopupCoupon";

    public InputField inputCoupon;
    public Button btnCancel;
    public Button btnConfirm;

    private Callback<bool> resultCallback;
    private bool isWaiting = false;

    public static void OpenWith(Callback<bool> callback, string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<PopupCoupon>(AssetName, (wnd) =>
        {
            wnd.InitWith(callback);
        }, fromUi);
    }

    void Start()
    {
        btnCancel.onClick.AddListener(OnClickCancelBtn);
        btnConfirm.onClick.AddListener(OnClickConfirmBtn);
    }

    void InitWith(Callback<bool> callback)
    {
        resultCallback = callback;
        isWaiting = false;
        inputCoupon.text = string.Empty;
    }

    void OnClickConfirmBtn()
    {
        if (isWaiting)
        {
            return;
        }
        string coupon = inputCoupon.text == null ? string.Empty : inputCoupon.text.Trim();
        if (string.IsNullOrEmpty(coupon))
        {
            UIPromptMessage.AddMessage("请输入邀请码", AssetName);
            return;
        }

        isWaiting = true;
        LoginManager.Instance.LoginCouponRequest(coupon, OnCouponResult);
    }

    void OnClickCancelBtn()
    {
        if (isWaiting)
        {
            return;
        }
        Finish(false);
    }

    void OnCouponResult(bool result)
    {
        isWaiting = false;
        Finish(result);
    }

    /// <summary>
    /// Closes first, so a callback that opens the login list again finds this popup gone.
    /// </summary>
    void Finish(bool result)
    {
        Callback<bool> callback = resultCallback;
        resultCallback = null;
        CloseUI();
        if (callback != null)
        {
            callback(result);
        }
    }
}
