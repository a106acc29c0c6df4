/*
 * Central constants for the shop screens: rich-text and Chinese display strings filled in with
 * string.Format, child names and paths resolved with Transform.Find, and integer ids for
 * currencies. The popups read them directly. For example, the buy-confirm popup formats
 * SHOP_BUY_CONFIRM, and the success popup looks up Icon, Name, Count and vipFx. Renaming a path
 * constant requires renaming the matching child in the prefab. Editing a format string requires
 * keeping its placeholder count and order.
 */
using UnityEngine;

public static class ShopProConst
{
    /// <summary>
    /// Computed from GameDataMgr on every read, so it follows runtime changes to OPEN_REALNAME
    /// rather than a value fixed at startup; true exactly when that flag is false.
    /// </summary>
    public static bool CLOSE_REALNAME_PAY
    {
        get
        {
            return !GameDataMgr.Instance.OPEN_REALNAME;
        }
    }

    /// <summary>
    /// Rich-text wrappers where {0} receives the text to colour; the target Text component needs
    /// rich text enabled for the tags to render instead of showing literally.
    /// </summary>
    public const string NOT_ENOUGH_STR = "<color=#ff0000>{0}</color>";
    public const string TAB_SELECTED_COLOR = "<color=#FD8DA1FF>{0}</color>";
    public const string TAB_NORMAL_COLOR = "<color=#000000FF>{0}</color>";
    /// <summary>
    /// Takes the remaining count, then the limit; for example, 3 and 5 give 剩余购买数量：3/5.
    /// </summary>
    public const string LIMIT_BUY_STR = "剩余购买数量：{0}/{1}";
    public const string SELL_OUT_STR = "已售罄";
    public const string RMB_STR = "￥";
    public const string CONFIRM_BUY_BOLD_STR = "是否确认购买{0}金币";
    /// <summary>
    /// Four placeholders in the order missing count, missing item, substitute count, substitute
    /// item, which is the order UIShopProCommonPopup passes them.
    /// </summary>
    public const string INSTEAD_TIPS_STR = "当前缺少{0}个{1}，是否使用{2}个{3}代替？";
    /// <summary>
    /// Takes the missing count, then the item name; the buy-confirm popup uses SHOP_BUY_CONFIRM_1
    /// instead when it has no item to name.
    /// </summary>
    public const string SHOP_BUY_CONFIRM = "缺少{0}个{1}，是否前往商城购买？";
    public const string SHOP_BUY_CONFIRM_1 = "缺少道具，是否前往商城购买？";
    public const string BUY_SUCCESS_STR = "恭喜成功购买";
    public const string QUERY_TIMES = "正在进行第{0}次查询";
    public const string QUERY_FAIL_TITLE = "查询失败";
    public const string QUERY_FAIL_TIPS = "查询失败，请重试";
    public const string PAY_SUCCESS_TITLE = "购买成功";
    public const string PAY_FAIL_TITLE = "购买失败";
    public const string ORDER_FINISHED = "订单已完成";
    public const string ORDER_FAILED = "物品发放失败，请联系客服";

    public const string NOT_AVAILABLE_STR = "无效的道具类型";
    public const string NOT_AVAILABLE_BUSINESS_STR = "无效的购买业务类型";
    public const string REACH_CEILING_STR = "已达到购买上限，无法继续购买";

    public const string VIP_GET_SUCCESS_TITLE_STR = "恭喜获得";
    public const string VIP_GET_SUCCESS_STR = "请收下您的恋爱基金，每日可领特权奖励哦";

    public const string VIP_REMAIN_STR = "剩余 {0}";
    public const string VIP_ACTIVE_STR = "立即激活";
    public const string VIP_RENEW_STR = "立即续费";
    public const string VIP_SELL_OUT_STR = "明天再来";

    public const string VIP_SELL_OUT_TIPS = "今天已购买，明天再来吧";
    public const string VIP_CARD_ACTIVE_TIPS = "请先激活特权卡";

    /// <summary>
    /// Child names and slash-separated paths looked up with Transform.Find relative to a root; if a
    /// node is renamed, Find returns null and the following GetComponent call throws.
    /// </summary>
    public const string SHOP_PRO_ROOT = "UIShopPro";
    public const string TEMPLATE_ROOT = "Template";
    public const string TAB = "Tab";
    public const string LABEL = "Label";
    public const string PAGE_SV = "PageSV";
    public const string PAGE_VIP = "PageVIP";
    public const string SHOP_ITEM = "ShopItem";
    public const string SHOP_ITEM_DIAMOND = "ShopItemDiamond";
    public const string SHOP_ITEM_GOLD = "ShopItemGold";
    public const string PACKAGE_ITEM = "PackageItem";
    public const string BUY_SUCCESS_ITEM = "BuySuccessItem";
    public const string FX = "Fx";
    /// <summary>
    /// Name given to the instantiated VIP effect and later used to find it again under its parent,
    /// so both uses depend on this single constant.
    /// </summary>
    public const string FX_VIP = "vipFx";
    public const string HSS_ROOT = "UILayer/HSS";
    public const string HSS_TABS = "Tabs";

    public const string CONTENT = "Content";
    public const string PAGE_CONTENT = "Viewport/Content";
    public const string ITEM_ICON = "Icon";
    public const string ITEM_DISCOUNT_TAG = "DiscountTag";
    public const string ITEM_DISCOUNT_TAG_DES = "DiscountTag/Des";
    public const string ITEM_LIMIT_TAG = "LimitTag";
    public const string ITEM_DES = "Des";
    public const string ITEM_DES_ICON = "DesIcon";
    public const string ITEM_DES_COUNT = "DesCount";
    public const string ITEM_BOTTOM_BG = "BottomBg";
    public const string ITEM_CURRENCY_ICON = "PriceLayout/Icon";
    public const string ITEM_DISCOUNTT_PRICE = "PriceLayout/Discount";
    public const string ITEM_PRICE = "PriceLayout/Price";
    public const string ITEM_TIME_LEFT = "TimeLeft";
    public const string ITEM_BUY_BTN = "BuyBtn";
    public const string ITEM_CANNOT_BUY_BTN = "CannotBuyBtn";
    public const string ITEM_NAME = "Name";
    public const string ITEM_COUNT = "Count";
    public const string ITEM_MASK = "Mask";
    public const string ITEM_RECOMMEND = "Recommend";

    public const string VIP_BANNER_BG = "Banner/Bg";
    public const string VIP_GET_BTN = "Banner/GetBtn";
    public const string VIP_ACTIVE_BTN = "ActiveBtn";
    public const string VIP_ACTIVE_BTN_TEXT = "ActiveBtn/Text";
    public const string VIP_GOT_AWARD_FLAG = "Banner/GotAward";
    public const string VIP_REMAINING_DAYS = "RemainingDays";

    public const string PACKAGE_POPUP_ROOT = "PackagePopUp";
    public const string PACKAGE_SV_CONTENT = "ItemSV/Viewport/Content";

    public const string ITEM_POPUP_ROOT = "ItemPopUp";
    public const string POPUP_ITEM = "Item";
    public const string ITEM_BUY_COUNT = "BuyCount/BuyCount";
    public const string ITEM_REMOVE = "BuyCount/Remove";
    public const string ITEM_ADD = "BuyCount/Add";

    public const string CONFIRM_ROOT = "ConfirmPopUp";
    public const string CONFIRM_OK = "ConfirmBtn/OK";
    public const string CONFIRM_CANCEL = "ConfirmBtn/Cancel";

    public const string POPUP_CLOSE = "CloseBtn";
    public const string POPUP_TITLE = "Bg/TitleBg/Title";
    public const string POPUP_DESC = "Text";
    public const string POPUP_TIPS = "Tips";
    public const string POPUP_TIPS_WITH_BG = "Bg/Tips";
    public const string POPUP_BUY_BTN = "BuyBtn";
    public const string POPUP_ICON = "BuyBtn/Content/Icon";
    public const string POPUP_PRICE = "BuyBtn/Content/Price";
    public const string POPUP_BUY_OK = "OK";
    public const string POPUP_BUY_CANCEL = "Cancel";

    public const int CURRENCY_DIAMOND = 111;
    public const int CURRENCY_GOLD = 211;
    public const int CURRENCY_RMB = 171;
    public const int CURRENCY_TICKET = 121;
    public const int CURRENCY_CHOICECOIN = 201;
    /// <summary>
    /// Passed as the tab argument to UIShopPro.OpenWith when no specific tab applies, as the
    /// buy-confirm popup does for unlisted item types or a null item.
    /// </summary>
    public const int ITEM_TAG = -1;
}
