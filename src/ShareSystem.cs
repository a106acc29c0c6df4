/*
 * Sets up the share feature on construction and forwards share requests to the UIShare component.
 * Setup runs only when ShareConst.SHARE_SWITCH is on. It finds UIShare under UIRoot, adds the
 * component if it is missing, initialises it and hides it, then creates a listener object that
 * survives scene loads. uiShare is assigned only when the switch is on and the node exists, and
 * every public method calls through it.
 */
using UnityEngine;

public class ShareSystem
{
    private UIShare uiShare;
    private ScreenshotListener screenshotListener;
    public ShareSystem()
    {
        Init();
    }

    private void Init()
    {
        if (!ShareConst.SHARE_SWITCH)
            return;
        
        OnInit();
    }

    private void OnInit()
    {
        InitUIShare();
        InitScreenshotListener();
    }

    private void InitUIShare()
    {
        // Requires an active object named UIRoot, since GameObject.Find returns only active
        // objects and its result is dereferenced at once.
        Transform UIRootTrans = GameObject.Find("UIRoot").transform;
        var uiShareTrans = UIRootTrans.Find("shareRoot/UIShare");
        if (uiShareTrans != null)
        {
            uiShare = uiShareTrans.GetComponent<UIShare>();
            if (uiShare == null)
            {
                uiShare = uiShareTrans.gameObject.AddComponent<UIShare>();
            }
            uiShare.Init();
            uiShareTrans.gameObject.SetActive(false);
        }
    }

    private void InitScreenshotListener()
    {
        // Each construction creates another listener object.
        GameObject go = new GameObject(ShareConst.SHARE_SCREENSHOT_LISTENER_NAME);
        Object.DontDestroyOnLoad(go);
        screenshotListener = go.AddComponent<ScreenshotListener>();
        screenshotListener.Init();
    }

    public void ShareLinkWithContent(ShareInfoVO _vo, Callback _callback)
    {
        uiShare.ShareLinkWithContent(_vo, _callback);
    }

    public void ShareLinkWithAppIcon(ShareInfoVO _vo, Callback _callback)
    {
        uiShare.ShareLinkWithAppIcon(_vo, _callback);
    }

    public void SharePhotoWithContent(ShareInfoVO _vo, Callback _callback = null)
    {
        uiShare.SharePhotoWithContent(_vo, _callback);
    }

    public void ShareScreenshot(string _path)
    {
        uiShare.ShareScreenshot(_path);
    }

    public void ShareScreenshot()
    {
        uiShare.ShareScreenshot();
    }

    public void ShareBILog(string _uiName, string _des)
    {
        uiShare.GetNormalShareInfo(_uiName, _des);
    }
}
