using cn.sharesdk.unity3d;
using Newtonsoft.Json;
using quicksdk;
using UnityEngine;

/// <summary>
/// Shared access to the platform SDKs (one QuickSDK listener, one ShareSDK component, each on its
/// own GameObject kept across scene loads), the pay method of this channel, the saved order of the
/// last paid purchase and the pay BI records.
/// </summary>
public static class OfficialUtility
{
    private const string QUICK_SDK_NAME = "QuickSDK";
    private const string SHARE_SDK_NAME = "ShareSDK";

    private static QuickAPI quickSDK;
    private static ShareSDK ssdk;

    #region SDK

    /// <summary>
    /// The one QuickSDK listener: auth and pay both register on it.
    /// </summary>
    public static QuickAPI GetQuickSDK()
    {
        if (quickSDK == null)
        {
            GameObject go = new GameObject(QUICK_SDK_NAME);
            Object.DontDestroyOnLoad(go);
            quickSDK = go.AddComponent<QuickAPI>();
        }
        return quickSDK;
    }

    public static ShareSDK GetSSDK()
    {
        if (ssdk == null)
        {
            GameObject go = new GameObject(SHARE_SDK_NAME);
            Object.DontDestroyOnLoad(go);
            ssdk = go.AddComponent<ShareSDK>();
        }
        return ssdk;
    }

    /// <summary>
    /// Guest and the channel have no ShareSDK platform: Unknown.
    /// </summary>
    public static PlatformType GetPlatformTypeSSDK(OfficialPlatform _platform)
    {
        switch (_platform)
        {
            case OfficialPlatform.WeChat:
                return PlatformType.WeChat;
            case OfficialPlatform.WeChatMoments:
                return PlatformType.WeChatMoments;
            case OfficialPlatform.QQ:
                return PlatformType.QQ;
            case OfficialPlatform.QZone:
                return PlatformType.QZone;
            case OfficialPlatform.SinaWeibo:
                return PlatformType.SinaWeibo;
            default:
                return PlatformType.Unknown;
        }
    }

    public static bool IsWeChatInstalled()
    {
        return GetSSDK().IsClientValid(PlatformType.WeChat);
    }

    public static bool IsQQInstalled()
    {
        return GetSSDK().IsClientValid(PlatformType.QQ);
    }

    #endregion

    #region Pay

    /// <summary>
    /// Every purchase goes through QuickSDK, so the method is the one of the QuickSDK channel this
    /// package runs on; channels without a method of their own use QUICK.
    /// </summary>
    public static PB.PayMethod GetPayMethod()
    {
        switch ((QuickChannel)QuickSDK.getInstance().channelType())
        {
            case QuickChannel.Aligames:
                return PB.PayMethod.QuickUc;
            case QuickChannel.XIAOMI:
                return PB.PayMethod.QuickXiaomi;
            case QuickChannel.OPPO:
                return PB.PayMethod.QuickOppo;
            case QuickChannel.M4399:
                return PB.PayMethod.QuickM4399;
            case QuickChannel.YSDK:
                return PB.PayMethod.QuickYsdk;
            case QuickChannel.PPS:
                return PB.PayMethod.QuickIqiyiPps;
            case QuickChannel.Meizu:
                return PB.PayMethod.QuickMeizu;
            case QuickChannel.Kuaikan:
                return PB.PayMethod.QuickKuaikan;
            default:
                return PB.PayMethod.Quick;
        }
    }

    /// <summary>
    /// Saved pay keys are kept per player, so one player's unfinished order is never repaired for
    /// another on the same device.
    /// </summary>
    public static string GetKeyPrefix()
    {
        return string.Format("{0}_", Singleton<GameDataMgr>.Instance.globalId);
    }

    /// <summary>
    /// Sequence of the last order the SDK reported paid (saved by QuickPay), empty when none.
    /// </summary>
    public static string GetSequence()
    {
        return PlayerPrefs.GetString(GetKeyPrefix() + "OfficialPaySequence", string.Empty);
    }

    /// <summary>
    /// The SDK's order number of that order, empty when none.
    /// </summary>
    public static string GetOrderNumber()
    {
        return PlayerPrefs.GetString(GetKeyPrefix() + "OfficialPayOrderNumber", string.Empty);
    }

    #endregion

    #region BI

    public static void BILogPayStart(PayStepEnum4BI _step, PayRespVO _payRespVO)
    {
        BILogPay(_step, PayResultEnum4BI.Success, _payRespVO);
    }

    public static void BILogPayFail(PayStepEnum4BI _step, PayRespVO _payRespVO)
    {
        BILogPay(_step, PayResultEnum4BI.Fail, _payRespVO);
    }

    public static void BILogPaySuccess(PayStepEnum4BI _step, PayRespVO _payRespVO)
    {
        BILogPay(_step, PayResultEnum4BI.Success, _payRespVO);
    }

    /// <summary>
    /// The order is handed on to the game server only when the SDK reported it paid.
    /// </summary>
    public static void BILogPayCallbackToGS(PayStepEnum4BI _step, PayRespVO _payRespVO)
    {
        BILogPay(_step, _payRespVO != null && _payRespVO.result ? PayResultEnum4BI.Success : PayResultEnum4BI.Fail, _payRespVO);
    }

    /// <summary>
    /// orderId is the game's order (the sequence), thirdOrderId the SDK's. The channel's pay is
    /// neither Midas nor the App Store, so plat stays UnDefine.
    /// </summary>
    private static void BILogPay(PayStepEnum4BI _step, PayResultEnum4BI _result, PayRespVO _payRespVO)
    {
        Pay4BIVO vo = new Pay4BIVO
        {
            plat = (int)PayPlatEnum4BI.UnDefine,
            step = _step,
            result = _result,
        };
        if (_payRespVO != null)
        {
            vo.productId = _payRespVO.productId;
            vo.orderId = _payRespVO.sequence;
            vo.moneyCount = (float)_payRespVO.amount;
            if (!string.IsNullOrEmpty(_payRespVO.orderNumber))
            {
                vo.thirdOrderId = _payRespVO.orderNumber;
            }
        }
        LoveLog.BI(LoveLogTag.Pay, JsonConvert.SerializeObject(vo));
    }

    #endregion
}
