using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Analytics front end used by BIService. Nothing is sent to an analytics service: each call is
/// written to the log with the account, server and version it would be reported under.
/// </summary>
public class GlobalAnalytics : UnitySingleton<GlobalAnalytics>
{
    private string account = string.Empty;
    private string gameServer = string.Empty;

    public void Initalize()
    {
        Debug.Log("[GlobalAnalytics] initialized");
    }

    public void SetAccount(string accountId)
    {
        account = accountId;
    }

    public void SetGameServer(string server)
    {
        gameServer = server;
    }

    public void SetGameVersion(Dictionary<string, object> version)
    {
        Debug.LogFormat("[GlobalAnalytics] version {0}", string.Join(", ", version));
    }

    public void ItemPurchase(string item, int count, int cost)
    {
        Debug.LogFormat("[GlobalAnalytics] {0}@{1} purchase {2} x{3} cost {4}", account, gameServer, item, count, cost);
    }

    public void EventOnce(string eventName, Dictionary<string, object> para)
    {
        Debug.LogFormat("[GlobalAnalytics] {0}@{1} event {2} {3}", account, gameServer, eventName, para == null ? 0 : para.Count);
    }

    public void MissionBegin(string mission)
    {
        Debug.LogFormat("[GlobalAnalytics] {0}@{1} mission begin {2}", account, gameServer, mission);
    }

    public void MissionCompleted(string mission)
    {
        Debug.LogFormat("[GlobalAnalytics] {0}@{1} mission completed {2}", account, gameServer, mission);
    }
}
