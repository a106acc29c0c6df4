/*
 * Sends settings and real-name verification requests and returns the parsed replies through stored
 * callbacks. Each callback runs only on success and only if one was given. Server errors become
 * prompts: a fixed text for settings, and for real-name a switch over PB.ErrorCode that uses
 * localized text for three named cases. A successful real-name reply also refreshes coins and
 * items in GameDataMgr before the callback.
 */
using PB;


public class SettingBusiness
{
    private Callback<SettingRequestRet> getSettingRequestCallback;
    private Callback<RealNameRet> getRealNameRequestCallback;

    public void ReqeustSetting(PB.SettingData settingData, Callback<SettingRequestRet> callBack)
    {
        getSettingRequestCallback = callBack;
        PB.SettingRequest request = new PB.SettingRequest();
        request.SettingData = settingData;
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.SettingRequestC.GetHashCode(), request,
            OnReqeustSettingFinish);
    }

    /// <summary>
    /// On a server error the callback is not called, so the caller gets no reply for a failed save.
    /// </summary>
    private void OnReqeustSettingFinish(MsgResponse response)
    {
        if (response.CheckErrorCode())
        {
            response.PromptMessage("系统设置保存失败", "SettingBusiness");
            return;
        }
        SettingRequestRet retData = PB.SettingRequestRet.Parser.ParseFrom(response.bodyData);
        if (getSettingRequestCallback != null)
        {
            getSettingRequestCallback(retData);
        }
    }


    public void RequestRealName(PB.RealName realName, Callback<RealNameRet> callback)
    {
        getRealNameRequestCallback = callback;
        // The caller's RealName message is sent as is, with no field checks here.
        UnitySingleton<NetworkMgr>.Instance.Request(PB.AvgBusiness.RealNameC.GetHashCode(), realName,
            OnRequestRealNameFinish);
    }

    private void OnRequestRealNameFinish(MsgResponse response)
    {
        if (response.CheckErrorCode())
        {
            // errorCode is cast to PB.ErrorCode so the cases can use named members; values
            // matching none of them reach default and prompt with an empty string.
            switch ((PB.ErrorCode) response.errorCode)
            {
                case PB.ErrorCode.SmscodeError:
                    response.PromptMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_login_006"), "RequestRealName");
                    break;
                case PB.ErrorCode.SmscodeExpire:
                    response.PromptMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_login_019"), "RequestRealName");
                    break;
                case PB.ErrorCode.CardIdError:
                    response.PromptMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_login_010"), "RequestRealName");
                    break;
                case PB.ErrorCode.SaveAccountRealNameFail:
                    response.PromptMessage("实名验证失败，请重试", "RequestRealName");
                    break;
                default:
                    response.PromptMessage(string.Empty, "RequestRealName");
                    break;
            }
            return;
        }
        PB.RealNameRet retData = PB.RealNameRet.Parser.ParseFrom(response.bodyData);
        // Balances are refreshed from the reply's CoinList before the optional callback runs.
        Singleton<GameDataMgr>.Instance.coinItemMgr.RefreshItemCoins(retData.CoinList);
        if (getRealNameRequestCallback != null)
        {
            getRealNameRequestCallback(retData);
        }
    }
}
