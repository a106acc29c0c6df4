/*
 * Data holders for a share request. ShareInfoVO carries the content fields, with strings starting
 * empty rather than null. ShareMetaVO wraps that content together with image data, a callback, the
 * share type and the target platform.
 */
using UnityEngine.UI;

public class ShareInfoVO //所有数据都应当由UI层赋值
{
    public Image img = null;
    public string bookName = string.Empty;
    public string title = string.Empty;
    public string desc = string.Empty;
    public string qqUrl = string.Empty;
    public string wechatUrl = string.Empty;
    public string weiboUrl = string.Empty;
    public string copyLinkUrl = string.Empty;
    public string seriesName = string.Empty;
    public string resName = string.Empty;
}

public class ShareMetaVO
{
    public Image img = null;
    /// <summary>
    /// Each meta object gets its own content instance, so shareContent is not null after
    /// construction.
    /// </summary>
    public ShareInfoVO shareContent = new ShareInfoVO();
    public byte[] imgData = null;
    public bool resizeFlag = true; //图方法里 缩放

    public Callback currentCallback = null;
    public ShareType shareType;
    public System.Action shareAction = null;
    public string imgPath;
    public bool iconFlag = false;
    public OfficialPlatform platform;
}
