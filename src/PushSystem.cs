/*
 * Constructing it creates a persistent GameObject running PushNotification. PushOn and PushOff
 * only store the LOCAL_PUSH_FLAG preference, which PushNotification checks in StartNotice.
 */
using System;
using UnityEngine;

public class PushSystem
{
    private PushNotification _notice;

    #region Init
    public PushSystem()
    {
        Init();
    }

    private void Init()
    {
        GameObject go = new GameObject(PushConst.PUSH_NOTIFICATION);
        UnityEngine.Object.DontDestroyOnLoad(go);
        go.AddComponent<PushNotification>();
    }
    #endregion

    public  void PushOn()
    {
        PlayerPrefs.SetInt(PushConst.LOCAL_PUSH_FLAG, 0);
    }

    public  void PushOff()
    {
        PlayerPrefs.SetInt(PushConst.LOCAL_PUSH_FLAG, 1);
    }
}
