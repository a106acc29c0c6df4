/// <summary>
/// Event ids of the login flow, gacha and currencies. Where the same event also has a name in
/// GameEventList the value is the same, so both names reach the same listeners (for example
/// GAME_LOGIN_GCONFIG_SUCCESS and AccountServer_GConfigSuccess are 10005).
/// </summary>
public static class GameEvent
{
    // 账户服登录
    public const int GAME_LOGON_LOGONSGERNAME_SUCCEED = 10001;
    public const int GAME_LOGON_LOGONSGERNAME_FIALED = 10002;   // <string> 失败提示
    public const int LOGIN_ACCOUNT_FAIL = 10002;                // <string>
    public const int GAME_LOGON_CACHE_ACCOUNT_REFRESH_FAILED = 10004;
    public const int GAME_LOGIN_GCONFIG_SUCCESS = 10005;        // <gConfig_Response>
    public const int GAME_LOGIN_GCONFIG_ERROR = 10006;          // <bool>
    public const int GAME_LOGON_LAST_GATE = 10008;              // 切换网关后重新登录

    // 逻辑服登录
    public const int LOGIN_LOGIC_SERVER = 11003;

    // 第三方登录
    public const int GAME_LOGON_CANCEL_LOGIN = 12002;
    public const int LOGIN_AUTH_THIRDPARTY_FAIL = 12002;

    // 兑换码
    public const int GAME_LOGON_COUPON_REQUEST = 13001;
    public const int LOGIN_NEED_COUPON = 13001;

    // 图鉴提示 <int characterId, bool remind>
    public const int UPDATE_CHARACTER_REMIND_CG = 23001;
    public const int UPDATE_CHARACTER_REMIND_CV = 23002;

    // 抽卡 <int clothesId, int ownCount>
    public const int GACHA_Clothes_DataChanged = 73001;

    // 货币变化 <int count>
    public const int GACHA_GoldType_DataChg = 80001;
    public const int GACHA_DiamondType_DataChg = 80002;
    public const int GACHA_TicketType_DataChg = 80003;
    public const int CHOICE_COIN_CHG = 80005;

    public const int GAME_WEBPLAYER_APPLICATION_FOCUS = 100006;
}
