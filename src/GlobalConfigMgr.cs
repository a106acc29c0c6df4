using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Field names must match the config JSON keys. The initial values serve as defaults when a key is
/// absent.
/// </summary>
[Serializable]
public class GlobalConfigVO
{
    public int completeBundle = 1; //agent中是否下载完成，1，是   2，否
    public string accountUrl = "http://auth.api.game.example"; //服务器地址
    public string bundleCdnUrl = "http://10.1.16.200/loveres/"; //应用版本资源地址(本地环境)
    public string bundleCdnUrlRaw = string.Empty;  // 图标等无法hash的文件资源地址
    public string gameServerUrl = "http://10.1.16.201/"; //游戏服务器地址
    public string announcementUrl = string.Empty;//公告的地址
    public string urgentGConfigUrl = string.Empty; //紧急配置数据地址
    public string downloadUrl = string.Empty;//下载更新地址
    public int resumeFlag; //断点续传标识
    public int hashNameFLag;//启用hash文件名
    public int resVersion;//资源的版本号
    public int releaseEnv; //发布环境 1：正式服 2：测试服
    public int jumpPatch; //是否开启跳过补丁 0.跳过 跳过安装包   1.跳过补丁  2.正常流程
    public int gmOpen; //GM是否开启
    public int testLoginOpen; //是否开启测试账号直接登陆游戏开关0：关闭，1：开启
    public int avgShowTestUi;//1: 开启
    public int speedScaleMax; //功能播放倍速的的倍率最大值
    public int updateFlag; //1：强更状态  2：跳过强制更新  3：补丁内升级
    public int announcement; //1:本地已有的公告， 2:服务器上的公告
    public List<string> forbid; //功能禁用集合
    public string prefix = "announcement_"; //公告的图片前缀
    public string logUrl = "udp://graylog.dev.game.example:12201"; // log输出的目标server 地址
    public string logThreshold = string.Empty; // log上传阈值 不传或数据格式错误 恢复默认配置
    public string ntpList = string.Empty;//NTP列表
    public int ntpSelect = 5;//当前ntp服务器
    public int ntpIntervalSeconds = 600; //NTP校准间隔时间(s)
    public string gsDescription = string.Empty;
}

public class GlobalServerConfig
{
    /// <summary>
    /// The list is shown only when it is enabled and there is more than one server to choose from.
    /// </summary>
    public bool IsShowList
    {
        get { return showServerList && gConfigList != null && gConfigList.Count > 1; }
    }
    public string redirect = string.Empty;//地址跳转
    public bool showServerList; //显示服务器列表
    public List<string> tags;
    public List<GlobalConfigKey> gConfigList;
    public string gVersion;
    public string type;//'1'为分支或'2'版本号
    public string branchName;//分支名   ex: master 、 release-5.4
    public string lowVersion;//版本号范围
    public string highVersion;//版本号范围
    public List<string> versionList;//版本列表
    public List<string> platform;
    public List<string> allowChannel;
    public List<string> rejectChannel;
}

public class GlobalServerConfigConst
{
    public const string Type_Branch = "1";
    public const string Type_Version = "2";
    public const string Type_Default = "default";
}

/// <summary>
/// Pairs a config key with its environment configuration inside a server list.
/// </summary>
public class GlobalConfigKey
{
    public string configKey;
    public GlobalConfigVO globalConfigVO;
}
