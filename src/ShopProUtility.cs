/*
 * Static helpers for the shop popups. One forces a GameObject onto its own sorting order while
 * keeping it clickable. The other three turn a count of seconds into Chinese duration text at
 * different precisions. Durations are split by TimeSpan, so hours, minutes and seconds are the
 * remainders within a day, hour and minute.
 */
using UnityEngine;
using PB;

public static class ShopProUtility
{
    /// <summary>
    /// Every popup here calls this with 23 from its Init; existing components are reused, so a
    /// second call on the same object only rewrites the order.
    /// </summary>
    public static void SetLayer(GameObject _go, int _layer)
    {
        Canvas canvas = _go.GetComponent<Canvas>();

        if (canvas == null)
        {
            canvas = _go.AddComponent<Canvas>();
        }

        // Without overrideSorting, a nested Canvas follows its parent's order and sortingOrder has
        // no effect.
        canvas.overrideSorting = true;
        canvas.sortingOrder = _layer;

        // A nested Canvas needs its own GraphicRaycaster, or its buttons stop receiving clicks.
        UnityEngine.UI.GraphicRaycaster raycaster = _go.GetComponent<UnityEngine.UI.GraphicRaycaster>();

        if (raycaster == null)
        {
            raycaster = _go.AddComponent<UnityEngine.UI.GraphicRaycaster>();
        }

        raycaster.ignoreReversedGraphics = true;
    }

    /// <summary>
    /// Returns "d天h时m分" when at least one day remains, otherwise "h时m分s秒"; e.g. 90061 gives 1天1时1分,
    /// 3661 gives 1时1分1秒, 3600 gives 1时0分0秒. Zero or less gives the empty string.
    /// </summary>
    public static string SecondsToDHMS(int _seconds)
    {
        string days_hours_minutes = "{0}天{1}时{2}分";
        string hours_minutes_seconds = "{0}时{1}分{2}秒";
        string result = string.Empty;
        // Seconds beyond 59 roll over into minutes, hours and days, so 90061 splits into 1 day, 1
        // hour, 1 minute, 1 second.
        System.TimeSpan cal = new System.TimeSpan(0, 0, _seconds);
        int days = cal.Days;
        int hours = cal.Hours;
        int minutes = cal.Minutes;
        int senconds = cal.Seconds;

        if (days > 0)
        {
            result = string.Format(days_hours_minutes, days, hours, minutes);
        }
        else if (days == 0 && _seconds > 0)
        {
            result = string.Format(hours_minutes_seconds, hours, minutes, senconds);
        }

        return result;
    }

    /// <summary>
    /// Keeps only the two largest units: 90061 gives 1 天 1 时, 3661 gives 1 时 1 分 and 61 gives 1 分 1
    /// 秒, while 0 gives 0 分 0 秒 rather than the empty string SecondsToDHMS returns.
    /// </summary>
    public static string SecondsToDHMSShort(int _senconds)
    {
        string days_hours = "{0} 天 {1} 时";
        string hours_minutes = "{0} 时 {1} 分";
        string minutes_seconds = "{0} 分 {1} 秒";
        string result = string.Empty;
        System.TimeSpan cal = new System.TimeSpan(0, 0, _senconds);
        int days = cal.Days;
        int hours = cal.Hours;
        int minutes = cal.Minutes;
        int seconds = cal.Seconds;

        if (days > 0)
        {
            result = string.Format(days_hours, days, hours);
        }
        else if (days == 0 && hours > 0)
        {
            result = string.Format(hours_minutes, hours, minutes);
        }
        else if (days == 0 && hours == 0)
        {
            result = string.Format(minutes_seconds, minutes, seconds);
        }

        return result;
    }

    /// <summary>
    /// Counts whole days only, truncating: 172799 seconds is 1 day 23:59:59 and gives 剩余 1天, while
    /// anything under 86400, including 0, gives 小于1天.
    /// </summary>
    public static string SecondsToD(int _seconds)
    {
        string days = "剩余 {0}天";
        string less_then_one_day = "小于1天";
        string result = string.Empty;
        System.TimeSpan cal = new System.TimeSpan(0, 0, _seconds);
        int totalDays = cal.Days;

        if (totalDays >= 1)
        {
            result = string.Format(days, totalDays);
        }
        else
        {
            result = less_then_one_day;
        }

        return result;
    }
}
