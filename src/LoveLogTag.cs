using AssetBundles.Manager;

/// <summary>
/// 日志
/// </summary>
public enum LoveLogTag
{
    //None
    None,

    //Demo基本功能
    Demo,

    //热更新SystemLog，PublicLog
    Patch,

    //TSS上报
    Tss,

    //数据上报
    BI,

    //熊仔好友系统
    Friend,

    //熊仔小游戏
    MiniGame,

    //AVG
    Avg,

    //服务器数据包
    NetPackage,

    //商城
    Shop,

    //支付
    Pay,

    /// <summary>
    /// Auth and Login are separate tags, so each can be filtered in logs by itself; members have no
    /// explicit values, so inserting one shifts every later number.
    /// </summary>
    Auth,
    Login,

    Share,

    BookShelf,

    StartGame,

    Achievement,
    Gacha,
    Collection,
    BookObjectMgr,
    AssetBundleMgr,
    WindowMgr,
    Push,
    TimeEventMgr,
    Account,
    /// <summary>
    /// Spelled HeatBeat as it stands; renaming it changes every use of this tag.
    /// </summary>
    HeatBeat,
    Mail,
    Guide,
    Schedule,
    Wish,
    File,
    ScrollView,
    GameEvent,
    ImageView,
    CVPlay,
    StoryEditor,
    Item,
    GameObjectPool,
    Bundle

}
