/*
 * Front for purchases: the constructor creates a QuickPaySystem and initialises it at once.
 * PurchaseProduct logs the product id and forwards the request and callback to it. Sequence and
 * order number lookups defer to OfficialUtility, and GetReceipt returns an empty string.
 */
using System;
using UnityEngine;
using Debug = UnityEngine.Debug;

public class PaySystem
{
    private IPay pay;
    private IPay aliPay;
    private IPay wxPay;
    private IPay qqPay;

    public PaySystem()
    {
        Init();
    }

    private void Init()
    {
        pay = new QuickPaySystem();
        InitPay();
    }

    public void InitPay()
    {
        if (pay != null)
        {
            pay.InitPay();
        }
    }

    public void PurchaseProduct(PayReqVO _payReqVO, Action<PayRespVO> _payCallback)
    {
        LoveLog.InfoFormat(LoveLogTag.Pay, "PurchaseProductId:{0}", _payReqVO.productId);
        // When pay is null the request is dropped and the callback is never called.
        if (pay != null)
        {
            pay.PurchaseProduct(_payReqVO, _payCallback);
        }
    }

    /// <summary>
    /// Chooses the channel by OfficialPayData.payMethod; an unknown method is only logged, so the
    /// callback is not invoked.
    /// </summary>
    private void OfficialPayForAndroidHandler(PayReqVO _payReqVO, Action<PayRespVO> _payCallback)
    {
        switch (OfficialPayData.payMethod)
        {
            case PB.PayMethod.Alipay:
                aliPay.PurchaseProduct(_payReqVO, _payCallback);
                break;
            case PB.PayMethod.Wechat:
                wxPay.PurchaseProduct(_payReqVO, _payCallback);
                break;
            case PB.PayMethod.Qpay:
                qqPay.PurchaseProduct(_payReqVO, _payCallback);
                break;
            default:
                LoveLog.ErrorFormat(LoveLogTag.Pay, "can not found pay channel:{0}", OfficialPayData.payMethod);
                break;
        }
    }

    public string GetSequence()
    {
        return OfficialUtility.GetSequence();
    }

    public string GetOrderNumber()
    {
        return OfficialUtility.GetOrderNumber();
    }

    public string GetReceipt()
    {
        return string.Empty;
    }
}
