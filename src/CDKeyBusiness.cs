/*
 * Sends a coupon code for redemption. On success it refreshes item and currency counts from the
 * reply and then passes the parsed reply to the stored callback; on failure it only shows a
 * prompt. The callback field holds only the latest requester.
 */
using PB;
using Google.Protobuf;
using Google.Protobuf.Collections;

public class CDKeyBusiness
{
    private Callback<PB.ExchangeCouponRet> requestExchangeCDKeyCallBack;

    public CDKeyBusiness()
    {
        
    }

    /// <summary>
    /// 请求兑换CDKey
    /// </summary>
    public void RequestExchangeCDKey(string cdKey, Callback<PB.ExchangeCouponRet> callback)
    {
        this.requestExchangeCDKeyCallBack = callback;

        PB.ExchangeCoupon tempExchangeCoupon = new PB.ExchangeCoupon();
        tempExchangeCoupon.Coupon = cdKey;

        UnitySingleton<NetworkMgr>.Instance.Request(
            (int)AvgBusiness.ExchangeCouponC,
            tempExchangeCoupon,
            OnEcchangeCDKeyFinish);
    }

    /// <summary>
    /// 兑换CDKey返回
    /// </summary>
    /// <param name="result"></param>
    private void OnEcchangeCDKeyFinish(MsgResponse result)
    {
        // A network failure is only logged; no prompt and no callback follow.
        if (result.isNetError)
        {
            LoveLog.Error(LoveLogTag.NetPackage, "网络连接错误");
            return;
        }

        if (result.CheckErrorCode())
        {
            // Invalid, already-used and expired coupons show their own localized texts; any other
            // error code shows the prompt with an empty message.
            switch ((ErrorCode)result.errorCode)
            {
                case ErrorCode.CouponInvalid:
                    result.PromptMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_code_004"), "CDKeyBusiness");
                    break;
                case ErrorCode.CouponAlreadyUsed:
                    result.PromptMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_code_005"), "CDKeyBusiness");
                    break;
                case ErrorCode.CouponExpired:
                    result.PromptMessage(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("record_code_006"), "CDKeyBusiness");
                    break;
                default:
                    result.PromptMessage(string.Empty, "CDKeyBusiness");
                    break;
            }
        }
        else
        {
            PB.ExchangeCouponRet result2 = PB.ExchangeCouponRet.Parser.ParseFrom(result.bodyData);
            // Counts are refreshed before the callback runs, so the callback already sees the new
            // balances.
            Singleton<GameDataMgr>.Instance.coinItemMgr.RefreshItemCoins(result2.CoinItemList);
            if (this.requestExchangeCDKeyCallBack != null)
            {
                this.requestExchangeCDKeyCallBack(result2);
            }
        }
    }
}
