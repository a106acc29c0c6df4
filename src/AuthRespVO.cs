/*
 * Plain data holders for an auth result. AuthRespVO carries the platform, status and channel
 * fields, plus one nested record each for QQ, WeChat, Sina Weibo and a quicksdk user info. The
 * nested classes hold only token, expiry and profile fields and have no logic.
 */
using quicksdk;


public class AuthRespVO
{
    public OfficialPlatform platform;
    public AuthEnum status;
    public string channelname;
    public int channelType;
    public string channelVersion;

    /// <summary>
    /// All four nested records are created with each AuthRespVO, so none of these fields is null on
    /// a fresh instance, whichever platform fills its own record.
    /// </summary>
    public QQAuthRespVO qq = new QQAuthRespVO();
    public WeChatAuthRespVO weChat = new WeChatAuthRespVO();
    public SinaWeiboAuthRespVO sinaWeibo = new SinaWeiboAuthRespVO();
    public quicksdk.UserInfo userInfo = new quicksdk.UserInfo();

    
}

/// <summary>
/// Token and profile fields for a QQ result; strings that are never assigned stay null.
/// </summary>
public class QQAuthRespVO
{
    public string access_token;
    public string pay_token;
    public string openid;
    public int ret;
    public long expires_in;
    public string pf_key;
    public string pf;

    public string province;
    public string year;
    public string gender;
    public string is_yellow_year_vip;
    public string yellow_vip_level;
    public string constellation;
    public int is_lost;
    public string nickname;
    public string city;
    public string figureurl_qq_1;
    public string figureurl_qq_2;
    public string figureurl;
    public string figureurl_1;
    public string figureurl_2;
}

public class WeChatAuthRespVO
{
    public string access_token;
    public string refresh_token;
    public string openid;
    public string scope;
    public long expires_in;
    public string unionid;

    public string city;
    public string province;
    public string country;

    public string nickname;
    public string language;
    public string headimgurl;
    public int sex;
}

public class SinaWeiboAuthRespVO
{
    public string uid;
    public string access_token;
    public string refresh_token;
    public long expires_in;

    public string name;

    public string location; 
    public string avatar_large;
    public string avatar_hd;
    public int province;
    public int city;
    public string gender;
    public string lang;

}
