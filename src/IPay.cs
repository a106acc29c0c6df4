using DragonU3DSDK;
using System;

/// <summary>
/// Payment backend. InitPay is called before PurchaseProduct.
/// </summary>
public interface IPay
    {
        /// <summary>
        /// 发起支付
        /// </summary>
        /// <param name="_payReqVO"></param>
        /// <param name="_payCallback"></param>
        void PurchaseProduct(PayReqVO _payReqVO, Action<PayRespVO> _payCallback);
        /// <summary>
        /// 支付初始化
        /// </summary>
        void InitPay();
    }
