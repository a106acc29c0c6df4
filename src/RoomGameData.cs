/// <summary>
/// Room常量
/// </summary>
public static class RoomConst
{

    /// <summary>
    /// 装扮未解锁
    /// </summary>
    public const string ERR_NOT_HAVE_DECORATION = "装饰没有收集";

    /// <summary>
    /// 时间错误
    /// </summary>
    public const string ERR_GIFTRECEIV_TIME = "系统时间错误，暂时无法领取礼包~";

    /// <summary>
    /// RoleActActor未知错误
    /// </summary>
    public const string ERR_UNKNOWN = "角色:未知错误 {0}";

    /// <summary>
    /// Format strings with {0} go through string.Format; a missing argument throws FormatException
    /// at run time.
    /// </summary>
    public const string CV_STR = "配音：{0}";

    /// <summary>
    /// Wraps a book title in Chinese title marks, e.g. a title "X" becomes 来自《X》.
    /// </summary>
    public const string BOOK_STR = "来自《{0}》";

    /// <summary>
    /// Spelled LABLE as it stands.
    /// </summary>
    public const string INVITE_LABLE = "邀请男主";

    /// <summary>
    /// Takes the character name as {0}.
    /// </summary>
    public const string INVITE_STR = "是否邀请{0}？";

    /// <summary>
    /// The count sits inside rich-text color tags, so the target text component must have rich text
    /// on.
    /// </summary>
    public const string COUNT_DES_STR = "持有数量：<color=#5779B8FF>{0}</color>";

    /// <summary>
    /// {0} takes the name of the character being loaded.
    /// </summary>
    public const string LOADING_TIPS_STR = "{0}正在赶来的路上...";

    /// <summary> 不能购买提示语 </summary>
    public const string WITHOUT_ITEM_BUY_TIPS = "您好，请问需要什么？";
    /// <summary> 不能赠送提示语 </summary>
    public const string WITHOUT_ITEM_SEND_TIPS = "未选择有效的道具";
    /// <summary> 守护值提示语 </summary>
    public const string GUARD_VALUE_STR = "守护+{0}";
    /// <summary> 赠送 </summary>
    public const string GUARD_SEND_STR = "赠 送";
    /// <summary> 购买并赠送 </summary>
    public const string GUARD_BUY_STR = "购买并赠送";
    /// <summary> 尚未完成 </summary>
    public const string LOVERECORD_UNFINISH_STR = "尚未完成";


    #region 道具礼物
    /// <summary> 设置互动男主 - 提示语 - 音效 </summary>
    public const string SET_CHARACTER_FX = "uiSound_xiaowu";
    /// <summary> 设置互动男主 - 提示语 - 不再显示标记 </summary>
    public const string DONT_SHOW_FLAG = "DontShowSetCharacterFlag";
    /// <summary> 底图 </summary>
    public const string BG = "Bg";
    /// <summary> 设置按钮 </summary>
    public const string SET_BTN = "SetBtn";
    /// <summary> 取消按钮 </summary>
    public const string CANCEL_BTN = "Cancel";
    /// <summary> 确认按钮 </summary>
    public const string OK_BTN = "OK";
    /// <summary> 关闭按钮 </summary>
    public const string CLOSE_BTN = "CloseBtn";
    /// <summary> 列表子物体 </summary>
    public const string ITEM = "Item";
    /// <summary> 图标 </summary>
    public const string ICON = "Icon";
    /// <summary> 头像图标 </summary>
    public const string ICON_WITH_MASK = "IconMask/Icon";
    /// <summary> 名字 </summary>
    public const string NAME = "Name";
    /// <summary> NEW图标 </summary>
    public const string NEW_ICON = "NewIcon";
    /// <summary> 列表 </summary>
    public const string ITEM_LIST = "ItemList";
    /// <summary> 排列列表（Root） </summary>
    public const string SCROLL_VIEW_ROOT = "ContentRoot";
    /// <summary> 排列列表 </summary>
    public const string CONTENT_ROOT = "ContentRoot/Viewport/Content";
    /// <summary> 文本 </summary>
    public const string LABEL = "Label";
    /// <summary> 聊天界面 - 提示框 - 根节点 </summary>
    public const string LOADING_TIPS_ROOT = "UILayer/LoadingTips";
    /// <summary> 聊天界面 - 提示框 - 文本 </summary>
    public const string LOADING_TIPS_TXT = "UILayer/LoadingTips/Txt";
    /// <summary> 聊天界面 - 舞台根节点 </summary>
    public const string CHARACTER_ROOT = "CharactorActor";
    /// <summary> 聊天界面 - 提示框 - 根节点 </summary>
    public const string CHARACTER_SPEAK_ROOT = "UILayer/Speak";
    /// <summary> 聊天界面 - 提示框 - 文本 </summary>
    public const string CHARACTER_SPEAK_TXT = "SpeakTxt/Txt";
    /// <summary> 聊天界面 - 左侧信息 - 根节点 </summary>
    public const string LEFT_INFO_ROOT = "UILayer/LeftInfo";
    /// <summary> 聊天界面 - 左侧信息 - Info子节点 </summary>
    public const string LEFT_INFO = "Info";
    /// <summary> 聊天界面 - 左侧信息 - Info名字文本 </summary>
    public const string INFO_NAME = "Info/Name";
    /// <summary> 聊天界面 - 左侧信息 - Info配音文本 </summary>
    public const string INFO_CV = "Info/CV";
    /// <summary> 聊天界面 - 左侧信息 - Info书籍文本 </summary>
    public const string INFO_BOOK = "Info/Book";
    /// <summary> 改变装扮 </summary>
    public const string CHANGE_DECORATION = "Btns/Decoration";
    /// <summary> 改变舞台男主 </summary>
    public const string CHANGE_CHARACTER = "Btns/ChangeCharacter";
    /// <summary> 邀请进入舞台男主 </summary>
    public const string INVITE_CHARACTER = "Btns/InviteCharacter";
    /// <summary> 聊天界面 - 右侧信息 - 根节点 </summary>
    public const string RIGHT_INFO_ROOT = "UILayer/RightInfo";
    /// <summary> 聊天按钮 </summary>
    public const string INFO_CONTROL = "ControlParent/Control";
    /// <summary> 聊天界面 - 右侧信息 - Gift子节点 </summary>
    public const string INFO_GIFT = "Gift";
    /// <summary> 聊天界面 - 右侧信息 - Cloth子节点 </summary>
    public const string INFO_CLOTH = "Cloth";
    /// <summary> 聊天界面 - 设置互动男主 - 根节点 </summary>
    public const string SET_CHARACTER_TIPS_ROOT = "UILayer/SetCharacterTips";
    /// <summary> 聊天界面 - 设置互动男主 - 不再显示 - 开关 </summary>
    public const string SET_CHARACTER_TOGGLE = "DontShow";
    /// <summary> 列表跟组件 </summary>
    public const string CHARACTER_LIST_ROOT = "CharacterList";
    /// <summary> 列表跟组件 </summary>
    public const string CHARACTER_RANK_DROPDOWN = "RankDropdown";
    /// <summary> 聊天界面 - 设置互动男主 - 设置 - 根节点 </summary>
    public const string SET_CHARACTER_CONFIRM_ROOT = "SetCharacterConfirm";
    /// <summary> 聊天界面 - 设置互动男主 - 设置 - 提示语 </summary>
    public const string SET_CHARACTER_TIPS = "Bg/Tips";
    /// <summary> 礼物面板 </summary>
    public const string GIFT_ROOT = "UILayer/Gift";
    /// <summary> 礼物按钮 - 持有 </summary>
    public const string OWN_GIFT = "Tabs/OwnGift";
    /// <summary> 礼物按钮 - 购买 </summary>
    public const string BUY_GIFT = "Tabs/BuyGift";
    /// <summary> 守护值增加 </summary>
    public const string GUARD = "BottomBtns/Guard";
    /// <summary> 送礼物 </summary>
    public const string SEND = "BottomBtns/Send";
    /// <summary> 购买并送礼物 </summary>
    public const string BUY = "BottomBtns/Buy";
    /// <summary> 单价 </summary>
    public const string PRICE = "Price";
    /// <summary> 礼物描述 </summary>
    public const string DES = "Des";
    /// <summary> 礼物描述 </summary>
    public const string COUNT_DES = "CountDes";
    /// <summary> Buy数量 </summary>
    public const string BUY_COUNT = "BuyCount/BuyCount";
    /// <summary> 增加 </summary>
    public const string BUY_ADD = "BuyCount/Add";
    /// <summary> 减少 </summary>
    public const string BUY_REMOVE = "BuyCount/Remove";
    /// <summary> 聊天界面 - 服装面板 </summary>
    public const string CLOTH_ROOT = "UILayer/Cloth";
    /// <summary> 聊天界面 - 服装面板 - 分享按钮 </summary>
    public const string SHARE_BTN = "ShareBtn";
    /// <summary> 聊天界面 - 服装面板 - 解锁按钮 </summary>
    public const string UNLOCK_BTN = "UnlockBtn";
    /// <summary> 聊天界面 - 服装面板 - 解锁按钮 - 计数打底 </summary>
    public const string COUNT_TAG = "CountTag";
    /// <summary> 聊天界面 - 服装面板 - 解锁按钮 - 计数 </summary>
    public const string COUNT_TXT = "CountTag/CountTxt";
    /// <summary> 聊天界面 - 服装面板 - 穿戴按钮 </summary>
    public const string WEAR_BTN = "WearBtn";
    /// <summary> 已选择图标 </summary>
    public const string DRESSED_ICON = "DressedIcon";
    /// <summary> 聊天界面 - 装扮面板 </summary>
    public const string DECORATION_ROOT = "UILayer/Decoration";
    /// <summary> 聊天界面 - 装扮面板 - 当前选择的标记 </summary>
    public const string DECORATION_CURRENT_ICON = "CurrentFlag";


    #endregion
}

/// <summary>
/// 分享场景
/// </summary>
public enum ShareScene4BI
{
    /// <summary> 无 </summary>
    None = 0,

    /// <summary> QQ </summary>
    QQ = 1,

    /// <summary> QQ空间 </summary>
    QZone = 2,

    /// <summary> 微信 </summary>
    WeChat = 3,

    /// <summary> 朋友圈 </summary>
    Moment = 4,

    /// <summary> 微博 </summary>
    Weibo = 5,

    /// <summary> 复制信息到剪贴板 </summary>
    Clipboard = 6,

}
/// <summary>
/// 数据统计 - 分享类型
/// </summary>
public enum ShareType4BI
{
    /// <summary>
    /// Zero means no share type; real types start at 1.
    /// </summary>
    None = 0,
    /// <summary> 书籍照片 </summary>
    Photo = 1,
    /// <summary> App截图 </summary>
    AppScreenshot = 2,
    /// <summary> 设备截图 </summary>
    DeviceScreenshot = 3,
    /// <summary> 网址 - 个人信息营销页面 </summary>
    Structure = 4,
    /// <summary> 网址 - Link </summary>
    Link = 5,
}
/// <summary>
/// 数据统计 - 分享状态
/// </summary>
public enum ShareStatus4BI
{
    /// <summary>
    /// Zero means no status; a share is logged as Trigger, then Success or Fail.
    /// </summary>
    None = 0,
    /// <summary> 触发 </summary>
    Trigger = 1,
    /// <summary> 成功 </summary>
    Success = 2,
    /// <summary> 失败 </summary>
    Fail = 3,
}
/// <summary>
/// 选择名字回调
/// </summary>
public delegate void SelectNameDataCallback(int index);
/// <summary>
/// 选择BookGlobalData回调
/// </summary>
public delegate void SelectGDataCallback(BookGlobalData data);
