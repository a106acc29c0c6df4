using quicksdk;
using UnityEngine;
using Logger = UnityEngine.Debug;


/// <summary>
/// Single QuickSDK listener: login and exit callbacks go to auth, pay callbacks go to pay.
/// </summary>
public class QuickAPI : QuickSDKListener
{
    // quickAuth
    public QuickAuthSystem auth;
    public QuickPay pay;

    // all we need have Init
    private bool initFlag = false;

    // init 
    public QuickAPI()
    {
    }

    /// <summary>
    /// Both public Init overloads end here, so one instance can serve auth and pay together.
    /// </summary>
    private void Init()
    {
        if (initFlag == false)
        {
            QuickSDK.getInstance().setListener(this);
            LoveLog.InfoFormat(LoveLogTag.Auth, "quick channelType:{0}, channelName:{1}", QuickSDK.getInstance().channelType(), QuickSDK.getInstance().channelName());
        }
    }

    /// <summary>
    /// Sets only the auth side; the pay field keeps whatever it already held.
    /// </summary>
    public void Init(QuickAuthSystem _auth)
    {
        auth = _auth;
        Init();
    }

    /// <summary>
    /// Sets only the pay side; auth must still be supplied through the other overload.
    /// </summary>
    public void Init(QuickPay _pay)
    {
        pay = _pay;
        Init();
    }

    //[SDK callback method] init failed
    public override void onInitFailed(ErrorMsg errMsg)
    {
        LoveLog.ErrorFormat(LoveLogTag.Auth, "onInitFailed::msg:{0}", errMsg.errMsg);
    }

    //[SDK callback method] init succeeded
    public override void onInitSuccess()
    {
        LoveLog.Info(LoveLogTag.Auth, "onInitSuccess");
    }

    //[SDK callback method] exit succeeded
    public override void onExitSuccess()
    {
        // auth must be set through Init(QuickAuthSystem) before any login, logout or exit callback
        // arrives.
        auth.OnExitSuccess();
    }

    //[SDK callback method] after login failed , this will get the resoult about 
    public override void onLoginFailed(ErrorMsg errMsg)
    {
        auth.OnLoginFailed(errMsg);
    }

    //[SDK callback method] after login success , this will get the user userinfo
    public override void onLoginSuccess(UserInfo userInfo)
    {
        auth.OnLoginSuccess(userInfo);
    }

    //[SDK callback method] logout succeeded
    public override void onLogoutSuccess()
    {
        auth.OnLogoutSuccess();
    }

    //[SDK callback method] after switchAccount success , this will get the new user userinfo
    public override void onSwitchAccountSuccess(UserInfo userInfo)
    {
        auth.OnSwitchAccountSuccess(userInfo);
    }

    //[SDK callback method] cancel the pay with payResult
    public override void onPayCancel(PayResult payResult)
    {
        // pay must be set through Init(QuickPay) before any pay callback arrives.
        pay.OnPayCancel(payResult);
    }

    //[SDK callback method] get the  failed pay result with payResult
    public override void onPayFailed(PayResult payResult)
    {
        pay.OnPayFailed(payResult);
    }

    //[SDK callback method] get the  success pay result with payResult
    public override void onPaySuccess(PayResult payResult)
    {
        pay.OnPaySuccess(payResult);
    }
}
