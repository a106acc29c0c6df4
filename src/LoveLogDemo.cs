/*
 * Runs once on Start to call each LoveLog entry point in turn: level setters, every severity in
 * plain and format forms, exception and BI logging, then per-tag report and enable switches.
 */
using UnityEngine;

public class LoveLogDemo : MonoBehaviour
{
    private void Start()
    {
        LogDemo();
    }

    private void LogDemo()
    {
        // Each assignment replaces the previous one, so only All is in effect for the calls that
        // follow.
        LoveLog.LogLevel = LoveLogLevel.Off;
        LoveLog.LogLevel = LoveLogLevel.Debug;
        LoveLog.LogLevel = LoveLogLevel.Info;
        LoveLog.LogLevel = LoveLogLevel.Warn;
        LoveLog.LogLevel = LoveLogLevel.All;

        LoveLog.Debug(LoveLogTag.Demo, "Demo log debug");
        LoveLog.DebugFormat(LoveLogTag.Demo, "Demo log debug {0}", "format");

        LoveLog.Info(LoveLogTag.Demo, "Demo log info");
        LoveLog.InfoFormat(LoveLogTag.Demo, "Demo log info {0}", "format");

        LoveLog.Warn(LoveLogTag.Demo, "Demo log warning");
        LoveLog.WarnFormat(LoveLogTag.Demo, "Demo log warning {0}", "format");

        LoveLog.Error(LoveLogTag.Demo, "Demo log error");
        LoveLog.ErrorFormat(LoveLogTag.Demo, "Demo log error {0}", "format");

        // Logs a freshly created exception that has no message and was never thrown.
        LoveLog.Exception(LoveLogTag.Demo, new System.Exception());

        // bi
        LoveLog.BI(LoveLogTag.BI, "BI log info");
        LoveLog.BIFormat(LoveLogTag.BI, "BI log info {0}", "format");

        // 只上报某个tag
        LoveLog.OnlyReportByTag(LoveLogTag.Patch, true);

        // Turning Demo off and then on again leaves that tag enabled.
        LoveLog.EnabledByTag(LoveLogTag.Demo, false);
        LoveLog.EnabledByTag(LoveLogTag.Demo, true);
    }
}
