/// <summary>
/// String keys for feature-disable checks; GameDataMgr passes Mail to GlobalConfigMgr.HasForbid, so
/// a disabled mail feature no longer lights the Mine red point.
/// </summary>
public class ForbidConst
{
    public const string AuthThird = "authThird";
    public const string Share = "share";
    public const string ShareInAvg = "shareInAvg";
    public const string RealName = "realName";
    public const string ThirdBind = "thirdBind";
    public const string Guide = "guide";
    public const string CDKey = "CDKey";
    public const string Signin = "signin";
    public const string Shop = "shop";
    public const string UserInfo = "userInfo";
    public const string Mail = "mail";
}
