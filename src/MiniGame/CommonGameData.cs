/// <summary>
/// 聊天界面 - 聊天类型
/// </summary>
public enum TouchCharactorType
{
    /// <summary>
    /// Tap and Drag rely on default numbering 0 and 1; reordering them changes stored or compared
    /// values.
    /// </summary>
    Tap,
    Drag
}
//WindowType
public enum WindowType
{
    /// <summary> 普通窗口 </summary>
    Win_Normal,

    /// <summary> 弹窗 </summary>
    Win_Popup,

    //提示
    Win_Tips,

    //广播
    Win_Broadcast,

    //Loading面板
    Win_LoadingScene,
}

//关闭面板 - 类型
public enum WindowExitType
{
    //忽略
    Ignore,
    //退出App
    ExitGame,
}

/// <summary>
/// Spelled Conform as it stands; callers compare against this member name.
/// </summary>
public enum PrompResult
{
    /// <summary> 确定 </summary>
    Conform,

    /// <summary> 取消 </summary>
    Cancel
}

//日期类型
public enum TimeTventType
{
    //正常模式：客户端时间+服务器时间偏移
    Normal,
    //纯服务器时间
    Server,
    //纯客户端时间
    Client
}
/// <summary>
/// Test comes first, so a zero or default PlayModel means Test, not Normal.
/// </summary>
public enum PlayModel
{
    /// <summary> 测试模式 </summary>
    Test,

    /// <summary> 正常模式 </summary>
    Normal,
}

//小游戏类型
public enum MiniGameType
{
    /// <summary>
    /// Zero is reserved for no game; each real id is 1001, 2001, 3001 or 4001, so numeric ids can
    /// be cast straight into this enum.
    /// </summary>
    None = 0,

    /// <summary> 
    /// 天才兔子 
    /// ID : 1001
    /// </summary>
    MiniGame_1001 = 1001,

    /// <summary> 
    /// 流星锤 
    /// ID : 2001
    /// </summary>
    MiniGame_2001 = 2001,

    /// <summary> 
    /// 森林狂奔
    /// ID : 3001
    /// </summary>
    MiniGame_3001 = 3001,

    /// <summary> 
    /// 机车跑酷
    /// ID : 4001
    /// </summary>
    MiniGame_4001 = 4001,
}

namespace MiniGame
{
    //游戏成就类型
    public static class GameOverType
    {
        /// <summary>
        /// Success and failure are the int values 100 and 0, not a bool, so any other int matches
        /// neither constant.
        /// </summary>
        public const int SUCCESS = 100;

        public const int FAIL = 0;
    }
}
//物体选择
public enum OperateMode
{
    /// <summary> 编辑 </summary>
    edit = 0,

    /// <summary> 选择 </summary>
    select = 1,
}
/// <summary>
/// Values are fixed at 0 to 2 so they can serve as tab indexes; a new page needs the next free
/// number.
/// </summary>
public enum PageType
{
    /// <summary> 主页 </summary>
    PageHome = 0,

    /// <summary> 包间</summary>
    PageRoom = 1,

    /// <summary> 个人信息信息</summary>
    PagePersonal = 2,

}

/// <summary>
/// 游戏运营操作平台
/// 实际包括：未知、游客、微信、QQ、新浪微博
/// ！需要与Auth的Platform特殊枚举进行同步！
/// </summary>
public enum OfficialPlatform
{
    /// <summary> 未知 </summary>
    None,

    /// <summary> 游客 </summary>
    Guest,

    /// <summary> 微信 </summary>
    WeChat,

    /// <summary> 朋友圈 </summary>
    WeChatMoments,

    /// <summary> QQ空间 </summary>
    QZone,

    /// <summary> QQ </summary>
    QQ,

    /// <summary> 新浪微博 </summary>
    SinaWeibo,

    /// <summary> 渠道 </summary>
    Quick
}

/// <summary>
/// Explicit values 0 to 4 match tab order; keep the numbers stable when adding tags.
/// </summary>
public enum ShopTagType
{
    /// <summary> 礼包 </summary>
    ShopTagGift = 0,

    /// <summary> 道具</summary>
    ShopTagItem = 1,

    /// <summary> 金币</summary>
    ShopTagGold = 2,

    /// <summary> 钻石</summary>
    ShopTagDiamond = 3,
    /// <summary> 头像挂件</summary>
    ShopTagHeadFrame = 4
}

/// <summary>
/// Members have no explicit values, so inserting one renumbers every later channel and changes any
/// saved or sent ints.
/// </summary>
public enum PayChannel
{
    /// <summary> 未定义 </summary>
    None,
    /// <summary> Tencent支付 </summary>  
    Tencent,
    /// <summary> 官方支付 </summary>
    Official,

    /// <summary> 微信支付（Midas包装的微信渠道，服务器切换，强制改签，一波三折）</summary>
    WeChatPay,

    /// <summary> 支付宝支付</summary>
    AliPay,

    /// <summary> qq支付</summary>
    QQPay,

    /// <summary> 连尚支付</summary>
    Quick,

    /// <summary> 华为支付</summary>
    Huawei,

    /// <summary> bilibili支付 </summary>
    Bilibili,

    /// <summary> vivo支付 </summary>
    Vivo,

    /// <summary>
    /// 抖音支付
    /// </summary>
    Douyin,

    /// <summary>
    /// 芒果支付(芒果tv)
    /// </summary>
    Mgtv,
}

/// <summary>
/// None sits at zero, so a default value means no transition edge.
/// </summary>
public enum UniWebViewTransitionEdge
{
    None,

    Top,

    Left,

    Bottom,

    Right
}

/// <summary>
/// Portrait is the default (zero) value.
/// </summary>
public enum UniWebViewOrientation
{
    /// <summary> 垂直 </summary>
    Portrait,

    /// <summary> 水平 </summary>
    LandScape,
}

/// <summary>
/// Each value is a single bit (0x10, 0x20, 0x40, 0x80), so values can be combined and tested as
/// flags; new entries need an unused bit.
/// </summary>
public enum TriggerType
{
    /// <summary> 打开窗口 </summary>
    UI_Open = 0x00000010,

    /// <summary> 关闭窗口 </summary>
    UI_Close = 0x00000020,

    /// <summary> 提示音 </summary>
    Tips_def = 0x00000040,

    /// <summary> 点击音 </summary>
    Click_def = 0x00000080,
}

/// <summary>
/// 音效类型
/// </summary>
public enum SoundType
{
    /// <summary> 界面音 </summary>
    UI = 1,

    /// <summary> 提示音 </summary>
    Tips = 2,

    /// <summary> 点击音 </summary>
    Click = 4,
}

/// <summary>
/// 界面动画类型
/// </summary>
public enum UIAnimationType
{
    /// <summary> 淡入淡出 </summary>
    FadeInOut,

    /// <summary> 缩放 </summary>
    ScaleInOut,
}


/// <summary>
/// 红点提示类型
/// </summary>
public enum RemindType
{
    /// <summary> 红点提示 </summary>
    Red,

    /// <summary> 新内容提示 </summary>
    New,

    /// <summary> 交互引导提示 </summary>
    GuideRed,
}

/// <summary>
/// Called when a tab in a ToggleOptionGroup changes, with the index of the new tab.
/// </summary>
public interface ToggleGroupDelegate
{
    void OnTabButtonChanged(int index, ToggleOptionGroup toggleGroup);
}
#region AssetsManager

namespace AssetBundles.Manager
{
    /// <summary>
    /// 多语言配置查找方式
    /// </summary>
    public enum ServerSettingType
    {
        /// <summary>
        /// Default (zero) lookup mode is Local.
        /// </summary>
        Local,
        Remote,
        StreamingAssets
    }
}
#endregion

/// <summary>
/// Same callback shape as ToggleGroupDelegate but for TabOptionGroup.
/// </summary>
public interface TabOptionDelegate
{
    void OnTabButtonChanged(int index, TabOptionGroup tab);
}
