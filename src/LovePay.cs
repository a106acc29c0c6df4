/*
 * Starts payments on three Android payment classes through LoveSdkUtility.CallStatic and hands the
 * string results back to callers. Each Pay method stores its callback in a per-channel field, then
 * makes the Java call. The matching On...Result method parses the result string and invokes that
 * stored callback. Only one callback per channel is held: a second payment on the same channel
 * replaces the first one's callback, and callbacks are not cleared after use.
 */
using System;
using UnityEngine;

public class LovePay : UnitySingleton<LovePay>
{
    /// <summary>
    /// Fully qualified Java class names loaded through AndroidJavaClass; each is called through a
    /// static method named pay.
    /// </summary>
    private const string WXPAY_CLASS = "cn.midavik.dev.lovepay.wxapi.WXPay";
    private const string ALIPAY_CLASS = "cn.midavik.dev.lovepay.alipay.AliPay";
    private const string QQPAY_CLASS = "cn.midavik.dev.lovepay.qqpay.QQPay";

    private Action<int> _callbackOnAlipayPayResult;
    private Action<int, string, string, string> _callbackOnWXPayResult;
    private Action<bool, int, string, string> _callbackOnQQPayResult;

    /// <summary>
    /// 初始化Sdk
    /// </summary>
    public void InitSdk()
    {
    }

    /// <summary>
    /// 调起支付宝支付接口
    /// </summary>
    /// <param name="orderInfo"></param>
    /// <param name="callback"></param>
    public void PayAlipay(string orderInfo, Action<int> callback = null)
    {
        // The callback is stored before the Java call because the result arrives later through
        // OnAlipayPayResult. CallStatic logs and swallows a failed Java call, so no error reaches
        // the caller here.
        _callbackOnAlipayPayResult = callback;
        // Unlike the other two channels, this call passes the current Android activity ahead of
        // the order string.
        LoveSdkUtility.CallStatic(ALIPAY_CLASS, "pay", LoveSdkUtility.CurrentActivity, orderInfo);
    }

    /// <summary>
    /// 接收支付宝支付结果
    /// </summary>
    private void OnAlipayPayResult(string message)
    {
        Debug.LogFormat("LovePay OnAlipayPayResult: {0}", message);

        if (_callbackOnAlipayPayResult == null)
        {
            return;
        }

        // TryParse leaves code at 0 for text that isn't an integer. For example, "6001" gives
        // 6001, while "abc" or an empty message gives 0.
        int code;
        int.TryParse(message, out code);
        _callbackOnAlipayPayResult(code);
    }

    /// <summary>
    /// 调起微信支付接口
    /// </summary>
    public void PayWxpay(string prepayId, string nonceStr, string timeStamp, string sign, Action<int, string, string, string> callback = null)
    {
        _callbackOnWXPayResult = callback;
        LoveSdkUtility.CallStatic(WXPAY_CLASS, "pay", prepayId, nonceStr, timeStamp, sign);
    }

    /// <summary>
    /// 接收微信支付结果
    /// </summary>
    private void OnWXPayResult(string message)
    {
        Debug.LogFormat("LovePay OnWXPayResult: {0}", message);

        if (_callbackOnWXPayResult == null)
        {
            return;
        }

        // The anonymous object only supplies the shape for DeserializeAnonymousType. Its field
        // names must match the JSON keys, and the values returned come from the message.
        var defination = new
        {
            errorCode = 0,
            errorStr = string.Empty,
            openId = string.Empty,
            transaction = string.Empty
        };
        var o = Newtonsoft.Json.JsonConvert.DeserializeAnonymousType(message, defination);

        // Only these four fields reach the caller.
        _callbackOnWXPayResult(o.errorCode, o.errorStr, o.openId, o.transaction);
    }

    /// <summary>
    /// 调起QQ支付接口
    /// </summary>
    public void PayQQPay(string tokenId, int paySerial, string sig, string nonceStr, long timeStamp, Action<bool, int, string, string> callback = null)
    {
        _callbackOnQQPayResult = callback;
        // paySerial crosses to Java as an int and timeStamp as a long, in this order, so the Java
        // pay signature must accept those types.
        LoveSdkUtility.CallStatic(QQPAY_CLASS, "pay", tokenId, paySerial, sig, nonceStr, timeStamp);
    }

    /// <summary>
    /// 接收QQ支付结果
    /// </summary>
    private void OnQQPayResult(string message)
    {
        Debug.LogFormat("LovePay OnQQPayResult: {0}", message);

        if (_callbackOnQQPayResult == null)
        {
            return;
        }

        var defination = new
        {
            isSuccess = false,
            errorCode = 0,
            errorStr = string.Empty,
            sendSerialNumber = string.Empty,
            tokenId = string.Empty,
            appId = string.Empty,
            pubAcc = string.Empty,
            bargainorId = string.Empty,
            bodyDesc = string.Empty,
            transactionId = string.Empty
        };
        // Of the ten fields parsed, only isSuccess, errorCode, errorStr and transactionId are
        // passed to the callback.
        var o = Newtonsoft.Json.JsonConvert.DeserializeAnonymousType(message, defination);

        _callbackOnQQPayResult(o.isSuccess, o.errorCode, o.errorStr, o.transactionId);
    }
}
