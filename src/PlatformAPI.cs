/*
 * Android bridge component. Init gets the current Unity activity and the Java Utility singleton
 * through JNI, then calls its init with the callback object name and method name. The free-space
 * getters query Java and log each value in both binary and decimal megabytes.
 */
using UnityEngine;

public class PlatformAPI : MonoBehaviour 
{
    private AndroidJavaObject jInstance;
    private AndroidJavaObject jActivity;

    public void Init() 
	{
        AndroidJavaClass jClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        jActivity = jClass.GetStatic<AndroidJavaObject>("currentActivity");

        AndroidJavaClass jUtilityClass = new AndroidJavaClass("cn.midavik.dev.lovesdk.Utility");
        jInstance = jUtilityClass.CallStatic<AndroidJavaObject>("getInstance");
        InitParam();
    }

    private void InitParam()
    {
        // PLATFORM_OBJ_NAME is also the name PlatformUtility gives the GameObject holding this
        // component.
        jInstance.Call("init", jActivity, jActivity, PlatformConst.PLATFORM_OBJ_NAME, "CallbackHandler");
    }

	public long GetExtendedFreeSpace()
	{
		long freeSpace = 0;
		freeSpace = jInstance.Call<long>("getExtendedFreeSpace");
		LoveLog.InfoFormat(LoveLogTag.None, "getExtendedFreeSpace: real size:{0}, show size{1}", GetSize(freeSpace,false) , GetSize(freeSpace,true));
		return freeSpace;
    }

	public long GetInternalFreeSpace()
	{
		long freeSpace = 0;
		freeSpace = jInstance.Call<long>("getInternalFreeSpace");
		LoveLog.InfoFormat(LoveLogTag.None, "getInternalFreeSpace:  real size:{0}, show size{1}", GetSize(freeSpace,false), GetSize(freeSpace,true));
		return freeSpace;
    }

	private long GetReadSpace(long space)
	{
		return space / 1024 / 1024;
	}

	private string GetSize(long space,bool showFLag = false)
	{
		// Integer division runs before formatting, so F2 always ends in .00; for example,
		// 5,000,000 bytes gives 5.00 in decimal mode and 4.00 in binary mode.
		return showFLag ? (space / 1000 / 1000).ToString ("F2") : (space / 1024 / 1024).ToString ("F2");
	}

	public void CallbackHandler(string callbackStr)
	{
	
	}
}
