/*
 * Serializes JPush tag and alias operations into a one-at-a-time queue, and wraps local
 * notifications and other push settings with editor guards and BI logging. Public tag and alias
 * methods call PushRequest, which stores a JPushRequest under a rising sequence number and calls
 * DispatchRequest; that sends the oldest stored request to JPushBinding and records it in
 * _currentRequest. When the native side reports back through OnJPushTagOperateResult or
 * OnJPushAliasOperateResult, DispatchResponse deserializes the JSON, matches it by sequence,
 * removes the request, runs its callback and dispatches the next one. In the editor no native call
 * is made, and a mock response holding only the sequence completes each request at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GuerrillaNtp;
using JPush;
using Newtonsoft.Json;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Script.Services.JPushWrapper
{
    public class JPushWrapper : UnitySingleton<JPushWrapper>
    {
        private int _nextLocalNotificationId;
        /// <summary>
        /// Last issued request number; PushRequest pre-increments it, so the first request gets 1
        /// and 0 never names a request.
        /// </summary>
        private int _sequence;
        /// <summary>
        /// Sequence of the request sent to native and awaiting its response, or 0 when none is in
        /// flight; DispatchRequest sends nothing while it is non-zero.
        /// </summary>
        private int _currentRequest;
        /// <summary>
        /// Pending and in-flight requests keyed by sequence; an entry stays here after dispatch and
        /// is removed only when its response is processed or its type is unrecognized.
        /// </summary>
        private readonly Dictionary<int, JPushRequest> _requests = new Dictionary<int, JPushRequest>(); 
        
        public void Initialize(bool debug)
        {
            Debug.LogFormat("JPushWrapper Initialize: {0}, {1}", debug, this.gameObject.name);
            // In the editor the native plugin is never initialized; every method here that calls
            // JPushBinding makes the same isEditor check first.
            if (Application.isEditor) return;

            // Hands the native plugin this GameObject's name, the name under which the public
            // Callback-region methods below can be reached by Unity messages.
            JPushBinding.Init(this.gameObject.name);
            JPushBinding.SetDebug(debug);
            if (debug)
            {
                // Reading JPushTest.Instance is this step's whole effect, done only for a debug
                // initialization.
                JPushTest instance = JPushTest.Instance;
            }

            TLogBIService.Instance.LogNotification(this.GetToken(), "JPushWrapperInitialize", 0, null);
        }

        /// <summary>
        /// Resolves the text from the language key, formatting it with args, and schedules it with
        /// an empty title; e.g. (6, 5, key) posts id 6 five seconds after the call.
        /// </summary>
        public void AddLocalNotification(int id, int postSeconds, string key, params object[] args)
        {
            string content = UnitySingleton<StaticDataMgr>.Instance.GetTextWithLanguageKey(key, args);
            this.AddLocalNotification(id, string.Empty, content, postSeconds);
        }

        private void AddLocalNotification(int id, string title, string content, int postSeconds)
        {
            // Removing the same id first makes re-adding an id cancel the earlier one; this runs
            // even in the editor, where RemoveLocalNotification only logs.
            this.RemoveLocalNotification(id);
            Debug.LogFormat("JPushWrapper AddLocalNotification: {0}, {1}, {2}, {3}, {4}", this.GetToken(), id, title, content, postSeconds);
            if(Application.isEditor) return;
            // The BI entry below follows the native call, so editor runs leave no BI record.
            JPushBinding.AddLocalNotification(0, content, title, id, postSeconds, "{}");
            
            TLogBIService.Instance.LogNotification(this.GetToken(), "AddLocalNotification", id, new
            {
                title,
                content,
                postSeconds,
                id
            });
        }

        public void RemoveLocalNotification(int notificationId)
        {
            Debug.LogFormat("JPushWrapper RemoveLocalNotification: {0}, {1}", this.GetToken(), notificationId);
            if (Application.isEditor) return;
            JPushBinding.RemoveLocalNotification(notificationId);
        }

        public void ClearLocalNotifications()
        {
            Debug.LogFormat("JPushWrapper ClearLocalNotifications: {0}", this.GetToken());
            if(Application.isEditor) return;
            JPushBinding.ClearLocalNotifications();
        }

        public void ClearAllNotifications()
        {
            Debug.LogFormat("JPushWrapper ClearAllNotifications: {0}", this.GetToken());
            if (Application.isEditor) return;
            JPushBinding.ClearAllNotifications();
        }

        /// <summary>
        /// Every log and BI call in this class uses this value, so each one queries the native
        /// registration id outside the editor.
        /// </summary>
        public string GetToken()
        {
            return Application.isEditor ? string.Empty : JPushBinding.GetRegistrationId();
        }

        public void SetPushTime(int startHour, int endHour)
        {
            Debug.LogFormat("JPushWrapper SetPushTime: {0}, {1}, {2}", this.GetToken(), startHour, endHour);
            if (Application.isEditor) return;
            // startHour and endHour go to the binding exactly as given.
            JPushBinding.SetPushTime("0,1,2,3,4,5,6", startHour, endHour);
        }

        /// <summary>
        /// Queues rather than sends: the alias string is stored as the request object and reaches
        /// the private SetAlias(int, string) overload when dispatched.
        /// </summary>
        public void SetAlias(string alias, Action<AliasOperateResult> callback = null)
        {
            this.PushRequest(RequestType.SetAlias, alias, callback);
        }

        /// <summary>
        /// The private overloads taking a sequence are the dispatch targets; the sequence travels
        /// to native so the response can be matched back.
        /// </summary>
        private void DeleteAlias(int sequence)
        {
            Debug.LogFormat("JPushWrapper DeleteAlias: {0}", this.GetToken());
            if(Application.isEditor) return;
            JPushBinding.DeleteAlias(sequence);
        }

        public void DeleteAlias(Action<AliasOperateResult> callback = null)
        {
            this.PushRequest(RequestType.DeleteAlias, null, callback);
        }

        private void GetAlias(int sequence)
        {
            Debug.LogFormat("JPushWrapper GetAlias: {0}", this.GetToken());
            if(Application.isEditor) return;
            JPushBinding.GetAlias(sequence);
        }

        public void GetAlias(Action<AliasOperateResult> callback = null)
        {
            this.PushRequest(RequestType.GetAlias, null, callback);
        }

        private void SetAlias(int sequence, string alias)
        {
            Debug.LogFormat("JPushWrapper SetAlias: {0}, {1}", this.GetToken(), alias);
            if(Application.isEditor) return;
            JPushBinding.SetAlias(sequence, alias);
        }

        /// <summary>
        /// add selects AddTags or DeleteTags, and the id becomes a one-element tag list, e.g. (g1,
        /// false) queues DeleteTags with [g1].
        /// </summary>
        public void SetNotificationGroup(string notificationId, bool add, Action<TagOperateResult> callback = null)
        {
            Debug.LogFormat("JPushWrapper SetNotificationGroup: {0}, {1}", notificationId, add);

            List<string> args = new List<string> {notificationId};
            this.PushRequest(add ? RequestType.AddTags : RequestType.DeleteTags, args, callback);
        }
        
        public void AddTag(string pushTag, System.Action<TagOperateResult> callback = null)
        {
            this.PushRequest(RequestType.AddTags, new List<string>{pushTag}, callback);
        }

        /// <summary>
        /// Appends the network-time date as unpadded integers: tag daily with month 3 and day 7 of
        /// year Y becomes daily_Y_3_7.
        /// </summary>
        public void AddTagToday(string pushTag, System.Action<TagOperateResult> callback = null)
        {
            DateTime dateTime = GuerrillaNtp.NtpService.GetNetworkTime();
            string arg = string.Format("{0}_{1}_{2}_{3}", pushTag, dateTime.Year, dateTime.Month, dateTime.Day);
            this.PushRequest(RequestType.AddTags, new List<string>{arg}, callback);
        }

        public void DeleteTag(string pushTag, Action<TagOperateResult> callback = null)
        {
            this.PushRequest(RequestType.DeleteTags, new List<string>{pushTag}, callback);
        }

        /// <summary>
        /// The caller's list itself is stored and sent later, so changing it before dispatch
        /// changes what is sent.
        /// </summary>
        public void DeleteTags(List<string> tags, Action<TagOperateResult> callback = null)
        {
            this.PushRequest(RequestType.DeleteTags, tags, callback);
        }

        public void GetAllTags(Action<TagOperateResult> callback = null)
        {
            this.PushRequest(RequestType.GetAllTags, null, callback);
        }

        public void CleanTags(Action<TagOperateResult> callback = null)
        {
            this.PushRequest(RequestType.CleanTags, null, callback);
        }

        /// <summary>
        /// Stores one request and tries to send it. T is the result type the callback expects; the
        /// stored Action&lt;object&gt; casts with as, so a result of another type reaches the
        /// callback as null.
        /// </summary>
        private void PushRequest<T>(RequestType type, object request, Action<T> callback) where T : class
        {
            // Pre-increment keeps 0 free as _currentRequest's idle value.
            int sequence = ++this._sequence;
            // Rejects a number still held in _requests; on a hit the request is dropped without
            // any callback.
            if (this._requests.ContainsKey(sequence))
            {
                Debug.LogErrorFormat("JPushWrapper PushRequest failed with redundant sequence: {0}", JsonConvert.SerializeObject(request));
                return;
            }

            // A null callback is stored as null so ProcessCallback can skip it.
            if (null == callback)
            {
                JPushRequest jPushRequest = new JPushRequest(sequence, type, request, null);
                this._requests.Add(sequence, jPushRequest);
            }
            else
            {
                JPushRequest jPushRequest = new JPushRequest(sequence, type, request, (o) => callback(o as T));
                this._requests.Add(sequence, jPushRequest);
            }
            Debug.LogFormat("JPushWrapper PushRequest: {0}", JsonConvert.SerializeObject(request));
            
            // Sends at once if nothing is in flight; otherwise the request waits until a response
            // triggers the next DispatchRequest.
            this.DispatchRequest();
        }

        private void DispatchRequest()
        {
            if (this._requests.Count == 0) return;
            // Only one request may be outstanding; a non-zero value means a response is still
            // awaited.
            if (this._currentRequest != 0)
            {
                Debug.LogFormat("JPushWrapper DispatchRequest failed, Current Pending Request: {0}", this._currentRequest);
                return;
            }
            // Takes the smallest key as the oldest request, since sequences only increase.
            int sequence = this._requests.Keys.Min();
            JPushRequest request = this._requests[sequence];
            switch (request.Type)
            {
                case RequestType.AddTags:
                    this.AddTags(request.Sequence, request.Request as List<string>);
                    break;
                case RequestType.DeleteTags:
                    this.DeleteTags(request.Sequence, request.Request as List<string>);
                    break;
                case RequestType.CleanTags:
                    this.CleanTags(request.Sequence);
                    break;
                case RequestType.GetAllTags:
                    this.GetAllTags(request.Sequence);
                    break;
                case RequestType.SetAlias:
                    SetAlias(request.Sequence, request.Request as string);
                    break;
                case RequestType.DeleteAlias:
                    this.DeleteAlias(request.Sequence);
                    break;
                case RequestType.GetAlias:
                    this.GetAlias(request.Sequence);
                    break;
                // An unknown type is discarded and _currentRequest stays 0, but nothing else is
                // sent until the next PushRequest or response calls DispatchRequest.
                default:
                    Debug.LogErrorFormat("JPushWrapper DispatchRequest error, not defined type: {0}", JsonConvert.SerializeObject(request));
                    this._requests.Remove(sequence);
                    return;
            }
            
            // Marks the request as in flight; it stays in _requests until its response arrives.
            this._currentRequest = sequence;
            // The private senders return early in the editor, so a fake response {"sequence":n}
            // goes straight into DispatchResponse; that recurses through DispatchRequest and
            // drains the whole queue before PushRequest returns.
            if (Application.isEditor)
            {
                string mockResult = JsonConvert.SerializeObject(new {sequence = sequence});
                // Relies on enum order: AddTags to GetAllTags (0 to 3) are below SetAlias (4) and
                // map to TagOperateResult, the rest to AliasOperateResult; e.g. GetAllTags, 3 < 4,
                // gives a tag result.
                this.DispatchResponse((int)request.Type < (int)RequestType.SetAlias ? ResponseType.TagOperateResult : ResponseType.AliasOperateResult, mockResult);
            }
        }

        /// <summary>
        /// Completes the request named by the response's sequence; a mismatch with _currentRequest
        /// is only warned about.
        /// </summary>
        private void ProcessCallback<T>(string result) where T : OperateResult
        {
            T operateResult = JsonConvert.DeserializeObject<T>(result);
            int sequence = operateResult.sequence;
            if (this._currentRequest != sequence)
            {
                Debug.LogWarningFormat("JPushWrapper DispatchResponse warning, current and response not match: {0}, {1}", this._currentRequest, sequence);
            }

            // Cleared before the lookup so even an unknown sequence lets DispatchResponse send the
            // next request.
            this._currentRequest = 0;

            if (!this._requests.ContainsKey(sequence))
            {
                Debug.LogWarningFormat("JPushWrapper DispatchResponse failed, sequence not found: {0}, {1}", this._currentRequest, sequence);
                return;
            }
                
            JPushRequest request = this._requests[sequence];
            // Removed before the callback runs, so a callback that queues new requests cannot have
            // this entry picked again as the oldest.
            this._requests.Remove(sequence);
            if (null == request.Callback) return;
            request.Callback(operateResult);
        }

        /// <summary>
        /// Routes by response type, then always calls DispatchRequest so the next queued request
        /// goes out, even after an unknown type.
        /// </summary>
        private void DispatchResponse(ResponseType type, string result)
        {
            Debug.LogFormat("JPushWrapper DispatchResponse: {0}, {1}", type, result);
            switch (type)
            {
                case ResponseType.TagOperateResult:
                    this.ProcessCallback<TagOperateResult>(result);
                    break;
                case ResponseType.AliasOperateResult:
                    this.ProcessCallback<AliasOperateResult>(result);
                    break;
                default:
                    Debug.LogWarningFormat("JPushWrapper DispatchResponse failed. not defined type:{0}", type);
                    break;
            }
            this.DispatchRequest();
        }

        /// <summary>
        /// Called only from DispatchRequest; ProcessCallback expects the response JSON to carry
        /// this same sequence.
        /// </summary>
        private void AddTags(int sequence, List<string> tags)
        {
            Debug.LogFormat("JPushWrapper AddTags: {0}, {1}", this.GetToken(), JsonConvert.SerializeObject(tags));
            if(Application.isEditor) return;
            
            JPushBinding.AddTags(sequence, tags);
            // The BI record follows the native call and is skipped in the editor.
            TLogBIService.Instance.LogNotification(this.GetToken(), "AddTags", 0, new { sequence = sequence, tags = tags });
        }
        
        private void DeleteTags(int sequence, List<string> tags)
        {
            Debug.LogFormat("JPushWrapper DeleteTags: {0}, {1}", this.GetToken(), JsonConvert.SerializeObject(tags));
            if(Application.isEditor) return;
            
            JPushBinding.DeleteTags(sequence, tags);
            TLogBIService.Instance.LogNotification(this.GetToken(), "DeleteTags", 0, new { sequence = sequence, tags = tags });
        }

        private void CleanTags(int sequence)
        {
            Debug.LogFormat("JPushWrapper CleanTags: {0}", this.GetToken());
            if(Application.isEditor) return;
            
            JPushBinding.CleanTags(sequence);
            TLogBIService.Instance.LogNotification(this.GetToken(), "CleanTags", 0, new { sequence = sequence });
        }

        private void GetAllTags(int sequence)
        {
            Debug.LogFormat("JPushWrapper GetAllTags: {0}", this.GetToken());
            if(Application.isEditor) return;
            
            JPushBinding.GetAllTags(sequence);
            TLogBIService.Instance.LogNotification(this.GetToken(), "GetAllTags", 0, new { sequence = sequence });
        }

        private void BadgeClear()
        {
            if(Application.isEditor) return;
        }

        #region Callback
        public void OnReceiveNotification(string notification)
        {
            TLogBIService.Instance.LogNotification(this.GetToken(), "OnReceiveNotification", 0, notification);
        }
        
        public void OnReceiveMessage(string msg)
        {
            TLogBIService.Instance.LogNotification(this.GetToken(), "OnReceiveMessage", 0, msg);
        }

        public void OnOpenNotification(string notification)
        {
            Singleton<TLogBIService>.Instance.LogNotification(this.GetToken(), "OnOpenNotification", 0, notification);
        }

        /// <summary>
        /// Completes the pending tag request and dispatches the next one before the result is
        /// logged to BI.
        /// </summary>
        public void OnJPushTagOperateResult(string result)
        {
            this.DispatchResponse(ResponseType.TagOperateResult, result);
            Singleton<TLogBIService>.Instance.LogNotification(this.GetToken(), "OnJPushTagOperateResult", 0, result);
        }
        
        /// <summary>
        /// Same order as the tag handler: the queue advances first, then the raw result is logged.
        /// </summary>
        public void OnJPushAliasOperateResult(string result)
        {
            this.DispatchResponse(ResponseType.AliasOperateResult, result);
            Singleton<TLogBIService>.Instance.LogNotification(this.GetToken(), "OnJPushAliasOperateResult", 0, result);
        }
        #endregion

        #region Application Callback
        /// <summary>
        /// Unity calls this on both focus gain and loss; hasFocus is not checked.
        /// </summary>
        private void OnApplicationFocus(bool hasFocus)
        {
            BadgeClear();
        }
        #endregion

        /// <summary>
        /// Order matters: DispatchRequest treats every value below SetAlias as a tag operation.
        /// </summary>
        private enum RequestType
        {
            AddTags,
            DeleteTags,
            CleanTags,
            GetAllTags,
            
            SetAlias,
            DeleteAlias,
            GetAlias,
        }

        private enum ResponseType
        {
            TagOperateResult,
            AliasOperateResult,
        }

        /// <summary>
        /// Json.NET fills sequence from the callback JSON; it is the key back into _requests.
        /// </summary>
        public class OperateResult
        {
            public int sequence { get; set; }
        }
        
        /// <summary>
        /// In the editor's mock response only sequence is present, so code is 0 and tag and isBind
        /// keep their defaults.
        /// </summary>
        public class TagOperateResult : OperateResult
        {
            public int code { get; set; }
            public List<string> tag { get; set; }
            public bool isBind { get; set; }
        }
        
        public class AliasOperateResult : OperateResult
        {
            public int code { get; set; }
            public string alias { get; set; }
        }

        /// <summary>
        /// Request holds a List&lt;string&gt; for tag types, a string for SetAlias and null
        /// otherwise; Callback is null when the caller gave none.
        /// </summary>
        private struct JPushRequest
        {
            public readonly int Sequence;
            public readonly RequestType Type;
            public readonly object Request;
            public readonly Action<object> Callback;

            public JPushRequest(int sequence, RequestType type, object request, Action<object> callback)
            {
                this.Sequence = sequence;
                this.Type = type;
                this.Request = request;
                this.Callback = callback;
            }
        }
    }
}
