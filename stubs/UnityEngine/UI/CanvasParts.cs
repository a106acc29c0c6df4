// Stand-in for Unity's UI (engine not rebuilt): Shadow/Outline effects (state only), GraphicRaycaster (the canvases the event system raycasts) and CanvasScaler (computes the canvas scale factor).
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// Shadow and Outline only store a color and distance and draw nothing, unlike Unity's, which
    /// add offset copies of the graphic's mesh; CanvasScaler sets its canvas's scale factor when
    /// enabled and every frame.
    /// </summary>
    public class Shadow : UIBehaviour
    {
        [SerializeField] private Color m_EffectColor = new Color(0f, 0f, 0f, 0.5f);
        [SerializeField] private Vector2 m_EffectDistance = new Vector2(1f, -1f);

        public Color effectColor { get { return m_EffectColor; } set { m_EffectColor = value; } }
        public Vector2 effectDistance { get { return m_EffectDistance; } set { m_EffectDistance = value; } }
    }

    public class Outline : Shadow { }

    // Raycasts for the UI: the event system finds the part of its canvas under the finger.
    [RequireComponent(typeof(Canvas))]
    public class GraphicRaycaster : UIBehaviour
    {
        internal static readonly List<GraphicRaycaster> s_enabled = new List<GraphicRaycaster>();
        [SerializeField] private bool m_IgnoreReversedGraphics = true;
        public bool ignoreReversedGraphics { get { return m_IgnoreReversedGraphics; } set { m_IgnoreReversedGraphics = value; } }

        protected override void OnEnable() { base.OnEnable(); s_enabled.Add(this); }
        protected override void OnDisable() { s_enabled.Remove(this); base.OnDisable(); }
    }

    [RequireComponent(typeof(Canvas))]
    public class CanvasScaler : UIBehaviour
    {
        public enum ScaleMode { ConstantPixelSize = 0, ScaleWithScreenSize = 1, ConstantPhysicalSize = 2 }

        [SerializeField] protected ScaleMode m_UiScaleMode = ScaleMode.ConstantPixelSize;
        [SerializeField] protected float m_ScaleFactor = 1f;
        [SerializeField] protected Vector2 m_ReferenceResolution = new Vector2(800f, 600f);
        [SerializeField] protected float m_MatchWidthOrHeight;

        public ScaleMode uiScaleMode { get { return m_UiScaleMode; } set { m_UiScaleMode = value; } }
        public float scaleFactor { get { return m_ScaleFactor; } set { m_ScaleFactor = Mathf.Max(0.01f, value); } }
        public Vector2 referenceResolution { get { return m_ReferenceResolution; } set { m_ReferenceResolution = value; } }
        public float matchWidthOrHeight { get { return m_MatchWidthOrHeight; } set { m_MatchWidthOrHeight = value; } }

        protected override void OnEnable() { base.OnEnable(); Handle(); }

        protected virtual void Update() { Handle(); }

        // Scale with screen size blends the width and height ratios in log2 space by matchWidthOrHeight, as Unity does.
        protected virtual void Handle()
        {
            Canvas canvas = GetComponent<Canvas>();
            if (canvas == null) return;
            float factor = m_ScaleFactor;
            // Constant physical size falls through to the fixed scale factor here, unlike Unity,
            // which derives it from the screen's DPI; Unity's expand and shrink match modes are
            // not modeled.
            if (m_UiScaleMode == ScaleMode.ScaleWithScreenSize && m_ReferenceResolution.x > 0f && m_ReferenceResolution.y > 0f
                && Screen.width > 0 && Screen.height > 0)
            {
                float logW = Mathf.Log(Screen.width / m_ReferenceResolution.x, 2f);
                float logH = Mathf.Log(Screen.height / m_ReferenceResolution.y, 2f);
                factor = Mathf.Pow(2f, Mathf.Lerp(logW, logH, m_MatchWidthOrHeight));
            }
            canvas.scaleFactor = factor;
        }
    }
}
