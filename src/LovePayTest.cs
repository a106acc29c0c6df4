/*
 * Draws an on-screen button panel for trying the payment calls by hand. Each OnGUI pass restyles
 * the GUI skin and then draws three buttons. A click calls LovePay.Instance.InitSdk, PayWxpay or
 * PayAlipay with fixed sample arguments. No callbacks are passed, so LovePay's result handlers
 * only log what arrives.
 */
using UnityEngine;

public class LovePayTest : UnitySingleton<LovePayTest>
{
    private void Start()
    {
        Debug.LogFormat("LovePayTest Start.");
    }

    private void StyledGUI()
    {
        // These settings change the shared GUI state and skin, not just this panel.
        GUI.color = Color.green;
        GUI.skin.label.fontSize = 60;
        GUI.skin.button.fontSize = 80;
        GUI.skin.button.fixedHeight = 100;
    }

    private void OnGUI()
    {
        StyledGUI();

        // GUILayout.Button returns true only on the GUI event where the click lands, so each click
        // makes one call.
        if (GUILayout.Button("InitSDK"))
        {
            LovePay.Instance.InitSdk();
        }

        if (GUILayout.Button("WXPay"))
        {
            LovePay.Instance.PayWxpay("1101000000140415649af9fc314aa427", "119ebad9ef195e42c3bd745e4d60f4dc",
                "1398746574", "7FFECB600D7157C5AA49810D2D8F28BC2811827B");
        }

        if (GUILayout.Button("Alipay"))
        {
            // The order string is passed as-is; LovePay puts the current activity before it in the
            // Java call.
            var ordernInfoe =
                "charset=utf-8&biz_content=%7B%22timeout_express%22%3A%2230m%22%2C%22product_code%22%3A%22QUICK_MSECURITY_PAY%22%2C%22total_amount%22%3A%220.01%22%2C%22subject%22%3A%221%22%2C%22body%22%3A%22%E6%88%91%E6%98%AF%E6%B5%8B%E8%AF%95%E6%95%B0%E6%8D%AE%22%2C%22out_trade_no%22%3A%22011616404320687%22%7D&method=alipay.trade.app.pay&app_id=YOUR_ALIPAY_APP_ID&sign_type=RSA2&version=1.0&timestamp=2016-07-29+16%3A55%3A53&sign=SRqwZlWfJwnP%2Bjq%2FEfHSIedzlvtPFiuUiTzW5gSHpmDaXDiTplpPuJy%2FhNkkLFQPtempFUf%2F4jaKaI1zhMhio91RtF%2B1oS6DuXYKcApLnBSQdLFhWRcQTvZ%2FHOnjHLF01Bk3SE83pXkVDu0WiPizY7akBtO8HUYPUH6XOeSa9HodsO1G5da6oaI1d7XUAAhLxVZi2EGbGwQ4rRTX4PfjVskc8Mhv85Mu58qe%2B49xPKyhX6l1jFqTPdnuJe%2Bb6Mc171VGZUCE4pJTwAQR%2BY9db%2B7fM6l5HFlCGWDlQEfmB4oGL2dGSN%2F%2BBLmCmef1ovJI%2FGejHPObgaU2Wl64YtMuNQ%3D%3D";
            LovePay.Instance.PayAlipay(ordernInfoe);
        }
    }
}
