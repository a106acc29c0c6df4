// Stand-in for Unity's UI (engine not rebuilt): Text keeps its string and style; sizes are plain estimates from the font size (no font rasterizing).
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace UnityEngine.UI
{
    public class Text : MaskableGraphic
    {
        [SerializeField] protected string m_Text = string.Empty;
        [SerializeField] private int m_FontSize = 14;
        [SerializeField] private TextAnchor m_Alignment = TextAnchor.UpperLeft;
        [SerializeField] private HorizontalWrapMode m_HorizontalOverflow = HorizontalWrapMode.Wrap;
        [SerializeField] private VerticalWrapMode m_VerticalOverflow = VerticalWrapMode.Truncate;
        [SerializeField] private float m_LineSpacing = 1f;
        [SerializeField] private bool m_RichText = true;

        private static readonly Regex s_Tags = new Regex(@"</?(b|i|size|color|material|quad)(=[^>]*)?>");

        public virtual string text
        {
            get { return m_Text; }
            set
            {
                if (value == null) value = string.Empty;
                if (m_Text == value) return;
                m_Text = value;
                SetVerticesDirty();
                SetLayoutDirty();
            }
        }

        public int fontSize { get { return m_FontSize; } set { m_FontSize = value; SetAllDirty(); } }
        public TextAnchor alignment { get { return m_Alignment; } set { m_Alignment = value; SetVerticesDirty(); } }
        public HorizontalWrapMode horizontalOverflow { get { return m_HorizontalOverflow; } set { m_HorizontalOverflow = value; SetAllDirty(); } }
        public VerticalWrapMode verticalOverflow { get { return m_VerticalOverflow; } set { m_VerticalOverflow = value; SetAllDirty(); } }
        public float lineSpacing { get { return m_LineSpacing; } set { m_LineSpacing = value; SetAllDirty(); } }
        public bool supportRichText { get { return m_RichText; } set { m_RichText = value; SetAllDirty(); } }

        // Estimated advance: full-width (CJK) characters take the font size, others a little over half of it.
        private float CharWidth(char c)
        {
            if (c == '\n' || c == '\r') return 0f;
            return c >= 0x2E80 ? m_FontSize : m_FontSize * 0.55f;
        }

        private string VisibleText { get { return m_RichText ? s_Tags.Replace(m_Text, "") : m_Text; } }

        private float LineHeight { get { return m_FontSize * 1.15f * m_LineSpacing; } }

        // Lines of the visible text, wrapped at maxWidth when maxWidth > 0.
        private List<float> LineWidths(float maxWidth)
        {
            var lines = new List<float>();
            foreach (string line in VisibleText.Split('\n'))
            {
                float w = 0f;
                foreach (char c in line)
                {
                    float cw = CharWidth(c);
                    if (maxWidth > 0f && w > 0f && w + cw > maxWidth) { lines.Add(w); w = 0f; }
                    w += cw;
                }
                lines.Add(w);
            }
            return lines;
        }

        public virtual float preferredWidth
        {
            get { float max = 0f; foreach (float w in LineWidths(0f)) max = Mathf.Max(max, w); return max; }
        }

        public virtual float preferredHeight
        {
            get
            {
                RectTransform rt = rectTransform;
                float wrap = m_HorizontalOverflow == HorizontalWrapMode.Wrap && rt != null ? rt.rect.width : 0f;
                return LineWidths(wrap).Count * LineHeight;
            }
        }

        public static Vector2 GetTextAnchorPivot(TextAnchor anchor)
        {
            switch (anchor)
            {
                case TextAnchor.LowerLeft: return new Vector2(0f, 0f);
                case TextAnchor.LowerCenter: return new Vector2(0.5f, 0f);
                case TextAnchor.LowerRight: return new Vector2(1f, 0f);
                case TextAnchor.MiddleLeft: return new Vector2(0f, 0.5f);
                case TextAnchor.MiddleCenter: return new Vector2(0.5f, 0.5f);
                case TextAnchor.MiddleRight: return new Vector2(1f, 0.5f);
                case TextAnchor.UpperLeft: return new Vector2(0f, 1f);
                case TextAnchor.UpperCenter: return new Vector2(0.5f, 1f);
                case TextAnchor.UpperRight: return new Vector2(1f, 1f);
                default: return Vector2.zero;
            }
        }

        // One quad per character of the string (tags included, as the text generator of this engine age does), laid out left to right from the rect's top-left.
        protected override void OnPopulateMesh(VertexHelper toFill)
        {
            toFill.Clear();
            RectTransform rt = rectTransform;
            Rect r = rt != null ? rt.rect : new Rect(0, 0, 0, 0);
            Color32 c = color;
            // Alignment and wrapping play no part in placing the quads; Unity's text generator
            // lines each line up by the alignment and wraps it within the rect.
            float x = r.xMin, y = r.yMax;
            var quad = new UIVertex[4];
            foreach (char ch in m_Text)
            {
                if (ch == '\n') { x = r.xMin; y -= LineHeight; }
                float w = CharWidth(ch);
                Vector2[] corners = { new Vector2(x, y), new Vector2(x + w, y), new Vector2(x + w, y - m_FontSize), new Vector2(x, y - m_FontSize) };
                for (int i = 0; i < 4; i++)
                {
                    quad[i] = UIVertex.simpleVert;
                    quad[i].position = corners[i];
                    quad[i].color = c;
                }
                toFill.AddUIVertexQuad(quad);
                x += w;
            }
        }
    }
}
