/*
 * Shares links and images through ShareSDK and turns the SDK's later result into BI logging and
 * user prompts. InitShare stores the ShareBI object, then fetches the SDK object from
 * OfficialUtility and attaches ShareResultHandler as its share callback; every share call uses the
 * ssdk field, so InitShare must come first. ShareLink and ShareImage dispatch on the platform in
 * the ShareMetaVO to a per-platform builder that fills a ShareContent and hands it to
 * ssdk.ShareContent. When the SDK reports back, ShareResultHandler routes Success, Fail and Cancel
 * to handlers that all close the loading indicator; success and fail also record and send the BI
 * status and show a prompt.
 */
using cn.sharesdk.unity3d;
using System.Collections;
using UnityEngine;

public class OfficialShareSystem : IShare
{
    /// <summary>
    /// SDK object set in InitSdk; null until InitShare has run.
    /// </summary>
    ShareSDK ssdk;
    ShareBI shareBI;
    public void InitShare(ShareBI _shareBI)
    {
        // Logs an error but does not return: the value is stored anyway, and the success and fail
        // handlers call methods on it.
        if(_shareBI == null)
        {
            LoveLog.Error(LoveLogTag.Share, "ShareBI is null, plz initialize before current operationi");
        }
        shareBI = _shareBI;
        InitSdk();
    }

    #region init and set callback
    private void InitSdk()
    {
        // init official sdk as global variable
        ssdk = OfficialUtility.GetSSDK();
        // Assignment with = replaces, rather than adds to, any handler previously set on this SDK
        // object.
        ssdk.shareHandler = ShareResultHandler;
    }
    #endregion

    #region common utility interface

    // check whether client is valid
    public bool IsClientValid(OfficialPlatform _plat)
    {
        // Platforms the mapping returns as Unknown skip the installed-client check and count as
        // valid.
        PlatformType type = OfficialUtility.GetPlatformTypeSSDK(_plat);
        // other platform always is true
        if (type == PlatformType.Unknown) return true;
        // valid or not
        return ssdk.IsClientValid(type);
    }

    #endregion

    #region configure share info

    // 配置分享平台回调函数
    private void ShareResultHandler(int _reqID, ResponseState _state,
                                    PlatformType _type, System.Collections.Hashtable _result)
    {
        // Any other state matches no case and is ignored: no ForceClose, BI log or prompt.
        switch (_state)
        {
            // share success
            case ResponseState.Success:
                SharedSuccess();
                break;
            // share faild
            case ResponseState.Fail:
                SharedFail();
                break;
            // share cancel by user
            case ResponseState.Cancel:
                ShareCancel();
                break;
        }
    }


    // callback when shared success
    void SharedSuccess()
    {
        LoveLog.Info(LoveLogTag.Share, "Shared Success");
        UINetLoading.ForceClose();
        // Status is set before SendShareBILog so the record sent carries this outcome.
        shareBI.SetShareStatus4BI(ShareStatus4BI.Success);
        shareBI.SendShareBILog();
        UIPromptMessage.AddMessage("分享成功", "UIShare");
    }

    // callback when shared faild
    void SharedFail()
    {
        LoveLog.Info(LoveLogTag.Share, "Shared Faild");
        UINetLoading.ForceClose();
        shareBI.SetShareStatus4BI(ShareStatus4BI.Fail);
        shareBI.SendShareBILog();
        UIPromptMessage.AddMessage("分享失败", "UIShare");
    }

    // callback when cancel by  share
    void ShareCancel()
    {
        // Cancel only closes the loading indicator: no BI status is set or sent and no prompt
        // appears.
        UINetLoading.ForceClose();
    }
    #endregion

    #region share utilities interface
    // share link interface
    public void ShareLink(ShareMetaVO _metaVO)
    {
        // Guest and any platform not listed here share nothing, so the SDK is never called and no
        // result handler runs.
        switch (_metaVO.platform)
        {
            case OfficialPlatform.QQ:
                ShareLinkQQ(_metaVO);
                break;
            case OfficialPlatform.QZone:
                ShareLinkQZone(_metaVO);
                break;
            case OfficialPlatform.WeChat:
                ShareLinkWeChat(_metaVO);
                break;
            case OfficialPlatform.WeChatMoments:
                ShareLinkWeChatMoments(_metaVO);
                break;
            case OfficialPlatform.SinaWeibo:
                ShareLinkSinaWeibo(_metaVO);
                break;
            case OfficialPlatform.Guest:
                break;
        }
    }

    // share image interface
    public void ShareImage(ShareMetaVO _metaVO)
    {
        switch (_metaVO.platform)
        {
            case OfficialPlatform.QQ:
                ShareImageQQ(_metaVO);
                break;
            case OfficialPlatform.QZone:
                ShareImageQZone(_metaVO);
                break;
            case OfficialPlatform.WeChat:
                ShareImageWeChat(_metaVO);
                break;
            case OfficialPlatform.WeChatMoments:
                ShareImagekWeChatMoments(_metaVO);
                break;
            case OfficialPlatform.SinaWeibo:
                ShareImageSinaWeibo(_metaVO);
                break;
            case OfficialPlatform.Guest:
                break;
        }
    }

    // share screenshot image interface
    public void ShareScreenshotImage(ShareMetaVO _metaVO)
    {
        // Screenshots take the same per-platform image route; the screenshot file must already be
        // in _metaVO.imgPath.
        ShareImage(_metaVO);
    }
    #region detail share cases

    // share QQ
    private void ShareLinkQQ(ShareMetaVO _metaVO)
    {
        ShareContent content = new ShareContent();
        content.SetTitle(_metaVO.shareContent.title);
        content.SetText(_metaVO.shareContent.desc);
        // QQ takes its link through SetTitleUrl with qqUrl, whereas the WeChat builders use SetUrl
        // with wechatUrl.
        content.SetTitleUrl(_metaVO.shareContent.qqUrl);
        content.SetImagePath(_metaVO.imgPath);
        content.SetShareType(ContentType.Webpage);
        ssdk.ShareContent(OfficialUtility.GetPlatformTypeSSDK(OfficialPlatform.QQ), content);
    }

    // share QZone
    private void ShareLinkQZone(ShareMetaVO _metaVO)
    {
        ShareContent content = new ShareContent();
        content.SetTitle(_metaVO.shareContent.title);
        content.SetText(_metaVO.shareContent.desc);
        content.SetTitleUrl(_metaVO.shareContent.qqUrl);
        // QZone also names the source site, using the app's product name and the same qqUrl as the
        // site URL.
        content.SetSite(Application.productName);
        content.SetSiteUrl(_metaVO.shareContent.qqUrl);
        content.SetImagePath(_metaVO.imgPath);
        content.SetShareType(ContentType.Webpage);
        ssdk.ShareContent(OfficialUtility.GetPlatformTypeSSDK(OfficialPlatform.QZone), content);
    }

    // share WeiXin
    private void ShareLinkWeChat(ShareMetaVO _metaVO)
    {
        ShareContent content = new ShareContent();
        content.SetTitle(_metaVO.shareContent.title);
        content.SetText(_metaVO.shareContent.desc);
        content.SetImagePath(_metaVO.imgPath);
        content.SetUrl(_metaVO.shareContent.wechatUrl);
        content.SetShareType(ContentType.Webpage);
        ssdk.ShareContent(OfficialUtility.GetPlatformTypeSSDK(OfficialPlatform.WeChat), content);
    }

    // share WeiXinMoments
    private void ShareLinkWeChatMoments(ShareMetaVO _metaVO)
    {
        ShareContent content = new ShareContent();
        content.SetTitle(_metaVO.shareContent.title);
        content.SetText(_metaVO.shareContent.desc);
        content.SetImagePath(_metaVO.imgPath);
        content.SetUrl(_metaVO.shareContent.wechatUrl);
        content.SetShareType(ContentType.Webpage);
        ssdk.ShareContent(OfficialUtility.GetPlatformTypeSSDK(OfficialPlatform.WeChatMoments), content);
    }

    // share SinaWeibo
    private void ShareLinkSinaWeibo(ShareMetaVO _metaVO)
    {
        ShareContent content = new ShareContent();
        // Weibo gets no title or URL field; the link is appended to the text after one space, e.g.
        // desc "Read now" and weiboUrl "u" give "Read now u", and the post is typed as an image
        // share.
        content.SetText(_metaVO.shareContent.desc + " " + _metaVO.shareContent.weiboUrl);
        content.SetImagePath(_metaVO.imgPath);
        content.SetShareType(ContentType.Image);
        ssdk.ShareContent(OfficialUtility.GetPlatformTypeSSDK(OfficialPlatform.SinaWeibo), content);
    }


    // share QQ
    private void ShareImageQQ(ShareMetaVO _metaVO)
    {
        ShareContent content = new ShareContent();
        // QQ image shares carry only the image; title, text and URLs are left unset.
        content.SetImagePath(_metaVO.imgPath);
        content.SetShareType(ContentType.Image);
        ssdk.ShareContent(OfficialUtility.GetPlatformTypeSSDK(OfficialPlatform.QQ), content);
    }

    // share QZone
    private void ShareImageQZone(ShareMetaVO _metaVO)
    {
        ShareContent content = new ShareContent();
        content.SetTitle(_metaVO.shareContent.title);
        content.SetTitleUrl(_metaVO.shareContent.qqUrl);
        content.SetSite(Application.productName);
        content.SetSiteUrl(_metaVO.shareContent.qqUrl);
        content.SetText(_metaVO.shareContent.desc);
        content.SetImagePath(_metaVO.imgPath);
        // Same fields as the QZone link share, but typed as Image instead of Webpage.
        content.SetShareType(ContentType.Image);
        ssdk.ShareContent(OfficialUtility.GetPlatformTypeSSDK(OfficialPlatform.QZone), content);
    }

    // share WeiXin
    private void ShareImageWeChat(ShareMetaVO _metaVO)
    {
        ShareContent content = new ShareContent();
        content.SetTitle(_metaVO.shareContent.title);
        content.SetText(_metaVO.shareContent.desc);
        content.SetImagePath(_metaVO.imgPath);
        // The WeChat image shares set title and text but no URL, unlike their link counterparts.
        content.SetShareType(ContentType.Image);
        ssdk.ShareContent(OfficialUtility.GetPlatformTypeSSDK(OfficialPlatform.WeChat), content);
    }

    // share WeiXinMoments
    private void ShareImagekWeChatMoments(ShareMetaVO _metaVO)
    {
        ShareContent content = new ShareContent();
        content.SetTitle(_metaVO.shareContent.title);
        content.SetText(_metaVO.shareContent.desc);
        content.SetImagePath(_metaVO.imgPath);
        content.SetShareType(ContentType.Image);
        ssdk.ShareContent(OfficialUtility.GetPlatformTypeSSDK(OfficialPlatform.WeChatMoments), content);
    }

    // share SinaWeibo
    private void ShareImageSinaWeibo(ShareMetaVO _metaVO)
    {
        ShareContent content = new ShareContent();
        // Built exactly like the Weibo link share, so both entry points send identical content.
        content.SetText(_metaVO.shareContent.desc + " " + _metaVO.shareContent.weiboUrl);
        content.SetImagePath(_metaVO.imgPath);
        content.SetShareType(ContentType.Image);
        ssdk.ShareContent(OfficialUtility.GetPlatformTypeSSDK(OfficialPlatform.SinaWeibo), content);
    }
    #endregion
    #endregion
}
