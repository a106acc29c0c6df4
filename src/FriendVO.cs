using System;
using System.Collections.Generic;

/// <summary>
/// 好友界面，VO
/// </summary>
public class FriendVO
{
    
}

/// <summary>
/// 好友界面，好友列表
/// </summary>
public class FriendListVO
{
    /// <summary>
    /// 好友列表类型
    /// </summary>
    public FriendListType friendListType = FriendListType.SNS;

    /// <summary>
    /// 列表数据
    /// </summary>
    public List<FriendItemVO> friendItemList = new List<FriendItemVO>();
}

/// <summary>
/// 好友界面，好友项
/// </summary>
public class FriendItemVO : IEquatable<FriendItemVO>
{
    /// <summary>
    /// 好友的玩家Id
    /// </summary>
    public UInt64 id = 0; //ulong

    /// <summary>
    /// 名字
    /// </summary>
    public string name = "";

    /// <summary>
    /// 头像
    /// </summary>
    public string headIcon = "";

    /// <summary>
    /// 系列名字
    /// </summary>
    public string bookSeries = "";

    /// <summary>
    /// 头像边框
    /// </summary>
    public string headIconFrame = "";

    /// <summary>
    /// 是否陌生人
    /// </summary>
    public bool isStranger = false;

    /// <summary>
    /// 是否自己
    /// </summary>
    public bool selfFlag = false;

    /// <summary>
    /// 排行
    /// </summary>
    public int rank = 0;

    /// <summary>
    /// 已浏览次数
    /// </summary>
    public int readCount = 0;

    //是否可以领取体力
    public bool receiveVoucherFlag = false;
    //是否可以赠送体力
    public bool sendVoucherFlag = false;
    //是否可以请求助力
    public bool canSeekHelpFlag = false;
    //是否可以助力好友
    public bool canHelpFlag = false;

    #region 实现接口

    /// <summary>
    /// Two items are equal when their player id matches, and the other fields are ignored. A null
    /// argument throws here.
    /// </summary>
    public bool Equals(FriendItemVO _others)
    {
        if (id == _others.id)
        {
            return true;
        }
        return false;
    }
    #endregion

}

/// <summary>
/// 助力后请求好友的进度
/// </summary>
public class HelpFriendProcessVO
{
    /// <summary>
    /// Progress is stored as current out of total, and isUsed is a separate flag.
    /// </summary>
    public int current;
    public int total;
    public bool isUsed;
}
