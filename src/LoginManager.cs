/*
 * Logs a player in to an account server and keeps the session alive. Guest (device), mobile-code
 * and quick-SDK logins each build a PB.AuthRequest and pass it to the public LoginAccountServer.
 * That method remembers the platform, URL and request so the same request can be retried, sent to
 * another gateway by SwitchAuth, or resent with a coupon. On an Ok reply it saves the access and
 * refresh tokens to PlayerPrefs and schedules a token refresh at half the expiry time; unless the
 * call came from SwitchAuth, it also requests the game config. Login_Auto_Token restores a cached
 * session: it verifies the stored access token, then exchanges the stored refresh token. Outcomes
 * reach the rest of the game as GameEventMgr events, not as return values.
 */
using PB;
using UnityEngine;
using BestHTTP;
using quicksdk;
using Newtonsoft.Json;
using Plugins.Scripts;
using System;



/// <summary>
/// Plain holder that pairs an asset name with the name of the bundle containing it.
/// </summary>
public class AssetMapData
{
    public string asset;
    public string bundle;
}

/// <summary>
/// 游戏配置表
/// </summary>
public class GameConfig
{
    /// <summary>
    /// 游戏书封面宽（px）
    /// </summary>
    public int BookCoverWidth = 100;
    /// <summary>
    /// 游戏书封面高（px）
    /// </summary>
    public int BookCowerHeight = 150;
}

/// <summary>
/// Every request callback reads this single instance's fields when the reply arrives, not when the
/// request was sent. So a second LoginAccountServer call made before the first replies replaces the
/// platform, URL and request that the first reply logs and retries.
/// </summary>
internal class LoginManager : Singleton<LoginManager> {

    /// <summary>
    /// PlayerPrefs key that ReadAccountInfo and SaveAccountInfo use for the JSON token pair;
    /// renaming it loses sessions that were already saved.
    /// </summary>
    public readonly string saveAccountKey = "account_info";
    /// <summary>
    /// Copied into refrshTimes each time loopRefreshTokenStart runs; loopRefreshTokenFail only
    /// schedules another attempt while refrshTimes is above zero.
    /// </summary>
    public readonly int requestTokenTimes = 5;

    /// <summary>
    /// Compared with QuickSDK.getInstance().channelType(). Value 32 blanks the failure text in
    /// QuickAuthCallback; value 33 takes the deferred change-account path through ppsAuthRespVO.
    /// </summary>
    private const int ChannelTypeRR = 32;
    private const int ChannelTypePps = 33;

    /// <summary>
    /// True from OpenPlatformAuth until ClosePlatformAuth; ApplicationFocus reads it to treat an
    /// auth still open after focus returns as cancelled.
    /// </summary>
    private bool isAuthLogin = false;
    private bool isAutoLogin = false;
    /// <summary>
    /// Overwritten by every LoginAccountServer call and reused by the retry prompt, SwitchAuth and
    /// LoginCouponRequest, so those resend under the last platform used.
    /// </summary>
    public AuthPlatform authPlatform;

    /// <summary>
    /// Cleared by Logout; SwitchAuth tests lastRequestObj for null before rewriting this URL.
    /// </summary>
    private string lastAccountURL;
    /// <summary>
    /// Same object for every resend. LoginCouponRequest writes Coupon into it, so later retries of
    /// this request carry the coupon as well.
    /// </summary>
    private PB.AuthRequest lastRequestObj;

    /// <summary>
    /// Set by SwitchAuth so the next Ok reply fires GAME_LOGON_LAST_GATE instead of requesting the
    /// config; it is reset only on that Ok path.
    /// </summary>
    private bool isSwithAuth = false;

    /// <summary>
    /// Kept after RequestIdentify so the captcha popup can resend the same request with PicCode
    /// filled in.
    /// </summary>
    private PB.IdentifyingRequest requestCode = null;
    private Callback<bool> identifyCallback;

    /// <summary>
    /// Set by LoginCouponRequest and never cleared. Any later Ok reply whose request has a coupon,
    /// or any later coupon error, calls it again.
    /// </summary>
    private Callback<bool> couponRequestReturn;

    /// <summary>
    /// Caller's hook, run in QuickAuthCallback after the SDK reports success and before the
    /// account-server request is sent.
    /// </summary>
    private Callback QuickAuthCallBack;

    /// <summary>
    /// Account-change reply saved by QuickChangeAuthCallback on channel type 33. OpenQuickLogin
    /// replays it once and then sets it back to null.
    /// </summary>
    private AuthRespVO ppsAuthRespVO;

    private IQuickAuth quickAuth;

    #region PB AuthResponse

    /// <summary>
    /// Last Ok auth or refresh reply; null until one arrives. TimerRefreshToken reads RefreshToken,
    /// RequestGConfig reads AccessToken and loopRefreshTokenFail reads ExpirationSeconds from it.
    /// </summary>
    private PB.AuthResponse tokenResponse;

    #endregion


    #region 刷新Token机制

    /// <summary>
    /// Seconds after the latest token grant at which the current refresh attempt falls. It starts
    /// at half the expiry and grows by each random retry gap.
    /// </summary>
    private float delayTime = 0;

    private int refrshTimes = 0;

    /// 操作Token定时器
    private TimeEventWrap tokenTimer;
    
    /// <summary>
    /// The setter deletes the previous wrap from TimeEventMgr when a different value is assigned.
    /// Assigning a new timer, or null as Logout does, therefore cancels the pending refresh;
    /// assigning the same wrap again leaves it running.
    /// </summary>
    public TimeEventWrap TokenTimer
    {
        get
        {
            return tokenTimer;
        }
        set
        {
            if(tokenTimer != null && tokenTimer != value)
            {
                Singleton<TimeEventMgr>.Instance.DeleteWrap(tokenTimer);
            }

            tokenTimer = value;
        }
    }

    #endregion

    /// <summary>
    /// Stored in PlayerPrefs as an int, so it survives restarts; a missing key reads as 0 cast to
    /// LoginChannel. The VerifyBy3RdPartyFailed branch reads it to name the account kind.
    /// </summary>
    public LoginChannel LoginChannel
    {
        get { return (LoginChannel)PlayerPrefs.GetInt("LoginChannel", 0); }
        set { PlayerPrefs.SetInt("LoginChannel", (int)value); }
    }

    /// <summary>
    /// Subscribes to focus events at construction so ApplicationFocus can detect an abandoned
    /// platform auth.
    /// </summary>
    public LoginManager()
    {
        GameEventMgr.Instance.AddListener(GameEvent.GAME_WEBPLAYER_APPLICATION_FOCUS,ApplicationFocus);
    }

    ~LoginManager()
    {
        GameEventMgr.Instance.RemoveListener(GameEvent.GAME_WEBPLAYER_APPLICATION_FOCUS, ApplicationFocus);
    }

    #region 授权请求

    /// <summary>
    /// Runs when focus returns. If a platform auth is still open, it waits 5 seconds for something
    /// to call ClosePlatformAuth. If the flag is still true after that, it closes the loading view,
    /// fires the cancel event and shows a message.
    /// </summary>
    private void ApplicationFocus()
    {
        if (isAuthLogin)
        {
            XMonoSingleton<XTime>.Instance.AddTimer(5f, 1, delegate ()
            {
                if (isAuthLogin)
                {
                    ClosePlatformAuth();
                    GameEventMgr.Instance.FireEvent(GameEvent.GAME_LOGON_CANCEL_LOGIN);
                    UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_allow_001"), "LoginManager");
                }
            });
        }
    }

    public void Login_Guest()
    {
    }

    /// <summary>
    /// Sets the channel before sending, so a VerifyBy3RdPartyFailed reply names the guest account
    /// kind.
    /// </summary>
    public void LocalLogin()
    {
        LoginChannel = LoginChannel.Guest;
        LoginAccountServer();
    }

    /// <summary>
    /// pin may be null; it is forwarded unchanged as VerifyCode.
    /// </summary>
    public void MobileLogin(string mobile, string pin = null)
    {
        LoginChannel = LoginChannel.Mobile;
        LoginAccountServer(mobile, pin);
    }


    /// <summary>
    /// Clears the remembered request (after which SwitchAuth only fires the refresh-failed event)
    /// and cancels the refresh timer through the TokenTimer setter. It then deletes the saved
    /// tokens and signs out of the SDK; callback runs when the SDK logout completes.
    /// </summary>
    public void Logout(Callback callback)
    {
        LoveLog.Info(LoveLogTag.Auth, "Logout ---[Start]");
       LoginChannel = LoginChannel.None;

        lastAccountURL = null;
        lastRequestObj = null;
        TokenTimer = null;
        SaveAccountInfo(null);
        QuickLogout(callback);
    }

    /// <summary>
    /// 设置授权登陆
    /// </summary>
    public void OpenPlatformAuth()
    {
        // Shows a loading view with no timeout of its own; ApplicationFocus or a ClosePlatformAuth
        // call hides it.
        isAuthLogin = true;
        UINetLoading.Open("NULL");
    }

    public void ClosePlatformAuth()
    {
        isAuthLogin = false;
        UINetLoading.Close();
    }

    #endregion

    #region 账户登陆

    #region 获取数据

    /// <summary>
    /// Maps the Unity runtime to the platform string the server expects. Any runtime other than
    /// iPhone, Android or WebGL, such as the editor, gets "desktop".
    /// </summary>
    string getAuth_Platform()
    {
        string platform = string.Empty;
        switch (Application.platform)
        {
            case RuntimePlatform.IPhonePlayer:
                platform = "ios";
                break;
            case RuntimePlatform.Android:
                platform = "android";
                break;
            case RuntimePlatform.WebGLPlayer:
                platform = "web";
                break;
            default:
                platform = "desktop";
                break;
        }

        return platform;
    }
    #endregion

    string getLoginChannel()
    {
        return Script.Services.LoveSdkService.Instance.GetChannelId();
    }

    /// <summary>
    /// Builds the same mobile request as LoginAccountServer(mobile, pin) but does not send it or
    /// set GameDataMgr.openId; the caller passes it to the public LoginAccountServer.
    /// </summary>
    public PB.AuthRequest GetAuthRequest(string mobile,string identify)
    {
        PB.AuthRequest auth = new PB.AuthRequest()
        {
            OpenId = mobile,
            Vendor = "mobile",
            Platform = getAuth_Platform(),
            Coupon = string.Empty,
            Channel = getLoginChannel(),
            ClientVersion = GameVersion.AppVersion,
            ResourcesVersion = GameVersion.BuildNumber,
            ClientIp = Network.player.ipAddress,
            DeviceId = SystemInfo.deviceUniqueIdentifier,
            Mobile = new VendorMobile()
            {
                VerifyCode = identify
            },
        };

        return auth;
    }

    /// <summary>
    /// 账号服务器  -- 本地登陆
    /// </summary>
    void LoginAccountServer()
    {
        // Every endpoint is GConfigVO.accountUrl with a path appended, so that config must be
        // loaded before any login.
        string accountUrl = UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.accountUrl;
        accountUrl += "/api/v1/auth/device";

        // The guest account is keyed by the token LocalToken returns, sent as OpenId under vendor
        // "device".
        PB.AuthRequest auth = new PB.AuthRequest()
        {
            OpenId = Singleton < LocalToken>.Instance.Get(),
            Vendor = "device",
            Platform = getAuth_Platform(),
            Coupon = string.Empty,
            Channel = getLoginChannel(),
            ClientVersion = GameVersion.AppVersion,
            ResourcesVersion = GameVersion.BuildNumber,
            ClientIp = Network.player.ipAddress,
            DeviceId = SystemInfo.deviceUniqueIdentifier,
        };

        LoginAccountServer(AuthPlatform.AuthPlatformLocal, accountUrl, auth);
    }

    void LoginAccountServer(string mobile, string pin = null)
    {
        string accountUrl = UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.accountUrl;
        accountUrl += "/api/v1/auth/mobile";


        Singleton<GameDataMgr>.Instance.openId = mobile;

        // Request 
        PB.AuthRequest auth = new PB.AuthRequest()
        {
            OpenId = mobile,
            Vendor = "mobile",
            Platform = getAuth_Platform(),
            Coupon = string.Empty,
            Channel = getLoginChannel(),
            ClientVersion = GameVersion.AppVersion,
            ResourcesVersion = GameVersion.BuildNumber,
            ClientIp = Network.player.ipAddress,
            DeviceId = SystemInfo.deviceUniqueIdentifier,

            Mobile = new VendorMobile()
            {
                VerifyCode = pin
            },
        };

        LoginAccountServer(AuthPlatform.AuthPlatformMobile, accountUrl, auth);
    }

    /// <summary>
    /// 切换请求网关。
    /// </summary>
    public void SwitchAuth(string oldAccountUrl,string newAccountUrl)
    {
        // Resends only when an earlier request exists. It replaces the old gateway prefix inside
        // the remembered URL, stores the result, and sets isSwithAuth so success skips the config
        // request.
        if(lastRequestObj != null)
        {
            isSwithAuth = true;
            lastAccountURL = lastAccountURL.Replace(oldAccountUrl, newAccountUrl);
            LoginAccountServer(authPlatform, lastAccountURL, lastRequestObj);
        }
        else
        {
            GameEventMgr.Instance.FireEvent(GameEvent.GAME_LOGON_CACHE_ACCOUNT_REFRESH_FAILED);
        }
        
    }

    /// <summary>
    /// 登陆账号服务器
    /// </summary>
    public void LoginAccountServer(AuthPlatform platform, string authUrl, PB.AuthRequest requestAuth)
    {
        // Remembered before sending so that retries, coupon resends and SwitchAuth can repeat this
        // exact call.
        authPlatform = platform;
        lastAccountURL = authUrl;
        lastRequestObj = requestAuth;

        // 保存openId 给地址服务器进行选线
        Singleton<GameDataMgr>.Instance.openId = requestAuth.OpenId;

        Singleton<TLogBIService>.Instance.LogAuthStart(authPlatform, lastAccountURL, lastRequestObj);

        UnitySingleton<NetworkMgr>.Instance.Request<PB.AuthResponse>(authUrl, requestAuth, (ResponseData<PB.AuthResponse> result) => {

            // Holds the text from any failure branch; it stays empty on Ok, so only failures are
            // logged after the switch.
            string promptMessage = string.Empty;
            // 错误处理
            if (result.data != null)
            {

                PB.AuthResponse response = result.data;

                switch ((PB.ErrorCode)response.Code)
                {
                    // Order matters here: loopRefreshTokenStart stores tokenResponse, and
                    // RequestGConfig reads its AccessToken, so the config request must come after
                    // it.
                    case ErrorCode.Ok:
                        {
                            Singleton<TLogBIService>.Instance.LogAuthSuccess(authPlatform, lastAccountURL, lastRequestObj);
                            //保存账号信息
                            SaveAccountInfo(response);
                            //自动登陆账号
                            loopRefreshTokenStart(response);

                            if(isSwithAuth)
                            {
                                GameEventMgr.Instance.FireEvent(GameEvent.GAME_LOGON_LAST_GATE);
                                isSwithAuth = false;
                            }
                            else
                            {
                                //保存Gconfig信息, 如果GConfig请求成功，直接抛出10001
                                RequestGConfig();

                                // A coupon is present only after LoginCouponRequest resent the
                                // request, so this reports success to the coupon caller.
                                if (!string.IsNullOrEmpty(lastRequestObj.Coupon))
                                {
                                    LoginCouponRequestReturn(true);
                                }

                                // Fired right after the config request is sent, not after its
                                // reply.
                                GameEventMgr.Instance.FireEvent(GameEvent.GAME_LOGON_LOGONSGERNAME_SUCCEED);

                            }
                            
                        }
                        break;
                    // NetworkMgr.PromptMessage returns the text used in the error log below. Each
                    // of these error codes then fires the failed event with an empty string.
                    case ErrorCode.ServerFail:
                        {
                            promptMessage = NetworkMgr.PromptMessage(response.Code, response.Message,
                                UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("errorCode_1023"),
                                "LoginAccountServer");
                            GameEventMgr.Instance.FireEvent<string>(GameEvent.GAME_LOGON_LOGONSGERNAME_FIALED, string.Empty);
                        }
                      break;
                    case ErrorCode.InvalidPlatformSpecified:
                        {
                            promptMessage = NetworkMgr.PromptMessage(response.Code, response.Message,
                                UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("errorCode_1024"),
                                "LoginAccountServer");
                            GameEventMgr.Instance.FireEvent<string>(GameEvent.GAME_LOGON_LOGONSGERNAME_FIALED, string.Empty);
                        }
                        break;
                    case ErrorCode.InvalidVendorSpecified:
                        {
                            promptMessage = NetworkMgr.PromptMessage(response.Code, response.Message,
                                UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("errorCode_1025"),
                                "LoginAccountServer");
                            GameEventMgr.Instance.FireEvent<string>(GameEvent.GAME_LOGON_LOGONSGERNAME_FIALED, string.Empty);
                        }
                        break;
                    case ErrorCode.VerifyBy3RdPartyFailed:
                        {
                            // Fills the localized template with an account-kind label chosen from
                            // the persisted LoginChannel. None, and any channel not listed, falls
                            // to the default label.
                            string accountName = string.Empty;
                            switch (LoginChannel)
                            {
                                case LoginChannel.Mobile:
                                    accountName = string.Format(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("errorCode_1026"), "手机号");
                                    break;
                                case LoginChannel.Guest:
                                    accountName = string.Format(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("errorCode_1026"), "游客");
                                    break;
                                case LoginChannel.QQ:
                                    accountName = string.Format(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("errorCode_1026"), "QQ");
                                    break;
                                case LoginChannel.WeChat:
                                    accountName = string.Format(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("errorCode_1026"), "微信");
                                    break;
                                case LoginChannel.Sina:
                                    accountName = string.Format(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("errorCode_1026"), "微博");
                                    break;
                                default:
                                    accountName = string.Format(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("errorCode_1026"), "第三方");
                                    break;
                            }
                            promptMessage = NetworkMgr.PromptMessage(response.Code, response.Message, accountName, "LoginAccountServer");
                            GameEventMgr.Instance.FireEvent<string>(GameEvent.GAME_LOGON_LOGONSGERNAME_FIALED, string.Empty);
                        }
                        break;
                    case ErrorCode.AuthRegisterClosed:
                        {
                            promptMessage = NetworkMgr.PromptMessage(response.Code, response.Message,
                                UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("errorCode_1008"),
                                "LoginAccountServer");
                            GameEventMgr.Instance.FireEvent<string>(GameEvent.GAME_LOGON_LOGONSGERNAME_FIALED, string.Empty);
                        }
                        break;
                    // Fires no failed event. The login stays pending until the UI collects a
                    // coupon and calls LoginCouponRequest, which resends the same request.
                    case ErrorCode.AuthRegisterByCoupon:
                        {
                            promptMessage = NetworkMgr.PromptMessage(response.Code, response.Message,
                                UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("errorCode_1007"),
                                "LoginAccountServer");
                            GameEventMgr.Instance.FireEvent(GameEvent.GAME_LOGON_COUPON_REQUEST);
                        }
                        break;
                    // The failed event fires only after the player confirms the dialog.
                    case ErrorCode.AccountWasBanned:
                        {
                            promptMessage = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("errorCode_1032");
                            UIPromp.OpenWith(UIPromp.PrompType.Confirm, string.Empty, promptMessage,(result1) =>
                            {
                                GameEventMgr.Instance.FireEvent<string>(GameEvent.GAME_LOGON_LOGONSGERNAME_FIALED, string.Empty);
                            }, "NULL", true);

                        }
                        break;
                    // Coupon errors report false to the coupon caller and fire no failed event, so
                    // the coupon screen can ask again.
                    case ErrorCode.CouponFailed:
                        {
                            promptMessage = NetworkMgr.PromptMessage(response.Code, response.Message,
                                UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("errorCode_1027"),
                                "LoginAccountServer");
                            LoginCouponRequestReturn(false);
                        }
                        break;
                    case ErrorCode.CouponUsed:
                        {
                            promptMessage = NetworkMgr.PromptMessage(response.Code, response.Message,
                                UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("errorCode_1028"),
                                "LoginAccountServer");
                            LoginCouponRequestReturn(false);
                        }
                        break;
                    default:
                        {
                            promptMessage = NetworkMgr.PromptMessage(response.Code, response.Message,
                                string.Empty, "LoginAccountServer");
                            GameEventMgr.Instance.FireEvent<string>(GameEvent.GAME_LOGON_LOGONSGERNAME_FIALED, string.Empty);
                        }
                        break;
                }

            }
            else
            {
                // 网络异常 或服务器没有响应
                promptMessage = result.message;
                // These four states open a confirm dialog whose button resends the remembered
                // request. The resend uses the fields as they are when confirmed, so a newer login
                // made meanwhile is the one repeated.
                switch ((HTTPRequestStates)result.code)
                {
                    // 请求失败
                    case HTTPRequestStates.Error:
                    case HTTPRequestStates.TimedOut:
                    case HTTPRequestStates.ConnectionTimedOut:
                    case HTTPRequestStates.Aborted:
                        UIPromp.OpenWith(UIPromp.PrompType.Confirm, string.Empty, "网络连接超时，请重试", (result1) => {
                            LoginAccountServer(authPlatform, lastAccountURL, lastRequestObj);
                        }, "NULL", true);
                        break;
                    // Any other transport state ends the attempt with the failed event;
                    // result.message is still logged.
                    default:
                        // 回调抛出事件
                        GameEventMgr.Instance.FireEvent<string>(GameEvent.GAME_LOGON_LOGONSGERNAME_FIALED, string.Empty);
                        break;
                }
            }

            if (!string.IsNullOrEmpty(promptMessage))
            {
                Singleton<TLogBIService>.Instance.LogAuthError(authPlatform, lastAccountURL, lastRequestObj, promptMessage);

                LoveLog.Info(LoveLogTag.Login, "account server:" + promptMessage);
            }
                

            
        }, false);
    }

    /// <summary>
    /// Stores the callback and the request in fields because a captcha round trip may resend the
    /// request several times before the callback is invoked.
    /// </summary>
    public void RequestIdentify(string mobile, PB.IdentifyingType type, Callback<bool> callback)
    {
        identifyCallback = callback;

        requestCode = new PB.IdentifyingRequest();
        requestCode.Mobile = mobile;
        requestCode.Type = type;
        requestCode.PicCode = string.Empty;
        UnitySingleton<NetworkMgr>.Instance.RequestCode(requestCode, RequestIdentifyCallback);
    }

    /// <summary>
    /// Ok invokes the callback with true. Other codes show an error, except IdentifyByPicError. If
    /// the reply carries a captcha image, the popup resends with the typed answer and the result
    /// waits for that reply; without an image the callback gets false. A transport failure gives
    /// false plus a message.
    /// </summary>
    private void RequestIdentifyCallback(ResponseData<PB.IdentifyingResponse> result)
    {
        if (result.data != null)
        {
            if (result.data.Code == ErrorCode.Ok)
            {
                identifyCallback.Invoke(true);

            }
            else
            {
                if(result.data.Code != ErrorCode.IdentifyByPicError)
                {
                    NetworkMgr.PromptMessage(result.data.Code, result.data.Message, string.Empty, requestCode.Type.ToString());
                }

                if(!string.IsNullOrEmpty(result.data.Base64Png))
                {
                    PopupImageCaptcha.OpenWith(requestCode.Mobile, result.data.Base64Png,(captcha)=> {
                        requestCode.PicCode = captcha;
                        UnitySingleton<NetworkMgr>.Instance.RequestCode(requestCode, RequestIdentifyCallback);
                    },"NULL");
                }
                else
                {
                    // 获取验证码失败， 图灵验证没有通过
                    identifyCallback.Invoke(false);
                }

                
            }
        }
        else
        {
            // 网络异常地方
            identifyCallback.Invoke(false);
            UIPromptMessage.AddMessage("网络连接异常，请重试", requestCode.Type.ToString());
        }
    }

    /// <summary>
    /// Needs an earlier LoginAccountServer call, because it writes the coupon into lastRequestObj
    /// and resends that request.
    /// </summary>
    public void LoginCouponRequest(string coupon, Callback<bool >callback)
    {
        Singleton<TLogBIService>.Instance.LogEvent("Auth invitation code verification_start", string.Format("coupon:{0}",coupon));
       couponRequestReturn = callback;
        lastRequestObj.Coupon = coupon;
        LoginAccountServer(authPlatform, lastAccountURL, lastRequestObj);
    }

    public void LoginCouponRequestReturn(bool result)
    {
        if(couponRequestReturn != null)
        {
            couponRequestReturn.Invoke(result);
        }
    }

    #endregion

    /// <summary>
    /// Sends the current access token with the version, branch, platform and channel. Success fires
    /// GAME_LOGIN_GCONFIG_SUCCESS with the reply. Timeout-type failures offer a retry that calls
    /// this method again; other failures fire GAME_LOGIN_GCONFIG_ERROR.
    /// </summary>
    public void RequestGConfig()
    {
        string URI = UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.accountUrl + "/api/v1/query/config";

        gConfig_Request request = new gConfig_Request();
        request.token = tokenResponse.AccessToken;
        request.version = GameVersion.AppVersion;
        request.branch = UnitySingleton<GlobalConfigMgr>.Instance.GetRealBranch();
        request.platform = BundleUtil.GetBuildPlatform();
        request.channel = Script.Services.LoveSdkService.Instance.GetChannelId();

        UnitySingleton<NetworkMgr>.Instance.Request<gConfig_Response>(URI,request, (ResponseData<gConfig_Response> result) =>
        {
            // 错误处理
            string promptMessage = string.Empty;
            if (result.data != null)
            {
                Singleton<TLogBIService>.Instance.LogAuthGConfigSuccess();
                GameEventMgr.Instance.FireEvent<gConfig_Response>(GameEvent.GAME_LOGIN_GCONFIG_SUCCESS, result.data);
            }
            else
            {
                // 网络异常 或服务器没有响应
                promptMessage = result.message;
                switch ((HTTPRequestStates)result.code)
                {
                    // 请求失败
                    case HTTPRequestStates.Error:
                    case HTTPRequestStates.TimedOut:
                    case HTTPRequestStates.ConnectionTimedOut:
                    case HTTPRequestStates.Aborted:
                        UIPromp.OpenWith(UIPromp.PrompType.Confirm, string.Empty, "网络连接超时，请重试", (result1) => {
                            RequestGConfig();
                        }, "NULL", true);
                        break;
                    default:
                       GameEventMgr.Instance.FireEvent<bool>(GameEvent.GAME_LOGIN_GCONFIG_ERROR, true);
                        break;
                }
            }

            if (!string.IsNullOrEmpty(promptMessage))
            {
                Singleton<TLogBIService>.Instance.LogAuthGConfigError(promptMessage);
                
                LoveLog.Debug(LoveLogTag.Account,promptMessage);
            }
        }, false);
    }

    #region 快速登陆

    /// <summary>
    /// On channel type 33, with a saved account-change reply, it replays that reply after 2 seconds
    /// instead of starting a new SDK auth. Otherwise it starts SDK auth with handlers for success,
    /// account change, and SDK logout; the logout handler jumps to the login scene.
    /// </summary>
    public void OpenQuickLogin(Callback callback)
    {
        QuickAuthCallBack = callback;

        LoveLog.Info(LoveLogTag.Auth, "Login-Quick [Open Request]");
        if (QuickSDK.getInstance().channelType() == ChannelTypePps && ppsAuthRespVO != null)
        {
            XMonoSingleton<XTime>.Instance.AddTimer(2f, 1, delegate ()
            {
                LoveLog.Info(LoveLogTag.Auth, "Login-Quick-pps [Change User Auth]");
                QuickAuthCallback(ppsAuthRespVO);
                ppsAuthRespVO = null;
            });
        }
        else
        {
            AppLove.Instance.auth.Auth(OfficialPlatform.Quick, QuickAuthCallback, QuickChangeAuthCallback, () =>
            {
                QuickLogoutCallback(GameSceneMgr.JumpToLogin);
            });
        }
    }

    public void QuickLogout(Callback callback)
    {
        LoveLog.Info(LoveLogTag.Auth, "Logout Quick [Start]");
        AppLove.Instance.auth.Logout(() =>
        {
            QuickLogoutCallback(callback);
        });
    }

    /// <summary>
    /// On SDK success it runs the client hook first, then sends the account-server login with
    /// vendor "quick". On failure it fires the failed event with localized text, or with an empty
    /// string on channel type 32.
    /// </summary>
    void QuickAuthCallback(AuthRespVO respVO)
    {
        LoveLog.Info(LoveLogTag.Auth, "Login Quick [Login Auth Callback]");
        if (LoginManager.CheckPlatformAuth(respVO))
        {
            // ==============客户端快速登陆====================
            if(QuickAuthCallBack != null)
            {
                QuickAuthCallBack();
            }

            // ==============账号服务器登陆====================
            string accountUrl = UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.accountUrl;
            accountUrl += "/api/v1/auth/quick";

            PB.AuthRequest auth = GetAuthRequestQuick(respVO);

            LoginAccountServer(AuthPlatform.AuthPlatformQuick, accountUrl, auth);
        }
        else
        {
            string message = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_allow_001");
            if(QuickSDK.getInstance().channelType() == ChannelTypeRR)
            {
                message = string.Empty;
            }

            GameEventMgr.Instance.FireEvent<string>(GameEvent.GAME_LOGON_LOGONSGERNAME_FIALED, message);

        }
    }

    /// <summary>
    /// On channel type 33 it jumps to login and keeps the reply for OpenQuickLogin to replay. Other
    /// channels log out to the login scene without keeping it.
    /// </summary>
    void QuickChangeAuthCallback(AuthRespVO authResp)
    {
        LoveLog.Info(LoveLogTag.Auth, "Logout Quick [Change Auth Callback]");

        if (QuickSDK.getInstance().channelType() == ChannelTypePps)
        {
            // PPS渠道切换账号
            LoveLog.Info(LoveLogTag.Auth, "Login-Quick-pps [Change User GetINFO]");
            GameSceneMgr.JumpToLogin();
            ppsAuthRespVO = authResp;

        }
        else
        {
            // 切换账号登陆
            GameSceneMgr.LogoutToLogin();
        }
    }

    /// <summary>
    /// Invokes callback with no null check, so callers must pass one.
    /// </summary>
    void QuickLogoutCallback(Callback callback)
    {
        LoveLog.Info(LoveLogTag.Auth, "Logout Quick [Logout Auth Callback]");
        callback.Invoke();
    }

    /// <summary>
    /// Uses the SDK uid as OpenId and copies the SDK user and channel details into the Quick vendor
    /// block.
    /// </summary>
    public PB.AuthRequest GetAuthRequestQuick(AuthRespVO respVO)
    {
        PB.AuthRequest auth = new PB.AuthRequest()
        {
            OpenId = respVO.userInfo.uid,
            Platform = getAuth_Platform(),
            Coupon = string.Empty,
            Channel = getLoginChannel(),

            ClientVersion = GameVersion.AppVersion,
            ResourcesVersion = GameVersion.BuildNumber,
            ClientIp = Network.player.ipAddress,
            DeviceId = SystemInfo.deviceUniqueIdentifier,


            Vendor = "quick",
            Quick = GetVendor(respVO),
        };

        return auth;
    }

    VendorQuick GetVendor(AuthRespVO respVO)
    {
        return new VendorQuick
        {
            UserId = respVO.userInfo.uid,
            UserName = respVO.userInfo.userName,
            Token = respVO.userInfo.token,
            ChannelVersion = respVO.channelVersion,
            ChannelName = respVO.channelname,
            ChannelType = respVO.channelType,
        };

    }

    /// <summary>
    /// Only AuthEnum.Success counts as a passed platform auth.
    /// </summary>
    public static bool CheckPlatformAuth(AuthRespVO respVO)
    {
        if (respVO.status == AuthEnum.Success)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    #endregion

    #region ======================Token登陆=======================

    #region  账号信息保存


    /// <summary>
    /// JSON shape written under saveAccountKey; field names are part of the saved format.
    /// </summary>
    public class AccountInfo
    {
        public string accessToken;
        public string refreshToken;

    }

    /// <summary>
    /// Returns null when nothing is stored, which Login_Auto_Token treats as no cached session.
    /// </summary>
    public AccountInfo ReadAccountInfo()
    {
        string jsonString = PlayerPrefs.GetString(saveAccountKey);
        if (!string.IsNullOrEmpty(jsonString))
        {
            return JsonConvert.DeserializeObject<AccountInfo>(jsonString);
        }
        return null;
    }

    /// <summary>
    /// A null argument deletes the stored pair; Logout relies on this.
    /// </summary>
    public void SaveAccountInfo(PB.AuthResponse authInfo)
    {
        if (authInfo != null)
        {
            string jsonString = JsonConvert.SerializeObject(new AccountInfo()
            {
                accessToken = authInfo.AccessToken,
                refreshToken = authInfo.RefreshToken
            });
            PlayerPrefs.SetString(saveAccountKey, jsonString);
        }
        else
        {
            LoveLog.Info(LoveLogTag.Auth, "Logout Remove Account.");
            PlayerPrefs.DeleteKey(saveAccountKey);
        }
    }


    #endregion  

    /// <summary>
    /// Stores the reply and schedules TimerRefreshToken at half the lifetime; for example,
    /// ExpirationSeconds 7200 gives a refresh 3600 seconds later. Assigning TokenTimer cancels any
    /// refresh already pending.
    /// </summary>
    void loopRefreshTokenStart(PB.AuthResponse tokenResponse)
    {

        this.tokenResponse = tokenResponse;
        // 通过Code 换取Token
        Singleton<GameDataMgr>.Instance.InitTokenWithCode(tokenResponse.AccessToken);
        // 刷新 Token
        refrshTimes = requestTokenTimes;
        delayTime = tokenResponse.ExpirationSeconds / 2;
        TokenTimer = Singleton<TimeEventMgr>.Instance.SetTimeWrap(TimeTventType.Client, delayTime, null, TimerRefreshToken);
    }

    /// <summary>
    /// Adds a random 5 to 30 second gap to delayTime and retries after that gap while the total
    /// stays below the token lifetime. For example, 3600 plus 12 is 3612, which is below 7200, so
    /// it retries in 12 seconds. Once the total reaches the lifetime, a dialog sends the player to
    /// login.
    /// </summary>
    void loopRefreshTokenFail()
    {
        float fError = UnityEngine.Random.Range(5f, 30f);
        delayTime += fError;
        if(delayTime < tokenResponse.ExpirationSeconds && refrshTimes >0)
        {
            TokenTimer = Singleton<TimeEventMgr>.Instance.SetTimeWrap(TimeTventType.Client, fError, null, TimerRefreshToken);
        }
        else
        {
            LoveLog.Info(LoveLogTag.Login, "刷新Token超时，刷新失败");
            UIPromp.OpenWith(UIPromp.PrompType.Confirm, "提示", "服务器连接断开,请重新登录...", (ok) =>
            {
                // 有可能没有登录游戏
                GameSceneMgr.JumpToLogin();
            }, "NULL", true);
        }
    }

    /// <summary>
    /// 刷新Token 请求
    /// </summary>
    void TimerRefreshToken()
    {
        // Uses GameDataMgr.globalId and the refresh token from the last reply. Success saves the
        // new pair and restarts the loop; a null reply goes to the retry path.
        PB.RefreshTokenRequest tokenRequest = new PB.RefreshTokenRequest();
        tokenRequest.GlobalId = Singleton<GameDataMgr>.Instance.globalId;
        tokenRequest.GrantType = "refresh_token";
        tokenRequest.RefreshToken = tokenResponse.RefreshToken;
        RefreshTokenRequest(tokenRequest, (result) =>
        {
            if(result != null)
            {
                SaveAccountInfo(result);
                loopRefreshTokenStart(result);
            }
            else
            {
                // 进行下次刷新
                loopRefreshTokenFail();
            }
        });
    }

    /// <summary>
    /// 自动登陆请求
    /// </summary>
    public void Login_Auto_Token()
    {
        // Verifies the cached access token to obtain the GlobalId, then refreshes with the cached
        // refresh token. Success saves the tokens, restarts the loop and requests the config;
        // every failure fires GAME_LOGON_CACHE_ACCOUNT_REFRESH_FAILED.
        AccountInfo accountInfo = ReadAccountInfo();
        if (accountInfo != null)
        {
            LoveLog.Info(LoveLogTag.Login, "本地账号：已缓存");
            VerifyRequest verifyReq = new VerifyRequest();
            verifyReq.Token = accountInfo.accessToken;
            VerifyTokenRequest(verifyReq, (PB.VerifyResponse verifyResult) =>
            {
                if (verifyResult != null)
                {
                    switch ((PB.ErrorCode)verifyResult.Code)
                    {
                        case ErrorCode.Ok:
                            PB.RefreshTokenRequest tokenRequest = new PB.RefreshTokenRequest();
                            tokenRequest.GlobalId = verifyResult.GlobalId;
                            tokenRequest.GrantType = "refresh_token";
                            tokenRequest.RefreshToken = accountInfo.refreshToken;
                            RefreshTokenRequest(tokenRequest, (PB.AuthResponse tokenResult) =>
                            {
                                if (tokenResult != null && tokenResult.Code == ErrorCode.Ok)
                                {
                                    SaveAccountInfo(tokenResult);
                                    loopRefreshTokenStart(tokenResult);
                                    // No login-succeeded event is fired on this path; the config
                                    // reply's event is the only signal.
                                    RequestGConfig();
                                }
                                else
                                {
                                    UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("errorCode_1023"), "Login_Auto_Token");

                                    GameEventMgr.Instance.FireEvent(GameEvent.GAME_LOGON_CACHE_ACCOUNT_REFRESH_FAILED);
                                }
                            });
                            break;
                        case ErrorCode.ServerFail:
                            NetworkMgr.PromptMessage(verifyResult.Code, verifyResult.Message,
                                UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("errorCode_1023"),
                                "Login_Auto_Token");
                            GameEventMgr.Instance.FireEvent(GameEvent.GAME_LOGON_CACHE_ACCOUNT_REFRESH_FAILED);
                            break;
                        case ErrorCode.QueryAccessTokenFailed:
                            NetworkMgr.PromptMessage(verifyResult.Code, verifyResult.Message,
                                UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("errorCode_2501"),
                                "Login_Auto_Token");
                            GameEventMgr.Instance.FireEvent(GameEvent.GAME_LOGON_CACHE_ACCOUNT_REFRESH_FAILED);
                            break;
                        default:
                            NetworkMgr.PromptMessage(verifyResult.Code, verifyResult.Message,
                                string.Empty, "Login_Auto_Token");
                            GameEventMgr.Instance.FireEvent(GameEvent.GAME_LOGON_CACHE_ACCOUNT_REFRESH_FAILED);
                            break;
                    }
                }
                else
                {
                    LoveLog.Info(LoveLogTag.Login, "验证Token网络错误、系统返回错误");
                    UIPromptMessage.AddMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("errorCode_1023"), "Login_Auto_Token");
                    GameEventMgr.Instance.FireEvent(GameEvent.GAME_LOGON_CACHE_ACCOUNT_REFRESH_FAILED);
                }
            });
        }
        else
        {
            // token失效，没有账号信息，直接抛给客户端验证
            LoveLog.Info(LoveLogTag.Login, "没有缓存账号");
            GameEventMgr.Instance.FireEvent(GameEvent.GAME_LOGON_CACHE_ACCOUNT_REFRESH_FAILED);
        }
    }

   
    /// <summary>
    /// Token换取账号信息（自动登陆： 续Token）
    /// </summary>
    void RefreshTokenRequest(PB.RefreshTokenRequest request, Callback<PB.AuthResponse> refreshCallback)
    {
        // Collapses both error codes and transport failures to a null callback argument after
        // logging them, so callers cannot tell the two apart.
        string URI = UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.accountUrl + "/api/v1/auth/token";
        UnitySingleton<NetworkMgr>.Instance.Request<PB.AuthResponse>(URI, request, (ResponseData<PB.AuthResponse> result) =>
        {
            PB.AuthResponse authResponse = result.data;
            if (authResponse != null)
            {
                if (authResponse.Code == PB.ErrorCode.Ok)
                {
                    refreshCallback(authResponse);
                }
                else
                {
                    LoveLog.Info(LoveLogTag.Login, string.Format("refreshToken:{0}_{1}",authResponse.Code, authResponse.Message));
                    refreshCallback(null);
                }
            }
            else
            {
                LoveLog.Info(LoveLogTag.Login, string.Format("refreshToken:{0}", result.message));
                refreshCallback(null);
            }
        }, false);
    }

    /// <summary>
    /// 续Token前验证
    /// </summary>
    void VerifyTokenRequest(PB.VerifyRequest request, Callback<PB.VerifyResponse> verifyCallback = null)
    {
        // Passes any server reply through whatever its Code; the callback gets null only when the
        // transport fails.
        string URI = UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.accountUrl + "/api/v1/query/grant";
        LoveLog.Info(LoveLogTag.Login, "Auto Login VerifyToken");
        UnitySingleton<NetworkMgr>.Instance.Request<PB.VerifyResponse>(URI, request, (ResponseData<PB.VerifyResponse> result) =>
        {
            PB.VerifyResponse response = result.data;
            if (response != null)
            {
                verifyCallback(response);
            }
            else
            {
                LoveLog.Info(LoveLogTag.Login, string.Format("verifyToken:{0}", result.message));
                verifyCallback(null);
            }
        }, false);
    }

    #endregion
}
