public static class MidasPayConst
{
    /// <summary>
    /// Message text for an empty goods token URL; it is user-facing Chinese text, not a key.
    /// </summary>
    public const string GOODS_TOKEN_URL_WARNING = "url不能为空";

    /// <summary> 支付正式环境</summary>
    public const string ENV_RELEASE = "release";

    /// <summary>
    /// Two test values differ: "test" is unlabelled here, while "testing" is the AppStore test
    /// environment below.
    /// </summary>
    public const string ENV_TEST = "test";

    /// <summary> 支付AppStore测试环境</summary>
    public const string ENV_TESTING = "testing";

    /// <summary> 支付沙盒环境（根据服务器链接判断类型）</summary>
    public const string ENV_DEV = "dev";

    /// <summary> 微信支付渠道</summary>
    public const string PAY_CHANNEL_WECHAT = "wechat";

    /// <summary> 账号为银行卡渠道</summary>
    public const string PAY_CHANNEL_BANK = "bank";

    /// <summary> 账号为微信支付QQ钱包</summary>
    public const string PAY_CHANNEL_QQWALLET = "qqwallet";

    /// <summary> Tencent支付XLua对象名</summary>
    public const string MIDAS_PAY_NAME = "MidasPayGameObject";

    /// <summary> 钻石*60</summary>
    public const string APPLE_PRODUCT_ID_1 = "com.tencent.loveworld.diamond_60";

    /// <summary> 金币android道具Id</summary>
    public const string OFFER_ID_GAME_COIN_ANDROID = "YOUR_OFFER_ID_GAME_COIN_ANDROID";

    /// <summary> 金币IOS道具Id</summary>
    public const string OFFER_ID_GAME_COIN_IOS = "YOUR_OFFER_ID_GAME_COIN_IOS";

    /// <summary> 金币android AppKey</summary>
    public const string APP_KEY_GAME_COIN_ANDROID = "YOUR_APP_KEY_GAME_COIN_ANDROID";

    /// <summary> 金币IOS AppKey</summary>
    public const string APP_KEY_GAME_COIN_IOS = "YOUR_APP_KEY_GAME_COIN_IOS";

    /// <summary>
    /// The coin and item Apple ids hold the same text, so any code keying on this value cannot tell
    /// the two apart.
    /// </summary>
    public const string APPLE_ID_COIN = "YOUR_APPLE_ID";

    /// <summary> 钻石按钮道具android道具ID</summary>
    public const string OFFER_ID_ITEM_ANDROID = "YOUR_OFFER_ID_ITEM_ANDROID";

    /// <summary> 钻石按钮IOS道具ID</summary>
    public const string OFFER_ID_ITEM_IOS = "YOUR_OFFER_ID_ITEM_IOS";

    /// <summary>
    /// Same value as APPLE_ID_COIN.
    /// </summary>
    public const string APPLE_ID_ITEM = "YOUR_APPLE_ID";

    /// <summary> 钻石按钮android AppKey</summary>
    public const string APP_KEY_ITEM_ANDROID = "YOUR_APP_KEY_ITEM_ANDROID";

    /// <summary> 钻石按钮IOS AppKey</summary>
    public const string APP_KEY_ITEM_IOS = "YOUR_APP_KEY_ITEM_IOS";
    

    /// <summary> 公平秘钥 </summary>
    public const string OPEN_KEY = "YOUR_OPEN_KEY";

    /// <summary> 此环境用于xxx-xxx渠道</summary>
    public const string FRIEND_PAY = "midas_friendspay=1";

    
    #region 请求参数：用户态相关

    /// <summary>
    /// 微信用户态Key
    /// </summary>
    public const string SESSION_ID_WX = "hy_gameid";

    /// <summary>
    /// 微信用户态类型
    /// </summary>
    public const string SESSION_TYPE_WX = "wc_actoken";

    /// <summary>
    /// QQ手机登录态Key
    /// </summary>
    public const string SESSION_ID_MOBILE_QQ = "openid";

    /// <summary>
    /// QQ手机登录态类型
    /// </summary>
    public const string SESSION_TYPE_MOBILE_QQ = "kp_actoken";

    /// <summary>
    /// QQ手机登录态Key
    /// </summary>
    public const string SESSION_ID_QQ = "uni";

    /// <summary>
    /// QQ登录态类型
    /// </summary>
    public const string SESSION_TYPE_QQ = "skey";

    /// <summary>
    /// 游客登录态Key
    /// </summary>
    public const string SESSION_ID_VISITOR = "hy_gameid";

    /// <summary>
    /// 游客登录态类型
    /// </summary>
    public const string SESSION_TYPE_VISITOR = "st_dummy";
    #endregion
}
