// Stand-in for the QuickSDK Unity plugin (channel sign-in and billing; no native SDK here): signs in a desktop user
// made on this machine, never takes money, and answers through the registered QuickSDKListener on a later frame.
using System;
using UnityEngine;
using SdkStandIns;

namespace quicksdk
{
    public class QuickSDK
    {
        // What a pay call answers. Only a test sets this; the game never does, so a purchase is never paid.
        public enum PayAnswer { Cancel, Failed, Paid }
        public static PayAnswer PayResultForTests = PayAnswer.Cancel;

        public const int DesktopChannelType = 0;
        private const string UidKey = "quicksdk.desktop.uid";

        private static QuickSDK instance;
        private QuickSDKListener listener;
        private bool initAnswered;
        private UserInfo user;
        private GameRoleInfo role;
        private bool toolBarShown;

        public static QuickSDK getInstance()
        {
            if (instance == null) instance = new QuickSDK();
            return instance;
        }

        // The listener receives every later answer; the first registration is answered with init success.
        public void setListener(QuickSDKListener l)
        {
            listener = l;
            if (!initAnswered)
            {
                initAnswered = true;
                Answer(x => x.onInitSuccess());
            }
        }

        public int channelType() { return DesktopChannelType; }
        public string channelName() { return "desktop"; }

        // The desktop user: an id made once on this machine and kept in PlayerPrefs, a fresh token per sign-in.
        public void login()
        {
            string uid = PlayerPrefs.GetString(UidKey, string.Empty);
            if (string.IsNullOrEmpty(uid))
            {
                uid = "desktop-" + Guid.NewGuid().ToString("N");
                PlayerPrefs.SetString(UidKey, uid);
                PlayerPrefs.Save();
            }
            user = new UserInfo { uid = uid, userName = Environment.UserName, token = Guid.NewGuid().ToString("N") };
            UserInfo signedIn = user;
            Debug.Log("QuickSDK login: desktop user " + signedIn.uid);
            Answer(x => x.onLoginSuccess(signedIn));
        }

        public void logout()
        {
            user = null;
            Answer(x => x.onLogoutSuccess());
        }

        public string userId() { return user != null ? user.uid : string.Empty; }

        // Nothing is bought here: the order is answered cancelled (or failed), unless a test asked for paid.
        public void pay(OrderInfo order, GameRoleInfo roleInfo)
        {
            PayResult result = new PayResult
            {
                orderId = string.Empty,
                cpOrderId = order != null ? order.cpOrderID : string.Empty,
                extraParam = order != null ? order.extrasParams : string.Empty,
            };
            PayAnswer answer = user == null ? PayAnswer.Failed : PayResultForTests;
            Debug.LogFormat("QuickSDK pay {0} x{1} ({2}): {3}", order != null ? order.goodsID : null,
                order != null ? order.count : 0, result.cpOrderId, answer);
            switch (answer)
            {
                case PayAnswer.Paid:
                    result.orderId = "desktop-order-" + Guid.NewGuid().ToString("N");
                    Answer(x => x.onPaySuccess(result));
                    break;
                case PayAnswer.Failed:
                    Answer(x => x.onPayFailed(result));
                    break;
                default:
                    Answer(x => x.onPayCancel(result));
                    break;
            }
        }

        public void createRole(GameRoleInfo info) { SetRole("createRole", info); }
        public void enterGame(GameRoleInfo info) { SetRole("enterGame", info); }
        public void updateRole(GameRoleInfo info) { SetRole("updateRole", info); }

        private void SetRole(string what, GameRoleInfo info)
        {
            role = info;
            Debug.LogFormat("QuickSDK {0}: role {1} on server {2}", what, info != null ? info.gameRoleID : null, info != null ? info.serverID : null);
        }

        // No channel here shows its own exit dialog, so the game asks the player itself.
        public bool isChannelHasExitDialog() { return false; }

        public void exit() { Answer(x => x.onExitSuccess()); }

        public void exitGame() { Application.Quit(); }

        public void showToolBar(ToolbarPlace place) { toolBarShown = true; Debug.Log("QuickSDK showToolBar " + place); }
        public void hideToolBar() { toolBarShown = false; Debug.Log("QuickSDK hideToolBar"); }

        // The desktop channel has no user centre, forum or customer page.
        public bool isFunctionSupported(FuncType type) { return false; }

        public void callFunction(FuncType type)
        {
            Debug.Log("QuickSDK callFunction " + type + ": not supported on the desktop channel");
        }

        // The desktop channel carries no channel configuration.
        public string getConfigValue(string key) { return null; }

        private void Answer(Action<QuickSDKListener> call)
        {
            SdkCallbacks.Post(() =>
            {
                if (listener == null)
                {
                    Debug.LogWarning("QuickSDK: no listener registered, answer dropped");
                    return;
                }
                call(listener);
            });
        }
    }

    // The game's receiver of QuickSDK answers (a component, as in the plugin).
    public abstract class QuickSDKListener : MonoBehaviour
    {
        public abstract void onInitSuccess();
        public abstract void onInitFailed(ErrorMsg errMsg);
        public abstract void onLoginSuccess(UserInfo userInfo);
        public abstract void onSwitchAccountSuccess(UserInfo userInfo);
        public abstract void onLoginFailed(ErrorMsg errMsg);
        public abstract void onLogoutSuccess();
        public abstract void onPaySuccess(PayResult payResult);
        public abstract void onPayCancel(PayResult payResult);
        public abstract void onPayFailed(PayResult payResult);
        public abstract void onExitSuccess();
    }

    [Serializable]
    public class UserInfo
    {
        public string uid;
        public string userName;
        public string token;
    }

    [Serializable]
    public class ErrorMsg
    {
        public string errMsg;
    }

    [Serializable]
    public class PayResult
    {
        public string orderId;
        public string cpOrderId;
        public string extraParam;
    }

    [Serializable]
    public class OrderInfo
    {
        public string goodsID;
        public string goodsName;
        public string goodsDesc;
        public string quantifier;
        public string extrasParams;
        public int count;
        public double amount;
        public double price;
        public string callbackUrl;
        public string cpOrderID;
    }

    [Serializable]
    public class GameRoleInfo
    {
        public string serverID;
        public string serverName;
        public string gameRoleName;
        public string gameRoleID;
        public string gameRoleBalance;
        public string vipLevel;
        public string gameRoleLevel;
        public string partyName;
        public string roleCreateTime;
        public string gameRoleGender;
        public string gameRolePower;
        public string partyId;
        public string professionId;
        public string profession;
        public string partyRoleId;
        public string partyRoleName;
        public string friendlist;
    }

    public enum FuncType
    {
        FUNC_TYPE_USERCENTER = 1,
        FUNC_TYPE_BBS = 2,
        FUNC_TYPE_CUSTOMERCENTER = 3,
        FUNC_TYPE_GAMEPAUSE = 4,
    }

    public enum ToolbarPlace
    {
        QUICK_TOOLBAR_PLACE_RIGHT_TOP = 1,
    }
}
