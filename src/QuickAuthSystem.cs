using quicksdk;
using System;

/// <summary>
/// Sign-in through the QuickSDK channel. Auth starts the SDK's login; the SDK answers later through
/// QuickAPI, and each answer becomes an AuthRespVO for the callbacks Auth was given: the login result
/// once, then account switches and logouts started from the channel's own UI for as long as they
/// stay set.
/// </summary>
public class QuickAuthSystem : IQuickAuth
{
    private QuickAPI sdk;

    /// <summary>
    /// One-shot: cleared when the login result has been delivered or the auth is cancelled.
    /// </summary>
    private Callback<AuthRespVO> authCallback;
    private Callback<AuthRespVO> switchAccountCallback;
    private Callback logoutCallback;

    /// <summary>
    /// Set by Logout and answered by the next logout result instead of logoutCallback.
    /// </summary>
    private Callback logoutRequestCallback;

    public void InitAuth()
    {
        sdk = OfficialUtility.GetQuickSDK();
        sdk.Init(this);
    }

    public void Auth(OfficialPlatform _platform, Callback<AuthRespVO> _callback, Callback<AuthRespVO> _switchCountCallback, Callback _logoutCallback)
    {
        if (_platform != OfficialPlatform.Quick)
        {
            LoveLog.ErrorFormat(LoveLogTag.Auth, "QuickAuth can not auth platform:{0}", _platform);
            if (_callback != null)
            {
                _callback(CreateRespVO(_platform, AuthEnum.Fail, null));
            }
            return;
        }

        // A new auth replaces the callbacks of any earlier one.
        authCallback = _callback;
        switchAccountCallback = _switchCountCallback;
        logoutCallback = _logoutCallback;
        LoveLog.Info(LoveLogTag.Auth, "QuickAuth login start");
        QuickSDK.getInstance().login();
    }

    public void CancelAuth(OfficialPlatform _platform)
    {
        if (_platform == OfficialPlatform.Quick)
        {
            authCallback = null;
        }
    }

    public void CancelAuthAll()
    {
        authCallback = null;
        switchAccountCallback = null;
        logoutCallback = null;
        logoutRequestCallback = null;
    }

    public void CreateRole()
    {
        QuickSDK.getInstance().createRole(GetRoleInfo());
    }

    public void UpdateRole()
    {
        QuickSDK.getInstance().updateRole(GetRoleInfo());
    }

    public void Logout(Callback _callback)
    {
        logoutRequestCallback = _callback;
        QuickSDK.getInstance().logout();
    }

    /// <summary>
    /// Only the channel's own sign-in is served here.
    /// </summary>
    public bool IsClientValid(OfficialPlatform _platform)
    {
        return _platform == OfficialPlatform.Quick;
    }

    #region SDK callback

    public void OnLoginSuccess(UserInfo _userInfo)
    {
        LoveLog.InfoFormat(LoveLogTag.Auth, "QuickAuth OnLoginSuccess uid:{0}", _userInfo == null ? string.Empty : _userInfo.uid);
        AnswerAuth(CreateRespVO(OfficialPlatform.Quick, AuthEnum.Success, _userInfo));
    }

    public void OnLoginFailed(ErrorMsg _errMsg)
    {
        LoveLog.ErrorFormat(LoveLogTag.Auth, "QuickAuth OnLoginFailed msg:{0}", _errMsg == null ? string.Empty : _errMsg.errMsg);
        AnswerAuth(CreateRespVO(OfficialPlatform.Quick, AuthEnum.Fail, null));
    }

    public void OnSwitchAccountSuccess(UserInfo _userInfo)
    {
        LoveLog.InfoFormat(LoveLogTag.Auth, "QuickAuth OnSwitchAccountSuccess uid:{0}", _userInfo == null ? string.Empty : _userInfo.uid);
        if (switchAccountCallback != null)
        {
            switchAccountCallback(CreateRespVO(OfficialPlatform.Quick, AuthEnum.Success, _userInfo));
        }
    }

    /// <summary>
    /// A logout the game asked for answers Logout's callback; one started from the channel's UI
    /// answers the logout callback given to Auth.
    /// </summary>
    public void OnLogoutSuccess()
    {
        LoveLog.Info(LoveLogTag.Auth, "QuickAuth OnLogoutSuccess");
        Callback callback = logoutRequestCallback;
        logoutRequestCallback = null;
        if (callback == null)
        {
            callback = logoutCallback;
        }
        if (callback != null)
        {
            callback();
        }
    }

    public void OnExitSuccess()
    {
        LoveLog.Info(LoveLogTag.Auth, "QuickAuth OnExitSuccess");
        QuickSDK.getInstance().exitGame();
    }

    #endregion

    private void AnswerAuth(AuthRespVO _respVO)
    {
        Callback<AuthRespVO> callback = authCallback;
        authCallback = null;
        if (callback == null)
        {
            // No auth is waiting: it was cancelled, or the SDK answered twice.
            LoveLog.InfoFormat(LoveLogTag.Auth, "QuickAuth result {0} without a waiting auth", _respVO.status);
            return;
        }
        callback(_respVO);
    }

    private AuthRespVO CreateRespVO(OfficialPlatform _platform, AuthEnum _status, UserInfo _userInfo)
    {
        AuthRespVO respVO = new AuthRespVO
        {
            platform = _platform,
            status = _status,
            channelname = QuickSDK.getInstance().channelName(),
            channelType = QuickSDK.getInstance().channelType(),
            // The SDK reports no channel version; the account server gets an empty one.
            channelVersion = string.Empty,
        };
        if (_userInfo != null)
        {
            respVO.userInfo = _userInfo;
        }
        return respVO;
    }

    /// <summary>
    /// Balance, id and name come from the player's data; level, server and VIP are fixed, as in the
    /// pay order's role info.
    /// </summary>
    private GameRoleInfo GetRoleInfo()
    {
        GameDataMgr data = Singleton<GameDataMgr>.Instance;
        TimeSpan diffTime = new DateTime(2019, 1, 1) - new DateTime(1970, 1, 1);
        return new GameRoleInfo()
        {
            gameRoleBalance = data.coinItemMgr.GetItemCount(PB.ItemType.Diamond).ToString(),
            gameRoleID = data.globalId.ToString(),
            gameRoleLevel = "1",
            gameRoleName = data.UserInfo == null ? "nickname" : data.UserInfo.NickName,
            partyName = string.Empty,
            serverID = "1",
            serverName = string.Empty,
            vipLevel = "0",
            roleCreateTime = Convert.ToInt64(diffTime.TotalSeconds).ToString(),
        };
    }
}
