/*
 * Forwards begin-drag, drag and end-drag events to the callbacks given in Init. Events arrive as
 * interface calls from the Unity EventSystem; before Init, or for a callback passed as null, the
 * matching event is ignored.
 */
using UnityEngine;
using UnityEngine.EventSystems;


public class DragItem : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    System.Action<PointerEventData> m_beginDragCallback;
    System.Action<PointerEventData> m_dragCallback;
    System.Action<PointerEventData> m_endDragCallback;

    public void Init(System.Action<PointerEventData> begin, System.Action<PointerEventData> drag, System.Action<PointerEventData> end)
    {
        // Calling Init again replaces all three callbacks at once.
        m_beginDragCallback = begin;
        m_dragCallback = drag;
        m_endDragCallback = end;
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        if(m_beginDragCallback != null)
        {
            m_beginDragCallback(eventData);
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        if(m_dragCallback != null)
        {
            m_dragCallback(eventData);
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if(m_endDragCallback != null)
        {
            m_endDragCallback(eventData);
        }
    }
}
