/*
 * Forwards the EventSystem pointer enter, exit, down and up callbacks to four C# events, each
 * passing this component's GameObject, and keeps isDown and isEnter flags for polling. A flag
 * changes only when its matching event has a subscriber, so with no handlers attached both flags
 * keep their values. RemoveAllListeners empties all four events at once.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class LoveUIEventListener : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler, IPointerDownHandler, IPointerUpHandler
{
    public delegate void UIEventProxy(GameObject _go);
    public event UIEventProxy OnEnter;
    public event UIEventProxy OnExit;
    public event UIEventProxy OnDown;
    public event UIEventProxy OnUp;

    public bool isDown;
    public bool isEnter;

    public void OnPointerEnter(PointerEventData eventData)
    {
        if (OnEnter != null)
        {
            isEnter = true;
            OnEnter(gameObject);
        }
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        if (OnExit != null)
        {
            isEnter = false;
            OnExit(gameObject);
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        if (OnDown != null)
        {
            isDown = true;
            OnDown(gameObject);
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (OnUp != null)
        {
            isDown = false;
            OnUp(gameObject);
        }
    }

    public void RemoveAllListeners()
    {
        if (OnDown != null)
            RemoveListener(ref OnDown);
        if (OnUp != null)
            RemoveListener(ref OnUp);
        if (OnEnter != null)
            RemoveListener(ref OnEnter);
        if (OnExit != null)
            RemoveListener(ref OnExit);
    }

    /// <summary>
    /// Takes the event field by ref because each -= builds a new delegate that must be written back
    /// to the field. Iterating the invocation-list snapshot removes every entry, duplicates
    /// included, which leaves the field null.
    /// </summary>
    private void RemoveListener(ref UIEventProxy _delegate)
    {
        if (_delegate != null)
        {
            foreach (System.Delegate dele in _delegate.GetInvocationList())
            {
                _delegate -= dele as UIEventProxy;
            }
        }
    }
}
