/*
 * On Start, schedules two local return notifications unless local push is off or the channel is
 * excluded. It also starts a coroutine that polls JPush once a second for a token. Once a token
 * exists, it is sent to the push business, the alias is set to the player's global id, and tags
 * and alias are queried.
 */
using UnityEngine;
using System.Collections;
using System;
using Script.Services.JPushWrapper;
using Object = UnityEngine.Object;

public class PushNotification : MonoBehaviour
{
    private int _pushRetryCount;

    void Start()
    {
        StartNotice();
        StartCoroutine(PushRequestCo());
    }

    private IEnumerator PushRequestCo()
    {
        Debug.LogFormat("Start PushRequestCo");
        // wait for getToken
        string token = UnitySingleton<JPushWrapper>.Instance.GetToken();
        // Polling has no limit; if a token never appears, the coroutine keeps waiting each second
        // while the object lives.
        while (token.Length == 0)
        {
            Debug.LogFormat("PushRequestCo wait and retry.");
            yield return new WaitForSeconds(1.0f);
            token = UnitySingleton<JPushWrapper>.Instance.GetToken();
        }

        // send push request
        PushRequest(token);

        //login alias
        UnitySingleton<JPushWrapper>.Instance.SetAlias(Singleton<GameDataMgr>.Instance.globalId.ToString());
        //测试api
        UnitySingleton<JPushWrapper>.Instance.GetAllTags();
        UnitySingleton<JPushWrapper>.Instance.GetAlias();
    }

    private void PushRequest(string mid)
    {
        Singleton<BusinessMgr>.Instance.pushBusiness.PushRequest(PushResponse, mid);
    }

    private void PushResponse()
    {

    }

    public void StartReturnNotification()
    {
        string channelId = Script.Services.LoveSdkService.Instance.GetChannelId();
        // Channels 0, 1, 15 and 16 get no return notifications.
        if ("0" == channelId || "1" == channelId || "15" == channelId || "16" == channelId)
        {
            return;
        }
        PushReturnFirst();
        PushReturnSecond();
    }

    private void PushReturnFirst()
    {
        int time = GetPushSeconds(PushConst.REBACK_TIME_FIRST, 20);
        UnitySingleton<JPushWrapper>.Instance.AddLocalNotification(7, time, "record_push_007");
    }

    private void PushReturnSecond()
    {
        int time = GetPushSeconds(PushConst.REBACK_TIME_SECOND, 20);
        UnitySingleton<JPushWrapper>.Instance.AddLocalNotification(8, time, "record_push_008");
    }

    private string GetPushTimeIOS(int min)
    {
        DateTime dateTime = DateTime.Now.AddMinutes(min);//当前时间加分钟数
        string dateStr = dateTime.ToString("yyyy-MM-dd HH:mm:ss");

        return dateStr;
    }

    private string GetPushTime(int min) // 20190510 10 00
    {
        DateTime dateTime = DateTime.Now.AddMinutes(min);//当前时间加分钟数
        string dateStr = dateTime.ToString("yyyyMMdd HH mm");

        return dateStr;
    }
    /// <summary>
    /// Returns the seconds from now until the given hour on the day reached after adding min
    /// minutes, keeping that moment's minute and second. If that moment's hour is already past the
    /// given hour, the next day is used. For example, 10:00 plus 2760 minutes is 08:00 two days on;
    /// that is before 20, so the target is 20:00 that day, 58 hours away.
    /// </summary>
    private static int GetPushSeconds(int min, int hour)
    {
        DateTime now = DateTime.Now.AddMinutes(min);
        DateTime targetDateTime = new DateTime(now.Year, now.Month, now.Day, hour, now.Minute, now.Second);
        if (now.Hour > hour)
        {
            targetDateTime = targetDateTime.AddDays(1);
        }
        return (int)(targetDateTime - DateTime.Now).TotalSeconds;
    }

    public void ClearPushNotification()
    {
        UnitySingleton<JPushWrapper>.Instance.ClearAllNotifications();
    }

    public void StartNotice()
    {
        // PushSystem.PushOff stores 1 when local push is turned off.
        if (PlayerPrefs.GetInt(PushConst.LOCAL_PUSH_FLAG, 0) == 1)
        {
            return;
        }
        StartReturnNotification();
    }
}
