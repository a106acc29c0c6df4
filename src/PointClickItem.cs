/*
 * Reports clicks on this object to the callback set by Init, passing the object and the event
 * data; clicks before Init are ignored. Start adds a UIClickSound component.
 */
using UnityEngine;
using UnityEngine.EventSystems;


public class PointClickItem : MonoBehaviour, IPointerClickHandler
{
    System.Action<GameObject, PointerEventData> m_pointClickCallback;

    void Start()
    {
        gameObject.AddComponent<UIClickSound>();
    }

    public void Init(System.Action<GameObject, PointerEventData> pointClick)
    {
        m_pointClickCallback = pointClick;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if(m_pointClickCallback != null)
        {
            m_pointClickCallback(gameObject, eventData);
        }
    }
}
