// Stand-in for Unity's UI (engine not rebuilt): ScrollRect keeps its content, scroll position and velocity; a finger's drag
// scrolls it, its content placed by the position; it has no inertia.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform))]
    public class ScrollRect : UIBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
    {
        public enum MovementType { Unrestricted = 0, Elastic = 1, Clamped = 2 }

        [Serializable] public class ScrollRectEvent : UnityEvent<Vector2> { }

        [SerializeField] private RectTransform m_Content;
        [SerializeField] private MovementType m_MovementType = MovementType.Elastic;
        [SerializeField] private ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();
        private Vector2 m_Velocity;
        private Vector2 m_NormalizedPosition = new Vector2(0f, 1f);
        private Vector2 m_Hidden, m_PointerStartLocalCursor, m_StartPosition;
        private bool m_Dragging;

        public RectTransform content { get { return m_Content; } set { m_Content = value; } }
        public MovementType movementType { get { return m_MovementType; } set { m_MovementType = value; } }
        public ScrollRectEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
        public Vector2 velocity { get { return m_Velocity; } set { m_Velocity = value; } }

        // Clamped scrolling stays within 0..1; the elastic kinds may overshoot while dragged.
        private float Limit(float v) { return m_MovementType == MovementType.Clamped ? Mathf.Clamp01(v) : v; }

        public Vector2 normalizedPosition
        {
            get { return m_NormalizedPosition; }
            set
            {
                Vector2 v = new Vector2(Limit(value.x), Limit(value.y));
                bool changed = v != m_NormalizedPosition;
                m_NormalizedPosition = v;
                PlaceContent();
                if (changed) m_OnValueChanged.Invoke(v);
            }
        }

        public float horizontalNormalizedPosition
        {
            get { return m_NormalizedPosition.x; }
            set { normalizedPosition = new Vector2(value, m_NormalizedPosition.y); }
        }

        public float verticalNormalizedPosition
        {
            get { return m_NormalizedPosition.y; }
            set { normalizedPosition = new Vector2(m_NormalizedPosition.x, value); }
        }

        private RectTransform viewRect { get { return transform as RectTransform; } }

        // How far the content reaches past the view on each axis (0 where it fits).
        private Vector2 Hidden()
        {
            Vector2 d = m_Content.rect.size - viewRect.rect.size;
            return new Vector2(Mathf.Max(0f, d.x), Mathf.Max(0f, d.y));
        }

        // The content's left edge at the view's, less the part scrolled past; its top edge likewise.
        private void PlaceContent()
        {
            if (m_Content == null || viewRect == null) return;
            Rect view = viewRect.rect, content = m_Content.rect;
            Vector2 hidden = m_Hidden = Hidden();
            Vector3 pivot = viewRect.InverseTransformPoint(m_Content.position);
            pivot.x = view.xMin - m_NormalizedPosition.x * hidden.x - content.xMin;
            pivot.y = view.yMax + (1f - m_NormalizedPosition.y) * hidden.y - content.yMax;
            m_Content.position = viewRect.TransformPoint(pivot);
        }

        public virtual void OnBeginDrag(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsActive() || m_Content == null) return;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(viewRect, eventData.position, eventData.pressEventCamera, out m_PointerStartLocalCursor);
            m_StartPosition = m_NormalizedPosition;
            m_Dragging = true;
        }

        // The content follows the finger on each axis it reaches past the view.
        public virtual void OnDrag(PointerEventData eventData)
        {
            Vector2 cursor;
            if (!m_Dragging || !RectTransformUtility.ScreenPointToLocalPointInRectangle(viewRect, eventData.position, eventData.pressEventCamera, out cursor)) return;
            Vector2 moved = cursor - m_PointerStartLocalCursor, hidden = Hidden();
            normalizedPosition = new Vector2(hidden.x > 0f ? m_StartPosition.x - moved.x / hidden.x : m_NormalizedPosition.x,
                hidden.y > 0f ? m_StartPosition.y - moved.y / hidden.y : m_NormalizedPosition.y);
        }

        public virtual void OnEndDrag(PointerEventData eventData) { m_Dragging = false; }

        // Content that grew or shrank keeps its place (the position follows), and an elastic view pulled past its end
        // springs back once the finger is off.
        protected virtual void LateUpdate()
        {
            if (m_Content == null || viewRect == null) return;
            Vector2 hidden = Hidden(), v = m_NormalizedPosition;
            if (hidden.x > 0f) v.x = v.x * m_Hidden.x / hidden.x;
            if (hidden.y > 0f) v.y = 1f - (1f - v.y) * m_Hidden.y / hidden.y;
            if (!m_Dragging && m_MovementType == MovementType.Elastic) v = new Vector2(Mathf.Clamp01(v.x), Mathf.Clamp01(v.y));
            m_Hidden = hidden;
            if (v != m_NormalizedPosition) normalizedPosition = v;
        }
    }
}
