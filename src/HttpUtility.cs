/*
 * Fetches text over HTTP through a lazily created singleton component and reports outcomes through
 * static logging delegates. Reading Instance creates a GameObject carrying the component on first
 * use, and runs Init, which attaches Unity console handlers to the error, warning and log
 * delegates. GetText starts a coroutine on that instance. The coroutine sends the request, waits
 * for it, and then either hands a non-empty body to the caller's callback or routes a message to
 * the error delegate. The callback is not called on a failed request or an empty body.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;
/// Http工具类
public class HttpUtility : MonoBehaviour
{
    /// 错误执行
    private static OnHttpErrorDelegate OnHttpError = null;
    /// 警告执行
    private static OnHttpWarningDelegate OnHttphWarning = null;
    /// 日志执行
    private static OnHttpLogDelegate OnHttphLog = null;
    /// 单例
    private static HttpUtility instance = null;

    public static HttpUtility Instance
    {
        get
        {
            // The component is added to a new GameObject named "HttpUtility", and later reads of
            // Instance reuse the stored reference.
            if(instance==null)
            {
                GameObject obj = new GameObject("HttpUtility");
                instance = obj.AddComponent<HttpUtility>();
            }
            // Init sets the static initFlag, so this getter runs it only while the flag is still
            // false.
            if(!initFlag)
            {
                Init();
            }
            return instance;
        }
    }

    private static bool initFlag = false;

    /// <summary>
    /// 初始化
    /// </summary>
    public static void Init()
    {
        initFlag = true;
        OnInit();
    }
    /// <summary>
    /// 初始化回调
    /// </summary>
    private static void OnInit()
    {
        OnHttpError += OnError;
        OnHttphWarning += OnhWarning;
        OnHttphLog += OnLog;       
    }
    /// <summary>
    /// Each handler forwards a composite-format message and its arguments to the matching Unity log
    /// call; for example ("code[{0}]", 404) logs code[404].
    /// </summary>
    private static void OnError(string _msg, params object[] _args)
    {
        Debug.LogErrorFormat(_msg, _args);
    }
    private static void OnhWarning(string _msg, params object[] _args)
    {
        Debug.LogWarningFormat(_msg, _args);
    }
    private static void OnLog(string _msg, params object[] _args)
    {
        Debug.LogFormat(_msg, _args);
    }



    public void GetText(string _url, System.Action<string> _callback)
    {
        StartCoroutine(RequestTextHandler(_url, _callback));
    }

    private IEnumerator RequestTextHandler(string _url, System.Action<string> _callback)
    {
        // The using block disposes the request after its result has been read, including when the
        // error branch is taken.
        using (UnityWebRequest request = new UnityWebRequest(_url))
        {
            request.downloadHandler = new DownloadHandlerBuffer();
            // Suspends the coroutine until the request finishes, so the checks below see the final
            // result.
            yield return request.SendWebRequest();
            // Both transport failures and HTTP error status codes end here with the error text and
            // response code, and the callback is skipped.
            if (request.isNetworkError || request.isHttpError)
            {
                OnHttpError("Error: GetText error[{0}],code[{1}]", request.error, request.responseCode);               
            }
            else
            {
                string json = request.downloadHandler.text;
                // A null or empty body counts as a failure, so callers only receive non-empty
                // text.
                if (!string.IsNullOrEmpty(json))
                {
                    OnHttphLog("GetText:successful");
                    _callback(json);
                }
                else
                {
                    OnHttpError("GetText:text load error");

                }
            }
        }
        yield return null;
    }
}
