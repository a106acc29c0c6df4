/*
 * Wraps Unity's AndroidJavaClass for calling static Java methods, with lazily cached handles for
 * the current activity, its application context and loaded classes. Each CallStatic overload logs
 * the class, the method and the JSON-serialised arguments, then looks up or loads the class and
 * makes the call. Any exception is caught and logged instead of thrown, and the typed overload
 * then returns default(T). The caches are static fields filled on first use and kept afterwards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LoveSdkUtility
{
    private static AndroidJavaClass _javaAgentClass;
    private static AndroidJavaObject _currentActivity;

    public static AndroidJavaObject CurrentActivity
    {
        get
        {
            if (_currentActivity != null)
            {
                return _currentActivity;
            }

            // The activity is read once from UnityPlayer's static currentActivity field and reused
            // on later reads.
            var up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            _currentActivity = up.GetStatic<AndroidJavaObject>("currentActivity");
            return _currentActivity;
        }
    }

    private static AndroidJavaObject _applicationContext;

    public static AndroidJavaObject ApplicationContext
    {
        get
        {
            if (_applicationContext != null)
            {
                return _applicationContext;
            }

            // Because this goes through CurrentActivity, the first read of ApplicationContext also
            // fills the activity cache.
            _applicationContext = CurrentActivity.Call<AndroidJavaObject>("getApplicationContext");
            return _applicationContext;
        }
    }

    private static Dictionary<string, AndroidJavaClass> _classes;

    /// <summary>
    /// 获取并缓存android类
    /// </summary>
    private static AndroidJavaClass JavaClass(string className)
    {
        // The dictionary is created on the first lookup.
        if (_classes == null)
        {
            _classes = new Dictionary<string, AndroidJavaClass>();
        }

        AndroidJavaClass t;
        if (_classes.TryGetValue(className, out t))
        {
            return t;
        }

        t = new AndroidJavaClass(className);
        _classes.Add(className, new AndroidJavaClass(className));
        return t;
    }

    /// <summary>
    /// 调用android方法获取字符串
    /// </summary>
    public static T CallStatic<T>(string className, string methodName, params object[] args)
    {
        Debug.LogFormat("LoveSdkUtility.CallStatic: {0}.{1} {2}", className, methodName,
            Newtonsoft.Json.JsonConvert.SerializeObject(args));

        try
        {
            // Class loading sits inside the try, so a class name that can't be loaded is logged
            // like any other call failure.
            var aar = JavaClass(className);
            return aar.CallStatic<T>(methodName, args);
        }
        catch (Exception e)
        {
            Debug.LogErrorFormat("LoveSdkUtility.CallStatic: {0}.{1} {2} Exception: {3}", className, methodName,
                Newtonsoft.Json.JsonConvert.SerializeObject(args), e);
        }

        // Reached only after an exception. For string results this is null, which callers such as
        // GetBuildInfo check for.
        return default(T);
    }

    /// <summary>
    /// 调用android方法
    /// </summary>
    public static void CallStatic(string className, string methodName, params object[] args)
    {
        Debug.LogFormat("LoveSdkUtility.CallStatic: {0}.{1} {2}", className, methodName,
            Newtonsoft.Json.JsonConvert.SerializeObject(args));

        try
        {
            var aar = JavaClass(className);
            aar.CallStatic(methodName, args);
        }
        catch (Exception e)
        {
            Debug.LogErrorFormat("LoveSdkUtility.CallStatic: {0}.{1} {2} Exception: {3}", className, methodName,
                Newtonsoft.Json.JsonConvert.SerializeObject(args), e);
        }
    }
}
