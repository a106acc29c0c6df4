/*
 * Holds the friend screen's fixed texts and object path names as constants, plus one property
 * whose title depends on the login channel. Texts containing {0} are templates for string.Format.
 * The slash-separated values name nested objects, and the bare names identify single children.
 */
using UnityEngine;

public static class UIFriendConst
{
    /// <summary>
    /// Template; {0} receives the value to display.
    /// </summary>
    public const string MY_GLOBAL_ID = "我的Id: {0}";
    public const string ITEM_ITPS = "请你帮我解锁付费选项";
    public const string READ_TIPS = "阅读 {0} 节";
    public const string ADDED_TIPS = "已添加";
    /// <summary>
    /// Template; {0} receives the progress value.
    /// </summary>
    public const string SEEK_PROCESS_TIPS = "我的请求完成度：{0}（每周一清）";
    public const string FINISHED_USED = "完成(已用)";
    public const string FINISHED_UNUSED = "完成(未用)";


    /// <summary>
    /// Private template behind SNS_TITLE; {0} receives the channel's display name.
    /// </summary>
    private const string SNS_TITLE_STR = "{0}好友";

    /// <summary>
    /// Computed from LoginManager's current channel on every read, which is why it is a property
    /// and not a constant.
    /// </summary>
    public static string SNS_TITLE
    {
        get
        {
            string title = string.Empty;
            // Only the QQ, WeChat and Sina channels get a title; each one fills the template with
            // its own label.
            switch (LoginManager.Instance.LoginChannel)
            {
                case LoginChannel.QQ:
                    title = string.Format(SNS_TITLE_STR, "QQ");
                    break;
                case LoginChannel.WeChat:
                    title = string.Format(SNS_TITLE_STR, "微信");
                    break;
                case LoginChannel.Sina:
                    title = string.Format(SNS_TITLE_STR, "微博");
                    break;
            }
            // Any other channel leaves the title as an empty string.
            return title;
        }
    }
    /// <summary>
    /// Template; {0} receives the error value.
    /// </summary>
    public const string ERR_UNKNOWN = "好友：未知错误 {0}";
    public const string SEND_SUCCESS_MSG = "已成功赠送";
    public const string GATHER_VOUCHER_SUCCESS_MSG = "成功领取书券";
    public const string SEEK_SUCCESS_MSG = "已成功发送请求";
    public const string ADDED_SUCCESS_MSG = "添加成功";
    public const string SENDED_ALL_MSG = "已向全部好友赠送书券";
    public const string SOUGHT_ALL_MSG = "已向全部好友发起求助";
    public const string ONEKEY_HELP_MSG = "已全部帮助成功";
    public const string HELP_FRIEND_SUCCESS_MSG = "成功帮助该玩家";
    public const string SEARCH_SELF_ERR_STR = "搜索的是自己";
    public const string SEARCH_NOT_FOUND = "找不到该玩家";
    public const string DEL_CONFIRM = "是否确认删除好友";
    public const string HELP_EMPTY_TIPS = "暂无任何请求在列表中";
    public const string FRIEND_EMPTY_TIPS = "暂无好友，快去添加些吧";
    public const string ADD_FRIEND_EMPTY_TIPS = "暂无推荐好友";
    public const string ADD_TITLE_STR = "推荐添加";
    public const string SEARCH_TITLE_STR = "搜索结果";
    public const int ONCE_LENGTH = 10;
    public const string ITEM_NAME = "item";
    /** 主界面 */
    public const string MAIN_PANEL = "UIFriend/MainPanel";
    public const string CLOSE_BTN = "UIFriend/BgMask";
    /** TAB按钮相关 */
    public const string TOGGLE_BG = "Background";
    public const string SNS_TITLE_LABEL = "Label";
    public const string SNS_TAB = "TopBtns/SNSTab";
    public const string GAME_TAB = "TopBtns/GameTab";
    public const string HELP_TAB = "TopBtns/HelpTab";
    public const string GAME_TAB_UNREAD_IMG = "TopBtns/GameTab/UnreadImg";
    public const string HELP_TAB_UNREAD_IMG = "TopBtns/HelpTab/UnreadImg";
    /** 领取和一键按钮相关 */
    public const string ONE_KEY_SEND = "OneKeySend";
    public const string ONE_KEY_SEEK = "OneKeySeek";
    public const string ONE_KEY_HELP = "OneKeyHelp";
    /** 添加 */
    public const string ADD_FRIEND = "AddFriend";
    /** 列表相关 */
    public const string SNS_ROOT = "ListContentRoot/SNS";
    public const string SNS_SCROLL_ROOT = "LazyScrollViewSNS";
    public const string GAME_ROOT = "ListContentRoot/Game";
    public const string GAME_SCROLL_ROOT = "LazyScrollViewGame";
    public const string HELP_FRIEND_ROOT = "ListContentRoot/HelpFriend";
    public const string HELP_FRIEND_SCROLL_ROOT = "LazyScrollViewHelpFriend";
    public const string CONTENT_ROOT = "Viewport/Content";
    /// <summary>
    /// One empty-tips path serves the shared list root and the other the add-friend panel.
    /// </summary>
    public const string EMPTY_TIPS_TXT = "ListContentRoot/EmptyTips";
    public const string ADD_EMPTY_TIPS_TXT = "AddFriend/EmptyTips";
    //item
    public const string ITEM_RAW = "ItemRaw";
    public const string RANK = "Rank";
    public const string HEAD_ICON = "HeadIcon";
    public const string HEAD_ICON_FRAME = "HeadIcon/HeadIconFrame";
    public const string NAME = "Name";
    public const string TIPS = "Tips";
    public const string RECEIVE_VOUCHER = "RecieveVoucher";
    public const string SENDED_VOUCHER = "SendedVoucher";
    public const string CAN_SEND_VOUCHER = "CanSendVoucher";
    public const string SEEK_PROCESS_TXT = "SeekProcess/ProcessTxt";
    public const string SEEK_HELP = "SeekHelp";
    public const string SOUGHT_HELP = "SoughtHelp";
    public const string HELP_FRIEND = "HelpFriend";
    public const string ADDED_TXT = "AddedTxt";
    public const string ADD = "Add";
    /* 添加好友界面 */
    public const string ADD_FRIEND_ROOT = "AddFriend";
    public const string ADD_FRIEND_TITLE = "Bg/Title";
    public const string ADD_FRIEND_CLOSE = "Close";
    public const string ADD_FRIEND_REFRESH = "Bg/Refresh";
    public const string RECOMMENDLIST = "Bg/LazyScrollViewRecommend";
    public const string MY_ID_TXT = "Bg/MyIdTxt";
    public const string SEARCH_TXT = "Bg/SearchPlayerTxt";
    public const string CLEAR = "Bg/SearchPlayerTxt/Clear";
    public const string SEARCH = "Bg/SearchPlayerTxt/Search";
    public const string SHARE = "Bg/ShareBtn";
}
