using System.Collections.Generic;
using UnityEngine;
using guide;

/// <summary>
/// Base of every window WindowMgr opens. WindowMgr calls Create right after the prefab is
/// instantiated, Hide when a normal window opens over it, ReloadWnd when it is back on top after a
/// normal window closed, and DestoryWnd when it is closed.
/// </summary>
public abstract class WindowBase : MonoBehaviour
{
    /// <summary>
    /// The asset name the window was opened with; WindowMgr keys the window by it.
    /// </summary>
    [HideInInspector]
    public string mAssetName;

    /// <summary>
    /// Objects the guide can point at in this window, looked up by their Id.
    /// </summary>
    public List<GuidePosObject> posObjectList = new List<GuidePosObject>();

    /// <summary>
    /// The kind of window its prefab makes it. Only a normal window covers the window under it
    /// (Hide) and reloads it when it closes (ReloadWnd); a popup or tip leaves it as it is.
    /// </summary>
    public WindowType winType = WindowType.Win_Normal;

    private bool isDestroy = false;

    /// <summary>
    /// True from the moment DestoryWnd runs, so callbacks arriving later can tell the window is
    /// gone even before Unity removes the object at the end of the frame.
    /// </summary>
    public bool IsDestroy
    {
        get { return isDestroy; }
    }

    /// <summary>
    /// Runs once, right after the instance is made and before the opener's callback. Listeners are
    /// bound here and released in DestoryWnd, so each Bind has one matching UnBind.
    /// </summary>
    public virtual void Create(string assetName)
    {
        mAssetName = assetName;
        isDestroy = false;
        BindListener();
    }

    /// <summary>
    /// Closes this window through WindowMgr, so it leaves the open list before it is destroyed.
    /// </summary>
    public virtual void CloseUI()
    {
        WindowMgr.Instance.DestroyWindow(mAssetName);
    }

    /// <summary>
    /// Called by WindowMgr when the window is closed. The object itself is destroyed at the end of
    /// the frame, so fields can still be read after the base call.
    /// </summary>
    public virtual void DestoryWnd()
    {
        if (isDestroy)
        {
            return;
        }
        isDestroy = true;
        UnBindListener();
        Destroy(gameObject);
    }

    /// <summary>
    /// The window is on top again because the normal window above it was closed.
    /// </summary>
    public virtual void ReloadWnd()
    {
    }

    /// <summary>
    /// A normal window was opened over this one. The window stays active; this only lets it pause
    /// what should not run underneath.
    /// </summary>
    public virtual void Hide()
    {
    }

    protected virtual void BindListener()
    {
    }

    protected virtual void UnBindListener()
    {
    }

    /// <summary>
    /// Extra text sent with the open and close events, e.g. the book or character shown.
    /// </summary>
    public virtual string GetWindowValue()
    {
        return "NULL";
    }

    public void TLogOpenWnd(string wndName, string wndValue)
    {
        Singleton<TLogBIService>.Instance.LogEvent(string.Format("OpenWnd_{0}", wndName), wndValue);
    }

    public void TLogCloseWnd(string wndName, string wndValue)
    {
        Singleton<TLogBIService>.Instance.LogEvent(string.Format("CloseWnd_{0}", wndName), wndValue);
    }
}
