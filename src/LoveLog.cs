/*
 * Routes tagged log calls to Log4Unity after two gates: a level check against LogLevel and a
 * per-tag on/off flag kept in LoveLogRegister. Tags are LoveLogTag values turned into their member
 * names. LoveLogRegister seeds its table from those same names, so each defined tag starts
 * enabled. SetThreshold() reads threshold text from the global config and passes the parsed level
 * to Log4Unity, while leaving LogLevel at All. BI, BIFormat and Exception go straight to Log4Unity
 * and skip both gates.
 */
using System;

public static class LoveLog
{
    // 设置 Log 输出和阈值
    public static void SetThreshold()
    {
        // An empty threshold string leaves both LogLevel and the Log4Unity threshold untouched.
        if (UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.logThreshold.Length == 0)
        {
            return;
        }

        // 从配置文件获取 logger.Threshold
        var level = Log4Unity.ParseLevel(UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.logThreshold, log4net.Core.Level.Notice);
        // The level from the config text, parsed with Level.Notice handed to the parser alongside
        // it, goes to Log4Unity; the local gate is set to All.
        SetThreshold(LoveLogLevel.All, level);
    }

    #region 设置 Log 输出和阈值

    /// <summary>
    /// Public and static, so any code can change it; every Debug, Info, Warn and Error call
    /// compares against it through ValidateLogLevel.
    /// </summary>
    public static LoveLogLevel LogLevel = LoveLogLevel.All;

    private static void SetThreshold(LoveLogLevel unityLevel, log4net.Core.Level outLevel)
    {
        LogLevel = unityLevel;
        Log4Unity.SetThreshold(outLevel);
    }

    /// <summary>
    /// A message passes when its level is at or above LogLevel in the enum's declared order.
    /// </summary>
    private static bool ValidateLogLevel(LoveLogLevel level)
    {
        return level >= LogLevel;
    }

    #endregion

    #region LoveLogRegister

    /// <summary>
    /// Opens the log switch, which is used to control whether logs will be logged.
    /// </summary>
    public static void EnabledByTag(LoveLogTag tag, bool enabled)
    {
        // Updates or adds the flag keyed by the tag's name. While it is false, the level-gated
        // send methods drop that tag's messages.
        LoveLogRegister.LogSwitch(GetTag(tag), enabled);
    }

    /// <summary>
    /// Used to set whether to output to SDCard and BI only, not to the console and Hubble.
    /// </summary>
    public static void OnlyReportByTag(LoveLogTag tag, bool enabled)
    {
        // LoveLog only writes this flag here; it is read back through
        // LoveLogRegister.IsOnlyReportByTag.
        LoveLogRegister.OnlyReportSwitch(GetTag(tag), enabled);
    }

    #endregion

    #region 发送日志

    /// <summary>
    /// Gives the member's name as text. This matches the keys LoveLogRegister builds from
    /// Enum.GetNames, so each defined tag finds its entry.
    /// </summary>
    private static string GetTag(LoveLogTag tag)
    {
        return Enum.GetName(typeof(LoveLogTag), tag);
    }

    private static bool IsLogEnabledByTag(string tag)
    {
        return LoveLogRegister.IsLogEnabledByTag(tag);
    }

    public static void Debug(LoveLogTag tag, object message)
    {
        // The level check runs before the tag name is built, so a message below LogLevel costs no
        // reflection or dictionary lookup. The other seven level-gated methods keep the same
        // order.
        if (!ValidateLogLevel(LoveLogLevel.Debug))
        {
            return;
        }

        var t = GetTag(tag);
        if (!IsLogEnabledByTag(t))
        {
            return;
        }
        Log4Unity.Debug(t, message);
    }
    /// <summary>
    /// format and args are passed through unformatted, so a message rejected by either gate is
    /// never formatted here.
    /// </summary>
    public static void DebugFormat(LoveLogTag tag, string format, params object[] args)
    {
        if (!ValidateLogLevel(LoveLogLevel.Debug))
        {
            return;
        }

        var t = GetTag(tag);
        if (!IsLogEnabledByTag(t))
        {
            return;
        }
        Log4Unity.DebugFormat(t, format, args);
    }

    public static void Info(LoveLogTag tag, object message)
    {
        if (!ValidateLogLevel(LoveLogLevel.Info))
        {
            return;
        }

        var t = GetTag(tag);
        if (!IsLogEnabledByTag(t))
        {
            return;
        }
        Log4Unity.Info(t, message);
    }

    public static void InfoFormat(LoveLogTag tag, string format, params object[] args)
    {
        if (!ValidateLogLevel(LoveLogLevel.Info))
        {
            return;
        }

        var t = GetTag(tag);
        if (!IsLogEnabledByTag(t))
        {
            return;
        }
        Log4Unity.InfoFormat(t, format, args);
    }

    public static void Warn(LoveLogTag tag, object message)
    {
        if (!ValidateLogLevel(LoveLogLevel.Warn))
        {
            return;
        }

        var t = GetTag(tag);
        if (!IsLogEnabledByTag(t))
        {
            return;
        }
        Log4Unity.Warn(t, message);
    }

    public static void WarnFormat(LoveLogTag tag, string format, params object[] args)
    {
        if (!ValidateLogLevel(LoveLogLevel.Warn))
        {
            return;
        }

        var t = GetTag(tag);
        if (!IsLogEnabledByTag(t))
        {
            return;
        }
        Log4Unity.WarnFormat(t, format, args);
    }

    public static void Error(LoveLogTag tag, object message)
    {
        if (!ValidateLogLevel(LoveLogLevel.Error))
        {
            return;
        }

        var t = GetTag(tag);
        if (!IsLogEnabledByTag(t))
        {
            return;
        }
        Log4Unity.Error(t, message);
    }
    public static void ErrorFormat(LoveLogTag tag, string format, params object[] args)
    {
        if (!ValidateLogLevel(LoveLogLevel.Error))
        {
            return;
        }

        var t = GetTag(tag);
        if (!IsLogEnabledByTag(t))
        {
            return;
        }
        Log4Unity.ErrorFormat(t, format, args);
    }

    /// <summary>
    /// Sent even for a tag switched off with EnabledByTag or below LogLevel, since neither check is
    /// made.
    /// </summary>
    public static void BI(LoveLogTag tag, object message)
    {
        var t = GetTag(tag);
        Log4Unity.BI(t, message);
    }

    /// <summary>
    /// string.Format runs in this method before the call, so a format string whose placeholders
    /// don't fit args throws FormatException here.
    /// </summary>
    public static void BIFormat(LoveLogTag tag, string format, params object[] args)
    {
        var t = GetTag(tag);
        // This goes through the BI channel and bypasses the level and tag
        // checks.
        Log4Unity.BI(t, string.Format(format, args));
    }

    /// <summary>
    /// Exceptions are also sent without the level and tag checks.
    /// </summary>
    public static void Exception(LoveLogTag tag, Exception exception)
    {
        var t = GetTag(tag);
        Log4Unity.LogException(t, exception);
    }
    #endregion
}
