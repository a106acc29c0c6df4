// Stand-in for the Reyun Tracking analytics SDK (nothing is sent anywhere): keeps the app key, channel and signed-in
// account for the run, logs each event, and answers this machine's device id.
using UnityEngine;

public class Tracking
{
    private static Tracking instance;
    public static Tracking Instance { get { if (instance == null) instance = new Tracking(); return instance; } }

    private string appKey;
    private string channelId;
    private string account;

    public void init(string appKey, string channelId)
    {
        this.appKey = appKey;
        this.channelId = channelId;
        Debug.Log("Tracking init, channel " + channelId);
    }

    public void login(string accountId)
    {
        account = accountId;
        Debug.Log("Tracking login " + accountId);
    }

    public string getDeviceId()
    {
        return SystemInfo.deviceUniqueIdentifier;
    }
}
