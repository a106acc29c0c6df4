/*
 * Bridges Unity to an Android MGtv class through LoveSdkUtility.CallStatic. Each public method
 * stores the caller's callback in a field and then calls a static Java method with the current
 * activity. The private On* methods take the string replies, parse them, and pass them to the
 * stored callback; if none is stored they only log. Only one callback per operation is kept, so a
 * second call made before the reply replaces the first.
 */
using System;
using Newtonsoft.Json;
using PB.MGtv;
using UnityEngine;

namespace Script.Services.MGtvWrapper
{
    public class MGtvWrapper : UnitySingleton<MGtvWrapper>
    {
        /// <summary>
        /// Java class name shared by every call in this wrapper.
        /// </summary>
        private const string _CLASS = "cn.midavik.dev.mgtv";

        #region InitSdk

        // 初始化回调
        private Action _callbackInitSdk;

        public void InitSdk(Action callback = null)
        {
            // Stored before the Java call, so the callback is already set when OnInitResult runs.
            _callbackInitSdk = callback;
            LoveSdkUtility.CallStatic(_CLASS, "initSdk", LoveSdkUtility.CurrentActivity);
        }

        private void OnInitResult(string message)
        {
            Debug.LogFormat("MGtvWrapper OnInitResult: {0}", message);
            if (null != _callbackInitSdk)
            {
                _callbackInitSdk();
            }
        }

        #endregion

        #region Login

        // 登录回调
        private Action<int, MGtvLoginResult> _callbackOnLoginResult;

        // 切换账户回调
        private Action<int> _callbackOnLogoutResult;

        public void Login(Action<int, MGtvLoginResult> onLoginResult = null, Action<int> onLogoutResult = null)
        {
            _callbackOnLoginResult = onLoginResult;
            _callbackOnLogoutResult = onLogoutResult;
            LoveSdkUtility.CallStatic(_CLASS, "login", LoveSdkUtility.CurrentActivity);
        }

        /// <summary>
        /// Stores no callback. Any logout reply goes to the callback stored by the most recent
        /// Login.
        /// </summary>
        public void Logout()
        {
            LoveSdkUtility.CallStatic(_CLASS, "logout", LoveSdkUtility.CurrentActivity);
        }

        public void SwitchAccount()
        {
            LoveSdkUtility.CallStatic(_CLASS, "switchAccount", LoveSdkUtility.CurrentActivity);
        }

        private void OnLoginResult(string message)
        {
            Debug.LogFormat("MGtvWrapper OnLoginResult: {0}", message);
            LoveLog.Info(LoveLogTag.Auth, "MGtvWrapper OnLoginResult:" + message);
            if (null == _callbackOnLoginResult)
            {
                return;
            }

            // The reply is JSON. Its Result field is passed first, together with the whole parsed
            // object.
            MGtvLoginResult result = JsonConvert.DeserializeObject<MGtvLoginResult>(message);
            _callbackOnLoginResult(result.Result, result);
        }

        private void OnLogoutResult(string message)
        {
            Debug.LogFormat("MGtvWrapper OnLogoutResult: {0}", message);
            LoveLog.Info(LoveLogTag.Auth, "MGtvWrapper OnLogoutResult:" + message);
            if (null == _callbackOnLogoutResult)
            {
                return;
            }

            // The reply is a bare integer. Text that fails to parse gives 0, because TryParse sets
            // the out value to 0 on failure.
            int.TryParse(message, out var result);
            _callbackOnLogoutResult(result);
        }

        #endregion

        #region Pay

        private Action<int> _callbackOnPayResult;

        public void Pay(int money, int count, string productName, string ext, string userId, string loginAccount,
            string zoneId, string nickName, string productId, string zoneName, Action<int> callback = null)
        {
            // Replaces any earlier pay callback that has not yet received its reply.
            _callbackOnPayResult = callback;
            LoveSdkUtility.CallStatic(_CLASS, "pay", LoveSdkUtility.CurrentActivity, money, count, productName, ext,
                userId, loginAccount, zoneId, nickName, productId, zoneName);
        }

        private void OnPayResult(string message)
        {
            Debug.LogFormat("MGtvWrapper OnPayResult: {0}", message);
            if (null == _callbackOnPayResult)
            {
                return;
            }

            // The anonymous instance only supplies the shape: {"result":1} yields 1, and a missing
            // key leaves the default 0.
            var t = new {result = 0};
            var result = JsonConvert.DeserializeAnonymousType(message, t);

            _callbackOnPayResult(result.result);
        }

        #endregion
    }
}
