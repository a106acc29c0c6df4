using System;
using System.Collections;
using System.Text;
using BestHTTP;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Newtonsoft.Json;
using UnityEngine;

/// <summary>
/// HTTP client of the game server and the account server. Every callback runs on the main thread.
/// Game server: POST GConfigVO.gameServerUrl + msgId with a PB.Request (rising sequence, the login
/// token, the message's bytes as payload); the PB.Response reply becomes a MsgResponse.
/// Account server: POST JSON to GConfigVO.accountUrl + "/api/v1/..."; the JSON reply becomes a
/// ResponseData.
/// </summary>
public class NetworkMgr : UnitySingleton<NetworkMgr>
{
    /// <summary>
    /// Account-server paths of the SMS code, the picture captcha and the account bindings, beside
    /// the auth/... and query/... paths LoginManager uses.
    /// </summary>
    public const string IdentifyingCodePath = "/api/v1/identifying/code";
    public const string PicCodePath = "/api/v1/identifying/pic";
    public const string AccountInfoPath = "/api/v1/query/info";

    private const string NetErrorText = "网络连接异常，请重试";

    private static readonly TimeSpan connectTimeout = TimeSpan.FromSeconds(10);
    private static readonly TimeSpan requestTimeout = TimeSpan.FromSeconds(30);
    private static readonly JsonParser jsonParser = new JsonParser(JsonParser.Settings.Default.WithIgnoreUnknownFields(true));

    /// <summary>
    /// Sequence of the last game request; each request takes the next one, so the server can tell a
    /// resend (RepeatHttpRequest) from a new request.
    /// </summary>
    private int sequence;

    /// <summary>
    /// Requests in flight that asked for the loading overlay; it closes when the last one ends.
    /// </summary>
    private int netLoadingCount;

    /// <summary>
    /// Set when a reply said the session is gone and the game went back to login; cleared by the
    /// next successful reply, so replies still in flight do not jump again.
    /// </summary>
    private bool sessionLost;

    protected override void OnInit()
    {
        // Requests in flight outlive a scene change.
        DontDestroyOnLoad(gameObject);
    }

    #region 游戏服务器

    /// <summary>
    /// Sends msg to the game server under msgId. callback gets the reply; on a network error
    /// isNetError is set and errorCode is ErrorCode.UicNetError. AuthTokenInvalid, AuthGoToLogin
    /// and AuthRepeatLogin also send the game back to login after the callback.
    /// </summary>
    public void Request(int msgId, IMessage msg, Callback<MsgResponse> callback, bool showNetLoading = true)
    {
        PB.Request request = new PB.Request();
        request.Sequence = ++sequence;
        request.Token = Singleton<GameDataMgr>.Instance.UserTokentId ?? string.Empty;
        request.Payload = msg == null ? ByteString.Empty : msg.ToByteString();
        string url = UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.gameServerUrl + msgId;

        if (showNetLoading)
        {
            ShowNetLoading();
        }
        Post(url, "application/x-protobuf", request.ToByteArray(), (HTTPResponse response, HTTPRequestStates state, string error) =>
        {
            if (showNetLoading)
            {
                HideNetLoading();
            }
            MsgResponse result = ReadGameReply(msgId, response, error);
            try
            {
                if (callback != null)
                {
                    callback(result);
                }
            }
            finally
            {
                CheckSession(result);
            }
        });
    }

    private static MsgResponse ReadGameReply(int msgId, HTTPResponse response, string error)
    {
        MsgResponse result = new MsgResponse();
        if (error == null)
        {
            try
            {
                PB.Response reply = PB.Response.Parser.ParseFrom(response.Data ?? new byte[0]);
                result.errorCode = reply.ErrorCode;
                result.message = reply.Message;
                result.bodyData = reply.Payload.ToByteArray();
                return result;
            }
            catch (InvalidProtocolBufferException e)
            {
                error = "unreadable reply: " + e.Message;
            }
        }
        Debug.LogWarningFormat("[Network] request {0} failed: {1}", msgId, error);
        result.isNetError = true;
        result.errorCode = (int)PB.ErrorCode.UicNetError;
        result.message = NetErrorText;
        return result;
    }

    /// <summary>
    /// The token is no longer valid, or the account signed in elsewhere: back to login, once.
    /// </summary>
    private void CheckSession(MsgResponse result)
    {
        switch ((PB.ErrorCode)result.errorCode)
        {
            case PB.ErrorCode.AuthTokenInvalid:
            case PB.ErrorCode.AuthGoToLogin:
            case PB.ErrorCode.AuthRepeatLogin:
                if (!sessionLost)
                {
                    sessionLost = true;
                    Debug.LogWarningFormat("[Network] session lost (code {0}), back to login", result.errorCode);
                    GameSceneMgr.JumpToLogin();
                }
                break;
            case PB.ErrorCode.Ok:
                sessionLost = false;
                break;
        }
    }

    private void ShowNetLoading()
    {
        // The overlay is a window, so it needs the scene's window manager; a request made without
        // one goes without the overlay.
        if (netLoadingCount++ == 0 && WindowMgr.Instance != null)
        {
            UINetLoading.Open();
        }
    }

    private void HideNetLoading()
    {
        if (netLoadingCount > 0 && --netLoadingCount == 0 && WindowMgr.Instance != null)
        {
            UINetLoading.Close();
        }
    }

    #endregion

    #region 账号服务器

    /// <summary>
    /// POSTs req as JSON to url and parses the JSON reply into T. A protobuf message goes through
    /// Google.Protobuf's JSON mapping (unknown reply fields ignored), anything else through
    /// Newtonsoft.Json. data is null when no readable reply came; code is the request's end state.
    /// </summary>
    public void Request<T>(string url, object req, Callback<ResponseData<T>> callback, bool showNetLoading)
    {
        IMessage message = req as IMessage;
        string json = message != null ? JsonFormatter.Default.Format(message) : JsonConvert.SerializeObject(req);

        if (showNetLoading)
        {
            ShowNetLoading();
        }
        Post(url, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(json), (HTTPResponse response, HTTPRequestStates state, string error) =>
        {
            if (showNetLoading)
            {
                HideNetLoading();
            }
            ResponseData<T> result = new ResponseData<T>();
            result.code = (int)state;
            if (error == null)
            {
                try
                {
                    result.data = ParseJson<T>(response.DataAsText ?? string.Empty);
                    if (result.data == null)
                    {
                        error = "empty reply";
                    }
                }
                catch (Exception e)
                {
                    // A reply that is not the expected JSON counts as no reply.
                    error = "unreadable reply: " + e.Message;
                }
            }
            if (error != null)
            {
                Debug.LogWarningFormat("[Network] {0} failed: {1}", url, error);
                result.message = error;
            }
            if (callback != null)
            {
                callback(result);
            }
        });
    }

    private static T ParseJson<T>(string json)
    {
        if (typeof(IMessage).IsAssignableFrom(typeof(T)))
        {
            MessageDescriptor descriptor = ((IMessage)Activator.CreateInstance(typeof(T))).Descriptor;
            return (T)jsonParser.Parse(json, descriptor);
        }
        return JsonConvert.DeserializeObject<T>(json);
    }

    /// <summary>
    /// Asks for an SMS code for req.Mobile. A reply with Base64Png asks for the picture code first.
    /// </summary>
    public void RequestCode(PB.IdentifyingRequest req, Callback<ResponseData<PB.IdentifyingResponse>> callback)
    {
        Request<PB.IdentifyingResponse>(AccountUrl(IdentifyingCodePath), req, callback, true);
    }

    /// <summary>
    /// Asks for a new picture captcha for req.Mobile (reply Base64Png).
    /// </summary>
    public void RefreshCode(PB.PicCodeRequest req, Callback<ResponseData<PB.IdentifyingResponse>> callback)
    {
        Request<PB.IdentifyingResponse>(AccountUrl(PicCodePath), req, callback, true);
    }

    /// <summary>
    /// Reads which third-party accounts are bound to req.globalId.
    /// </summary>
    public void RequestInfo(RequestInfo req, Callback<ResponseData<ResponseInfo>> callback)
    {
        Request<ResponseInfo>(AccountUrl(AccountInfoPath), req, callback, false);
    }

    private static string AccountUrl(string path)
    {
        return UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.accountUrl + path;
    }

    /// <summary>
    /// Shows the message of an account-server error code and returns it: defaultText (the client's
    /// own text for the code) when given, else the server's message, else the code.
    /// </summary>
    public static string PromptMessage(PB.ErrorCode code, string serverMsg, string defaultText, string fromUi)
    {
        string shown = defaultText;
        if (string.IsNullOrEmpty(shown))
        {
            shown = serverMsg;
        }
        if (string.IsNullOrEmpty(shown))
        {
            shown = string.Format("ErrorCode: {0}", (int)code);
        }
        Debug.LogWarningFormat("[Network] {0}: code {1}, {2}", fromUi, (int)code, shown);
        UIPromptMessage.AddMessage(shown, fromUi);
        return shown;
    }

    #endregion

    #region HTTP

    /// <summary>
    /// POSTs body to url. onDone gets the response only when it is a 200; otherwise error says why.
    /// </summary>
    private void Post(string url, string contentType, byte[] body, Action<HTTPResponse, HTTPRequestStates, string> onDone)
    {
        Uri uri;
        if (!Uri.TryCreate(url, UriKind.Absolute, out uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
        {
            // Replies always come in a later frame, so this one does too.
            StartCoroutine(FailNextFrame(onDone, "bad url: " + url));
            return;
        }
        HTTPRequest request = new HTTPRequest(uri, HTTPMethods.Post, (HTTPRequest req, HTTPResponse resp) =>
        {
            string error = null;
            if (req.State != HTTPRequestStates.Finished || resp == null)
            {
                error = req.State + (req.Exception != null ? ": " + req.Exception.Message : string.Empty);
            }
            else if (resp.StatusCode != 200)
            {
                error = "HTTP " + resp.StatusCode + " " + resp.Message;
            }
            onDone(error == null ? resp : null, req.State, error);
        });
        request.SetHeader("Content-Type", contentType);
        request.RawData = body;
        request.ConnectTimeout = connectTimeout;
        request.Timeout = requestTimeout;
        request.DisableCache = true;
        request.Send();
    }

    private IEnumerator FailNextFrame(Action<HTTPResponse, HTTPRequestStates, string> onDone, string error)
    {
        yield return null;
        onDone(null, HTTPRequestStates.Error, error);
    }

    #endregion
}
