/// <summary>
/// Implements the share interface with handlers that turn a share outcome into a log line, a BI
/// status and an on-screen prompt, using the ShareBI object stored by InitShare. InitShare has to
/// run before any of the success, fail or QQ-not-installed handlers, because they call methods on
/// that stored object. IsClientValid answers false for every platform.
/// </summary>
public class MSDKShareSystem : IShare
{
    ShareBI shareBI;

    public void InitShare(ShareBI _shareBI)
    {
        // Stored first so the handlers below can write their status to it.
        shareBI = _shareBI;

        RegisterShareEventCallback();
    }

    private void RegisterShareEventCallback()
    {
    }

    // callback SharedSuccess
    private void SharedSuccess()
    {
        LoveLog.Info(LoveLogTag.Share, "Shared Success");
        // The status is set before SendShareBILog so the log that goes out carries this Success
        // result.
        shareBI.SetShareStatus4BI(ShareStatus4BI.Success);
        shareBI.SendShareBILog();
        UIPromptMessage.AddMessage("分享成功", "UIShare");
    }

    // callback SharedFail
    private void SharedFail()
    {
        LoveLog.Info(LoveLogTag.Share, "Shared Faild");
        shareBI.SetShareStatus4BI(ShareStatus4BI.Fail);
        shareBI.SendShareBILog();
        UIPromptMessage.AddMessage("分享失败", "UIShare");
    }

    // callback NotIntallQQ
    private void NotInstallQQ()
    {
        LoveLog.Info(LoveLogTag.Share, "Not Install QQ");
        // A missing QQ client is reported to BI as an ordinary failure.
        shareBI.SetShareStatus4BI(ShareStatus4BI.Fail);
        shareBI.SendShareBILog();
        UIPromptMessage.AddMessage("未安装QQ", "UIShare");
    }

    // callback CanceledByQQUser
    private void CanceledByQQUser()
    {
        // User cancellation only logs: no BI status is sent and no prompt appears.
        LoveLog.Info(LoveLogTag.Share, "Canceled By QQ User");
    }

    // callback NotInstallWX
    private void NotInstallWX()
    {
        // Unlike the QQ case, a missing WeChat client only logs and prompts; no BI status is set
        // or sent.
        LoveLog.Info(LoveLogTag.Share, "Not Install WX");
        UIPromptMessage.AddMessage("未安装微信", "UIShare");
    }
    // callback CanceledByWXUser
    private void CanceledByWXUser()
    {
        LoveLog.Info(LoveLogTag.Share, "Canceled By WX User");
    }

    // callback Default Result
    private void DefaultResult()
    {
        LoveLog.Info(LoveLogTag.Share, "UnProcess Status");
        UIPromptMessage.AddMessage("未定义操作", "UIShare");
    }

    private void RegisterWakeupEventCallbackl()
    {

    }

    public bool IsClientValid(OfficialPlatform _plat)
    {
        return false;
    }

    // share link interface
    public void ShareLink(ShareMetaVO _metaVO)
    {

    }

    // share image interface
    public void ShareImage(ShareMetaVO _metaVO)
    {
    }

    // share screenshot image interface
    public void ShareScreenshotImage(ShareMetaVO _metaVO)
    {
    }


    public void SendToQQ(ShareMetaVO _metaVO, OfficialPlatform _platform)
    {
    }


    public void SendToWeixinWithUrl(ShareMetaVO _metaVO, OfficialPlatform _platform)
    {
    }


    public void SendToQQWithPhoto(ShareMetaVO _metaVO, OfficialPlatform _platform)
    {
    }

    public void SendToQQWithScreenshot(ShareMetaVO _metaVO, OfficialPlatform _platform)
    {
    }


    public void SendToWeChatWithPhoto(ShareMetaVO _metaVO, OfficialPlatform _platform)
    {
    }


    public void SendToWeChatWithScreenshot(ShareMetaVO _metaVO, OfficialPlatform _platform)
    {
    }

}
