/*
 * Singleton that opens a URL in one UniWebView component on its own GameObject and reports open
 * and close through stored callbacks. OpenWeb reuses or adds the component, stores the callbacks,
 * shows the view and loads the URL. When a load begins, the open callback runs. When the view asks
 * to close, it is hidden, its cache and toolbar are cleared, and the close callback runs.
 */
using UnityEngine;

public class WebViewManager : UnitySingleton<WebViewManager> {
    private UniWebView _webView;
    private string _url;
    private Callback _openCallback;
    private Callback _closeCallback;
    
    public bool isOpenWeb
    {
        get
        {
            // Stays true after closing, because OnShouldClose hides the view but keeps _webView.
            if (_webView != null)
            {
                return true;
            }
            return false;
        }
    }
    void OnPageStarted(UniWebView webView, string url)
    {
        if (_openCallback != null)
        {
            _openCallback();
        }
    }

    void OnPageFinished(UniWebView webView, int statusCode, string url)
    {
        Debug.LogFormat("UniWebView OnLoadComplete: view: {0}, success: {1}, message: {2}", webView, statusCode, url);
    }

    bool OnShouldClose(UniWebView webView)
    {
        _webView.Hide(false, UniWebViewTransitionEdge.None);
        _webView.CleanCache();
        _webView.HideToolBar(false);
        if (_closeCallback != null)
        {
            _closeCallback();
        }
        LoveLog.Info(LoveLogTag.Mail, "close uniWebview");
        return true;
    }

    protected override void OnInit()
    {
        base.OnInit();
    }
    public void OpenWeb(string url, Callback openCallback, Callback closeCallback)
    {
        _webView = gameObject.GetComponent<UniWebView>();
        if (_webView == null)
        {
            // Handlers are attached only when a new component is added, so repeated OpenWeb calls
            // do not subscribe twice; only the callbacks are replaced.
            _webView = gameObject.AddComponent<UniWebView>();
            _webView.toolBarShow = true;
            _webView.OnLoadBegin += OnPageStarted;
            _webView.OnWebViewShouldClose += OnShouldClose;
        }
        _openCallback = openCallback;
        _closeCallback = closeCallback;
        _webView.Show();
        _webView.Load(url);
        LoveLog.Info(LoveLogTag.Mail, "open uniWebview");
    }
}
