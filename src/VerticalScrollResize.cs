using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Lets the player drag a list panel taller, up to expandHeight, while the list has more rows
/// than fit (scrollFlag). Dragging down shrinks it again, never below the height it had at Init;
/// HideResize puts it back to that height when the panel is closed.
/// </summary>
public class VerticalScrollResize : MonoBehaviour, IBeginDragHandler, IDragHandler
{
    public RectTransform resizeRoot;
    public float expandHeight = 900f;

    /// <summary>
    /// Set by the owner when the list has more than one row.
    /// </summary>
    [HideInInspector]
    public bool scrollFlag = false;

    private float originHeight;
    private Vector2 lastDragPos;

    public void Init()
    {
        originHeight = resizeRoot.sizeDelta.y;
    }

    public void HideResize()
    {
        SetHeight(originHeight);
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        lastDragPos = eventData.position;
    }

    /// <summary>
    /// The pointer moves in screen pixels; the canvas scale turns that into UI units.
    /// </summary>
    public void OnDrag(PointerEventData eventData)
    {
        Vector2 delta = eventData.position - lastDragPos;
        lastDragPos = eventData.position;
        if (!scrollFlag)
        {
            return;
        }
        float scale = 1f;
        if (WindowMgr.Instance != null && WindowMgr.Instance.canvas != null && WindowMgr.Instance.canvas.scaleFactor > 0)
        {
            scale = WindowMgr.Instance.canvas.scaleFactor;
        }
        SetHeight(resizeRoot.sizeDelta.y + delta.y / scale);
    }

    private void SetHeight(float height)
    {
        height = Mathf.Clamp(height, originHeight, Mathf.Max(originHeight, expandHeight));
        Vector2 size = resizeRoot.sizeDelta;
        size.y = height;
        resizeRoot.sizeDelta = size;
    }
}
