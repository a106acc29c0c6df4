using System.Collections.Generic;

/// <summary>
/// 好友界面相关数据
/// </summary>
public static class FriendData
{
    /// <summary>
    /// 我的好友—平台好友
    /// 缓存数据，刷新时客户端不会请求新数据
    /// </summary>
    public static List<FriendItemVO> snsList = new List<FriendItemVO>();

    /// <summary>
    /// 游戏内好友
    /// </summary>
    public static List<FriendItemVO> gameList = new List<FriendItemVO>();

    /// <summary>
    /// 请求助力列表
    /// </summary>
    public static List<FriendItemVO> helpFriendList = new List<FriendItemVO>();

    /// <summary>
    /// 推荐好友
    /// </summary>
    public static List<FriendItemVO> recommendList = new List<FriendItemVO>();

    /// <summary>
    /// 分享信息
    /// </summary>
    public static ShareInfoVO shareInfo = new ShareInfoVO();

    /// <summary>
    /// 游戏内好友请求红点标志
    /// </summary>
    public static bool gameUnreadFlag = false;

    /// <summary>
    /// 助力好友请求红点标志
    /// </summary>
    public static bool helpUnreadFlag = false;
}
