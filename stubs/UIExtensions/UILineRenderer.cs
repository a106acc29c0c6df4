// Stand-in for Unity UI Extensions' UILineRenderer (nothing drawn): builds the line's quads, LineThickness wide,
// through Points (local coordinates) when the mesh is rebuilt.
using UnityEngine;
using UnityEngine.UI;

namespace UnityEngine.UI.Extensions
{
    public class UILineRenderer : MaskableGraphic
    {
        [SerializeField] private Sprite m_Sprite;
        [SerializeField] private Vector2[] m_Points = new Vector2[0];
        [SerializeField] private float lineThickness = 2f;

        public Sprite sprite
        {
            get { return m_Sprite; }
            set { if (m_Sprite == value) return; m_Sprite = value; SetAllDirty(); }
        }

        public override Texture mainTexture { get { return m_Sprite != null ? m_Sprite.texture : base.mainTexture; } }

        public Vector2[] Points
        {
            get { return m_Points; }
            set { m_Points = value ?? new Vector2[0]; SetVerticesDirty(); }
        }

        public float LineThickness
        {
            get { return lineThickness; }
            set { lineThickness = value; SetVerticesDirty(); }
        }

        protected override void OnPopulateMesh(VertexHelper vh)
        {
            vh.Clear();
            Color32 c = color;
            float half = lineThickness / 2f;
            // Each segment becomes its own separate quad, with no joins between segments. The
            // library bevels the corners where segments meet by default.
            for (int i = 1; i < m_Points.Length; i++)
            {
                Vector2 a = m_Points[i - 1], b = m_Points[i];
                Vector2 d = b - a;
                float len = Mathf.Sqrt(d.x * d.x + d.y * d.y);
                if (len <= 0f) continue;
                Vector2 n = new Vector2(-d.y / len * half, d.x / len * half);
                int start = vh.currentVertCount;
                vh.AddVert(new Vector3(a.x - n.x, a.y - n.y), c, new Vector2(0f, 0f));
                vh.AddVert(new Vector3(a.x + n.x, a.y + n.y), c, new Vector2(0f, 1f));
                vh.AddVert(new Vector3(b.x + n.x, b.y + n.y), c, new Vector2(1f, 1f));
                vh.AddVert(new Vector3(b.x - n.x, b.y - n.y), c, new Vector2(1f, 0f));
                vh.AddTriangle(start, start + 1, start + 2);
                vh.AddTriangle(start + 2, start + 3, start);
            }
        }
    }
}
