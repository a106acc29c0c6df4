using UnityEngine;

/// <summary>
/// Event ids are grouped by range: 1xxxx account and login, 2xxxx reminders, 5xxxx and 6xxxx story,
/// 7xxxx collection and gacha, 8xxxx player data, 9xxxx guide, 100xxx socket, shop and activity.
/// </summary>
public enum GameEventList
{
    HomePage_DataUpdate = 1001,

    //Socket通知
    SocketConnectResult = 100001,
    ClipBoard_ChangeValue = 100005,
    ApplicationFocus = 100006,

    // 账户服玩家登录
    AccountServer_LoginSuccess = 10001,
    AccountServer_LoginFail = 10002,

    AccountServer_RTokenSuccess = 10003,
    AccountServer_RTokenFail = 10004,

    AccountServer_GConfigSuccess = 10005,
    AccountServer_GConfigFail = 10006,

    AccountServer_NeedIdentify = 10007,

    AccountServer_ReLoginAtUpdateScene = 10008,

    AccountServer_AutoLoginFail = 10050,

    // 逻辑服玩家登录
    LogicServer_LoginSuccess = 11001,
    LogicServer_LoginFail = 11002,
    LogicServer_LoginRequest = 11003,

    // 第三方登录
    ThirdParty_LoginSuccess = 12001,
    ThirdParty_LoginFail = 12002,

    // 兑换码
    CouponRequest_NeedCoupon = 13001,
    CouponRequest_CouponSuccess = 13002,
    CouponRequest_CouponFail = 13003,

    Activity_SigInHas = 20001,
    Activity_SigInChg = 20002,

    Remind_Red_Mail = 21001,
    Remind_Red_Task = 21002,
    /// <summary>
    /// 主页红点刷新
    /// </summary>
    Remind_Red_Mine = 21003,
    /// <summary>
    /// 主页新提示
    /// </summary>
    Remind_New_Mine = 21004,
    /// <summary>
    /// 头像框/角色台词红点刷新
    /// </summary>
    Remind_New_Head = 21005,

    /// <summary>
    /// 社交排行红点刷新
    /// </summary>
    Remind_Red_Rank = 21006,

    /// <summary>
    /// 小屋心愿单新提示
    /// </summary>
    Remind_New_Room = 22001,
    /// <summary>
    /// 小屋心愿单单红点提示
    /// </summary>
    Remind_Red_Room = 22002,
    /// <summary>
    /// 小屋心愿单单奖励领取
    /// </summary>
    Room_Achivent_ReceivFinish = 22003,

    Remind_New_Character_Romantic = 23000,

    Remind_New_Character_Graph = 23001,

    Remind_New_Character_Voice = 23002,

    Remind_New_Character_Story = 23003,

    /// <summary>
    /// 获得成就新提示
    /// </summary>
    GameData_AchivementRemind = 29001,
    /// <summary>
    /// 获得好友新提示
    /// </summary>
    GameData_FriendRemind = 29002,
    /// <summary>
    /// 图鉴收集新提示
    /// </summary>
    GameData_CollectionRemind = 29003,
    /// <summary>
    /// 图鉴收集新提示(拼几的)
    /// </summary>
    GameData_CollectionNew = 29004,

    /// <summary>
    /// 未读邮件提醒
    /// </summary>
    GameData_UnattenedRemind = 29005,

    PlayStory_Start = 50001,
    PlayStory_EntryCurrent = 50003,
    PlayStory_StageEnd = 50004,
    PlayStory_ActorEnterFinish = 50006,
    PlayStory_ActorExitFinish = 50007,

    PlayStory_ChangeValue = 60001,
    AvgOption_CountDownShowOrHide = 60002,
    /// <summary>
    /// This is 6003, not 60003, so it sits outside the 6xxxx group of its neighbours.
    /// </summary>
    AvgOption_CountDownProgress = 6003,

    /// <summary>
    /// 图片收集
    /// </summary>
    Gather_SelectBook = 70001,
    Gather_GetCollection = 71001,
    Gather_BuyCollection = 71002,
    Gather_SetClothes = 71003,
    Gather_JumpToCollectionList = 72001,

    /// <summary>
    /// 抽卡
    /// </summary>
    Gacha_ClothesDataChange = 73001,

    /// <summary>
    /// 扭蛋机
    /// </summary>
    ToyGacha_GetItems = 73002,

    /// <summary>
    /// 排行榜刷新守护人
    /// </summary>
    Rank_GuardDataChange = 74001,

    /// <summary>
    ///  金币
    /// </summary>
    GameData_ChangeGold = 80001,
    /// <summary>
    /// 钻石
    /// </summary>
    GameData_ChangeDiamond = 80002,
    /// <summary>
    /// 票根
    /// </summary>
    GameData_ChangeTicket = 80003,
    /// <summary>
    /// 时间
    /// </summary>
    GameData_ChangeKeyTime = 80004,
    /// <summary>
    /// 镜头
    /// </summary>
    GameData_ChangeChoiceCoin = 80005,
    /// <summary>
    /// 更新章节进度
    /// </summary>
    GameData_ChangeBookSaveIndex = 81003,

    GameData_UserNameChange = 84001,

    GameData_UserHeadChange = 84002,

    GameData_UserHeadFrameChange = 84003,

    GameData_UserHeadImageChange = 84004,

    GameData_ChangeRealName = 85001,

    GameData_ChangeVip = 85002,

    /// <summary>
    ///  视频推送低电量
    /// </summary>
    GameSetting_Push_AvgChange = 86001,

    /// <summary>
    /// 免扰
    /// </summary>
    GameSetting_Push_DotDisturb = 86002,

    Guide_Step_Finish = 90001,

    /// <summary>
    /// 「取景」界面
    /// </summary>
    Guide_RedMore = 91003,

    /// <summary>
    /// 「图鉴」界面
    /// </summary>
    Guide_RedCollect = 91004,

    /// <summary>
    /// 「超级购物袋」界面
    /// </summary>
    Guide_RedGoods = 91005,

    /// <summary>
    /// 「主线案件」界面
    /// </summary>
    Guide_RedEvent = 91006,

    ShopPro_Request = 100001,

    /// <summary>
    /// 刷新活动界面
    /// </summary>
    OperateActivity_Refresh = 100002,
    /// <summary>
    /// 新手签到
    /// </summary>
    FreshmanSignIn_Refresh = 100004,

    /// <summary>
    /// 连续签到
    /// </summary>
    ContinueSignIn_Refresh = 100005,

    /// <summary>
    /// 刷新界面
    /// </summary>
    Vip_Refresh = 100006,

    // Second names of the events above, used by the code that fires them. Each takes the value
    // of the event its listeners wait on.
    AvgInUnitComplete = PlayStory_StageEnd,
    AvgOutUnitComplete = PlayStory_EntryCurrent,
    StoryActionLayoutAnimInComplete = PlayStory_StageEnd,
    StoryActionLayoutAnimOutComplete = PlayStory_EntryCurrent,
    GData_Change = PlayStory_ChangeValue,
    ShowOptionCountDown = AvgOption_CountDownShowOrHide,
    ShowOptionCountDownTime = AvgOption_CountDownProgress,

    Mail_RedPointChange = Remind_Red_Mail,
    Task_RedPointChanged = Remind_Red_Task,
    Mine_RedPointChange = Remind_Red_Mine,
    Mine_NewPointChange = Remind_New_Mine,
    Head_RedPointChange = Remind_New_Head,
    ImpRank_RedPointChanged = Remind_Red_Rank,
    Room_RedPointChange = Remind_Red_Room,
    ChapterAchievement_RedPoint = GameData_AchivementRemind,
    Hall_FriendTipChanged = GameData_FriendRemind,
    CardCollection_RedPoint = GameData_CollectionRemind,
    Hall_MonitorTipChanged = GameData_UnattenedRemind,
    VipStatusUpdate = GameData_ChangeVip,
    FreshmanSignIn_RedPointChanged = FreshmanSignIn_Refresh,
    ContinuousSign_RedPointChanged = ContinueSignIn_Refresh,
    MonthCard_RedPointChanged = Vip_Refresh,
}

/// <summary>
/// Ordered by severity, so a level check can compare numbers. Off is highest and so disables all
/// output.
/// </summary>
public enum LoveLogLevel
{
    All = 0,
    Debug = 1, 
    Info = 2, 
    Warn = 3,
    Error = 4,
    Off = 5,
}

/// <summary>
/// How a chapter is entered: new, continue, reread chapter, reread book, or extra story.
/// </summary>
public enum BookReadType
{
    ReadType_ReadNewChapter,
    ReadType_ReadContinue,
    ReadType_ReReadChapter,
    ReadType_ReReadBook,
    ReadType_ReadExtra,
}

public enum BookSouce
{
    AVG,
    Series = AVG,
    UGC,
    ExtraStory,
}

public enum FriendListType
{
    None,
    SNS,
    Game,
    HelpFriend,
    Recommend,
}
