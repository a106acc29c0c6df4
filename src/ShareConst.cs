/*
 * Central constants for the share feature: image quality, default share content, result and error
 * message texts, hierarchy paths and names used to find the share UI and its render camera, the
 * save directory, and the on/off switch. SHARE_DIR and SHARE_SWITCH are properties, so their
 * values are recomputed on each read.
 */
using System.IO;
using UnityEngine;

public static class ShareConst
{
    public const int JPG_QUALITY = 80;

    public const string DEFAULT_SHARE_LINK = "https://www.share-site.example/";
    public const string DEFAULT_SHARE_TITLE = "恋世界";
    public const string DEFAULT_SHARE_DESC = "恋上有你的世界";


    public const string SHARE_SUCCESS = "分享成功";
    public const string SHARE_FAIL = "分享失败";
    public const string QQ_NOT_INSTALL = "未安装QQ";
    public const string CANCELED_BY_QQ_USER = "QQ用户取消";
    public const string WX_NOT_INSTALL = "未安装微信";
    public const string CANCELED_BY_WX_USER = "微信用户取消";
    public const string UNKNOW_ERR = "未定义操作";
    public const string CLIENT_INVALIDE_ERR = "没有可分享的应用";
    public const string SHARE_PROCESSING_TIPS = "处理中...";



    public const string SHARE_SCREENSHOT_LISTENER_NAME = "ShareScreenshotListenerObj";
    public const string UI_SHARE_NAME = "UIShare";
    //--core
    public const string SHARE_ROOT = "shareRoot";
    /// <summary>
    /// Equals SHARE_ROOT joined with UI_SHARE_NAME. ShareSystem looks the UI up by this same path
    /// written out as a literal, so a rename has to change both places.
    /// </summary>
    public const string UI_SHARE = "shareRoot/UIShare";
    public const string SHOW_IMG = "ShowImg";
    public const string BG_BTN = "BgBtn";
    public const string SHARE_MENU_ROOT = "ShareMenuRoot";
    /// <summary>
    /// Slash-separated child paths, in the form Transform.Find accepts.
    /// </summary>
    public const string WECHATE_BTN = "ShareMenuRoot/ShareBtns/WeChat";
    public const string MOMENTS_BTN = "ShareMenuRoot/ShareBtns/Moments";
    public const string QQ_BTN = "ShareMenuRoot/ShareBtns/QQ";
    public const string QZONE_BTN = "ShareMenuRoot/ShareBtns/Qzone";
    public const string LINK_BTN = "ShareMenuRoot/ShareBtns/Link";
    public const string SHARE_ICONS_ROOT = "ShareIcons";
    public const string SHARE_BOTTOM_BG = "ShareIcons/BottomBg";
    public const string ICON = "ShareIcons/Icon";
    public const string LOGO = "ShareIcons/Logo";
    public const string QRCODE = "ShareIcons/QrCode";
    public const string QRCODE_QQ = "ShareIcons/QrCodeQQ";
    public const string BOOK_NAME_TXT = "BookNameTxt";
    public const string BOOK_NAME_TXT_IMG = "ShareIcons/BookNameTxtImg";

    //分享渲染相机
    public const string SHARE_CAMERA_CANVAS_NAME = "UIShareRenderCanvas";
    public const string SHARE_CAMERA_NAME = "UIShareCamera";

    public static string SHARE_DIR
    {
        // Path.Combine inserts the platform's separator, giving a Share subfolder under the app's
        // persistent data folder.
        get { return Path.Combine(Application.persistentDataPath, "Share"); }
    }
    
    public const string COPY_SUCCESS_TIPS = "复制链接成功，快去粘贴分享吧~";
    
    public const string IO_ERROR_TIPS = "分享失败，请检查磁盘空间是否已满";

    public static bool SHARE_SWITCH {
        get {
            // Sharing counts as on unless the global config forbids the key "share". The value is
            // read at each access, so a config change takes effect at the next check.
            return !UnitySingleton<GlobalConfigMgr>.Instance.HasForbid("share");
        }
    }
}
