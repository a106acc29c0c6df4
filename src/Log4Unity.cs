using System;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Repository;

/// <summary>
/// log4net loggers named by log tag, written to the Unity console ("[tag] message"). The threshold
/// drops everything below it; BI records have their own level above all others, so they always
/// pass.
/// </summary>
public static class Log4Unity
{
    private const string RepositoryName = "Log4Unity";

    /// <summary>
    /// BI sits above Emergency, so any threshold up to Emergency lets BI records through.
    /// </summary>
    private static readonly Level BILevel = new Level(Level.Emergency.Value + 1, "BI");

    private static ILoggerRepository repository;

    private static ILoggerRepository Repository
    {
        get
        {
            if (repository == null)
            {
                // Created on first use with the console appender; every logger here comes from
                // this repository.
                repository = LogManager.CreateRepository(RepositoryName);
                log4net.Config.BasicConfigurator.Configure(repository, new UnityConsoleAppender());
            }
            return repository;
        }
    }

    /// <summary>
    /// A level name such as "DEBUG", "INFO", "NOTICE", "WARN", "ERROR" (any case); anything else
    /// gives defaultLevel.
    /// </summary>
    public static Level ParseLevel(string levelName, Level defaultLevel)
    {
        if (string.IsNullOrEmpty(levelName))
        {
            return defaultLevel;
        }
        // LevelMap keys are upper case. An unknown name gives null, which falls back to
        // defaultLevel.
        Level level = Repository.LevelMap[levelName.Trim().ToUpperInvariant()];
        return level ?? defaultLevel;
    }

    public static void SetThreshold(Level level)
    {
        // A null level removes the threshold, so everything is written.
        Repository.Threshold = level ?? Level.All;
    }

    public static void Debug(string tag, object message)
    {
        Write(tag, Level.Debug, message, null);
    }

    public static void DebugFormat(string tag, string format, params object[] args)
    {
        Write(tag, Level.Debug, Format(format, args), null);
    }

    public static void Info(string tag, object message)
    {
        Write(tag, Level.Info, message, null);
    }

    public static void InfoFormat(string tag, string format, params object[] args)
    {
        Write(tag, Level.Info, Format(format, args), null);
    }

    public static void Warn(string tag, object message)
    {
        Write(tag, Level.Warn, message, null);
    }

    public static void WarnFormat(string tag, string format, params object[] args)
    {
        Write(tag, Level.Warn, Format(format, args), null);
    }

    public static void Error(string tag, object message)
    {
        Write(tag, Level.Error, message, null);
    }

    public static void ErrorFormat(string tag, string format, params object[] args)
    {
        Write(tag, Level.Error, Format(format, args), null);
    }

    public static void BI(string tag, object message)
    {
        Write(tag, BILevel, message, null);
    }

    public static void LogException(string tag, Exception exception)
    {
        // Without an exception the message is just the word "exception".
        Write(tag, Level.Error, exception != null ? exception.Message : "exception", exception);
    }

    private static void Write(string tag, Level level, object message, Exception exception)
    {
        // Passing Log4Unity as the boundary type makes log4net skip these wrapper frames when it
        // looks for the caller.
        LogManager.GetLogger(Repository.Name, tag ?? string.Empty).Logger.Log(typeof(Log4Unity), level, message, exception);
    }

    // A bad format string still logs its text rather than throwing at the caller.
    private static string Format(string format, object[] args)
    {
        if (format == null)
        {
            return string.Empty;
        }
        // With no arguments the format is returned as is, so braces in it are never parsed.
        if (args == null || args.Length == 0)
        {
            return format;
        }
        try
        {
            return string.Format(format, args);
        }
        catch (FormatException)
        {
            // For example, "{1}" with the single argument 5 gives "{1} 5".
            return format + " " + string.Join(", ", args);
        }
    }

    private class UnityConsoleAppender : AppenderSkeleton
    {
        protected override void Append(LoggingEvent loggingEvent)
        {
            string text = string.Format("[{0}] {1}", loggingEvent.LoggerName, loggingEvent.RenderedMessage);
            if (loggingEvent.ExceptionObject != null)
            {
                text += "\n" + loggingEvent.ExceptionObject;
            }
            // BI ranks above Error but goes to the plain log, not the error log.
            if (loggingEvent.Level >= Level.Error && loggingEvent.Level != BILevel)
            {
                UnityEngine.Debug.LogError(text);
            }
            else if (loggingEvent.Level >= Level.Warn && loggingEvent.Level < Level.Error)
            {
                UnityEngine.Debug.LogWarning(text);
            }
            else
            {
                UnityEngine.Debug.Log(text);
            }
        }
    }
}
