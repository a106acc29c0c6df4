// Stand-in for Unity's camera, canvas and renderer components (engine not rebuilt): they hold their settings; the camera
// maps world and screen orthographically; a root canvas sizes its RectTransform to the screen; nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }

    public sealed class Camera : Behaviour
    {
        public static Camera main
        {
            get
            {
                foreach (Object o in Engine.FindObjects(typeof(Camera), false))
                {
                    Camera c = (Camera)o;
                    if (c.enabled && c.gameObject.CompareTag("MainCamera")) return c;
                }
                return null;
            }
        }
        public float orthographicSize { get; set; } = 5f;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public RenderTexture targetTexture { get; set; }
        public int pixelWidth { get { return targetTexture != null ? targetTexture.width : Screen.width; } }
        public int pixelHeight { get { return targetTexture != null ? targetTexture.height : Screen.height; } }
        float UnitsPerPixel { get { return 2f * orthographicSize / Math.Max(1, pixelHeight); } }

        /// Orthographic: the view's centre is the camera position; z is the distance along the camera's forward axis.
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            // Projection here is always orthographic and sized by orthographicSize. Unity projects
            // with perspective unless Camera.orthographic is set, and this stub has no such
            // switch.
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float u = UnitsPerPixel;
            return new Vector3(local.x / u + pixelWidth * 0.5f, local.y / u + pixelHeight * 0.5f, local.z);
        }
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float u = UnitsPerPixel;
            Vector3 local = new Vector3((position.x - pixelWidth * 0.5f) * u, (position.y - pixelHeight * 0.5f) * u, position.z);
            return transform.position + transform.rotation * local;
        }
        public Ray ScreenPointToRay(Vector3 pos)
        {
            return new Ray(ScreenToWorldPoint(new Vector3(pos.x, pos.y, 0f)), transform.rotation * Vector3.forward);
        }
    }

    public enum RenderMode { ScreenSpaceOverlay = 0, ScreenSpaceCamera = 1, WorldSpace = 2 }

    public sealed class Canvas : Behaviour
    {
        RenderMode m_renderMode;
        float m_scaleFactor = 1f;
        Camera m_worldCamera;
        public RenderMode renderMode { get { return m_renderMode; } set { if (m_renderMode != value) { m_renderMode = value; Refresh(); } } }
        public float scaleFactor { get { return m_scaleFactor; } set { if (m_scaleFactor != value) { m_scaleFactor = value; Refresh(); } } }
        public Camera worldCamera { get { return m_worldCamera; } set { if (m_worldCamera != value) { m_worldCamera = value; Refresh(); } } }
        public bool overrideSorting { get; set; }
        public int sortingOrder { get; set; }
        public float planeDistance { get; set; } = 100f;
        public bool isRootCanvas { get { return GetComponentsInParent<Canvas>(true).Length <= 1; } }

        /// A root screen-space canvas covers the screen: size = screen / scaleFactor, scaled back up
        /// (overlay: world units are screen pixels; camera mode: in front of the camera, filling its view).
        internal void Refresh()
        {
            if (gameObject == null || m_renderMode == RenderMode.WorldSpace || !isRootCanvas) return;
            RectTransform rt = transform as RectTransform;
            if (rt == null) rt = gameObject.AddComponent<RectTransform>();
            float s = Math.Max(0.0001f, m_scaleFactor);
            rt.anchorMin = Vector2.zero; rt.anchorMax = Vector2.zero; rt.pivot = new Vector2(0.5f, 0.5f);
            rt.sizeDelta = new Vector2(Screen.width / s, Screen.height / s);
            Camera cam = m_renderMode == RenderMode.ScreenSpaceCamera ? m_worldCamera : null;
            if (cam == null)
            {
                rt.localScale = new Vector3(s, s, s);
                rt.position = new Vector3(Screen.width * 0.5f, Screen.height * 0.5f, 0f);
                rt.rotation = Quaternion.identity;
            }
            else
            {
                float k = s * 2f * cam.orthographicSize / Math.Max(1, cam.pixelHeight);
                rt.localScale = new Vector3(k, k, k);
                rt.rotation = cam.transform.rotation;
                rt.position = cam.transform.position + cam.transform.rotation * new Vector3(0, 0, planeDistance);
            }
        }
    }

    public sealed class CanvasGroup : Behaviour
    {
        float m_alpha = 1f;
        public float alpha { get { return m_alpha; } set { m_alpha = Mathf.Clamp01(value); } }
        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
        public bool ignoreParentGroups { get; set; }
    }

    public sealed class CanvasRenderer : Component
    {
        Color m_color = Color.white;
        public Mesh mesh { get; private set; }
        public bool cull { get; set; }
        public void SetMesh(Mesh m) { mesh = m; }
        public void Clear() { mesh = null; }
        public void SetColor(Color c) { m_color = c; }
        public Color GetColor() { return m_color; }
        public void SetAlpha(float a) { m_color.a = a; }
        public float GetAlpha() { return m_color.a; }
    }

    public static class RectTransformUtility
    {
        // Without a camera (overlay canvas) world space is screen space.
        static Vector3 ScreenToWorld(Camera cam, Vector2 screenPoint)
        {
            return cam == null ? new Vector3(screenPoint.x, screenPoint.y, 0f) : cam.ScreenToWorldPoint(new Vector3(screenPoint.x, screenPoint.y, 0f));
        }
        public static Vector2 WorldToScreenPoint(Camera cam, Vector3 worldPoint)
        {
            return cam == null ? new Vector2(worldPoint.x, worldPoint.y) : (Vector2)cam.WorldToScreenPoint(worldPoint);
        }
        public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint)
        {
            localPoint = Vector2.zero;
            if (rect == null) return false;
            // The screen point becomes a world point on the camera's own plane (or is taken as-is
            // without a camera), and the local z is dropped. Unity instead intersects the screen
            // ray with the rect's plane and returns false when the ray misses that plane. Here any
            // non-null rect gives true.
            localPoint = rect.InverseTransformPoint(ScreenToWorld(cam, screenPoint));
            return true;
        }
        public static bool RectangleContainsScreenPoint(RectTransform rect, Vector2 screenPoint, Camera cam)
        {
            Vector2 p;
            return ScreenPointToLocalPointInRectangle(rect, screenPoint, cam, out p) && rect.rect.Contains(p);
        }
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        /// <summary>
        /// This is a plain stored reference. Unity's Renderer.material getter instead creates a
        /// per-renderer copy of the shared material on first access.
        /// </summary>
        public Material material { get; set; }
    }

    public sealed class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public sealed class TrailRenderer : Renderer
    {
    }

    public sealed class LineRenderer : Renderer
    {
        readonly List<Vector3> m_positions = new List<Vector3>();
        public int positionCount
        {
            get { return m_positions.Count; }
            set { while (m_positions.Count < value) m_positions.Add(Vector3.zero); if (m_positions.Count > value) m_positions.RemoveRange(value, m_positions.Count - value); }
        }
        public void SetPosition(int index, Vector3 position) { m_positions[index] = position; }
        public Vector3 GetPosition(int index) { return m_positions[index]; }
        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public bool useWorldSpace { get; set; } = true;
    }

    public enum ParticleSystemGradientMode { Color, Gradient, TwoColors, TwoGradients, RandomColor }

    public sealed class ParticleSystem : Component
    {
        bool m_playing;
        float m_rate = 10f, m_radius = 1f;
        MinMaxGradient m_startColor = new MinMaxGradient(Color.white);
        bool m_playOnAwake = true;

        public bool isPlaying { get { return m_playing; } }
        public void Play() { Play(true); }
        public void Play(bool withChildren) { ForAll(withChildren, p => p.m_playing = true); }
        public void Stop() { Stop(true); }
        public void Stop(bool withChildren) { ForAll(withChildren, p => p.m_playing = false); }
        /// <summary>
        /// Only this system is paused. Unity's Pause() also pauses child systems by default.
        /// </summary>
        public void Pause() { m_playing = false; }
        /// <summary>
        /// The body is empty because there are no particles to remove. Unity's Clear removes live
        /// particles from this system and, by default, from its children.
        /// </summary>
        public void Clear() { }
        void ForAll(bool children, Action<ParticleSystem> a)
        {
            if (!children || gameObject == null) { a(this); return; }
            foreach (ParticleSystem p in GetComponentsInChildren<ParticleSystem>(true)) a(p);
        }

        public MainModule main { get { return new MainModule(this); } }
        public ShapeModule shape { get { return new ShapeModule(this); } }
        public EmissionModule emission { get { return new EmissionModule(this); } }

        public struct MinMaxCurve
        {
            public float constant;
            public MinMaxCurve(float constant) { this.constant = constant; }
            public static implicit operator MinMaxCurve(float constant) { return new MinMaxCurve(constant); }
        }

        public struct MinMaxGradient
        {
            public ParticleSystemGradientMode mode;
            public Color color, colorMin, colorMax;
            public MinMaxGradient(Color color) { mode = ParticleSystemGradientMode.Color; this.color = color; colorMin = colorMax = color; }
            public MinMaxGradient(Color min, Color max) { mode = ParticleSystemGradientMode.TwoColors; color = max; colorMin = min; colorMax = max; }
            public static implicit operator MinMaxGradient(Color color) { return new MinMaxGradient(color); }
        }

        // Module structs are views onto their system, as in Unity: writes go through to it.
        public struct MainModule
        {
            readonly ParticleSystem m_ps;
            internal MainModule(ParticleSystem ps) { m_ps = ps; }
            public MinMaxGradient startColor { get { return m_ps.m_startColor; } set { m_ps.m_startColor = value; } }
            public bool playOnAwake { get { return m_ps.m_playOnAwake; } set { m_ps.m_playOnAwake = value; } }
        }
        public struct ShapeModule
        {
            readonly ParticleSystem m_ps;
            internal ShapeModule(ParticleSystem ps) { m_ps = ps; }
            public float radius { get { return m_ps.m_radius; } set { m_ps.m_radius = value; } }
        }
        public struct EmissionModule
        {
            readonly ParticleSystem m_ps;
            internal EmissionModule(ParticleSystem ps) { m_ps = ps; }
            public MinMaxCurve rateOverTime { get { return m_ps.m_rate; } set { m_ps.m_rate = value.constant; } }
        }
    }
}
