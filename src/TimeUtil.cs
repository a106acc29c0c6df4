/*
 * Converts between DateTime and seconds or milliseconds since the Unix epoch, with the epoch taken
 * in the machine's local time zone.
 */
using System;

public class TimeUtil
{
    //转换时间戳
    public static DateTime ConvertIntDateTime(double d)
    {
        // The Unspecified midnight is read as UTC and moved to local time; in UTC+8, 3600 seconds
        // gives 09:00 local on the epoch day.
        DateTime time = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0));
        time = time.AddSeconds(d);
        return time;
    }

    //转换DateTime到时间戳
    public static double ConvertDateTimeInt(System.DateTime time)
    {
        DateTime start = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        // The input should be local time, because the subtraction ignores DateTime.Kind.
        double intResult = (time - start).TotalSeconds;
        return intResult;
    }

    public static double ConvertDateTime2MillSeconds(DateTime time)
    {
        DateTime start = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
        double intResult = (time - start).TotalMilliseconds;
        return intResult;
    }
}
