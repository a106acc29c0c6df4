/*
 * IPay implementation that creates a persistent GameObject with a QuickPay component and forwards
 * both calls to it; InitPay must run before any purchase.
 */
using UnityEngine;


public class QuickPaySystem : IPay
{
    private QuickPay pay;

    public QuickPaySystem()
    {
        Init();
    }

    private void Init()
    {
        GameObject go = new GameObject("QuickPayGameObject");
        Object.DontDestroyOnLoad(go);
        pay = go.AddComponent<QuickPay>();
    }

    public void InitPay()
    {
        if (null != pay)
        {
            pay.InitPay();
        }
    }

    public void PurchaseProduct(PayReqVO _payReqVO, System.Action<PayRespVO> _payCallback)
    {
        pay.PurchaseProduct(_payReqVO, _payCallback);
    }
}
