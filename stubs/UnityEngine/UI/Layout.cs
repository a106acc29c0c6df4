// Stand-in for Unity's UI (engine not rebuilt): the auto-layout components (fitters, layout groups, LayoutElement, LayoutRebuilder) with plain preferred-size arithmetic.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// Only preferred width and height exist here; Unity's LayoutElement also has minimum and
    /// flexible sizes, layoutPriority and ignoreLayout.
    /// </summary>
    [RequireComponent(typeof(RectTransform))]
    public class LayoutElement : UIBehaviour
    {
        [SerializeField] private float m_PreferredWidth = -1f;
        [SerializeField] private float m_PreferredHeight = -1f;

        public virtual float preferredWidth { get { return m_PreferredWidth; } set { m_PreferredWidth = value; } }
        public virtual float preferredHeight { get { return m_PreferredHeight; } set { m_PreferredHeight = value; } }
    }

    [RequireComponent(typeof(RectTransform))]
    public class ContentSizeFitter : UIBehaviour
    {
        public enum FitMode { Unconstrained = 0, MinSize = 1, PreferredSize = 2 }

        [SerializeField] protected FitMode m_HorizontalFit = FitMode.Unconstrained;
        [SerializeField] protected FitMode m_VerticalFit = FitMode.Unconstrained;

        public FitMode horizontalFit { get { return m_HorizontalFit; } set { m_HorizontalFit = value; } }
        public FitMode verticalFit { get { return m_VerticalFit; } set { m_VerticalFit = value; } }

        public virtual void SetLayoutHorizontal() { Fit(0); }
        public virtual void SetLayoutVertical() { Fit(1); }

        // Sizes its own rect to the content's preferred size (the minimum size of text and images is 0).
        internal void Fit(int axis)
        {
            FitMode mode = axis == 0 ? m_HorizontalFit : m_VerticalFit;
            RectTransform rt = transform as RectTransform;
            if (mode == FitMode.Unconstrained || rt == null) return;
            // MinSize always gives 0 here, even for a layout group; Unity asks
            // LayoutUtility.GetMinSize, which for a group adds up its children's minimum sizes and
            // its padding.
            Layout.SetSize(rt, axis, mode == FitMode.PreferredSize ? Layout.Preferred(rt, axis) : 0f);
        }
    }

    /// <summary>
    /// No padding exists here, so children start at the rect's edge and preferred sizes leave no
    /// margin; Unity's LayoutGroup adds its padding to both.
    /// </summary>
    [RequireComponent(typeof(RectTransform))]
    public abstract class LayoutGroup : UIBehaviour
    {
        [SerializeField] protected TextAnchor m_ChildAlignment = TextAnchor.UpperLeft;
        public TextAnchor childAlignment { get { return m_ChildAlignment; } set { m_ChildAlignment = value; } }

        protected RectTransform rectTransform { get { return transform as RectTransform; } }

        protected List<RectTransform> rectChildren
        {
            get
            {
                var list = new List<RectTransform>();
                for (int i = 0; i < transform.childCount; i++)
                {
                    RectTransform c = transform.GetChild(i) as RectTransform;
                    if (c != null && c.gameObject.activeSelf) list.Add(c);
                }
                return list;
            }
        }

        // Share of the free space that goes before the children: 0 left/top, 0.5 centre, 1 right/bottom.
        protected float GetAlignmentOnAxis(int axis)
        {
            int a = (int)m_ChildAlignment;
            return axis == 0 ? (a % 3) * 0.5f : (a / 3) * 0.5f;
        }

        internal abstract float GetPreferred(int axis);
        internal abstract void Arrange(int axis);

        protected static void SetChildAlongAxis(RectTransform child, int axis, float pos, float size)
        {
            Vector2 min = child.anchorMin, max = child.anchorMax, size2 = child.sizeDelta, p = child.anchoredPosition;
            if (axis == 0) { min.x = max.x = 0f; size2.x = size; p.x = pos + size * child.pivot.x; }
            else { min.y = max.y = 1f; size2.y = size; p.y = -pos - size * (1f - child.pivot.y); }
            child.anchorMin = min; child.anchorMax = max; child.sizeDelta = size2; child.anchoredPosition = p;
        }
    }

    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        [SerializeField] protected float m_Spacing;
        [SerializeField] protected bool m_ChildForceExpandWidth = true;
        [SerializeField] protected bool m_ChildForceExpandHeight = true;
        [SerializeField] protected bool m_ChildControlWidth = true;
        [SerializeField] protected bool m_ChildControlHeight = true;

        public float spacing { get { return m_Spacing; } set { m_Spacing = value; } }
        public bool childForceExpandWidth { get { return m_ChildForceExpandWidth; } set { m_ChildForceExpandWidth = value; } }
        public bool childForceExpandHeight { get { return m_ChildForceExpandHeight; } set { m_ChildForceExpandHeight = value; } }
        public bool childControlWidth { get { return m_ChildControlWidth; } set { m_ChildControlWidth = value; } }
        public bool childControlHeight { get { return m_ChildControlHeight; } set { m_ChildControlHeight = value; } }

        protected abstract bool isVertical { get; }

        private float ChildSize(RectTransform c, int axis)
        {
            bool control = axis == 0 ? m_ChildControlWidth : m_ChildControlHeight;
            return control ? Layout.Preferred(c, axis) : (axis == 0 ? c.rect.width : c.rect.height);
        }

        internal override float GetPreferred(int axis)
        {
            List<RectTransform> children = rectChildren;
            float total = 0f;
            bool main = (axis == 1) == isVertical;
            foreach (RectTransform c in children)
                total = main ? total + ChildSize(c, axis) : Mathf.Max(total, ChildSize(c, axis));
            if (main && children.Count > 1) total += m_Spacing * (children.Count - 1);
            return total;
        }

        internal override void Arrange(int axis)
        {
            List<RectTransform> children = rectChildren;
            if (children.Count == 0 || rectTransform == null) return;
            float available = axis == 0 ? rectTransform.rect.width : rectTransform.rect.height;
            bool control = axis == 0 ? m_ChildControlWidth : m_ChildControlHeight;
            bool expand = axis == 0 ? m_ChildForceExpandWidth : m_ChildForceExpandHeight;
            float align = GetAlignmentOnAxis(axis);
            if ((axis == 1) != isVertical)
            {
                foreach (RectTransform c in children)
                {
                    float size = control ? (expand ? available : Mathf.Min(ChildSize(c, axis), available)) : ChildSize(c, axis);
                    SetChildAlongAxis(c, axis, (available - size) * align, size);
                }
                return;
            }
            float used = GetPreferred(axis);
            float extra = Mathf.Max(0f, available - used);
            float pos = expand ? 0f : extra * align;
            foreach (RectTransform c in children)
            {
                float size = ChildSize(c, axis);
                float slot = expand ? size + extra / children.Count : size;
                if (control) SetChildAlongAxis(c, axis, pos, slot);
                else SetChildAlongAxis(c, axis, pos + (slot - size) * align, size);
                pos += slot + m_Spacing;
            }
        }
    }

    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
        protected override bool isVertical { get { return false; } }
    }

    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
        protected override bool isVertical { get { return true; } }
    }

    public class GridLayoutGroup : LayoutGroup
    {
        [SerializeField] protected Vector2 m_CellSize = new Vector2(100f, 100f);
        [SerializeField] protected Vector2 m_Spacing = Vector2.zero;

        public Vector2 cellSize { get { return m_CellSize; } set { m_CellSize = value; } }
        public Vector2 spacing { get { return m_Spacing; } set { m_Spacing = value; } }

        // Columns that fit the current width (at least one); with no width yet, a square-ish grid.
        private int Columns(int count)
        {
            float width = rectTransform != null ? rectTransform.rect.width : 0f;
            if (width <= 0f) return Mathf.Max(1, Mathf.CeilToInt(Mathf.Sqrt(count)));
            return Mathf.Max(1, Mathf.FloorToInt((width + m_Spacing.x + 0.001f) / (m_CellSize.x + m_Spacing.x)));
        }

        internal override float GetPreferred(int axis)
        {
            int n = rectChildren.Count;
            if (n == 0) return 0f;
            int cols = axis == 0 ? Mathf.Max(1, Mathf.CeilToInt(Mathf.Sqrt(n))) : Columns(n);
            int lines = axis == 0 ? cols : (n + cols - 1) / cols;
            return axis == 0 ? lines * m_CellSize.x + (lines - 1) * m_Spacing.x : lines * m_CellSize.y + (lines - 1) * m_Spacing.y;
        }

        /// <summary>
        /// Cells always start at the top-left corner, and childAlignment is ignored; Unity's
        /// GridLayoutGroup moves the block of cells by its alignment, padding and start corner, and
        /// it can also limit the number of rows or columns.
        /// </summary>
        internal override void Arrange(int axis)
        {
            List<RectTransform> children = rectChildren;
            int cols = Columns(children.Count);
            for (int i = 0; i < children.Count; i++)
            {
                int index = axis == 0 ? i % cols : i / cols;
                float cell = axis == 0 ? m_CellSize.x : m_CellSize.y;
                float gap = axis == 0 ? m_Spacing.x : m_Spacing.y;
                SetChildAlongAxis(children[i], axis, index * (cell + gap), cell);
            }
        }
    }

    public static class LayoutRebuilder
    {
        // Lays out the whole subtree now: widths first (wrapped text heights depend on them), then heights.
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot)
        {
            if (layoutRoot == null) return;
            Layout.Apply(layoutRoot, 0);
            Layout.Apply(layoutRoot, 1);
        }
    }

    internal static class Layout
    {
        private static bool On(Behaviour b) { return b != null && b.isActiveAndEnabled; }

        // The largest preferred size the object's layout elements report; an enabled LayoutElement value of 0 or more wins.
        public static float Preferred(RectTransform rt, int axis)
        {
            float best = 0f;
            foreach (Behaviour b in rt.GetComponents<Behaviour>())
            {
                if (!On(b)) continue;
                if (b is Text t) best = Mathf.Max(best, axis == 0 ? t.preferredWidth : t.preferredHeight);
                else if (b is Image i) best = Mathf.Max(best, axis == 0 ? i.preferredWidth : i.preferredHeight);
                else if (b is LayoutGroup g) best = Mathf.Max(best, g.GetPreferred(axis));
            }
            foreach (LayoutElement e in rt.GetComponents<LayoutElement>())
            {
                float v = axis == 0 ? e.preferredWidth : e.preferredHeight;
                if (On(e) && v >= 0f) best = v;
            }
            return best;
        }

        // Sets the rect's size on one axis, keeping its anchors (as SetSizeWithCurrentAnchors does).
        public static void SetSize(RectTransform rt, int axis, float size)
        {
            RectTransform parent = rt.parent as RectTransform;
            Vector2 parentSize = parent != null ? parent.rect.size : Vector2.zero;
            Vector2 sd = rt.sizeDelta;
            if (axis == 0) sd.x = size - parentSize.x * (rt.anchorMax.x - rt.anchorMin.x);
            else sd.y = size - parentSize.y * (rt.anchorMax.y - rt.anchorMin.y);
            rt.sizeDelta = sd;
        }

        public static void Apply(RectTransform rt, int axis)
        {
            if (!rt.gameObject.activeInHierarchy) return;
            foreach (ContentSizeFitter f in rt.GetComponents<ContentSizeFitter>())
                if (On(f)) f.Fit(axis);
            foreach (LayoutGroup g in rt.GetComponents<LayoutGroup>())
                if (On(g)) g.Arrange(axis);
            for (int i = 0; i < rt.childCount; i++)
            {
                RectTransform c = rt.GetChild(i) as RectTransform;
                if (c != null) Apply(c, axis);
            }
        }
    }
}
