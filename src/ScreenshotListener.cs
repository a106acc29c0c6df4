/*
 * Bridges an Android Java screenshot listener to Unity and forwards each detected screenshot to
 * the share module. Init must be called first: it fetches the current activity and the Java
 * singleton, registers a receiver object name and CallbackHandler as the target, and starts
 * listening. While the share switch is on, the listener stops on pause and restarts on resume; iOS
 * reports through IOSCallbackHandler instead.
 */
using UnityEngine;

public class ScreenshotListener : MonoBehaviour
{
    private AndroidJavaObject jInstance;
    private AndroidJavaObject jActivity;


    public void Init()
    {
        //init jActivityt
        AndroidJavaClass jUnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        jActivity = jUnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");

        //init jInstance
        AndroidJavaClass sslb = new AndroidJavaClass("cn.midavik.dev.lovesdk.ScreenshotListener");
        jInstance = sslb.CallStatic<AndroidJavaObject>("getInstance");
        InitScreenshotListener();
        StartScreenshotListener();
    }

    #region 注入screen监听操作

    /**
     * 初始化监听 
     * @param context
     * @param activity
     * @param gameObject 接受screen事件的gameobject名称
     * @param methodName 接受screen事件时调用的方法名称
     */
    private void InitScreenshotListener()
    {
        // The activity is passed as both context and activity, along with the receiver object name
        // and method name that the Java side is given for its callback.
        jInstance.Call("initScreenshotListener", new object[] { jActivity, jActivity, "ShareScreenshotListenerObj", "CallbackHandler" });
    }

    /**
     * 开启监听
     */
    private void StartScreenshotListener()
    {
        jInstance.Call("startScreenshotListener");
    }
    /**
     * 关闭监听
     */
    private void StopScreenshotListener()
    {
        jInstance.Call("stopScreenshotListener");
    }

    #endregion

    // callback
    public void CallbackHandler(string _callbackStr)
    {
        LoveLog.InfoFormat(LoveLogTag.Share, "Android Screenshot listener");
        if (!ShareConst.SHARE_SWITCH) return;
        // Android hands its callback string to ShareScreenshot, whereas the iOS path calls the
        // overload without it.
        AppLove.Instance.share.ShareScreenshot(_callbackStr);
    }

    public void IOSCallbackHandler(string _callbackStr)
    {
        LoveLog.InfoFormat(LoveLogTag.Share, "IOS Screenshot listener");
        if (!ShareConst.SHARE_SWITCH) return;

        LoveLog.InfoFormat(LoveLogTag.Share, "IOSCallbackHandler in ScreenLIstener, switch{1}, callbackStr:{0}"
            , _callbackStr, ShareConst.SHARE_SWITCH);
        AppLove.Instance.share.ShareScreenshot();
    }

    // some behaviour on pause event

    #region Unity APIs
    // on pause
    void OnApplicationPause(bool _pause)
    {
        // With the switch off, pause and resume leave the listener as it is.
        if (!ShareConst.SHARE_SWITCH) return;

        if (_pause)
        {
            StopScreenshotListener();
        }
        else
        {
            StartScreenshotListener();
        }
    }
    #endregion
}
