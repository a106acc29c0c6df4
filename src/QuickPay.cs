/*
 * Drives one QuickSDK purchase. PurchaseProduct shows a loading tip, starts a timeout timer, keeps
 * a PayRespVO copy of the request and the callback, then builds the SDK order and role info and
 * calls pay. QuickAPI routes the SDK cancel, fail or success result back here, and each handler
 * reports the kept PayRespVO through CallbackHandler. CallbackHandler clears the timer and loading
 * tip and calls the callback once. InitPay must run first so QuickAPI forwards results to this
 * instance. Only one purchase is tracked at a time, since a new call replaces payRespVO and
 * payCallback.
 */
using quicksdk;
using System;
using UnityEngine;
using Debug = UnityEngine.Debug;


public class QuickPay : MonoBehaviour
{
    private QuickAPI sdk;

    private PayRespVO payRespVO;
    private Action<PayRespVO> payCallback;

    private int buyTimerId = 0;

    public void InitPay()
    {
        sdk = OfficialUtility.GetQuickSDK();
        sdk.Init(this);
    }

    public void PurchaseProduct(PayReqVO _payReqVO, Action<PayRespVO> _payCallback)
    {
        UpdateLoadingTips(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("shop_getItem_001"));
        StartBuyTimer();
        this.payRespVO = PayUtility.GetPayRespVO(_payReqVO);
        this.payCallback = _payCallback;
        OrderInfo orderInfo = new OrderInfo
        {
            goodsID = _payReqVO.productId,
            goodsName = _payReqVO.productName,
            amount = _payReqVO.amount,
            count = _payReqVO.quantity,
            cpOrderID = _payReqVO.sequence,
            extrasParams = _payReqVO.param,
        };
        // The role creation time is a constant computed from two fixed dates, so it is the same
        // for every player.
        TimeSpan diffTime = new DateTime(2019, 1, 1) - new DateTime(1970, 1, 1);
        GameRoleInfo roleInfo = new GameRoleInfo()
        {
            gameRoleBalance = Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(PB.ItemType.Diamond).ToString(),
            gameRoleID = Singleton<GameDataMgr>.Instance.globalId.ToString(),
            gameRoleLevel = "1",
            gameRoleName = Singleton<GameDataMgr>.Instance.UserInfo == null ? "nickname" : Singleton<GameDataMgr>.Instance.UserInfo.NickName,
            partyName = string.Empty,
            serverID = "1",
            serverName = string.Empty,
            vipLevel = "0",
            roleCreateTime = Convert.ToInt64(diffTime.TotalSeconds).ToString(),
        };
        QuickSDK.getInstance().pay(orderInfo, roleInfo);
        OfficialUtility.BILogPayStart(PayStepEnum4BI.ClientToThird, payRespVO);
    }

    #region Sequence
    private void SaveSequence()
    {
        //save sequence in channel pay cache
        string key = OfficialUtility.GetKeyPrefix() + "OfficialPaySequence";
        PlayerPrefs.SetString(key, payRespVO.sequence);
    }
    #endregion

    #region SaveOrderNumber
    private void SaveOrderNumber()
    {
        string key = OfficialUtility.GetKeyPrefix() + "OfficialPayOrderNumber";
        PlayerPrefs.SetString(key, payRespVO.orderNumber);
    }
    #endregion

    #region PaySuccessCallback
    public void OnPayCancel(PayResult payResult)
    {
        string msg = string.Format("OnPayCancel::orderId:{0}, cpOrderId:{1}, extraParam:{2}", payResult.orderId, payResult.cpOrderId, payResult.extraParam);
        LoveLog.Info(LoveLogTag.Auth, msg);
        // A cancel shows a floating message instead of a confirm dialog, and it does not copy the
        // SDK order ids into payRespVO.
        ShowFloatMsg(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("shop_record_shibai"));
        CallbackHandler(msg, false);

        OfficialUtility.BILogPayFail(PayStepEnum4BI.ThirdToClient, payRespVO);
    }

    public void OnPayFailed(PayResult payResult)
    {
        string msg = string.Format("OnPayFailed::orderId:{0}, cpOrderId:{1}, extraParam:{2}", payResult.orderId, payResult.cpOrderId, payResult.extraParam);
        LoveLog.Error(LoveLogTag.Auth, msg);
        ShowMsg(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("shop_pay_fail"));
        UpdatePayRespVO(payResult);
        CallbackHandler(msg, false);

        OfficialUtility.BILogPayFail(PayStepEnum4BI.ThirdToClient, payRespVO);
    }

    public void OnPaySuccess(PayResult payResult)
    {
        string msg = string.Format("OnPaySuccess::orderId:{0}, cpOrderId:{1}, extraParam:{2}", payResult.orderId, payResult.cpOrderId, payResult.extraParam);
        LoveLog.Info(LoveLogTag.Auth, msg);
        UpdatePayRespVO(payResult);
        // Sequence and order number are saved to PlayerPrefs under the OfficialUtility key prefix
        // only on success, after UpdatePayRespVO has filled them from the SDK result.
        SaveSequence();
        SaveOrderNumber();
        CallbackHandler(msg, true);

        OfficialUtility.BILogPaySuccess(PayStepEnum4BI.ThirdToClient, payRespVO);
        OfficialUtility.BILogPayCallbackToGS(PayStepEnum4BI.ClientToGS, payRespVO);
    }
    #endregion

    /// <summary>
    /// Copies the SDK ids back: cpOrderId becomes sequence, orderId becomes orderNumber and
    /// extraParam becomes payReserve.
    /// </summary>
    private void UpdatePayRespVO(PayResult payResult)
    {
        payRespVO.sequence = payResult.cpOrderId;
        payRespVO.orderNumber = payResult.orderId;
        payRespVO.payReserve = payResult.extraParam;
    }

    private void CallbackHandler(string _resultMsg, bool _result)
    {
        RemoveBuyTimer();
        CloseLoadingTips();
        // Channel 6 is written on every result, overriding the channel copied from the request.
        payRespVO.payChannel = 6;
        payRespVO.result = _result;
        payRespVO.resultMsg = _resultMsg;
        if (payCallback != null)
        {
            payCallback(payRespVO);
            // Clearing the callback means a later result for the same purchase does not call it
            // again.
            payCallback = null;
        }
    }

    private void UpdateLoadingTips(string _tips)
    {
        // Reuses an open loading window by changing its text; otherwise it opens one tagged
        // OfficialPay.
        if (WindowMgr.Instance.isOpen(UINetLoading.AssetName))
        {
            UINetLoading.Instance.SetTxt(_tips, false);
        }
        else
        {
            UINetLoading.Open(_tips, false, "OfficialPay");
        }
    }

    private void CloseLoadingTips()
    {
        UINetLoading.ForceClose();
    }

    #region BuyTimer
    private void StartBuyTimer()
    {
        // Any earlier timer is removed first, so only one timeout is pending.
        if (buyTimerId > 0)
        {
            XMonoSingleton<XTime>.Instance.RemoveTimer(buyTimerId);
            buyTimerId = 0;
        }
        buyTimerId = XMonoSingleton<XTime>.Instance.AddTimer(120, 1, BuyTimerCallback, null);
    }

    public void RemoveBuyTimer()
    {
        CloseLoadingTips();
        if (buyTimerId > 0)
        {
            XMonoSingleton<XTime>.Instance.RemoveTimer(buyTimerId);
            buyTimerId = 0;
        }
    }

    /// <summary>
    /// On timeout the loading tip closes and a failure dialog shows, but the callback is not
    /// called, so the caller gets no PayRespVO unless the SDK answers later.
    /// </summary>
    private void BuyTimerCallback()
    {
        RemoveBuyTimer();
        CloseLoadingTips();
        ShowMsg(UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey("shop_connectStore_fail1"));
    }
    #endregion

    private void ShowMsg(string _msg)
    {
        // ShowMsg also stops the timer, so the failure path ends the timeout even before
        // CallbackHandler runs.
        RemoveBuyTimer();
        CloseLoadingTips();
        UIPromp.OpenWith(UIPromp.PrompType.Confirm, "购买失败", _msg, (bool ret) => { });
    }

    private void ShowFloatMsg(string _msg)
    {
        UIPromptMessage.AddMessage(_msg, "OfficialPay");
    }
}
