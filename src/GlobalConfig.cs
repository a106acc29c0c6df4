/*
 * Holds the client's global configuration and picks which keyed server configuration applies to
 * this build. GetVersionGConfig deserializes a JSON map and can filter it by tag;
 * GetVersionGConfigFromAuth takes a map that is already built. Both return the first entry that
 * IsMatchVersion accepts. SetVersionGConfig stores that entry and passes the first item of its
 * gConfigList to SetGlobalConfig, which replaces the config and calls OnValueChanged. ResetGConfig
 * separately copies URLs from the allAppUrls entry that matches the branch.
 */
using BestHTTP;
using Script.Services;
using Plugins.Scripts;
using System.Collections.Generic;
using UnityEngine;
using static BestHTTP.HTTPRequest;
using Newtonsoft.Json;

public class GlobalConfigMgr : UnitySingleton<GlobalConfigMgr>
{
    public const string ConfigFileName = "global_config.json";

    [HideInInspector]
    public string appUrlKeyInEditor = "develop";

    public bool editorAsMobile = false;
    /// <summary>
    /// Always true, so ResetGConfig always maps the branch through GetAppEntranceBranch.
    /// </summary>
    public bool IsMobileMode { get { return true; } }

    public List<AppUrl> allAppUrls = new List<AppUrl>();

    public GlobalConfigVO gConfigVO;
    public GlobalConfigVO GConfigVO
    {
        // Creates an empty config on first read, so callers get an object even before one is set.
        // IsGConfigIsNull reads the field directly to tell whether a real config exists.
        get { return gConfigVO ?? (gConfigVO = new GlobalConfigVO()); }
    }

    public bool IsGConfigIsNull()
    {
        return null == gConfigVO;
    }

    public GlobalServerConfig gServerConfig;

    public bool IsShowServerList
    {
        get
        {
            // Stays false until SetVersionGConfig stores a server config, and again after
            // ClearData.
            return gServerConfig != null && gServerConfig.IsShowList;
        }
    }

    public delegate void TypeOnValueChanged();

    public TypeOnValueChanged OnValueChanged { get; set; }

    public void SetGlobalConfig(GlobalConfigVO gVo)
    {
        // A null config is ignored, so the current config stays and listeners are not called.
        if (gVo == null)
        {
            return;
        }

        Debug.LogFormat("SetGlobalConfig: {0}", JsonUtility.ToJson(gVo));
        gConfigVO = gVo;
        OnValueChanged();
    }

    public bool HasForbid(string forbidKey)
    {
        // When there is no forbid list, nothing counts as forbidden.
        if (GConfigVO.forbid == null) return false;

        return GConfigVO.forbid.Contains(forbidKey);
    }

    public string GetRealBranch()
    {
        return GameVersion.Branch;
    }

    public GlobalServerConfig GetVersionGConfig(string jsonGConfig, bool isCheckTag = false, string inTag = null)
    {
        Dictionary<string, GlobalServerConfig> gConfigVo = JsonConvert.DeserializeObject<Dictionary<string, GlobalServerConfig>>(jsonGConfig);
        GlobalServerConfig gConfigResult = null;
        // The loop stops at the first entry that passes, so when several keys match, the one
        // enumerated first wins.
        foreach (var serverConfig in gConfigVo)
        {
            if (isCheckTag)
            {
                var serverTags = serverConfig.Value.tags;
                // With no tag asked for, only untagged entries are considered. With a tag, only
                // entries whose tags contain it are considered.
                if (string.IsNullOrEmpty(inTag))
                {
                    if (serverTags != null && serverTags.Count > 0) continue;
                }
                else
                {
                    if (serverTags == null || !serverTags.Contains(inTag)) continue;
                }
            }

            if (IsMatchVersion(serverConfig.Key, serverConfig.Value))
            {
                LoveLog.InfoFormat(LoveLogTag.StartGame, "[GlobalConfig] 配置到的 gConfigKey：<color=lime>{0}</color>", serverConfig.Key);
                gConfigResult = serverConfig.Value;
                break;
            }
        }

        return gConfigResult;
    }

    public GlobalServerConfig GetVersionGConfigFromAuth(Dictionary<string, GlobalServerConfig> gConfigVo)
    {
        GlobalServerConfig gConfigResult = null;
        foreach (var serverConfig in gConfigVo)
        {
            if (IsMatchVersion(serverConfig.Key, serverConfig.Value))
            {
                LoveLog.InfoFormat(LoveLogTag.StartGame, "[GlobalConfig] 配置到的 gConfigKey：<color=lime>{0}</color>,来源：Auth获得", serverConfig.Key);
                gConfigResult = serverConfig.Value;
                break;
            }
        }

        return gConfigResult;
    }

    //设置全局配置
    public void SetVersionGConfig(GlobalServerConfig serverConfig)
    {
        if (serverConfig == null)
        {
            return;
        }

        gServerConfig = serverConfig;
        // Only the first item of gConfigList is applied, and the list must hold at least one item.
        SetGlobalConfig(gServerConfig.gConfigList[0].globalConfigVO);
    }

    private bool HasServerConfig(List<GlobalConfigKey> listKey, string key)
    {
        for (int i = 0; i < listKey.Count; i++)
        {
            if (listKey[i].configKey == key)
            {
                return true;
            }
        }
        return false;
    }
    #region 重新变更环境设置

    public void ClearData()
    {
        // Drops the chosen server config, then rebuilds the URLs from the built-in AppUrl list.
        gServerConfig = null;
        ResetGConfig();
    }

    public void ResetGConfig()
    {
        var serverKey = GameVersion.Branch;

        if (IsMobileMode)
        {
            serverKey = GameVersion.GetAppEntranceBranch(serverKey);
        }

        AppUrl rstConfig = null;
        for (var i = 0; i < allAppUrls.Count; i++)
        {
            var config = allAppUrls[i];
            if (config.key == serverKey)
            {
                rstConfig = config;
                break;
            }
        }

        // When no AppUrl key matches, an error is logged and the current URLs are left as they
        // were.
        if (rstConfig == null)
        {
            LoveLog.Error(LoveLogTag.StartGame, "从AppUrl 列表中无法找到 serverKey: " + serverKey);
            return;
        }

        GConfigVO.accountUrl = rstConfig.accountUrl;
        GConfigVO.bundleCdnUrl = rstConfig.bundleCdnUrl;
        GConfigVO.gameServerUrl = rstConfig.gameServerUrl;
        GConfigVO.urgentGConfigUrl = rstConfig.urgentGConfigUrl;
        LoveLog.InfoFormat(LoveLogTag.StartGame, "AppUrl Key = {0},accountUrl = {1} ,urgentGConfigUrl = {2}", serverKey, GConfigVO.accountUrl, GConfigVO.urgentGConfigUrl);
    }
    #endregion

    /// <summary>
    /// Checks run in this order. An empty gVersion compares the key with the branch through
    /// GameVersion. Type "2" needs the version, platform and channel checks to all pass. Type "1"
    /// needs branchName to equal the branch. Any other type matches only the key "default".
    /// </summary>
    public bool IsMatchVersion(string configKey, GlobalServerConfig gsCfg)
    {
        if (string.IsNullOrEmpty(gsCfg.gVersion))
        {
            return GameVersion.IsMatchVersion(configKey, GetRealBranch());
        }
        else if (string.Equals(gsCfg.type, "2"))
        {
            if (!IsVerionNumberValid(gsCfg))
            {
                return false;
            }

            if (!IsPlatformValid(gsCfg))
            {
                return false;
            }

            if (!IsChannelValid(gsCfg))
            {
                return false;
            }

            return true;
        }
        else if (string.Equals(gsCfg.type, "1"))
        {
            return string.Equals(gsCfg.branchName, GetRealBranch());
        }
        else
        {
            if (string.Equals(configKey, "default"))
            {
                return true;
            }
        }
        return false;
    }

    private bool IsVerionNumberValid(GlobalServerConfig gsCfg)
    {
        var isPass = false;
        string appVer = GameVersion.AppVersion;
        // Both bounds must be set, and the range includes its ends. With app 1.2.0, low 1.0.0 and
        // high 1.3.0, CompareVersion returns neither -1 against low nor 1 against high, so the
        // check passes.
        if (!string.IsNullOrEmpty(gsCfg.highVersion) && !string.IsNullOrEmpty(gsCfg.lowVersion) && GameVersion.CompareVersion(appVer, gsCfg.lowVersion) != -1 && GameVersion.CompareVersion(appVer, gsCfg.highVersion) != 1)
        {
            isPass = true;
        }

        // When the range check fails or bounds are missing, an exact string match in versionList
        // can still pass.
        if (!isPass && gsCfg.versionList != null && gsCfg.versionList.Count > 0)
        {
            for (var i = 0; i < gsCfg.versionList.Count; i++)
            {
                if (string.Equals(gsCfg.versionList[i], appVer))
                {
                    isPass = true;
                    break;
                }
            }
        }

        return isPass;
    }

    private bool IsPlatformValid(GlobalServerConfig gsCfg)
    {
        // An empty or missing platform list rejects every platform.
        if (gsCfg.platform == null || gsCfg.platform.Count == 0)
        {
            return false;
        }

        var isPass = false;
        var platform = BundleUtil.GetBuildPlatform();

        for (var i = 0; i < gsCfg.platform.Count; i++)
        {
            if (string.Equals(gsCfg.platform[i], platform))
            {
                isPass = true;
                break;
            }
        }

        return isPass;
    }

    private bool IsChannelValid(GlobalServerConfig gsCfg)
    {
        var channel = LoveSdkService.Instance.GetChannelId();
        // The reject list is checked first, so a channel listed in both lists is rejected.
        if (gsCfg.rejectChannel != null && gsCfg.rejectChannel.Count > 0)
        {
            for (var i = 0; i < gsCfg.rejectChannel.Count; i++)
            {
                if (string.Equals(gsCfg.rejectChannel[i], channel))
                {
                    return false;
                }
            }
        }

        // An empty or missing allow list admits every channel that was not rejected.
        if (gsCfg.allowChannel == null || gsCfg.allowChannel.Count == 0)
        {
            return true;
        }

        for (var i = 0; i < gsCfg.allowChannel.Count; i++)
        {
            if (string.Equals(gsCfg.allowChannel[i], channel))
            {
                return true;
            }
        }

        return false;
    }
}
/// <summary>
/// Defaults used by each serialized AppUrl entry. ResetGConfig selects an entry by key and copies
/// its four URLs.
/// </summary>
[System.Serializable]
public class AppUrl
{
    public string key = "default";
    public string accountUrl = "http://auth.api.example";
    public string urgentGConfigUrl = string.Empty;
    public string bundleCdnUrl = "http://10.1.16.200/loveres/";
    public string gameServerUrl = "http://10.1.16.201/";
}
