/*
 * Bridges Unity code to an Android game SDK. Each public request stores its optional callback in a
 * per-request field and calls a static Java method through LoveSdkUtility, and the result comes
 * back later as a JSON string to OnBSGameSdkCallback. That method reads callbackType, code and
 * data and routes them to a private handler, which logs, maps the success code 10010 to 0 and
 * invokes the stored callback. A successful login also fills userId, userName and nickName, which
 * the short Pay overload reuses. A new request replaces any callback still waiting from an earlier
 * request of the same kind.
 */
using System;
using LitJson;
using Newtonsoft.Json;
using PB.Bilibili;
using UnityEngine;

namespace Script.Services.BilibiliWrapper
{
    public class BSGameSdk : UnitySingleton<BSGameSdk>
    {
        /// <summary>
        /// Target of every request method; DATA_JAVA_CLASS receives only the post-login init and
        /// the focus and quit reports.
        /// </summary>
        private const string SDK_JAVA_CLASS = "com.bsgamesdk.android.BSGameSdkCenter";
        private const string DATA_JAVA_CLASS = "com.bsgamesdk.android.BSGameData";

        /// <summary>
        /// Success code sent by the Java side. Handlers turn it into 0 for callbacks and pass any
        /// other code through unchanged, except the check-login and real-name handlers, which
        /// report 1.
        /// </summary>
        private const int STATUS_CODE_SUCCESS = 10010;
        private const int STATUS_CODE_FAILED = 200;
        private const int STATUS_CODE_ERROR = 300;

        private const string CALLBACK_TYPE_IS_LOGIN = "IsLogin";
        private const string CALLBACK_TYPE_LOGIN = "Login";
        private const string CALLBACK_TYPE_LOGOUT = "Logout";
        private const string CALLBACK_TYPE_REGISTER = "Register";
        private const string CALLBACK_TYPE_USER_CENTER = "UserCenter";
        private const string CALLBACK_TYPE_GET_USER_INFO = "GetUserInfo";
        private const string CALLBACK_TYPE_PAY = "Pay";
        private const string CALLBACK_TYPE_INIT = "Init";
        private const string CALLBACK_TYPE_ACCOUNT_INVALID = "AccountInvalid";
        private const string CALLBACK_TYPE_IS_REAL_NAME_AUTH = "IsRealNameAuth";
        private const string CALLBACK_TYPE_EXIT = "Exit";

        /// <summary>
        /// All four values go to the Java init call; serverId is also sent with each zone report,
        /// pay request and post-login init.
        /// </summary>
        private const string merchantId = "YOUR_MERCHANT_ID";
        private const string appId = "YOUR_APP_ID";
        private const string serverId = "1386";
        private const string appKey = "YOUR_APP_KEY";

        /// <summary>
        /// Filled only by a successful login callback; until then userId is 0 and the names are
        /// null.
        /// </summary>
        private int userId;
        private string userName;
        private string nickName;

        /// <summary>
        /// Each field holds the callback of the latest request of its kind and may be null;
        /// handlers check for null before invoking.
        /// </summary>
        private Action<int, BilibiliLoginResult> _callbackLogin;
        private Action _callbackOnLoginChange;
        private Action<int, bool, string> _callbackCheckLogin;
        private Action<int, bool, string> _callbackIsRealNameAuth;
        private Action<int> _callbackLogout;
        private Action<int, UserInfo> _callbackGetUserInfo;
        private Action<int, string> _callbackRegister;
        private Action<int, PayResult> _callbackPay;
        private Action<int> _callbackInit;

        /// <summary>
        /// callbackOnLoginChange outlives this login and is invoked whenever an AccountInvalid
        /// callback arrives.
        /// </summary>
        public void Login(Action<int, BilibiliLoginResult> callback = null, Action callbackOnLoginChange = null)
        {
            Debug.LogFormat("BSGameSdk.login");
            _callbackLogin = callback;
            _callbackOnLoginChange = callbackOnLoginChange;
            LoveSdkUtility.CallStatic(SDK_JAVA_CLASS, "login");
        }

        public void CheckLogin(Action<int, bool, string> callback = null)
        {
            Debug.LogFormat("BSGameSdk.checkLogin");
            _callbackCheckLogin = callback;
            LoveSdkUtility.CallStatic(SDK_JAVA_CLASS, "checkLogin");
        }

        public void IsRealNameAuth(Action<int, bool, string> callback = null)
        {
            Debug.LogFormat("BSGameSdk.isRealNameAuth");
            _callbackIsRealNameAuth = callback;
            LoveSdkUtility.CallStatic(SDK_JAVA_CLASS, "isRealNameAuth");
        }

        public void Logout(Action<int> callback = null)
        {
            Debug.LogFormat("BSGameSdk.logout");
            _callbackLogout = callback;
            LoveSdkUtility.CallStatic(SDK_JAVA_CLASS, "logout");
        }

        public void GetUserInfo(Action<int, UserInfo> callback = null)
        {
            Debug.LogFormat("BSGameSdk.getUserInfo");
            _callbackGetUserInfo = callback;
            LoveSdkUtility.CallStatic(SDK_JAVA_CLASS, "getUserInfo");
        }

        public void Register(Action<int, string> callback = null)
        {
            Debug.LogFormat("BSGameSdk.register");
            _callbackRegister = callback;
            LoveSdkUtility.CallStatic(SDK_JAVA_CLASS, "register");
        }


        /// <summary>
        /// Sends the fixed serverId ahead of the caller's values; the JSON serialization is used
        /// only for the log.
        /// </summary>
        public void NotifyZone(string serverName, string roleId, string roleName)
        {
            Debug.LogFormat("BSGameSdk.createRole: {0}", JsonConvert.SerializeObject(new
            {
                serverId,
                serverName,
                roleId,
                roleName
            }));
            LoveSdkUtility.CallStatic(SDK_JAVA_CLASS, "notifyZone", serverId, serverName, roleId, roleName);
        }
        
        public void CreateRole(string roleName, string roleId)
        {
            Debug.LogFormat("BSGameSdk.createRole: {0}", JsonConvert.SerializeObject(new
            {
                roleName,
                roleId,
            }));
            LoveSdkUtility.CallStatic(SDK_JAVA_CLASS, "createRole", roleName, roleId);
        }

        /// <summary>
        /// Short form for the logged-in user: userId, userName and nickName (as the role) come from
        /// the last successful login, so calling it before any login passes 0 and null names. Its
        /// parameters put orderSign before notifyURL, and the call swaps them back into the long
        /// form's order.
        /// </summary>
        public void Pay (
            int totalFee,
            int gameMoney,
            string outTradeNo,
            string subject,
            string body,
            string extensionInfo,
            string orderSign,
            string notifyURL,
            Action<int, PayResult> callback = null)
        {
            Pay(userId, userName, nickName, totalFee, gameMoney, outTradeNo, subject, body, extensionInfo,
                notifyURL, orderSign, callback);
        }

        /// <summary>
        /// Logs every argument as JSON, stores the callback, then calls pay with the fixed serverId
        /// inserted after role; the Java side receives the arguments in exactly this order.
        /// </summary>
        public void Pay(
            int uid,
            string username,
            string role,
            int totalFee,
            int gameMoney,
            string outTradeNo,
            string subject,
            string body,
            string extensionInfo,
            string notifyURL,
            string orderSign,
            Action<int, PayResult> callback = null)
        {
            Debug.LogFormat("BSGameSdk.Pay: {0}", JsonConvert.SerializeObject(new
            {
                uid,
                username,
                role,
                serverId,
                totalFee,
                gameMoney,
                outTradeNo,
                subject,
                body,
                extensionInfo,
                notifyURL,
                orderSign
            }));
            _callbackPay = callback;
            LoveSdkUtility.CallStatic(
                SDK_JAVA_CLASS,
                "pay",
                uid,
                username,
                role,
                serverId,
                totalFee,
                gameMoney,
                outTradeNo,
                subject,
                body,
                extensionInfo,
                notifyURL,
                orderSign);
        }

        // android 游戏退到后台时请调用此方法暂时挂起游戏
        public void OnPauseGame()
        {
            // This method and OnResumeGame only log; neither makes an SDK call.
            Debug.LogFormat("BSGameSdk.OnPauseGame");
        }

        // android游戏回到前台时请调用此方法恢复游戏
        public void OnResumeGame()
        {
            Debug.LogFormat("BSGameSdk.OnResumeGame");
        }

        /// <summary>
        /// Unity calls this on focus changes: true reports appOnline and false reports appOffline,
        /// each with the current activity.
        /// </summary>
        void OnApplicationFocus(bool hasFocus)
        {
            Debug.LogFormat("BSGameSdk.OnApplicationFocus: {0}", hasFocus);
            LoveSdkUtility.CallStatic(DATA_JAVA_CLASS, hasFocus ? "appOnline" : "appOffline",
                LoveSdkUtility.CurrentActivity);
        }

        void OnApplicationPause(bool pauseStatus)
        {
            Debug.LogFormat("BSGameSdk.OnApplicationPause: {0}", pauseStatus);
        }

        /// <summary>
        /// Reports appDestroy with the current activity when Unity shuts down.
        /// </summary>
        void OnApplicationQuit()
        {
            Debug.LogFormat("BSGameSdk.OnApplicationQuit");
            LoveSdkUtility.CallStatic(DATA_JAVA_CLASS, "appDestroy", LoveSdkUtility.CurrentActivity);
        }

        /// <summary>
        /// The log leaves out appKey, but the Java init receives it after serverId; the result
        /// arrives through OnInitCallback as 0 on success.
        /// </summary>
        public void Init(bool debug, Action<int> callback = null)
        {
            Debug.LogFormat("BSGameSdk.Init: {0}", JsonConvert.SerializeObject(new
            {
                debug,
                merchantId,
                appId,
                serverId,
                gameObjectName = gameObject.name
            }));
            _callbackInit = callback;
            LoveSdkUtility.CallStatic(SDK_JAVA_CLASS, "init",
                LoveSdkUtility.CurrentActivity,
                debug, merchantId, appId, serverId, appKey);
        }


        public void ShowToast(string content)
        {
            Debug.LogFormat("BSGameSdk.ShowToast: {0}", content);
            LoveSdkUtility.CallStatic(SDK_JAVA_CLASS, "showToast", content);
        }

        // ReSharper disable once InconsistentNaming
        public void OnBSGameSdkCallback(string json)
        {
            // Input must be an object with callbackType (string), code (int) and data, and a
            // JsonData cast throws if a field has another type. Example:
            // {"callbackType":"Logout","code":10010,"data":""} reaches OnLogoutCallback, which
            // invokes the logout callback with 0.
            Debug.LogFormat("OnBSGameSdkCallback message: {0}", json);

            var jsonData = JsonMapper.ToObject(json);
            var callbackType = (string)jsonData["callbackType"];
            var code = (int)jsonData["code"];
            var data = jsonData["data"];
            // An unknown callback type matches no case and does nothing. IsLogin and
            // IsRealNameAuth get raw JsonData because their data is a bool on success and a string
            // on failure; every other case casts data to string.
            switch(callbackType)
            {
                case CALLBACK_TYPE_LOGIN:
                    OnLoginCallback(code, (string)data);
                    break;
                case CALLBACK_TYPE_IS_LOGIN:
                    OnIsLoginCallback(code, data);
                    break;
                case CALLBACK_TYPE_LOGOUT:
                    OnLogoutCallback(code, (string)data);
                    break;
                case CALLBACK_TYPE_GET_USER_INFO:
                    OnGetUserInfoCallback(code, (string)data);
                    break;
                case CALLBACK_TYPE_REGISTER:
                    OnRegisterCallback(code, (string)data);
                    break;
                case CALLBACK_TYPE_PAY:
                    OnPayCallback(code, (string)data);
                    break;
                case CALLBACK_TYPE_INIT:
                    OnInitCallback(code, (string)data);
                    break;
                case CALLBACK_TYPE_ACCOUNT_INVALID:
                    OnAccountInvalidCallback(code, (string)data);
                    break;
                case CALLBACK_TYPE_IS_REAL_NAME_AUTH:
                    OnIsRealNameAuthCallback(code, data);
                    break;
                case CALLBACK_TYPE_EXIT:
                   OnExitCallback((string)data);
                    break;
                
            }
        }

        /// <summary>
        /// Deserializes before checking code, so the callback receives the parsed result on failure
        /// too.
        /// </summary>
        private void OnLoginCallback(int code, string message)
        {
            Debug.LogFormat("OnLoginCallback: {0}", message);

            var loginResult = JsonConvert.DeserializeObject<BilibiliLoginResult>(message);
            // On success the identity is stored, and DATA_JAVA_CLASS init is called with the user
            // id as text, appId, merchantId and serverId.
            if(code == STATUS_CODE_SUCCESS)
            {
                userId = loginResult.UserId;
                userName = loginResult.UserName;
                nickName = loginResult.NickName;
                // 注意此版本额外添加 serverId 用来进行user角色绑定
                LoveSdkUtility.CallStatic(DATA_JAVA_CLASS, "init",
                    LoveSdkUtility.CurrentActivity,
                    userId.ToString(), appId, merchantId, serverId);
            }

            _callbackLogin?.Invoke(code == STATUS_CODE_SUCCESS ? 0 : code, loginResult);
        }
        

        /// <summary>
        /// Unlike most handlers, this one reports 1 for any non-success code and passes data as the
        /// error text.
        /// </summary>
        private void OnIsLoginCallback(int code, JsonData data)
        {
            Debug.LogFormat("OnIsLoginCallback: {0}", data);
            if(_callbackCheckLogin == null)
            {
                return;
            }

            if(code == STATUS_CODE_SUCCESS)
            {
                // On success data must be a JSON boolean, otherwise the cast throws.
                var isLogin = (bool)data;
                _callbackCheckLogin.Invoke(0, isLogin, string.Empty);
            }
            else
            {
                var errorMessage = (string)data;
                _callbackCheckLogin.Invoke(1, false, errorMessage);
            }
        }

        private void OnIsRealNameAuthCallback(int code, JsonData data)
        {
            Debug.LogFormat("OnIsRealNameAuthCallback: {0}, {1}", code, data);
            if (_callbackIsRealNameAuth == null)
            {
                return;
            }

            if(code == STATUS_CODE_SUCCESS)
            {
                var isAuth = (bool)data;
                _callbackIsRealNameAuth.Invoke(0, isAuth, string.Empty);
            }
            else
            {
                var errorMessage = (string)data;
                _callbackIsRealNameAuth.Invoke(1, false, errorMessage);
            }
        }

 

        /// <summary>
        /// The stored userId and names are left as they were, so the short Pay overload still uses
        /// them.
        /// </summary>
        private void OnLogoutCallback(int code, string data)
        {
            Debug.LogFormat("OnLogoutCallback: {0}, {1}", code, data);
            if(_callbackLogout == null)
            {
                return;
            }
            _callbackLogout.Invoke(code == STATUS_CODE_SUCCESS ? 0 : code);
        }

        /// <summary>
        /// The message is parsed even when no callback is waiting; the ?. operator only skips the
        /// invoke.
        /// </summary>
        private void OnGetUserInfoCallback(int code, string message)
        {
            Debug.LogFormat("OnGetUserInfoCallback: {0}", message);
            var userInfo = JsonConvert.DeserializeObject<UserInfo>(message);
            _callbackGetUserInfo?.Invoke(code == STATUS_CODE_SUCCESS ? 0 : code, userInfo);
        }

        private void OnRegisterCallback(int code, string data)
        {
            Debug.LogFormat("OnRegisterCallback: {0}, {1}", code, data);
            if(_callbackRegister == null)
            {
                return;
            }
            _callbackRegister.Invoke(code == STATUS_CODE_SUCCESS ? 0 : code, data);
        }

        /// <summary>
        /// Parses the pay result even when no callback is waiting.
        /// </summary>
        private void OnPayCallback(int code, string message)
        {
            Debug.LogFormat("OnRegisterCallback: {0}, {1}", code, message);
            var payResult = JsonConvert.DeserializeObject<PayResult>(message);
            if(_callbackPay == null)
            {
                return;
            }
            _callbackPay.Invoke(code == STATUS_CODE_SUCCESS ? 0 : code, payResult);
        }

        /// <summary>
        /// Fires the login-change callback registered by Login; code and data are only logged.
        /// </summary>
        private void OnAccountInvalidCallback(int code, string data)
        {
            Debug.LogFormat("OnAccountInvalidCallback: {0}, {1}", code, data);
            if(_callbackOnLoginChange == null)
            {
                return;
            }
            _callbackOnLoginChange.Invoke();
        }


        /// <summary>
        /// Reports 0 for 10010, which the Init lambda in BSGameTest treats as initialized.
        /// </summary>
        private void OnInitCallback(int code, string data)
        {
            Debug.LogFormat("OnAccountInvalidCallback: {0}, {1}", code, data);
            if(_callbackInit == null)
            {
                return;
            }
            _callbackInit.Invoke(code == STATUS_CODE_SUCCESS ? 0 : code);
        }

        /// <summary>
        /// Quits on any Exit callback, whatever the data says; Application.Quit has no effect in
        /// the editor.
        /// </summary>
        private void OnExitCallback(string data)
        {
            Debug.LogFormat("OnExitCallback: {0}", data);
            Application.Quit();
        }
    }
}
