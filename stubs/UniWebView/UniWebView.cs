// Stand-in for the UniWebView (v2) component (no browser here): opens nothing, logs the URL, then on later frames
// raises OnLoadBegin and, for a shown view, OnWebViewShouldClose, as if the player closed the page at once.
using System;
using UnityEngine;
using SdkStandIns;

public class UniWebView : MonoBehaviour
{
    public delegate void LoadBeginDelegate(UniWebView webView, string loadingUrl);
    public delegate bool WebViewShouldCloseDelegate(UniWebView webView);

    public event LoadBeginDelegate OnLoadBegin;
    public event WebViewShouldCloseDelegate OnWebViewShouldClose;

    public bool toolBarShow;

    private bool shown;
    private string url;

    public void Load(string aUrl)
    {
        url = aUrl;
        Debug.Log("UniWebView Load (nothing opened on this machine): " + aUrl);
        SdkCallbacks.Post(() =>
        {
            if (this == null || url != aUrl) return;
            if (OnLoadBegin != null) OnLoadBegin(this, aUrl);
            AskToClose();
        });
    }

    public void Show()
    {
        shown = true;
    }

    // The game's own UniWebViewTransitionEdge enum names the edge; it only matters for an animation.
    public void Hide(bool fade, Enum direction)
    {
        shown = false;
    }

    public void CleanCache() { }

    public void HideToolBar(bool animate) { toolBarShow = false; }

    // A shown page that nobody can see is closed at once; the handler decides whether the view may close.
    private void AskToClose()
    {
        if (!shown) return;
        bool close = OnWebViewShouldClose == null || OnWebViewShouldClose(this);
        if (close) shown = false;
    }
}
