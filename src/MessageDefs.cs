/// <summary>
/// Each value equals its constant's name, so the string sent and the name in code always match.
/// </summary>
public static class MessageAction
{
    /// <summary>
    /// 微信sns 进排行榜
    /// </summary>
    public const string WECHAT_SNS_JUMP_SHOWRANK = "WECHAT_SNS_JUMP_SHOWRANK";

    /// <summary>
    /// 微信sns 进url
    /// </summary>
    public const string WECHAT_SNS_JUMP_URL = "WECHAT_SNS_JUMP_URL";

    /// <summary>
    /// 微信sns 进应用
    /// </summary>
    public const string WECHAT_SNS_JUMP_APP = "WECHAT_SNS_JUMP_APP";
}

/// <summary>
/// Most values repeat the constant name in capitals, but the friend-exceed and heart-send tags use
/// a lower-case tail, so they cannot be derived from the names by a general rule.
/// </summary>
public static class MediaTagName
{
    /// <summary>
    /// 好友消息
    /// </summary>
    public const string MSG_INVITE = "MSG_INVITE";

    /// <summary>
    /// 朋友圈高分
    /// </summary>
    public const string MSG_SHARE_MOMENT_HIGH_SCORE = "MSG_SHARE_MOMENT_HIGH_SCORE";

    /// <summary>
    /// 朋友圈最高纪录
    /// </summary>
    public const string MSG_SHARE_MOMENT_BEST_SCORE = "MSG_SHARE_MOMENT_BEST_SCORE";

    /// <summary>
    /// 朋友圈皇冠
    /// </summary>
    public const string MSG_SHARE_MOMENT_CROWN = "MSG_SHARE_MOMENT_CROWN";

    /// <summary>
    /// 好友分享最高分
    /// </summary>
    public const string MSG_SHARE_FRIEND_HIGH_SCORE = "MSG_SHARE_FRIEND_HIGH_SCORE";

    /// <summary>
    /// 好友分享最佳记录
    /// </summary>
    public const string MSG_SHARE_FRIEND_BEST_SCORE = "MSG_SHARE_FRIEND_BEST_SCORE";

    /// <summary>
    /// 好友分享历史最高皇冠
    /// </summary>
    public const string MSG_SHARE_FRIEND_CROWN = "MSG_SHARE_FRIEND_CROWN";

    /// <summary>
    /// 好友超越
    /// </summary>
    public const string MSG_FRIEND_EXCEED = "MSG_friend_exceed";

    /// <summary>
    /// 爱心赠送
    /// </summary>
    public const string MSG_HEART_SEND = "MSG_heart_send";
}
