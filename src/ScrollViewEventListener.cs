using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Click, press, release and leave callbacks on any object. It takes no drag events, so a drag
/// that starts on the object still scrolls the scroll view around it.
/// </summary>
public class ScrollViewEventListener : MonoBehaviour, IPointerClickHandler, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler
{
    public delegate void VoidDelegate(GameObject go);

    public VoidDelegate onClick;
    public VoidDelegate onDown;
    public VoidDelegate onUp;
    public VoidDelegate onEnter;
    public VoidDelegate onExit;

    /// <summary>
    /// The listener on the object, added on first use.
    /// </summary>
    public static ScrollViewEventListener Get(GameObject go)
    {
        ScrollViewEventListener listener = go.GetComponent<ScrollViewEventListener>();
        if (listener == null)
        {
            listener = go.AddComponent<ScrollViewEventListener>();
        }
        return listener;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (onClick != null)
        {
            onClick(gameObject);
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (onDown != null)
        {
            onDown(gameObject);
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (onUp != null)
        {
            onUp(gameObject);
        }
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        if (onEnter != null)
        {
            onEnter(gameObject);
        }
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        if (onExit != null)
        {
            onExit(gameObject);
        }
    }
}
