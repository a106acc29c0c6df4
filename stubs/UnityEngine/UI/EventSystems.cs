// Stand-in for Unity's UI (engine not rebuilt): the event system types; events are delivered by ExecuteEvents, and a finger's
// press, drag and release reach the 2D physics object under it (Physics2DRaycaster), else the UI object under it.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
    public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData eventData); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
    public interface IEndDragHandler : IEventSystemHandler { void OnEndDrag(PointerEventData eventData); }
    public interface ISubmitHandler : IEventSystemHandler { void OnSubmit(BaseEventData eventData); }

    public class EventSystem : UIBehaviour
    {
        public static EventSystem current { get; set; }

        // Unity's default distance, in pixels, a finger moves before a press becomes a drag.
        const float DragThreshold = 10f;

        GameObject m_pressed, m_dragged;
        PointerEventData m_press;
        Vector2 m_pressPosition;
        bool m_dragging;

        protected override void OnEnable() { base.OnEnable(); current = this; }
        protected override void OnDisable() { if (current == this) current = null; base.OnDisable(); }

        // The input module's part: the finger going down or up is handed as a pointer press to the object the raycast
        // finds under it, and up its parents to the first that handles it; moved past the drag threshold, it drags the
        // first object up from there that takes drags (begin, drag, end on lifting).
        void Update()
        {
            if (Input.touchCount == 0) return;
            Touch touch = Input.GetTouch(0);
            if (touch.phase == TouchPhase.Began)
            {
                m_press = new PointerEventData(this) { position = touch.position };
                m_pressPosition = touch.position;
                m_dragging = false;
                GameObject hit = Raycast(m_press);
                m_pressed = hit == null ? null : ExecuteEvents.ExecuteHierarchy(hit, m_press, ExecuteEvents.pointerDownHandler);
                m_dragged = ExecuteEvents.GetEventHandler<IDragHandler>(hit);
                return;
            }
            if (m_press == null) return;
            m_press.position = touch.position;
            if (touch.phase == TouchPhase.Moved && m_dragged != null)
            {
                if (!m_dragging && (touch.position - m_pressPosition).sqrMagnitude >= DragThreshold * DragThreshold)
                {
                    ExecuteEvents.Execute(m_dragged, m_press, ExecuteEvents.beginDragHandler);
                    m_dragging = true;
                }
                if (m_dragging) ExecuteEvents.Execute(m_dragged, m_press, ExecuteEvents.dragHandler);
            }
            else if (touch.phase == TouchPhase.Ended)
            {
                if (m_pressed != null) ExecuteEvents.Execute(m_pressed, m_press, ExecuteEvents.pointerUpHandler);
                if (m_dragging) ExecuteEvents.Execute(m_dragged, m_press, ExecuteEvents.endDragHandler);
                m_pressed = m_dragged = null;
                m_press = null;
            }
        }

        // The nearest collider the 2D physics raycasters find under the point, else the UI object under it; the press
        // keeps the camera that saw it.
        static GameObject Raycast(PointerEventData press)
        {
            RaycastHit2D[] hits = new RaycastHit2D[1];
            foreach (Physics2DRaycaster r in Physics2DRaycaster.s_enabled.ToArray())
            {
                Camera cam = r.GetComponent<Camera>();
                if (cam != null && Physics2D.GetRayIntersectionNonAlloc(cam.ScreenPointToRay(press.position), hits, float.PositiveInfinity, r.eventMask) > 0)
                {
                    press.pressEventCamera = cam;
                    return hits[0].collider.gameObject;
                }
            }
            foreach (UnityEngine.UI.GraphicRaycaster r in UnityEngine.UI.GraphicRaycaster.s_enabled.ToArray())
            {
                Canvas canvas = r.GetComponent<Canvas>();
                press.pressEventCamera = canvas.renderMode == RenderMode.ScreenSpaceOverlay ? null : canvas.worldCamera;
                GameObject hit = RaycastUI(canvas.transform, press);
                if (hit != null) return hit;
            }
            return null;
        }

        // The UI's part (a canvas's GraphicRaycaster): the topmost active part under the point that takes raycasts, a raycast-target
        // graphic or a handler of events; a later sibling is drawn over an earlier one and a child over its parent.
        static GameObject RaycastUI(Transform part, PointerEventData press)
        {
            if (!part.gameObject.activeInHierarchy) return null;
            for (int i = part.childCount - 1; i >= 0; i--)
            {
                GameObject hit = RaycastUI(part.GetChild(i), press);
                if (hit != null) return hit;
            }
            RectTransform rect = part as RectTransform;
            if (rect == null || !RectTransformUtility.RectangleContainsScreenPoint(rect, press.position, press.pressEventCamera)) return null;
            foreach (Component c in part.GetComponents<Component>())
            {
                Behaviour b = c as Behaviour;
                if ((b == null || b.isActiveAndEnabled) && (c is UnityEngine.UI.Graphic ? ((UnityEngine.UI.Graphic)c).raycastTarget : c is IEventSystemHandler))
                    return part.gameObject;
            }
            return null;
        }
    }

    public class BaseEventData
    {
        protected readonly EventSystem m_EventSystem;
        public BaseEventData(EventSystem eventSystem) { m_EventSystem = eventSystem; }
        public bool used { get; private set; }
        public void Use() { used = true; }
    }

    public class PointerEventData : BaseEventData
    {
        public enum InputButton { Left = 0, Right = 1, Middle = 2 }

        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
        public InputButton button { get; set; }
        public Vector2 position { get; set; }
        public Camera pressEventCamera { get; set; }
        public List<GameObject> hovered = new List<GameObject>();
    }

    public static class ExecuteEvents
    {
        public delegate void EventFunction<T1>(T1 handler, BaseEventData eventData);

        public static T ValidateEventData<T>(BaseEventData data) where T : class
        {
            T t = data as T;
            if (t == null) throw new ArgumentException("Invalid type: " + data.GetType() + " passed to event expecting " + typeof(T));
            return t;
        }

        public static EventFunction<IPointerClickHandler> pointerClickHandler { get; } = (h, d) => h.OnPointerClick(ValidateEventData<PointerEventData>(d));
        public static EventFunction<IPointerDownHandler> pointerDownHandler { get; } = (h, d) => h.OnPointerDown(ValidateEventData<PointerEventData>(d));
        public static EventFunction<IPointerUpHandler> pointerUpHandler { get; } = (h, d) => h.OnPointerUp(ValidateEventData<PointerEventData>(d));
        public static EventFunction<IPointerEnterHandler> pointerEnterHandler { get; } = (h, d) => h.OnPointerEnter(ValidateEventData<PointerEventData>(d));
        public static EventFunction<IPointerExitHandler> pointerExitHandler { get; } = (h, d) => h.OnPointerExit(ValidateEventData<PointerEventData>(d));
        public static EventFunction<IBeginDragHandler> beginDragHandler { get; } = (h, d) => h.OnBeginDrag(ValidateEventData<PointerEventData>(d));
        public static EventFunction<IDragHandler> dragHandler { get; } = (h, d) => h.OnDrag(ValidateEventData<PointerEventData>(d));
        public static EventFunction<IEndDragHandler> endDragHandler { get; } = (h, d) => h.OnEndDrag(ValidateEventData<PointerEventData>(d));
        public static EventFunction<ISubmitHandler> submitHandler { get; } = (h, d) => h.OnSubmit(d);

        // Calls the function on every active, enabled component of target that implements T; true if one was found.
        public static bool Execute<T>(GameObject target, BaseEventData eventData, EventFunction<T> functor) where T : IEventSystemHandler
        {
            if (target == null || !target.activeInHierarchy) return false;
            var handlers = new List<T>();
            foreach (Component c in target.GetComponents<Component>())
                if (Handles<T>(c)) handlers.Add((T)(object)c);
            foreach (T h in handlers) functor(h, eventData);
            return handlers.Count > 0;
        }

        // The first object from root up through its parents that handles T.
        public static GameObject GetEventHandler<T>(GameObject root) where T : IEventSystemHandler
        {
            for (Transform t = root == null ? null : root.transform; t != null; t = t.parent)
                foreach (Component c in t.GetComponents<Component>())
                    if (Handles<T>(c)) return t.gameObject;
            return null;
        }

        // A component that implements T and, if it is a Behaviour, is active and enabled.
        static bool Handles<T>(Component c) where T : IEventSystemHandler
        {
            Behaviour b = c as Behaviour;
            return c is T && (b == null || b.isActiveAndEnabled);
        }

        // Walks from root up through its parents and executes on the first object that handles T; returns it.
        public static GameObject ExecuteHierarchy<T>(GameObject root, BaseEventData eventData, EventFunction<T> callbackFunction) where T : IEventSystemHandler
        {
            for (Transform t = root == null ? null : root.transform; t != null; t = t.parent)
                if (Execute(t.gameObject, eventData, callbackFunction)) return t.gameObject;
            return null;
        }
    }

    public enum EventTriggerType
    {
        PointerEnter = 0, PointerExit = 1, PointerDown = 2, PointerUp = 3, PointerClick = 4,
        Drag = 5, Drop = 6, Scroll = 7, UpdateSelected = 8, Select = 9, Deselect = 10, Move = 11,
        InitializePotentialDrag = 12, BeginDrag = 13, EndDrag = 14, Submit = 15, Cancel = 16
    }

    public class EventTrigger : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler, IPointerDownHandler, IPointerUpHandler,
        IPointerClickHandler, IBeginDragHandler, IDragHandler, IEndDragHandler, ISubmitHandler
    {
        [Serializable] public class TriggerEvent : UnityEvent<BaseEventData> { }

        [Serializable]
        public class Entry
        {
            public EventTriggerType eventID = EventTriggerType.PointerClick;
            public TriggerEvent callback = new TriggerEvent();
        }

        private List<Entry> m_Delegates;
        public List<Entry> triggers
        {
            get { if (m_Delegates == null) m_Delegates = new List<Entry>(); return m_Delegates; }
            set { m_Delegates = value; }
        }

        private void Execute(EventTriggerType id, BaseEventData eventData)
        {
            foreach (Entry e in triggers.ToArray())
                if (e.eventID == id && e.callback != null) e.callback.Invoke(eventData);
        }

        public virtual void OnPointerEnter(PointerEventData eventData) { Execute(EventTriggerType.PointerEnter, eventData); }
        public virtual void OnPointerExit(PointerEventData eventData) { Execute(EventTriggerType.PointerExit, eventData); }
        public virtual void OnPointerDown(PointerEventData eventData) { Execute(EventTriggerType.PointerDown, eventData); }
        public virtual void OnPointerUp(PointerEventData eventData) { Execute(EventTriggerType.PointerUp, eventData); }
        public virtual void OnPointerClick(PointerEventData eventData) { Execute(EventTriggerType.PointerClick, eventData); }
        public virtual void OnBeginDrag(PointerEventData eventData) { Execute(EventTriggerType.BeginDrag, eventData); }
        public virtual void OnDrag(PointerEventData eventData) { Execute(EventTriggerType.Drag, eventData); }
        public virtual void OnEndDrag(PointerEventData eventData) { Execute(EventTriggerType.EndDrag, eventData); }
        public virtual void OnSubmit(BaseEventData eventData) { Execute(EventTriggerType.Submit, eventData); }
    }

    // Raycasts for 2D physics objects: the event system picks the collider under the finger through its camera.
    public class Physics2DRaycaster : UIBehaviour
    {
        internal static readonly List<Physics2DRaycaster> s_enabled = new List<Physics2DRaycaster>();
        public LayerMask eventMask { get; set; } = -1;

        protected override void OnEnable() { base.OnEnable(); s_enabled.Add(this); }
        protected override void OnDisable() { s_enabled.Remove(this); base.OnDisable(); }
    }
}
