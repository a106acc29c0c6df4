/*
 * Holds two per-tag boolean tables keyed by tag name: whether logging is on, and whether logging
 * is report-only. The static constructor seeds every LoveLogTag member name, with logging on and
 * report-only off, before any member is first used. Setters add unknown names instead of rejecting
 * them, and getters answer false for names never seen.
 */
using System.Collections.Generic;

public static class LoveLogRegister
{
    /// <summary>
    /// Maps a tag name to its logging-on flag; a name absent here reads as off.
    /// </summary>
    private static readonly Dictionary<string, bool> tagDict = new Dictionary<string, bool>();
    private static readonly Dictionary<string, bool> onlyReportDict = new Dictionary<string, bool>();

    static LoveLogRegister()
    {
        Init();
    }

    // 初始化，添加Log开关
    private static void Init()
    {
        // 从LoveLogTag获取Tag，添加至
        foreach (var tagVal in System.Enum.GetNames(typeof(LoveLogTag)))
        {
            // The ContainsKey guards keep seeding from failing on a name already present, since
            // Add throws on a duplicate key.
            if (!tagDict.ContainsKey(tagVal))
            {
                tagDict.Add(tagVal, true);
            }
            if (!onlyReportDict.ContainsKey(tagVal))
            {
                onlyReportDict.Add(tagVal, false);
            }
        }
    }

    /// <summary>
    /// 根据Tag获取对应Log开关状态
    /// </summary>
    public static bool IsLogEnabledByTag(string tag)
    {
        if (tagDict.ContainsKey(tag))
        {
            return tagDict[tag];
        }

        // A name not defined in LoveLogTag and never passed to LogSwitch reads as disabled, unlike
        // defined tags, which start enabled.
        return false;
    }

    /// <summary>
    /// 设置tag对应Log开关状态
    /// </summary>
    public static void LogSwitch(string tag, bool enabled)
    {
        if (tagDict.ContainsKey(tag))
        {
            tagDict[tag] = enabled;
        }
        else
        {
            // Unknown names are added, so a string tag outside the enum can be switched on and
            // will then pass IsLogEnabledByTag.
            tagDict.Add(tag, enabled);
        }
    }

    /// <summary>
    /// 是否将日志保存并发送至服务器，或打印至屏幕
    /// </summary>
    public static bool IsOnlyReportByTag(string tag)
    {
        if (onlyReportDict.ContainsKey(tag))
        {
            return onlyReportDict[tag];
        }

        return false;
    }

    /// <summary>
    /// 设置仅发送至服务器
    /// </summary>
    public static void OnlyReportSwitch(string tag, bool enabled)
    {
        if (onlyReportDict.ContainsKey(tag))
        {
            onlyReportDict[tag] = enabled;
        }
        else
        {
            onlyReportDict.Add(tag, enabled);
        }
    }
}
