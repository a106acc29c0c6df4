/*
 * Drives the login-scene startup: it shows the login window, picks a global server config, and
 * then decides whether the player sees a server list, a store-update prompt, an announcement or a
 * retry prompt, or proceeds via event 11003. A config can come from a cached file in persistent
 * storage, from the auth response delivered by event 10005, or from a remote JSON fetched by URL,
 * with redirects followed up to a limit. Every accepted config is applied through
 * GlobalConfigMgr.SetVersionGConfig, and OnRemoteGConfigReady then reads GConfigVO. The auth
 * handlers set isAuthSuccess before OnRemoteGConfigReady runs, because that flag gates both the
 * server list and the proceed branch. Network reads go through one coroutine that offers a retry
 * prompt on failure.
 */
using Newtonsoft.Json;
using Script.Services;
using System.Collections;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;

public class Checkupdate:MonoBehaviour
{
    public PatchSteps patchSteps = null;

    /// <summary>
    /// Login window handed over by OnLoadUpdate. CheckSystemNotice and the retry prompt call into
    /// it, so they rely on the window having loaded first.
    /// </summary>
    private UILogin uiLogin = null;

    /// <summary>
    /// Set by the auth handlers: true on success, and the event's value on failure.
    /// OnRemoteGConfigReady shows the server list or proceeds only when it is true.
    /// </summary>
    private bool isAuthSuccess = false;

    void Start()
    {
        // The window loads asynchronously, and OnLoadUpdate receives it once it is ready.
        WindowMgr.Instance.ShowWindow<UILogin>("UILogin", OnLoadUpdate);
        AudioSystemMgr.Instance.PlayMusicByName("UIbgm");
    }

    void OnEnable()
    {
        // Added here and removed in OnDisable with the same ids and handlers, so a disabled object
        // receives none of these events.
        GameEventMgr.Instance.AddListener<gConfig_Response>(10005, AuthGetGConfigSucc);
        GameEventMgr.Instance.AddListener<bool>(10006, AuthGetGConfigFail);
        GameEventMgr.Instance.AddListener(10008, ReLoginAtUpdateScene);
    }

    void OnDisable()
    {
        GameEventMgr.Instance.RemoveListener<gConfig_Response>(10005, AuthGetGConfigSucc);
        GameEventMgr.Instance.RemoveListener<bool>(10006, AuthGetGConfigFail);
        GameEventMgr.Instance.RemoveListener(10008, ReLoginAtUpdateScene);
    }

    void OnLoadUpdate(UILogin wnd)
    {
        uiLogin = wnd;
        // InitWith runs before LoginAccountServer so the window holds this controller before login
        // starts.
        uiLogin.InitWith(this);
        uiLogin.LoginAccountServer();
        AppLove.Instance.sceneTransition.HideImage();
    }

    private void ReLoginAtUpdateScene()
    {
        // Event 10008 restarts config selection from the cached file.
        CheckLocalGlobalConfig();
    }

    //检查本机是否已经有服务器配置 本地目录
    private void CheckLocalGlobalConfig()
    {
        // A saved config, if present, is applied first so that GConfigVO reflects it, including
        // urgentGConfigUrl, which mobile mode reads next. Without the file the current GConfigVO
        // stays in place.
        string localConfigFilePath = Path.Combine(Application.persistentDataPath, "global_config.json");
        if (File.Exists(localConfigFilePath))
        {
            LoveLog.Debug(LoveLogTag.StartGame, "[GlobalConfig] local Exists : " + localConfigFilePath);
            string globalConfigContent = File.ReadAllText(localConfigFilePath);
            GlobalServerConfig vo = UnitySingleton<GlobalConfigMgr>.Instance.GetVersionGConfig(globalConfigContent);
            UnitySingleton<GlobalConfigMgr>.Instance.SetVersionGConfig(vo);
        }
        else
        {
            LoveLog.Debug(LoveLogTag.StartGame, "[GlobalConfig] local noExists : " + localConfigFilePath);
        }

        // Mobile mode fetches the remote config before login; otherwise login goes straight to the
        // notice check.
        if (UnitySingleton<GlobalConfigMgr>.Instance.IsMobileMode)
        {
            CheckGConfigBeforeAuth();
        }
        else
        {
            CheckSystemNotice();
        }
    }
    //从配置列表服务器 请求gconfig 重定向请求https
    private void CheckGConfigBeforeAuth()
    {
        // The URL is the urgent base with the file name appended, e.g. base "B/" gives
        // "B/global_config.json".
        string gblConfigUrl = UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.urgentGConfigUrl + "global_config.json";
        LoveLog.InfoFormat(LoveLogTag.StartGame, "[GlobalConfig] auth 前请求获得GConfig {0}", gblConfigUrl);
        // A null result here can only mean the redirect chain in RequestVersionGConfig passed its
        // limit; the message is shown and login is not started.
        RequestVersionGConfig(gblConfigUrl, 1, delegate (GlobalServerConfig result)
        {
            if (result == null)
            {
                UIPromptMessage.AddMessage("获得GConfig异常", "Checkupdate");
            }
            else
            {
                UnitySingleton<GlobalConfigMgr>.Instance.SetVersionGConfig(result);
                CheckSystemNotice();
            }
        });
    }
    //登陆前获取温馨提示
    private void CheckSystemNotice()
    {
        // A nonzero announcement id means the notice is shown first, and LoginAccountServer runs
        // only when the notice is closed.
        if (UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.announcement != 0)
        {
            GetAnnouncement(delegate (AppAnnouncement appAnnouncement)
            {
                UINotice.OpenWith(appAnnouncement, delegate
                {
                    uiLogin.LoginAccountServer();
                }, "Checkupdate");
            });
        }
        else
        {
            uiLogin.LoginAccountServer();
        }
    }
    //auth GConfig 成功
    private void AuthGetGConfigSucc(gConfig_Response authGConfig)
    {
        // Set first so that every branch below, including the fallback fetches, reaches
        // OnRemoteGConfigReady with auth marked successful.
        isAuthSuccess = true;
        if (UnitySingleton<GlobalConfigMgr>.Instance.IsMobileMode)
        {
            // Code 0 means the auth response carries a usable config; a nonzero code falls back to
            // the urgent URL.
            if (authGConfig.code == 0)
            {
                GlobalServerConfig vo = UnitySingleton<GlobalConfigMgr>.Instance.GetVersionGConfigFromAuth(authGConfig.config);
                // An empty redirect means the embedded config is final. Otherwise the config at
                // the redirect URL is fetched, and it may redirect again.
                if (string.IsNullOrEmpty(vo.redirect))
                {
                    UnitySingleton<GlobalConfigMgr>.Instance.SetVersionGConfig(vo);
                    OnRemoteGConfigReady();
                }
                else
                {
                    CheckRemoteGlobalConfig(vo.redirect,"[GlobalConfig] RequestGconfig ,Auth succ ,but redirect  "+vo.redirect);
                }
            }
            else
            {
                LoveLog.ErrorFormat(LoveLogTag.StartGame, "[GlobalConfig] AuthGetGConfgi Error,errorCode = {0}", authGConfig.code);
                string gblConfigUrl = UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.urgentGConfigUrl + "global_config.json";
                CheckRemoteGlobalConfig(gblConfigUrl,"[GlobalConfig] RequestGconfig ,Auth succ ,but authContentError ");
            }
        }else
        {
            OnRemoteGConfigReady();
        }
    }
    //auth 获取GConfig 失败
    private void AuthGetGConfigFail(bool isAuthSucc)
    {
        string gblConfigUrl = UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.urgentGConfigUrl + "global_config.json";
        // The flag takes the event's value rather than false, so a true value still enables the
        // server list and the proceed branch.
        isAuthSuccess = isAuthSucc;
        CheckRemoteGlobalConfig(gblConfigUrl,"[GlobalConfig] RequestGconfig ,Auth fail");
    }
    //验证重定向
    public void CheckRemoteGlobalConfig(string configUrl,string logMsg)
    {
        // Outside mobile mode no fetch is made and the current config is used as is. In mobile
        // mode only a non-null result is applied and continues the flow.
        if (UnitySingleton<GlobalConfigMgr>.Instance.IsMobileMode)
        {
            LoveLog.Debug(LoveLogTag.StartGame, logMsg);
            RequestVersionGConfig(configUrl, 1, delegate (GlobalServerConfig result)
            {
                if (result != null)
                {
                    UnitySingleton<GlobalConfigMgr>.Instance.SetVersionGConfig(result);
                    OnRemoteGConfigReady();
                }
            });
        }
        else
        {
            OnRemoteGConfigReady();
        }
    }
    //游戏总控制
    public void OnRemoteGConfigReady()
    {
        // Branches are tried in order and only the first match runs: server list, forced client
        // update (updateFlag 1), announcement, proceed, and finally the retry-or-quit prompt.
        if (isAuthSuccess && UnitySingleton<GlobalConfigMgr>.Instance.IsShowServerList)
        {
            PopupServerList.OpenWith(UnitySingleton<GlobalConfigMgr>.Instance.gServerConfig.gConfigList, delegate (GlobalConfigVO selServer)
            {
                // A selected server with the same account URL only switches config and fires
                // 11003. A different account URL is handed to LoginManager.SwitchAuth instead.
                if (selServer.accountUrl == UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.accountUrl)
                {
                    UnitySingleton<GlobalConfigMgr>.Instance.SetGlobalConfig(selServer);
                    GameEventMgr.Instance.FireEvent(11003);
                }
                else
                {
                    // Read before SetGlobalConfig so SwitchAuth receives the account URL that was
                    // in effect before the selection.
                    string oldAccountUrl = UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.accountUrl;
                    UnitySingleton<GlobalConfigMgr>.Instance.SetGlobalConfig(selServer);
                    Singleton<LoginManager>.Instance.SwitchAuth(oldAccountUrl, selServer.accountUrl);
                }
            }, "UILogin");
            return;
        }
        if (UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.updateFlag == 1)
        {
            UIPromp.OpenWith(UIPromp.PrompType.Confirm, "客户端更新", "安装包版本过低呢~请点击“确定”进入应用商店更新~爱你么么哒~\n", delegate (bool ret)
            {
                // The prompt result is ignored, so closing it always requests the update with the
                // config's downloadUrl.
                UnitySingleton<VersionUpdateService>.Instance.RequestUpdate(UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.downloadUrl);
            }, "ClientUpdate", false);
        }
        else if (UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.announcement != 0)
        {
            // This notice has no close callback, so the flow stops at the notice.
            GetAnnouncement(delegate (AppAnnouncement arg1)
            {
                UINotice.OpenWith(arg1, null, "Checkupdate");
            });
        }
        else if (isAuthSuccess)
        {
            LoveLog.InfoFormat(LoveLogTag.StartGame, "[GConfig] logicUrl = {0} ", UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.gameServerUrl);
            LoveLog.InfoFormat(LoveLogTag.StartGame, "[GConfig] cdnUrl = {0} ", UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.bundleCdnUrl);
            // A speedScaleMax of 1 sets the game clock to five times normal speed before
            // proceeding.
            if (UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.speedScaleMax == 1)
            {
                UnityEngine.Time.timeScale = 5;
            }
            GameEventMgr.Instance.FireEvent(11003);
        }
        else
        {
            UIPromp.OpenWith(UIPromp.PrompType.ConfirmAndCandel, string.Empty, "连接服务器出现异常，是否重试？", delegate (bool result)
            {
                // Confirming reopens the login list; declining quits the application.
                if (result)
                {
                    uiLogin.ShowLoginList();
                }
                else
                {
                    UnityEngine.Application.Quit();
                }
            }, "NULL",true);
        }
    }
    //获取温馨提示
    private void GetAnnouncement(Callback<AppAnnouncement> callback)
    {
        // The URL joins base, prefix, numeric id and extension, e.g. base "A/", prefix "n" and id
        // 3 give "A/n3.json".
        string fullPath = UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.announcementUrl + UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.prefix + UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.announcement + ".json";
        Singleton<TLogBIService>.Instance.LogEvent("Stop the server bulletin_get_url", string.Format("fullPath:{0}", fullPath));
        // The callback runs only after a successful download; on failure the retry prompt in
        // RequestNetworkFile takes over.
        StartCoroutine(RequestNetworkFile(fullPath, delegate (string text, byte[] data)
        {
            Singleton<TLogBIService>.Instance.LogEvent("Stop the server bulletin_get_success", string.Format("content:{0}", text));
            AppAnnouncement vo = JsonConvert.DeserializeObject<AppAnnouncement>(text);
            if (callback != null)
            {
                callback(vo);
            }
        }));
    }
    //发送https请求
    private IEnumerator RequestNetworkFile(string url, Callback<string, byte[]> callback)
    {
        UnityWebRequest request = UnityWebRequest.Get(url);
        yield return request.SendWebRequest();
        var isError = false;
        if (request.isNetworkError)
        {
            UnityEngine.Debug.LogErrorFormat("isNetworkError [{0}] [{1}]", url, request.error);
            isError = true;
        }
        else if (request.isHttpError)
        {
            UnityEngine.Debug.LogErrorFormat("isHttpError [{0}]", request.responseCode);
            isError = true;
        }
        else if (request.responseCode == 200 || request.responseCode == 0)
        {
            callback(request.downloadHandler.text, request.downloadHandler.data);
        }
        else
        {
            isError = true;
            UnityEngine.Debug.LogErrorFormat("response code error [{0}]", request.responseCode);
        }
        if (isError)
        {
            // The prompt result is ignored and a new coroutine repeats the same URL with the same
            // callback, so retries continue for as long as the user confirms.
            UIPromp.OpenWith(UIPromp.PrompType.Confirm, "重试", "网络连接失败，请重试！", delegate (bool ret)
             {
                 StartCoroutine(RequestNetworkFile(url, callback));
             }, "NULL", true); 
        }
    }

    //https请求 次数
    private void RequestVersionGConfig(string configUrl, int times, Callback<GlobalServerConfig> callback)
    {
        // times counts fetches in this chain, starting at 1, and each redirect fetches again with
        // times+1. A redirect received while times is above 4 ends the chain with null, so at most
        // five fetches happen and a fifth redirect yields null.
        StartCoroutine(RequestNetworkFile(configUrl, delegate (string text, byte[] data)
        {
            GlobalServerConfig vo = UnitySingleton<GlobalConfigMgr>.Instance.GetVersionGConfig(text);
            if (string.IsNullOrEmpty(vo.redirect))
            {
                callback(vo);
            }
            else if(times > 4){
                callback(null);
            }else
            {
                RequestVersionGConfig(vo.redirect, ++times, callback);
            }
        }));
    }
}
