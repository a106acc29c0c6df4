/*
 * Runs the login exchange with the game server, plus two follow-up queries: the main scene loop
 * and the schedule list. Each public Request method stores its caller's callback in a field and
 * sends a protobuf message through NetworkMgr. A private handler then checks the response, parses
 * the body and invokes the stored callback. A successful login first copies the returned account,
 * config, price and guide data into GameDataMgr and other singletons, so that state is already
 * updated when the caller's callback runs. Failures are only logged, except for login, which
 * reopens a retry prompt.
 */
using System.Collections.Generic;
using PB;
using UnityEngine;
using Google.Protobuf.Collections;
using Google.Protobuf;

public class LogInBusiness
{

    /// <summary>
    /// Kept after the call so a failed login can be retried with the same callback; a newer
    /// RequestLogin replaces it.
    /// </summary>
    private Callback<LoginRet> LoginReturn;
    private Callback<MainSceneLoopRet> mainSceneLoopCallback;
    private Callback<GetScheduleListRet> GetScheduleListReturn;
    /// <summary>
    /// Server id from the last successful login; empty until then.
    /// </summary>
    public string GameSvrId = string.Empty;

    public LogInBusiness ()
    {
    }

    public void RequestLogin (Callback<LoginRet> callback)
    {
        // Logged before the request is sent, using the configured game server URL, so every retry
        // logs again.
        Singleton<TLogBIService>.Instance.LogEvent ("logic server landing_apply", string.Format ("url:{0}", UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.gameServerUrl));
        LoginReturn = callback;
        PB.Login login = new PB.Login ();

        UnitySingleton<NetworkMgr>.Instance.Request 
        (
            PB.AvgBusiness.LoginC.GetHashCode (), login,
            OnRequestLoginFinish
        );
    }

    private void OnRequestLoginFinish (MsgResponse result)
    {
        // On an error code the caller's callback is not invoked; the retry prompt is the only way
        // forward.
        if (result.CheckErrorCode ()) {
            DoErrorCode (result);
            OnLogInError ();
            return;
        }

        PB.LoginRet ret = PB.LoginRet.Parser.ParseFrom (result.bodyData);

        Singleton<TLogBIService>.Instance.LogEvent ("logic server landing_success", "NULL");


        // Must run before the Tracking call below, which reads the globalId that this method sets.
        UpdateGameData (ret, true);
        // The login reply carries a main scene loop payload, so red points are refreshed here
        // without a separate RequestMainSceneLoop.
        Singleton<GameDataMgr>.Instance.RefreshRedPoint (ret.MainSceneLoop);
        Singleton<BusinessMgr>.Instance.avgPlayBusiness.InitAutoPlayTime (ret.AvgAutoSkipTime);
		Singleton<GameDataMgr>.Instance.OnLoginSuc();

        Tracking.Instance.login(Singleton<GameDataMgr>.Instance.globalId.ToString());

        if (LoginReturn != null)
            LoginReturn.Invoke (ret);
    }

    private void OnLogInError ()
    {
        // The prompt's bool result is ignored: closing it in any way reissues the whole login with
        // the stored callback, so repeated failures keep reopening this prompt.
        UIPromp.OpenWith (UIPromp.PrompType.Confirm, "提示", "登录失败,请重试!", (bool ok) => {
            RequestLogin (LoginReturn);
        }, "NULL", true);
    }

    private void UpdateGameData (PB.LoginRet retData, bool isFromLogin)
    {
        GameSvrId = retData.GameServerId;

        // An empty or missing banner list leaves the previously stored banners in place instead of
        // clearing them.
        if (retData.BannerList != null && retData.BannerList.Count > 0) {
            Singleton<GameDataMgr>.Instance.homeBannerList.Clear ();
            Singleton<GameDataMgr>.Instance.homeBannerList.AddRange (retData.BannerList);
        }

        Singleton<GameDataMgr>.Instance.RefreshSysConf (retData.SysConf);
        Singleton<GameDataMgr>.Instance.coinItemMgr.RefreshItemCoins (retData.Items);
        Singleton<GameTimeMgr>.Instance.UpdateServerTime (retData.ServerTime);
        Singleton<GameDataMgr>.Instance.globalId = retData.GlobalId;
        Singleton<GameDataMgr>.Instance.rateConfig = retData.RateConfig;
        Singleton<GameDataMgr>.Instance.SysSettingData = retData.UserSetting;
        Singleton<GameDataMgr>.Instance.UserInfo = retData.UserInfo;
        Singleton<GameDataMgr>.Instance.guideRegisterData = retData.RegisterBook;
        Singleton<GameDataMgr>.Instance.SingleToyGachaCost = retData.GachaOneNeed;
        Singleton<GameDataMgr>.Instance.TenToyGachaCost = retData.GachaTenNeed;
        Singleton<GameDataMgr>.Instance.keyPrice = retData.KeyPrice;
        Singleton<GameDataMgr>.Instance.ticketPrice = retData.TicketPrice;
        Singleton<GameDataMgr>.Instance.loginBulletin = retData.LoginBulletin;
        Singleton<GameDataMgr>.Instance.modifyNameCost = retData.ModifyNameCost;
        Singleton<GameDataMgr>.Instance.IsRealName = retData.IsRealName;
        Singleton<GameDataMgr>.Instance.IsAdult = retData.IsAdult;

        // Finished guides are appended, not replaced, so a repeated login adds the same ids again.
        if (retData.AllFinishedGuide != null) {
            Singleton<BusinessMgr>.Instance.guideBusiness.guideFinished.AddRange (retData.AllFinishedGuide);
        }
    }

    public void RequestMainSceneLoop (Callback<PB.MainSceneLoopRet> callback)
    {
        mainSceneLoopCallback = callback;

        PB.MainSceneLoop request = new PB.MainSceneLoop ();
        UnitySingleton<NetworkMgr>.Instance.Request (PB.AvgBusiness.MainSceneLoopC.GetHashCode (), request, OnRequestMainSceneLoopFinish);
    }

    void OnRequestMainSceneLoopFinish (MsgResponse response)
    {
        // Errors are logged only; the stored callback is skipped.
        if (response.CheckErrorCode ()) {
            DoErrorCode (response);
            return;
        }

        MainSceneLoopRet ret = MainSceneLoopRet.Parser.ParseFrom (response.bodyData);
        Singleton<GameDataMgr>.Instance.RefreshRedPoint (ret);

        if (mainSceneLoopCallback != null) {
            mainSceneLoopCallback.Invoke (ret);
        }
    }

    public void RequestScheduleList (Callback<GetScheduleListRet> callback)
    {
        GetScheduleListReturn = callback;

        GetScheduleList req = new GetScheduleList ();
        UnitySingleton<NetworkMgr>.Instance.Request 
        (
            PB.AvgBusiness.GetScheduleC.GetHashCode (), req,
            new Callback<MsgResponse>  (OnRequestScheduleListFinish), true
        );
    }

    void OnRequestScheduleListFinish (MsgResponse result)
    {
        // A network failure is logged and, like a server error code, ends without invoking the
        // callback.
        if (result.isNetError) {
            Debug.LogError ("网络错误!");
            return;
        }

        if (result.CheckErrorCode ()) {
            DoErrorCode (result);
            return;
        }

        PB.GetScheduleListRet ret = PB.GetScheduleListRet.Parser.ParseFrom (result.bodyData);

        if ( GetScheduleListReturn != null )
            GetScheduleListReturn.Invoke (ret);
    }

    private void DoErrorCode (MsgResponse error)
    {
        // Falls back to the numeric code when the server sent no message; nothing is shown to the
        // player here.
        if (string.IsNullOrEmpty (error.message)) {
            LoveLog.Info (LoveLogTag.Login, string.Format ("ErrorCode: {0}", error.errorCode));
        } else {
            LoveLog.Info (LoveLogTag.Login, error.message);
        }
    }

}
