/*
 * Draws an immediate-mode panel that drives BSGameSdk through three screens, chosen on each OnGUI
 * pass by isInit and isPaying. Before initialization only an init button shows, and its callback
 * sets isInit when the SDK reports 0. Once initialized, a grid of buttons fires one SDK request
 * each. The pay button switches to an amount form, but only while uid is nonzero. Submitting that
 * form builds an order id and an MD5 signature, calls Pay and returns to the grid.
 */
using System;
using System.Security.Cryptography;
using Script.Services.BilibiliWrapper;
using UnityEngine;

public class BSGameTest : UnitySingleton<BSGameTest>
{
    /// <summary>
    /// Static, so it is shared by every instance; it is set only from the Init callback, which
    /// BSGameSdk invokes with 0 on success.
    /// </summary>
    public static bool isInit = false;
    /// <summary>
    /// Selects the amount form instead of the button grid; the pay button sets it and it is cleared
    /// after Pay is called.
    /// </summary>
    private bool isPaying = false;
    /// <summary>
    /// Holds the amount field's text between OnGUI passes so typing persists; it is parsed as an
    /// int when paying.
    /// </summary>
    private string payMoney = "1";

    /// <summary>
    /// Unity may call this several times per frame, but GUI.Button returns true only on the pass
    /// that handles the click, so each SDK call fires once per click.
    /// </summary>
    void OnGUI()
    {
        GUI.color = Color.green;
        GUI.skin.label.fontSize = 30;
        GUI.skin.button.fontSize = 60;
        if(isInit && !isPaying)
        {
            // Layout example: on a 900x1000 screen y_space is 200, x_space 100 and buttons
            // 300x142. The left column then sits at x=100 and the right at x=500, with rows at
            // y=50, 250, 450 and 650, and the last left button at 850.
            int y_space = Screen.height / 5;
            int x_space = Screen.width / 9;
            int btn_weight = Screen.width / 3;
            int btn_height = Screen.height / 7;

            // 1 
            if(GUI.Button(new Rect(x_space, 50, btn_weight, btn_height), "登录"))
            {
                BSGameSdk.Instance.Login();
            }

            // 2
            if(GUI.Button(new Rect(x_space, 50 + y_space, btn_weight, btn_height), "是否登录"))
            {
                BSGameSdk.Instance.CheckLogin();
            }

            // 3
            if(GUI.Button(new Rect(x_space, 50 + y_space * 2, btn_weight, btn_height), "登出"))
            {
                BSGameSdk.Instance.Logout();
            }

            // 4
            if(GUI.Button(new Rect(x_space, 50 + y_space * 3, btn_weight, btn_height), "通知区服角色信息"))
            {
                // The server name, role id and role name are sent along with the SDK's fixed
                // server id.
                BSGameSdk.Instance.NotifyZone("bilibili-1区","1", "路人甲");
            }

            // 5
            if(GUI.Button(new Rect(x_space + x_space + btn_weight, 50, btn_weight, btn_height), "获取用户信息"))
            {
                BSGameSdk.Instance.GetUserInfo();
            }

            // 6
            if(GUI.Button(new Rect(x_space + x_space + btn_weight, 50 + y_space , btn_weight, btn_height), "注册"))
            {
                BSGameSdk.Instance.Register();
            }

            // 7
            if(GUI.Button(new Rect(x_space + x_space + btn_weight, 50 + y_space * 2, btn_weight, btn_height), "支付测试"))
            {
                // uid is static and starts at 0, so the pay form opens only after uid has been
                // given a nonzero value.
                if(uid == 0)
                {
                    BSGameSdk.Instance.ShowToast("请先登陆或者获取用户信息");
                }
                else
                {
                    isPaying = true;

                }
            }

            if (GUI.Button(new Rect(x_space + x_space + btn_weight, 50 + y_space * 3, btn_weight, btn_height), "createRole"))
            {
                BSGameSdk.Instance.CreateRole("1","路人甲");
            }


            // 8
            if(GUI.Button(new Rect(x_space , 50 + y_space * 4, btn_weight, btn_height), "是否实名认证"))
            {
                BSGameSdk.Instance.IsRealNameAuth();
            }
        }
        else if (isInit && isPaying)
        {
            GUI.Label(new Rect(20, 20, 50, 20), "用户名");
            // Input is capped at 15 characters; the returned text is written back on each pass so
            // edits are kept.
            payMoney = GUI.TextField(new Rect(Screen.width / 2 - Screen.width / 6, (Screen.height / 2 - Screen.height / 4), Screen.width / 3, Screen.height / 8), payMoney, 15);
            if (GUI.Button(new Rect(Screen.width / 2 - Screen.width / 6, (Screen.height / 2 - Screen.height / 16), Screen.width / 3, Screen.height / 8), "pay"))
            {
                    // 支付测试
                // 设定一个支付流水id（唯一必须） 
                var outTradeNo = "u3d-" + uid + DateTime.Now.ToString("yyyyMMddHHmmss");

                // 支付扩展信息 返回json 对应的结果
                var extensionInfo = string.Empty;

                var notifyURL = string.Empty;

                var totalFee = "100";
                var payAmount = payMoney;

                // The signature input joins totalFee, payAmount, the empty extension info,
                // outTradeNo and the secret in that order; changing the order or any part changes
                // the hash.
                var token = totalFee +  payAmount + extensionInfo + outTradeNo + "YOUR_APP_SECRET";
                var md5 = new MD5CryptoServiceProvider();
                // BitConverter yields uppercase hex pairs joined by dashes, such as AB-3F-...;
                // dropping the dashes and the later ToLower give 32 lowercase hex characters.
                // Encoding.Default depends on the platform, which matters only for non-ASCII
                // input.
                var md5str = BitConverter.ToString(md5.ComputeHash(System.Text.Encoding.Default.GetBytes(token)))
                    .Replace("-", string.Empty);

                // Convert.ToInt32 throws on empty or non-numeric text, which leaves isPaying true
                // so the form stays up.
                BSGameSdk.Instance.Pay(
                    uid,
                    username,
                    username,
                    Convert.ToInt32(payMoney),
                    100, 
                    outTradeNo,
                    "test subject",
                    "test body",
                    string.Empty,
                    notifyURL,
                    md5str.ToLower());
                 isPaying = false;
            }
        }
        else
        {
            // Init is called with true as the debug flag.
            if (GUI.Button(new Rect(Screen.width/ 2 - Screen.width/6, Screen.height/ 2 - Screen.height/8, Screen.width / 3, Screen.height / 4), "SDK初始化"))
            {
                BSGameSdk.Instance.Init(true, (i) =>
                {
                    if(i == 0)
                    {
                        isInit = true;
                    }
                });
            }
        }
    }

    public static int uid = 0;
    public static string username;

}
