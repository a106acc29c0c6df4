using System;

/// <summary>
/// Clock of the game in whole seconds since 1970-01-01 UTC. Server time is the client clock plus
/// the offset taken from the last server time the login reply carried.
/// </summary>
public class GameTimeMgr : Singleton<GameTimeMgr>
{
    // 服务器时间 - 客户端时间（秒）
    private int serverOffset = 0;

    public int ClientTimeStamp()
    {
        return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    public int ServerTimeStamp()
    {
        return ClientTimeStamp() + serverOffset;
    }

    public void UpdateServerTime(int serverTime)
    {
        serverOffset = serverTime - ClientTimeStamp();
    }

    /// <summary>
    /// Stamp to local time, e.g. 0 gives 1970-01-01 00:00 UTC shown in the device's time zone.
    /// </summary>
    public static DateTime ConvertStampToDateTime(long timeStamp)
    {
        return DateTimeOffset.FromUnixTimeSeconds(timeStamp).LocalDateTime;
    }

    /// <summary>
    /// Local time to stamp; a time without a kind is read as local time.
    /// </summary>
    public static int ConvertStampToDateTime(DateTime dateTime)
    {
        return (int)new DateTimeOffset(dateTime).ToUnixTimeSeconds();
    }
}
