/*
 * Asks an Android Java service, through Unity's JNI bridge, whether the current activity's screen
 * has a notch; HasNotchScreen always takes this Android path.
 */
using UnityEngine;

public class NotchScreenWrapper : Singleton<NotchScreenWrapper>
{
    public bool HasNotchScreen()
    {
        return HasNotchScreenForAndroid();
    }

    public bool HasNotchScreenForAndroid()
    {
        var unit = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        var activity = unit.GetStatic<AndroidJavaObject>("currentActivity");
 
        var enviroment = new AndroidJavaClass("cn.midavik.dev.lovesdk.NotchScreenService");
 
        var result = enviroment.CallStatic<bool>("hasNotchScreen", activity);

        return result;
    }
}
