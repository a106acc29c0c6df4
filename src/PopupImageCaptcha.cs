/*
 * Shows an image captcha for a mobile number and hands the typed text back to a callback. OpenWith
 * opens the window, and InitWith stores the number and callback and draws the first image from a
 * base64 string. Tapping the image asks the network layer for a new image for the same number.
 * Confirm checks that the input is not empty, then calls the callback and destroys the window.
 * Cancel destroys the window without calling back.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;
using PB;
using AssetBundles.Manager;

public class PopupImageCaptcha : WindowBase
{
    public InputField inputCaptcha;
    public Image imgCaptcha;
    public Sprite sprDefault;
    public Button btnCancel;
    public Button btnConfirm;

    private string mobile;

    private Callback<string> confirmEvent;

    /// <summary>
    /// The same name is used to open the window, to destroy it and to tag prompt messages.
    /// </summary>
    public static string AssetName = "PopupImageCaptcha";

    static public void OpenWith(string mobile, string imgBase64, Callback<string> callback, string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<PopupImageCaptcha>(AssetName, (wnd) =>
        {
            wnd.InitWith(mobile, imgBase64, callback);
        }, fromUi);
    }
    void Start()
    {
        btnCancel.onClick.AddListener(OnClickCancelBtn);
        btnConfirm.onClick.AddListener(OnClickConfirmBtn);
        ScrollViewEventListener.Get(this.imgCaptcha.gameObject).onClick = OnClickCaptchaImg;
    }

    void InitWith(string _mobile, string imgBase64, Callback<string> callback)
    {
        mobile = _mobile;
        confirmEvent = callback;

        RefreshCaptcha(imgBase64);
    }

    void RefreshCaptcha(string imgBase64)
    {
        Texture2D texture = UIUtil.Base64StringToTexture2D(imgBase64);
        // The sprite covers the whole decoded texture, with its pivot at the centre.
        imgCaptcha.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
    }

    void OnClickCaptchaImg(GameObject go)
    {
        PicCodeRequest request = new PicCodeRequest();
        request.Mobile = mobile;
        UnitySingleton<NetworkMgr>.Instance.RefreshCode(request, (result) =>
        {
            // Null data counts as a network failure. A non-zero Code shows the server's message
            // and leaves the current image unchanged.
            if (result.data != null)
            {
                if (result.data.Code == 0)
                {
                    RefreshCaptcha(result.data.Base64Png);
                }
                else
                {
                    UIPromptMessage.AddMessage(result.data.Message, AssetName);
                }
            }
            else
            {
                UIPromptMessage.AddMessage("网络错误，请重试", AssetName);
            }
        });
    }

    void OnClickCancelBtn()
    {
        WindowMgr.Instance.DestroyWindow(AssetName);
    }

    void OnClickConfirmBtn()
    {
        if(string.IsNullOrEmpty(inputCaptcha.text))
        {
            UIPromptMessage.AddMessage("请输入识别的验证码", AssetName);
            // Returning here keeps the window open, so the user can type the code and try again.
            return;
        }
        if (confirmEvent!=null)
        {
            confirmEvent(inputCaptcha.text);
        }
        // The callback runs before the window is destroyed.
        WindowMgr.Instance.DestroyWindow(AssetName);
    }
}
