/*
 * Bridges Unity to two Android classes, one for auth and one for payment, through
 * LoveSdkUtility.CallStatic. Each asynchronous operation stores its callback in a field and then
 * calls Java. The matching private On* method parses the string reply as JSON or an integer and
 * invokes the stored callback if one is set; otherwise it only logs. Only the last callback per
 * operation is kept. GetChannelInfo returns its Java value directly, and ReportRoleInfo and
 * JumpForum have no reply handler here.
 */
using System;
using Newtonsoft.Json;
using PB.MGtv;
using PB.Vivo;

namespace Script.Services.VivoWrapper
{
    public class VivoWrapper : UnitySingleton<VivoWrapper>
    {
        private const string AUTH_CLASS = "cn.midavik.dev.vivo.auth";
        private const string PAYMENT_CLASS = "cn.midavik.dev.vivo.payment";

        #region InitSdk

        // 初始化回调
        private Action _callbackInitSdk;

        public void InitSdk(bool debug = false, Action callback = null)
        {
            _callbackInitSdk = callback;
            // debug is passed after the activity as the Java call's second argument.
            LoveSdkUtility.CallStatic(AUTH_CLASS, "initSdk", LoveSdkUtility.CurrentActivity, debug);
        }

        private void OnInitSdk(string message)
        {
            UnityEngine.Debug.LogFormat("VivoWrapper OnInitSdk: {0}", message);
            if (null != _callbackInitSdk)
            {
                UnityEngine.Debug.LogFormat("VivoWrapper OnInitSdk: _callbackInitSdk 1");
                _callbackInitSdk();
                UnityEngine.Debug.LogFormat("VivoWrapper OnInitSdk: _callbackInitSdk 2");
            }
        }

        #endregion

        #region Exit

        private Action<int> _callbackExit;

        public void Exit(Action<int> callback = null)
        {
            _callbackExit = callback;
            LoveSdkUtility.CallStatic(AUTH_CLASS, "exit", LoveSdkUtility.CurrentActivity);
        }

        private void OnExit(string message)
        {
            UnityEngine.Debug.LogFormat("VivoWrapper OnExit: {0}", message);
            if (null == _callbackExit)
            {
                return;
            }

            // The reply is a bare integer; text that fails to parse becomes 0.
            int.TryParse(message, out var result);
            _callbackExit(result);
        }

        #endregion

        #region Login

        // 登录回调
        private Action<int, VivoLoginResult> _callbackOnLoginResult;

        // 切换账户回调
        private Action<int> _callbackOnLogoutResult;

        public void Login(Action<int, VivoLoginResult> onLoginResult = null, Action<int> onLogoutResult = null)
        {
            // Login stores both handlers. Logout replies also arrive through OnLogoutResult,
            // because this class has no separate logout call.
            _callbackOnLoginResult = onLoginResult;
            _callbackOnLogoutResult = onLogoutResult;
            LoveLog.Info(LoveLogTag.Auth,"Vivo login start........");
            LoveSdkUtility.CallStatic(AUTH_CLASS, "login", LoveSdkUtility.CurrentActivity);
        }

        private void OnLoginResult(string message)
        {
            UnityEngine.Debug.LogFormat("VivoWrapper OnLoginResult: {0}", message);
            LoveLog.Info(LoveLogTag.Auth,"VivoWrapper OnLoginResult:" + message);
            if (null == _callbackOnLoginResult)
            {
                return;
            }

            // The reply is JSON. Result is extracted and passed together with the full parsed
            // object.
            VivoLoginResult result = JsonConvert.DeserializeObject<VivoLoginResult>(message);
            _callbackOnLoginResult(result.Result, result);
        }

        private void OnLogoutResult(string message)
        {
            UnityEngine.Debug.LogFormat("VivoWrapper OnLogoutResult: {0}", message);
            LoveLog.Info(LoveLogTag.Auth,"VivoWrapper OnLogoutResult:"+message);
            if (null == _callbackOnLogoutResult)
            {
                return;
            }

            // Same integer parsing as OnExit: unparsable text becomes 0.
            int.TryParse(message, out var result);
            _callbackOnLogoutResult(result);
        }

        #endregion

        #region ReportRoleInfo

        public void ReportRoleInfo(string roleId, string roleLevel, string roleName, string serviceAreaId,
            string serviceAreaName)
        {
            // Unlike the other auth calls, no activity is passed; the five role strings are the
            // only arguments.
            LoveSdkUtility.CallStatic(AUTH_CLASS, "reportRoleInfo", roleId, roleLevel, roleName, serviceAreaId,
                serviceAreaName);
        }

        #endregion

        #region GetRealNameInfo

        private Action<int, bool, int> _callbackGetRealNameInfo;

        public void GetRealNameInfo(Action<int, bool, int> callback = null)
        {
            _callbackGetRealNameInfo = callback;
            LoveSdkUtility.CallStatic(AUTH_CLASS, "getRealNameInfo", LoveSdkUtility.CurrentActivity);
        }

        private void OnGetRealNameInfo(string message)
        {
            UnityEngine.Debug.LogFormat("VivoWrapper OnGetRealNameInfo: {0}", message);
            if (null == _callbackGetRealNameInfo)
            {
                return;
            }

            // Shape template: {"result":0,"isRealName":true,"age":20} yields (0, true, 20), passed
            // to the callback in that order.
            var t = new {result = 0, isRealName = false, age = 0};
            var result = JsonConvert.DeserializeAnonymousType(message, t);

            _callbackGetRealNameInfo(result.result, result.isRealName, result.age);
        }

        #endregion

        #region GetChannelInfo

        public string GetChannelInfo()
        {
            // Passes the application context instead of the activity, and returns the Java string
            // directly instead of through a callback.
            var result = LoveSdkUtility.CallStatic<string>(AUTH_CLASS, "getChannelInfo", LoveSdkUtility.ApplicationContext);
            UnityEngine.Debug.LogFormat("VivoWrapper GetChannelInfo: {0}", result);
            return result;
        }

        #endregion

        #region JumpForum

        public void JumpForum()
        {
            // Takes no arguments and registers no callback.
            LoveSdkUtility.CallStatic(AUTH_CLASS, "jumpForum");
        }

        #endregion

        #region Pay

        /// <summary>
        /// Shared by Pay and PayNow, so starting either one replaces the other's pending callback.
        /// </summary>
        private Action<bool, string, string> _callbackOnVivoPayResult;

        public void Pay(string productName, string productDes, string productPrice, string vivoSignature, string transNo,
            string openId, string extra, Action<bool, string, string> callback = null)
        {
            _callbackOnVivoPayResult = callback;
            LoveSdkUtility.CallStatic(PAYMENT_CLASS, "pay", LoveSdkUtility.CurrentActivity, productName, productDes,
                productPrice, vivoSignature, transNo, openId, extra);
        }

        public void PayNow(int payType, string productName, string productDes, string productPrice,
            string vivoSignature,
            string transNo, string openId, string extra, Action<bool, string, string> callback = null)
        {
            _callbackOnVivoPayResult = callback;
            // payType comes before the activity here, unlike in every other call, so this order
            // has to match the Java payNow parameters.
            LoveSdkUtility.CallStatic(PAYMENT_CLASS, "payNow", payType, LoveSdkUtility.CurrentActivity, productName,
                productDes,
                productPrice, vivoSignature, transNo, openId, extra);
        }

        private void OnVivoPayResult(string message)
        {
            UnityEngine.Debug.LogFormat("VivoWrapper OnVivoPayResult: {0}", message);
            if (null == _callbackOnVivoPayResult)
            {
                return;
            }

            // The template fixes the types: success is a bool, and errorCode and transNo are
            // strings. They are handed to the callback in that order.
            var t = new {success = false, errorCode = string.Empty, transNo = string.Empty};
            var result = JsonConvert.DeserializeAnonymousType(message, t);

            _callbackOnVivoPayResult(result.success, result.errorCode, result.transNo);
        }

        #endregion
    }
}
