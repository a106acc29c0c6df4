/*
 * Registers the device's push token with the server, always tagged with the Android platform, and
 * leaves the reply handler empty.
 */
using PB;

public class PushBusiness
{

    public PushBusiness ()
    {

    }

    Callback _pushRequestCallback;

    public void PushRequest (Callback callback, string deviceToken)
    {
        _pushRequestCallback = callback;
        PB.PushDeviceToken r = new PB.PushDeviceToken ()
        {
            DeviceToken = deviceToken,
            Platform = PB.PlatType.Android
        };

        UnitySingleton<NetworkMgr>.Instance.Request
        (
            PB.AvgBusiness.PushDeviceTokenC.GetHashCode (), r,
            PushResponse,
            true
        );
    }

    void PushResponse (MsgResponse response)
    {
    }

    /// <summary>
    /// Returns false on a network error, or on an error code after posting an empty prompt message;
    /// returns true otherwise.
    /// </summary>
    private bool Result (MsgResponse response)
    {
        if (response.isNetError) {
            return false;
        }

        //检查是否有错误码
        if (response.CheckErrorCode ()) {
            string errorMessage = string.Empty;
            UIPromptMessage.AddMessage(errorMessage, "PushBusiness");
            return false;
        }


        return true;
    }
}
