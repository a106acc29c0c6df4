/*
 * Builds a share image or link, shows a slide-up menu of share targets and hands the result to an
 * IShare implementation. A caller picks a mode with ShareLinkWithContent, ShareLinkWithAppIcon,
 * SharePhotoWithContent or ShareScreenshot, which fill the shared metaVO and open the menu.
 * Picking a target slides the menu out. When that tween completes, the target's action is stored
 * in metaVO.shareAction and the image is prepared a frame later. Every image path ends by calling
 * shareAction, which logs through ShareBI, writes the JPG to the share folder and dispatches on
 * metaVO.shareType. Init must run first, because it creates share, shareBI and the sprite cache.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections;
using DG.Tweening;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.Events;

/// <summary>
/// Holds one share session at a time in metaVO, so starting a new share overwrites the settings of
/// any earlier one that has not finished.
/// </summary>
class UIShare : MonoBehaviour
{
    /// <summary>
    /// Shared state for the whole flow: the public entry points fill it, the image steps write
    /// imgData into it, and IShare reads it when sharing.
    /// </summary>
    private ShareMetaVO metaVO = new ShareMetaVO();
    /// <summary>
    /// File name of the last written share image, relative to ShareConst.SHARE_DIR; empty until the
    /// first write, so RemoveImg has nothing to delete before then.
    /// </summary>
    private string imgName = string.Empty;
    /// <summary>
    /// Set by ShareScreenshot; a null or empty value makes a device screenshot capture the screen
    /// instead of loading a file.
    /// </summary>
    private string screenshotPath;
    // timer
    private int shareLoadingTimerId;
    // ui
    public RectTransform shareMenuRoot;
    /// <summary>
    /// Host Image for sprites loaded by series and resource name; it is shown while loaded and
    /// hidden again in CallbackToInvoker.
    /// </summary>
    public Image showImg;
    public Button bgBtn;
    public Button weChatBtn;
    public Button momentsBtn;
    public Button qqBtn;
    public Button qzoneBtn;
    public Button linkBtn;
    public Button weiboBtn;
    public RectTransform shareIconsRoot;
    public Image bottomBg;
    public Image icon;
    public Image logo;
    /// <summary>
    /// Text on the render canvas that the book name is drawn into before it becomes a texture;
    /// found by name in InitRenderTextureCanvas.
    /// </summary>
    private Text bookNameTxt;
    public Image qrCode;
    public Image qrCodeQQ;
    /// <summary>
    /// QR image pasted onto composed photos; InitRenderTextureCanvas points it at qrCodeQQ.
    /// </summary>
    private Image qrCodeGenerate;
    private ShareBI shareBI;
    /// <summary>
    /// Sprite loader created in Init and destroyed in OnDestroy.
    /// </summary>
    private BookObjectMgr spriteCache;
    private IShare share;

    /// <summary>
    /// Runs after the menu has closed and ends by invoking metaVO.shareAction, either directly or
    /// at the end of a coroutine. Link shares (resize true) become a small thumbnail. Photo shares
    /// (resize false) become a branded 640x960-style composite, built from the image's texture or
    /// from a fresh screen capture when no image is given.
    /// </summary>
    private void PrepareImgData(Image _img, bool _resizeFlag)
    {
        // 特定场景需要直接截图
        if (shareBI.GetCurrentType4BI() == ShareType4BI.DeviceScreenshot)
        {
            // A device screenshot ignores _img and resizeFlag. It shares the device's screenshot
            // file when one was given, else captures the screen as it is, with no logo, QR code
            // or title added.
            if (string.IsNullOrEmpty(screenshotPath))
                AppLove.Instance.StartCoroutine(ScreenshotDirectly());
            else
                PrepareImgDataByPath(screenshotPath);
            return;
        }

        // The resize path runs synchronously, so shareAction fires within this call.
        if (_resizeFlag)
        {
            Texture2D sprite = null;
            if (metaVO.platform != OfficialPlatform.SinaWeibo)
            {
                // Weibo gets the full image unscaled, and every other platform gets a 140-pixel
                // square thumbnail.
                if (metaVO.iconFlag)
                {
                    // The app icon is drawn over a 192x192 white texture at offset (0,0) before
                    // being scaled down to 140x140.
                    var whiteTexture = ShareUtility.GetWhiteTexture2D(192, 192);
                    var texture = ShareUtility.GetTexture2DFromImg(_img, 192, 192);
                    sprite = ShareUtility.MergeSharePng(whiteTexture, texture, 0, 0);
                    TextureScale.Bilinear(sprite, 140, 140);
                }
                else
                {
                    // Any other image is cropped to a square first, so the bilinear scaling does
                    // not distort its aspect ratio.
                    sprite = ShareUtility.CropImgToSquare(_img);
                    TextureScale.Bilinear(sprite, 314, 314);
                    TextureScale.Bilinear(sprite, 140, 140);
                }
            }
            else
            {
                sprite = ShareUtility.GetTexture2DFromImg(_img);
            }
            // Thumbnails are encoded at JPG quality 100, while composed images use 80.
            metaVO.imgData = sprite.EncodeToJPG(100);

            if (metaVO.shareAction != null)
                metaVO.shareAction();
        }
        else
        {
            // Uses the sprite's whole texture, not only the sprite's rectangle, as the background
            // to compose over.
            if (_img != null)
                AppLove.Instance.StartCoroutine(GetMergeTexture2D(_img.sprite.texture));
            else
                AppLove.Instance.StartCoroutine(Screenshot());
        }
    }

    /// <summary>
    /// Loads an image file from disk, fits it to the 640x960 resize and stores it as JPG data, then
    /// continues the share.
    /// </summary>
    private void PrepareImgDataByPath(string _path)
    {
        // The initial size does not matter: LoadImage replaces the texture's size with the decoded
        // image's size.
        var texture = new Texture2D(Screen.width, Screen.height);
        texture.LoadImage(GetImgData(_path));
        var textureWith640W960H = ShareUtility.GetResizeTextureWith640W960H(texture);
        metaVO.imgData = textureWith640W960H.EncodeToJPG(80);
        Destroy(texture);
        Destroy(textureWith640W960H);

        if (metaVO.shareAction != null)
            metaVO.shareAction();
    }

    // share------------------------------------------------------------------

    private IEnumerator ScreenshotDirectly()
    {
        TouchEffect.Enable = false;
        // Reading screen pixels must wait for the end of the frame; the touch effect is turned off
        // first so it is not in the capture.
        yield return new WaitForEndOfFrame();
        var bgTexture = ShareUtility.ScreenShot();
        yield return null;
        // Unlike Screenshot, adds no logo, QR code or title to the image.
        var textureWith640W960H = ShareUtility.GetResizeTextureWith640W960H(bgTexture);
        TouchEffect.Enable = true;
        metaVO.imgData = textureWith640W960H.EncodeToJPG(80);
        // destroy
        Destroy(bgTexture);
        Destroy(textureWith640W960H);

        if (metaVO.shareAction != null)
            metaVO.shareAction();
    }

    /// <summary>
    /// Captures the screen as a background for a photo share that has no image, then composes it
    /// like any other photo.
    /// </summary>
    private IEnumerator Screenshot()
    {
        TouchEffect.Enable = false;
        yield return new WaitForEndOfFrame();
        var bgTexture = ShareUtility.ScreenShot();
        yield return null;
        // Clearing the name makes GetMergeTexture2D skip the title, so a plain screen capture gets
        // only the logo and QR code.
        metaVO.shareContent.bookName = string.Empty;
        yield return AppLove.Instance.StartCoroutine(GetMergeTexture2D(bgTexture));
        Destroy(bgTexture);
        TouchEffect.Enable = true;
    }

    /// <summary>
    /// Builds a bottom bar (background, QR code at the right, logo at the left, then an optional
    /// title after the logo), pastes it over the resized background at (0,0), and flattens that
    /// onto a white texture before encoding it at JPG quality 80. Every intermediate texture is
    /// destroyed afterwards.
    /// </summary>
    private IEnumerator GetMergeTexture2D(Texture2D _bgTexture)
    {
        var showNameFlag = !string.IsNullOrEmpty(metaVO.shareContent.bookName);
        Transform goName1 = null;
        Transform goName2 = null;
        Texture2D bookNameTexture = null;
        if (showNameFlag)
        {
            bookNameTxt.text = metaVO.shareContent.bookName;
            // Two clones of the title are parented beside it and destroyed once the image is
            // built.
            goName1 = Instantiate(bookNameTxt.transform);
            goName1.SetParent(bookNameTxt.transform.parent, Vector3.zero, Vector3.one);
            goName2 = Instantiate(bookNameTxt.transform);
            goName2.SetParent(bookNameTxt.transform.parent, Vector3.zero, Vector3.one);
            var textBookNameRT = ShareUtility.GetCameraRT(bookNameTxt.preferredWidth, bookNameTxt.preferredHeight);
            // Reads the render texture one frame after it is set up, so the title text has been
            // rendered into it.
            yield return null;
            bookNameTexture = ShareUtility.GetTexture2DFromTxt(textBookNameRT);
        }

        var bgTexture = ShareUtility.GetResizeTextureWith640W960H(_bgTexture);
        var bottomBgTexture = ShareUtility.GetTexture2DFromImg(bottomBg);
        var qrCodeTexture = ShareUtility.GetTexture2DFromImg(qrCodeGenerate, 82, 82);
        var logoTexture = ShareUtility.GetTexture2DFromImg(logo, 136, 86);
        yield return null;
        if (bottomBgTexture.width != bgTexture.width)
            ShareUtility.GetResizeTextureWithW(bottomBgTexture, bgTexture.width);

        var logoX = 0;
        var logoY = 5;
        var bookNameX = 0;
        var bookNameY = 0;
        if (showNameFlag)
        {
            bookNameX = logoTexture.width;
            // Centres the title against the logo and then lowers it by 4 pixels. For a logo 86
            // high and a title 40 high: (86 - 40) / 2 - 4 = 19.
            bookNameY = (logoTexture.height - bookNameTexture.height) / 2 - 4;
        }
        // Keeps a 16-pixel margin from the right and bottom edges. For a bar 640 wide and a QR
        // code 82 wide, qrCodeX = 640 - 82 - 16 = 542.
        var qrCodeX = bottomBgTexture.width - qrCodeTexture.width - 16;
        var qrCodeY = 16;
        // The order of the merges sets the layering: QR code, then logo, then title, then the
        // finished bar over the background.
        var withQrCodeTexture = ShareUtility.MergeSharePng(bottomBgTexture, qrCodeTexture, qrCodeX, qrCodeY);
        var withLogoTexture = ShareUtility.MergeSharePng(withQrCodeTexture, logoTexture, logoX, logoY);
        Texture2D withBottomBgTexture = null;
        Texture2D withBookNameTexture = null;
        if (showNameFlag)
        {
            withBookNameTexture = ShareUtility.MergeSharePng(withLogoTexture, bookNameTexture, bookNameX, bookNameY);
            withBottomBgTexture = ShareUtility.MergeSharePng(bgTexture, withBookNameTexture, 0, 0);
        }
        else
        {
            withBottomBgTexture = ShareUtility.MergeSharePng(bgTexture, withLogoTexture, 0, 0);
        }

        // The final merge onto white gives any transparent pixels a white backing before JPG
        // encoding, which has no alpha.
        var whiteBg = ShareUtility.GetWhiteTexture2D(bgTexture.width, bgTexture.height);
        var withWhiteBg = ShareUtility.MergeSharePng(whiteBg, withBottomBgTexture, 0, 0);

        if (showNameFlag)
        {
            Destroy(goName1.gameObject);
            Destroy(goName2.gameObject);
        }
        Destroy(bgTexture);

        metaVO.imgData = withWhiteBg.EncodeToJPG(80);
        Destroy(bottomBgTexture);
        Destroy(qrCodeTexture);
        Destroy(logoTexture);
        Destroy(withQrCodeTexture);
        Destroy(withLogoTexture);
        Destroy(withBottomBgTexture);
        Destroy(whiteBg);
        Destroy(withWhiteBg);
        if (showNameFlag)
        {
            Destroy(bookNameTexture);
            Destroy(withBookNameTexture);
        }

        if (metaVO.shareAction != null)
            metaVO.shareAction();
    }

    // interface----------------------------------------------------------

    public void SetShareContent(ShareInfoVO _vo)
    {
        // Stores a copy, so later changes to _vo do not reach metaVO. An empty book name falls
        // back to Application.productName.
        metaVO.shareContent = new ShareInfoVO()
        {
            bookName = string.IsNullOrEmpty(_vo.bookName) ? Application.productName : _vo.bookName,
            title = _vo.title,
            desc = _vo.desc,
            qqUrl = _vo.qqUrl,
            wechatUrl = _vo.wechatUrl,
            weiboUrl = _vo.weiboUrl,
            copyLinkUrl = _vo.copyLinkUrl,
        };
    }

    /// <summary>
    /// Link share: the image becomes a thumbnail (resizeFlag true) and the link button is shown.
    /// </summary>
    public void ShareLinkWithContent(Image _img, ShareInfoVO _vo, Callback _callback)
    {
        shareBI.SetShareType4BI(ShareType4BI.Structure);
        metaVO.iconFlag = false;
        metaVO.currentCallback = _callback;
        metaVO.shareType = ShareType.Link;
        metaVO.img = _img;
        metaVO.resizeFlag = true;
        // Fills empty fields in the caller's own object, so the caller's _vo keeps the defaults
        // after this returns.
        InitDefaultLinkShareInfo(_vo);
        SetShareContent(_vo);
        UpdateShareBtnType(true);
        ShowMenu(true);
    }

    //设置默认分享链接
    private void InitDefaultLinkShareInfo(ShareInfoVO _vo)
    {
        // Fills only empty or null fields; values the caller supplied are left unchanged.
        if (string.IsNullOrEmpty(_vo.qqUrl))
        {
            _vo.qqUrl = "https://www.storyapp.example/";
        }
        if (string.IsNullOrEmpty(_vo.wechatUrl))
        {
            _vo.wechatUrl = "https://www.storyapp.example/";
        }
        if (string.IsNullOrEmpty(_vo.weiboUrl))
        {
            _vo.weiboUrl = "https://www.storyapp.example/";
        }
        if (string.IsNullOrEmpty(_vo.copyLinkUrl))
        {
            _vo.copyLinkUrl = "https://www.storyapp.example/";
        }
        if (string.IsNullOrEmpty(_vo.title))
        {
            _vo.title = "恋世界";
        }
        if (string.IsNullOrEmpty(_vo.desc))
        {
            _vo.desc = "恋上有你的世界";
        }
    }

    public void ShareLinkWithContent(ShareInfoVO _vo, Callback _callback)
    {
        if (string.IsNullOrEmpty(_vo.seriesName))
        {
            ShareLinkWithContent(_vo.img, _vo, _callback);
        }
        else
        {
            // With a series name, the image is loaded by spriteCache first, and the menu opens
            // only when the loader's callback runs.
            spriteCache.GetSprite(_vo.seriesName, _vo.resName, (go, sprite) =>
            {
                showImg.sprite = sprite as Sprite;
                showImg.gameObject.SetActive(true);
                ShareLinkWithContent(showImg, _vo, _callback);
            });
        }
    }

    public void ShareLinkWithAppIcon(ShareInfoVO _vo, Callback _callback)
    {
        ShareLinkWithContent(icon, _vo, _callback);
        // Must follow the call above, because that call resets iconFlag to false. This works
        // because the image is built only after a target is picked.
        metaVO.iconFlag = true;
    }

    /// <summary>
    /// Photo share: a null image switches the type to a screen capture that PrepareImgData composes
    /// with the logo and QR code.
    /// </summary>
    public void SharePhotoWithContent(Image _img, ShareInfoVO _vo, Callback _callback)
    {
        if (_img == null)
            shareBI.SetShareType4BI(ShareType4BI.AppScreenshot);
        else
            shareBI.SetShareType4BI(ShareType4BI.Photo);

        metaVO.iconFlag = false;
        metaVO.currentCallback = _callback;
        metaVO.shareType = ShareType.Photo;
        metaVO.img = _img;
        metaVO.resizeFlag = false;
        SetShareContent(_vo);
        UpdateShareBtnType(false);
        ShowMenu(true);
    }

    public void SharePhotoWithContent(ShareInfoVO _vo, Callback _callback)
    {
        if (string.IsNullOrEmpty(_vo.seriesName))
        {
            SharePhotoWithContent(_vo.img, _vo, _callback);
        }
        else
        {
            // The content is also set again inside the overload that runs after the sprite loads.
            SetShareContent(_vo);
            spriteCache.GetSprite(_vo.seriesName, _vo.resName, (go, sprite) =>
            {
                showImg.sprite = sprite as Sprite;
                showImg.gameObject.SetActive(true);
                SharePhotoWithContent(showImg, _vo, _callback);
            });
        }
    }

    /// <summary>
    /// Leaves img and resizeFlag as they were, because the device screenshot path ignores both.
    /// </summary>
    public void ShareScreenshot(string _path)
    {
        screenshotPath = _path;
        shareBI.SetShareType4BI(ShareType4BI.DeviceScreenshot);
        metaVO.iconFlag = false;
        metaVO.shareType = ShareType.Screenshot;
        UpdateShareBtnType(false);
        ShowMenu(true);
    }

    public void ShareScreenshot()
    {
        screenshotPath = null;
        shareBI.SetShareType4BI(ShareType4BI.DeviceScreenshot);
        metaVO.iconFlag = false;
        metaVO.shareType = ShareType.Screenshot;
        metaVO.img = null;
        metaVO.resizeFlag = false;
        UpdateShareBtnType(false);
        ShowMenu(true);
    }

    // ui control ------------------------------------------------------

    private void UpdateShareBtnType(bool _linkBtnFlag)
    {
        // Shows every button whose client is valid, then shows the link button only for link
        // shares.
        SetShareBtnVisible(true);
        linkBtn.gameObject.SetActive(_linkBtnFlag);
    }

    private void SetShareBtnVisible(bool _visible)
    {
        linkBtn.gameObject.SetActive(_visible);
        // QQ and QZone both depend on the QQ client, and WeChat and Moments both depend on the
        // WeChat client.
        qqBtn.gameObject.SetActive(_visible && share.IsClientValid(OfficialPlatform.QQ));
        qzoneBtn.gameObject.SetActive(_visible && share.IsClientValid(OfficialPlatform.QQ));
        weChatBtn.gameObject.SetActive(_visible && share.IsClientValid(OfficialPlatform.WeChat));
        momentsBtn.gameObject.SetActive(_visible && share.IsClientValid(OfficialPlatform.WeChat));
        weiboBtn.gameObject.SetActive(_visible && share.IsClientValid(OfficialPlatform.SinaWeibo));
    }

    /// <summary>
    /// Opening slides the menu up by its height over 0.3s. Closing slides it down over 0.2s, hides
    /// it, fires the caller's callback and, if a share action was given, starts image preparation.
    /// </summary>
    private void ShowMenu(bool _visible, Action _shareAction = null)
    {
        // Runs before either direction, so when none of the three clients is valid only the prompt
        // appears.
        if (!share.IsClientValid(OfficialPlatform.QQ) && !share.IsClientValid(OfficialPlatform.WeChat) && !share.IsClientValid(OfficialPlatform.SinaWeibo))
        {
            UIPromptMessage.AddMessage("没有可分享的应用", "ShareAPI");
            return;
        }

        if (_visible)
        {
            // The menu starts from its hidden position every time it opens, and any share image
            // left from before is deleted.
            ResetShareMenuRoot();
            RemoveImg();
            gameObject.SetActive(true);
            // Continuing the ResetShareMenuRoot example, a start of -840 with a height of 400
            // moves to -440, so the menu's bottom lines up with the parent's bottom.
            var moveToValue = shareMenuRoot.localPosition.y + shareMenuRoot.sizeDelta.y;
            shareMenuRoot.DOLocalMoveY(moveToValue, 0.3f);
        }
        else
        {
            var moveToValue = shareMenuRoot.localPosition.y - shareMenuRoot.sizeDelta.y;
            // The target button handlers set metaVO.platform after calling this. The value is
            // still in place in time, because this completion runs only when the tween ends.
            shareMenuRoot.DOLocalMoveY(moveToValue, 0.2f).OnComplete(() =>
            {
                gameObject.SetActive(false);
                ResetShareMenuRoot();
                CallbackToInvoker();
                if (_shareAction != null)
                {
                    // Preparation starts after the menu has been deactivated, and the one-frame
                    // delay in PrepareImgDataCoroutine keeps the menu out of any screen capture.
                    metaVO.shareAction = _shareAction;
                    DelayPrepareImgData();
                }
            });
        }
    }

    /// <summary>
    /// Shows the loading overlay while the share client works. Any earlier timer is removed first,
    /// so only one timer id is tracked.
    /// </summary>
    private void StartShareLoadingTimer()
    {
        UINetLoading.Open("处理中...", false);
        RemoveShareLoadingTimer();
        shareLoadingTimerId = XTime.Instance.AddTimer(60, 1, RemoveShareLoadingTimer);
    }

    /// <summary>
    /// Closes the overlay whether or not a timer is running; the stored id is removed only when it
    /// is positive.
    /// </summary>
    private void RemoveShareLoadingTimer()
    {
        UINetLoading.ForceClose();
        if (shareLoadingTimerId > 0)
        {
            XTime.Instance.RemoveTimer(shareLoadingTimerId);
        }
    }

    /// <summary>
    /// Resuming the app, usually on return from the share client, clears the loading overlay.
    /// </summary>
    private void OnApplicationPause(bool _pause)
    {
        if (!_pause)
            RemoveShareLoadingTimer();
    }

    private void OnApplicationFocus(bool _focus)
    {
        if (_focus)
            RemoveShareLoadingTimer();
    }

    private void DelayPrepareImgData()
    {
        AppLove.Instance.StartCoroutine(PrepareImgDataCoroutine());
    }

    private IEnumerator PrepareImgDataCoroutine()
    {
        // Waits one frame after the menu is hidden before any image work or screen capture.
        yield return null;
        PrepareImgData(metaVO.img, metaVO.resizeFlag);
    }

    /// <summary>
    /// Runs the same slide animations as ShowMenu, but first waits for the end of the frame, and
    /// does not reset the position or invoke callbacks.
    /// </summary>
    private IEnumerator ShowMenuCoroutine(bool _visible)
    {
        yield return new WaitForEndOfFrame();
        if (_visible)
        {
            RemoveImg();
            gameObject.SetActive(true);
            var moveToValue = shareMenuRoot.localPosition.y + shareMenuRoot.sizeDelta.y;
            shareMenuRoot.DOLocalMoveY(moveToValue, 0.3f);
        }
        else
        {
            var moveToValue = shareMenuRoot.localPosition.y - shareMenuRoot.sizeDelta.y;
            shareMenuRoot.DOLocalMoveY(moveToValue, 0.3f).OnComplete(() =>
            {
                gameObject.SetActive(false);
            });
        }
    }

    // others ------------------------------------------------------

    private void CopyLink(string _linkStr)
    {
        // Records the BI type as Link, which overwrites the Structure type set when the share
        // began.
        shareBI.SetShareType4BI(ShareType4BI.Link);
        UniPasteBoard.SetClipBoardString(_linkStr);
        UIPromptMessage.AddMessage("复制链接成功，快去粘贴分享吧~", "ShareSystem");
    }



    // share ------------------------------------------------------
    private void ShareHandler()
    {
        // Writes imgData to a new file, so metaVO.imgPath points at it before the IShare call that
        // matches shareType. Any other type is only logged.
        ProcessShareImg(metaVO.imgData);
        StartShareLoadingTimer();
        switch (metaVO.shareType)
        {
            case ShareType.Link:
                ShareLink();
                break;
            case ShareType.Photo:
                ShareImage();
                break;
            case ShareType.Screenshot:
                ShareScreenshotImage();
                break;
            default:
                LogUnknownErr();
                break;
        }
    }

    private void ShareLink()
    {
        share.ShareLink(metaVO);
    }

    private void ShareImage()
    {
        share.ShareImage(metaVO);
    }

    private void ShareScreenshotImage()
    {
        share.ShareScreenshotImage(metaVO);
    }

    /// <summary>
    /// Creates the share folder if needed and deletes the previous image, so at most one image from
    /// this component is kept there.
    /// </summary>
    private void ProcessShareImg(byte[] _imgData)
    {
        CheckDir(ShareConst.SHARE_DIR);
        RemoveImg();
        SetImgData(_imgData);
    }

    private void CheckDir(string _dir)
    {
        if (!Directory.Exists(_dir))
            Directory.CreateDirectory(_dir);
    }

    private void RemoveImg()
    {
        // Guarded on imgName, because GetImgPath with an empty name would point at the folder
        // itself.
        if (!string.IsNullOrEmpty(imgName) && File.Exists(GetImgPath()))
            File.Delete(GetImgPath());
    }

    private void ClearImgFolder()
    {
        if (!Directory.Exists(ShareConst.SHARE_DIR))
            return;
        // Deletes every file in the share folder, including files this session did not write;
        // called once in Init.
        DirectoryInfo di = new DirectoryInfo(ShareConst.SHARE_DIR);
        foreach (FileInfo file in di.GetFiles())
        {
            File.Delete(file.FullName);
        }
    }

    // 创建文件
    private void SetImgData(byte[] _imgData)
    {
        if (_imgData == null)
            return;
        // A new GUID in the N format gives a 32-hex-digit name, so a new image never reuses an old
        // file name.
        imgName = Guid.NewGuid().ToString("N") + ".jpg";
        metaVO.imgPath = GetImgPath();
        try
        {
            using (var fileStream = new FileStream(GetImgPath(), FileMode.Create, FileAccess.ReadWrite))
            {
                fileStream.Write(_imgData, 0, _imgData.Length);
            }
        }
        catch (IOException)
        {
            // A failed write shows a prompt, but ShareHandler still goes on to call the share
            // client.
            UIPromptMessage.AddMessage("分享失败，请检查磁盘空间是否已满", "ShareSystem");
            return;
        }
    }

    #region GetImgDataFromSharedImgFolder
    /// <summary>
    /// Reads the whole file into memory; the int cast limits the length to int.MaxValue.
    /// </summary>
    private byte[] GetImgData(string _path)
    {
        using (FileStream fsRead = new FileStream(_path, FileMode.Open, FileAccess.Read))
        {
            int fsLen = (int)fsRead.Length;
            byte[] imgData = new byte[fsLen];
            fsRead.Read(imgData, 0, (int)fsRead.Length);
            return imgData;
        }
    }
    #endregion

    /// <summary>
    /// Hides the loaded sprite and then runs the caller's callback once, clearing it so a later
    /// close cannot fire it again.
    /// </summary>
    private void CallbackToInvoker()
    {
        showImg.gameObject.SetActive(false);
        showImg.gameObject.SetActive(false);
        if (metaVO.currentCallback != null)
        {
            metaVO.currentCallback();
            metaVO.currentCallback = null;
        }
    }

    // share related getter
    private string GetImgPath()
    {
        return Path.Combine(ShareConst.SHARE_DIR, imgName);
    }

    // other ------------------------------------------------------
    public void GetNormalShareInfo(string _uiName, string _des)
    {
        shareBI.GetNormalShareInfo(_uiName, _des);
    }


    // ------------------------------------------------------
    public void Init()
    {
        // The order matters: InitShare passes shareBI to share, so shareBI must exist first, and
        // ShowMenu uses share.
        spriteCache = BookObjectMgr.CreateWith(BookObjectMgr.BookObjectType.Sprite, 1);
        InitComponents();
        ClearImgFolder();
        shareBI = new ShareBI();
        InitShare();
    }

    private void InitShare()
    {
        share = new OfficialShareSystem();
        if (share == null)
            LoveLog.Error(LoveLogTag.Share, "IShare is null, plz initialize before current operation");
        if (shareBI == null)
            LoveLog.Error(LoveLogTag.Share, "ShareBI is null, plz initialize before current operation");
        share.InitShare(shareBI);
    }

    /// <summary>
    /// Removes the button listeners and frees the sprite cache when the component is destroyed.
    /// </summary>
    private void OnDestroy()
    {
        RemoveAllListeners();
        if (spriteCache != null)
            spriteCache.Destroy();
    }

    #region init --------------------------------------
    private void InitComponents()
    {
        ResetShareMenuRoot();
        InitRenderTextureCanvas();
        InitListeners();
    }

    private void ResetShareMenuRoot()
    {
        // Puts the menu just below the parent's bottom edge. For a parent 1280 high and a menu 400
        // high, menuY = -640 - 200 = -840.
        var menuY = -(shareMenuRoot.parent as RectTransform).rect.height / 2 - shareMenuRoot.rect.height / 2;
        shareMenuRoot.localPosition = new Vector3(shareMenuRoot.localPosition.x, menuY, shareMenuRoot.localPosition.z);
    }

    private void InitRenderTextureCanvas()
    {
        qrCodeGenerate = qrCodeQQ;
        var parent = transform.Find("UIShareRenderCanvas");
        // Moves the render canvas under AppLove.Instance's transform, so hiding this menu does not
        // deactivate the canvas used to render the title.
        parent.SetParent(AppLove.Instance.transform, new Vector3(-200, 200, 0), Vector3.one);
        bookNameTxt = parent.Find("BookNameTxt").GetComponent<Text>();
        bookNameTxt.text = string.Empty;
    }

    // btns
    private void InitListeners()
    {
        // Each handler closes the menu and passes in its target's action; RemoveAllListeners in
        // OnDestroy removes exactly these seven listeners.
        bgBtn.onClick.AddListener(BgBtnHandler);
        weChatBtn.onClick.AddListener(WeChatBtnHandler);
        momentsBtn.onClick.AddListener(MomentsBtnHandler);
        qqBtn.onClick.AddListener(QQBtnHandler);
        qzoneBtn.onClick.AddListener(QzoneBtnHandler);
        weiboBtn.onClick.AddListener(WeiboBtnHandler);
        linkBtn.onClick.AddListener(LinkBtnHandler);
    }

    private void RemoveAllListeners()
    {
        bgBtn.onClick.RemoveListener(BgBtnHandler);
        weChatBtn.onClick.RemoveListener(WeChatBtnHandler);
        momentsBtn.onClick.RemoveListener(MomentsBtnHandler);
        qqBtn.onClick.RemoveListener(QQBtnHandler);
        qzoneBtn.onClick.RemoveListener(QzoneBtnHandler);
        weiboBtn.onClick.RemoveListener(WeiboBtnHandler);
        linkBtn.onClick.RemoveListener(LinkBtnHandler);
    }
    #endregion

    // handler -------------------------------------------------------

    #region handler -------------------------------------------------------

    private void BgBtnHandler()
    {
        // Closes the menu without a share action, so no image is built; the caller's callback
        // still runs when the slide-out ends.
        metaVO.shareType = ShareType.None;
        metaVO.img = null;
        ShowMenu(false);
        UINetLoading.ForceClose();
    }

    private void LogUnknownErr()
    {
        LoveLog.ErrorFormat(LoveLogTag.Share, "unknown share type: {0}", metaVO.shareType);
    }

    private void WeChatBtnHandler()
    {
        ShowMenu(false, WeChatAction);
        // Set after ShowMenu; this is enough, because the action runs only when the closing tween
        // completes.
        metaVO.platform = OfficialPlatform.WeChat;
    }

    private void WeChatAction()
    {
        shareBI.SetShareScen4BI(ShareScene4BI.WeChat);
        shareBI.SetShareStatus4BI(ShareStatus4BI.Trigger);
        shareBI.SendShareBILog();
        ShareHandler();
    }

    private void MomentsBtnHandler()
    {
        ShowMenu(false, MomentAction);
        metaVO.platform = OfficialPlatform.WeChatMoments;
    }

    private void MomentAction()
    {
        shareBI.SetShareScen4BI(ShareScene4BI.Moment);
        shareBI.SetShareStatus4BI(ShareStatus4BI.Trigger);
        shareBI.SendShareBILog();
        ShareHandler();
    }

    private void QQBtnHandler()
    {
        ShowMenu(false, QQAction);
        metaVO.platform = OfficialPlatform.QQ;
    }

    private void QQAction()
    {
        shareBI.SetShareScen4BI(ShareScene4BI.QQ);
        shareBI.SetShareStatus4BI(ShareStatus4BI.Trigger);
        shareBI.SendShareBILog();
        ShareHandler();
    }

    private void QzoneBtnHandler()
    {
        ShowMenu(false, QzoneAction);
        metaVO.platform = OfficialPlatform.QZone;
    }

    private void QzoneAction()
    {
        shareBI.SetShareScen4BI(ShareScene4BI.QZone);
        shareBI.SetShareStatus4BI(ShareStatus4BI.Trigger);
        shareBI.SendShareBILog();
        ShareHandler();
    }

    private void WeiboBtnHandler()
    {
        ShowMenu(false, WeiboAction);
        metaVO.platform = OfficialPlatform.SinaWeibo;
    }

    private void WeiboAction()
    {
        shareBI.SetShareScen4BI(ShareScene4BI.Weibo);
        shareBI.SetShareStatus4BI(ShareStatus4BI.Trigger);
        shareBI.SendShareBILog();
        ShareHandler();
    }

    private void LinkBtnHandler()
    {
        // Leaves metaVO.platform at its previous value, and the link action runs only after the
        // image step calls shareAction.
        ShowMenu(false, LinkAction);
    }

    private void LinkAction()
    {
        shareBI.SetShareScen4BI(ShareScene4BI.Clipboard);
        // Logged as a success as soon as the link is copied, since no external client is involved.
        shareBI.SetShareStatus4BI(ShareStatus4BI.Success);
        shareBI.SendShareBILog();
        CopyLink(metaVO.shareContent.copyLinkUrl);
    }
    #endregion
}

#region ShareBI

public class ShareBI
{
    /// <summary>
    /// Chooses which of the two records SendShareBILog sends.
    /// </summary>
    private ShareType4BI currentType4BI;
    private ShareVO4BI shareVO4BI = new ShareVO4BI();
    /// <summary>
    /// Record for device screenshots, whose UI name and description are taken from the current
    /// window rather than from the caller.
    /// </summary>
    private ShareVO4BI shotShareVO4BI = new ShareVO4BI();

    private void InitShareVO4BI(ShareVO4BI _vo, string _uiName, string _des)
    {
        _vo.uiName = _uiName;
        _vo.des = _des;
    }

    /// <summary>
    /// When no current window is found, the screenshot record keeps its previous UI name and
    /// description.
    /// </summary>
    private void GetScreenshotShareInfo()
    {
        WindowBase currentUI = null;
        if (WindowMgr.Instance.TryGetCurrentWindow(out currentUI) && currentUI != null)
        {
            var shareScreenshotUI = currentUI.GetComponent<IShare4BI>();
            var curUIName = currentUI.name;
            if (shareScreenshotUI != null)
                InitShareVO4BI(shotShareVO4BI, curUIName, shareScreenshotUI.GetShareBIInfo());
            else
                InitShareVO4BI(shotShareVO4BI, curUIName, string.Empty);
        }
    }

    public void GetNormalShareInfo(string _uiName, string _des)
    {
        InitShareVO4BI(shareVO4BI, _uiName, _des);
    }

    public ShareType4BI GetCurrentType4BI()
    {
        return currentType4BI;
    }

    /// <summary>
    /// Both records get the new type, and switching to DeviceScreenshot refreshes the screenshot
    /// record from the current window.
    /// </summary>
    public void SetShareType4BI(ShareType4BI _type)
    {
        currentType4BI = _type;
        shareVO4BI.type = _type;
        shotShareVO4BI.type = _type;
        // 需要获取分享界面信息
        if (_type == ShareType4BI.DeviceScreenshot)
        {
            GetScreenshotShareInfo();
        }
    }

    public void SetShareStatus4BI(ShareStatus4BI _status)
    {
        shareVO4BI.status = _status;
        shotShareVO4BI.status = _status;
    }

    public void SetShareScen4BI(ShareScene4BI _scene)
    {
        shareVO4BI.scene = _scene;
        shotShareVO4BI.scene = _scene;
    }

    public void SendShareBILog()
    {
        // Sends the screenshot record only when the current type is DeviceScreenshot; every other
        // type sends the record filled by GetNormalShareInfo.
        if (currentType4BI == ShareType4BI.DeviceScreenshot)
            Singleton<TLogBIService>.Instance.LogShare(shotShareVO4BI);
        else
            Singleton<TLogBIService>.Instance.LogShare(shareVO4BI);
    }
}
#endregion
