using UnityEngine;
using UnityEngine.UI;
using PB;

public enum AuthEnum {
    None,
    Success,
    Fail,
    Logout,
    CannotSupportEditor,
    Cancel,
}

/// <summary>
/// Values are explicit because they are stored or sent as numbers. The built-in ones sit at 101 and
/// up, clear of the social platforms at 0 to 4.
/// </summary>
public enum AuthPlatform {
    /// <summary>
    /// 0 lets the login flow choose the platform itself.
    /// </summary>
    AuthPlatformAuto = 0,	        // 自动
    AuthPlatformWeixin = 1,		//微信
    AuthPlatformQQ = 2,			//QQ
    AuthPlatformGuest = 3,	    // 游客
    AuthPlatformSina = 4,		//新浪微博
    AuthPlatformLocal = 101,     // 内部测试
    AuthPlatformMobile = 102,    // 手机号登录
    AuthPlatformHuawei = 103,	//华为
    AuthPlatformQuick = 104,     // Um+
    AuthPlatformDouyin = 105,     // 抖音
    AuthPlatformMGtv = 106,     // 芒果tv
}
