using UnityEngine;

/// <summary>
/// Base of home page items whose showing is counted: NodeUpdate, called every frame by the page,
/// checks whether the item is on screen, and each time it comes into view a "homeElementShow"
/// event with GetBIInfo is logged. InitBINode and SetDispaly(false) forget the last state, so the
/// next time the item is seen it is logged again.
/// </summary>
public class DisplayBINode : MonoBehaviour
{
    private bool isDisplay = false;

    /// <summary>
    /// Called when the item gets new data.
    /// </summary>
    public void InitBINode()
    {
        isDisplay = false;
    }

    public void NodeUpdate()
    {
        SetDispaly(IsOnScreen());
    }

    public void SetDispaly(bool display)
    {
        if (display && !isDisplay)
        {
            Singleton<TLogBIService>.Instance.LogEvent("homeElementShow", GetBIInfo());
        }
        isDisplay = display;
    }

    protected virtual string GetBIInfo()
    {
        return string.Empty;
    }

    /// <summary>
    /// The item's pivot, in screen pixels, lies inside the screen.
    /// </summary>
    private bool IsOnScreen()
    {
        if (!gameObject.activeInHierarchy || WindowMgr.Instance == null)
        {
            return false;
        }
        RectTransform rt = transform as RectTransform;
        if (rt == null)
        {
            return false;
        }
        Vector3 pos = UIUtil.GetSpacePos(rt, WindowMgr.Instance.canvas, WindowMgr.Instance.uiCamera);
        return pos.x >= 0 && pos.x <= Screen.width && pos.y >= 0 && pos.y <= Screen.height;
    }
}
