/*
 * Real-name verification form taking a mobile number, a verification code, a name and an ID
 * number. The identify button checks the mobile number and requests a code; on success it starts a
 * 60-step countdown that disables the button until the timer ends. Confirm checks the four fields
 * in order and stops at the first failure with a prompt. It then opens PopupRealNameInfo to show
 * the name and ID, and the request is built and sent only if the player confirms there. On the
 * reply the window marks the user as verified, closes and shows the rewards. DestoryWnd deletes
 * the countdown.
 */
using BestHTTP;
using System;
using UnityEngine;
using UnityEngine.UI;

public class PopupRealNameAuth : WindowAnimator
{
    public Text textTips;
    public InputField inputMobile;
    public InputField inputIdentifying;
    public InputField inputName;
    public InputField inputIdentity;
    public Button btnIdentify;
    public Text textIdentify;
    public Button btnConfirm;
    public Button btnClose;
    /// <summary>
    /// Set only after a successful code request, and deleted in DestoryWnd so the countdown stops
    /// calling into this window.
    /// </summary>
    private TimeEventWrap identifyTimer;
    public new static void OpenWith(string fromUi = "NULL")
    {
        WindowMgr.Instance.ShowWindow<PopupRealNameAuth>("PopupRealNameAuth", delegate (PopupRealNameAuth wnd)
        {
        }, fromUi);
    }

    public override void DestoryWnd()
    {
        TimeEventMgr.Instance.DeleteWrap(identifyTimer);
        base.DestoryWnd();
    }

    private void Start()
    {
        btnIdentify.onClick.AddListener(OnClickIdentifyingBtn);
        btnConfirm.onClick.AddListener(OnClickConfirmBtn);
        btnClose.onClick.AddListener(OnClickCloseBtn);
        textTips.text = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_login_018");
    }

    private void OnClickIdentifyingBtn()
    {
        string mobile = inputMobile.text;
        if (!UIUtil.IsMobile(mobile))
        {
            UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_login_001"), mAssetName);
            return;
        }

        // The countdown starts only when the result is true; on false the button stays usable for
        // another try.
        LoginManager.Instance.RequestIdentify(mobile, PB.IdentifyingType.RealName, delegate (bool result)
        {
            if (result)
            {
                OnEventNeedIdentify();
            }
        });
    }

    private void OnClickConfirmBtn()
    {
        string mobile = inputMobile.text;
        if (!UIUtil.IsMobile(mobile))
        {
            UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_login_001"), mAssetName);
            return;
        }

        string identifying = inputIdentifying.text;
        if (string.IsNullOrEmpty(identifying))
        {
            UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_login_006"), mAssetName);
            return;
        }

        string chineseName = inputName.text;
        if (!UIUtil.IsChineseName(chineseName))
        {
            UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_login_009"), mAssetName);
            return;
        }

        string identity = inputIdentity.text;
        if (!UIUtil.IsIdentity(identity))
        {
            UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_login_010"), mAssetName);
            return;
        }

        // The checked values are captured by this closure, so nothing is sent if the player
        // cancels the info popup.
        PopupRealNameInfo.OpenWith(chineseName, identity, delegate ()
        {
            PB.RealName real = new PB.RealName();
            real.Mobile = mobile;
            // The verification code travels in the AccessTokenValue field.
            real.AccessTokenValue = identifying;
            real.Name = chineseName;
            real.CardId = identity;
            real.Token = GameDataMgr.Instance.UserTokentId;
            BusinessMgr.Instance.settingBusiness.RequestRealName(real, delegate (PB.RealNameRet result)
            {
                UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_login_011"), mAssetName);
                // Setting IsRealName before closing keeps later checks, such as PopupUserInfo's
                // real-name button, from offering verification again.
                GameDataMgr.Instance.IsRealName = true;
                CloseUI();
                UIGetRewards.OpenWith(result.ItemInstance, "PopupRealNameAuth", "恭喜获得", null, String.Empty, true);
            });
        }, mAssetName);
    }

    private void OnClickCloseBtn()
    {
        CloseUI();
    }

    private void OnEventNeedIdentify()
    {
        // UpdateIdentifyStatus runs on each tick of the 60-step timer and SetIdentifyStatus runs
        // when it ends; the button stays disabled in between.
        identifyTimer = TimeEventMgr.Instance.SetTimeWrap(TimeTventType.Normal, 60, UpdateIdentifyStatus, SetIdentifyStatus);
        btnIdentify.interactable = false;
    }

    private void UpdateIdentifyStatus(float lifeTime, float totalTime)
    {
        // The remaining time is truncated, so 42.7 shows as 42.
        textIdentify.text = string.Format("等待:{0}", (int)lifeTime);
    }

    private void SetIdentifyStatus()
    {
        // Restores the label and re-enables the button once the countdown finishes.
        textIdentify.text = "获取验证码";
        btnIdentify.interactable = true;
    }
}
