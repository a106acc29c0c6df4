/*
 * Sharing contract: set up with BI data, share links, images or screenshots, and check whether a
 * platform client is valid.
 */
using PB;

public interface IShare
{
    void InitShare(ShareBI _shareBI);
    void ShareLink(ShareMetaVO _metaVO);
    void ShareImage(ShareMetaVO _metaVO);
    void ShareScreenshotImage(ShareMetaVO _metaVO);
    bool IsClientValid(OfficialPlatform _plat);
}
