// Stand-in for Unity's Input and IMGUI (engine not rebuilt): Input reports the one finger and the keys the host gives
// (Engine.TouchDown/TouchMove/TouchUp/PressKey); immediate-mode GUI calls draw nothing and report no clicks.
using System;

namespace UnityEngine
{
    public enum KeyCode { None = 0, Escape = 27, Space = 32, A = 97, J = 106, K = 107, S = 115 }
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 deltaPosition { get; set; }
        public TouchPhase phase { get; set; }
    }

    // One finger, as the host gives it (Engine.TouchDown/TouchMove/TouchUp), read as touch 0 and as the left mouse button
    // (Unity simulates the mouse with touches); a key pressed (Engine.PressKey) is down for one frame.
    public static class Input
    {
        static Vector2 s_pos, s_delta;
        static TouchPhase s_phase;
        static bool s_touching;
        static KeyCode s_key;
        public static Vector3 mousePosition { get { return s_pos; } }
        public static int touchCount { get { return s_touching ? 1 : 0; } }
        public static Touch GetTouch(int index)
        {
            if (index != 0 || !s_touching) throw new ArgumentException("Index out of bounds.");
            return new Touch { position = s_pos, deltaPosition = s_delta, phase = s_phase };
        }
        public static bool GetMouseButton(int button) { return button == 0 && s_touching && s_phase != TouchPhase.Ended; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && s_touching && s_phase == TouchPhase.Began; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && s_touching && s_phase == TouchPhase.Ended; }
        public static bool GetKeyDown(KeyCode key) { return key != KeyCode.None && key == s_key; }

        internal static void SetTouch(TouchPhase phase, Vector2 pos)
        {
            s_delta = phase == TouchPhase.Began ? Vector2.zero : pos - s_pos;
            s_pos = pos; s_phase = phase; s_touching = true;
        }
        internal static void SetKey(KeyCode key) { s_key = key; }
        /// After a frame: a began or moved finger stays still, a lifted one is gone, the key is up.
        internal static void EndFrame()
        {
            if (s_phase == TouchPhase.Ended) s_touching = false;
            else if (s_touching) { s_phase = TouchPhase.Stationary; s_delta = Vector2.zero; }
            s_key = KeyCode.None;
        }
        internal static void Clear() { s_touching = false; s_key = KeyCode.None; s_pos = s_delta = Vector2.zero; }
    }

    public enum TouchScreenKeyboardType { Default = 0, ASCIICapable = 1, NumbersAndPunctuation = 2, URL = 3, NumberPad = 4, PhonePad = 5, NamePhonePad = 6, EmailAddress = 7 }

    public sealed class TouchScreenKeyboard
    {
        /// <summary>
        /// This is fixed at false because this stub never opens an on-screen keyboard, while in
        /// Unity it is true as long as the touch keyboard is showing.
        /// </summary>
        public static bool visible { get { return false; } }
    }

    // Text layout enums (used by UI.Text).
    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }
    public enum HorizontalWrapMode { Wrap, Overflow }
    public enum VerticalWrapMode { Truncate, Overflow }
    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }

    public class Font : Object
    {
        public Font() { }
        public Font(string name) { this.name = name; }
    }

    // IMGUI
    public enum EventType { MouseDown = 0, MouseUp = 1, MouseMove = 2, MouseDrag = 3, KeyDown = 4, KeyUp = 5, Repaint = 7, Layout = 8, Used = 12 }

    public sealed class Event
    {
        static readonly Event s_current = new Event { type = EventType.Layout };
        public static Event current { get { return s_current; } }
        public EventType type { get; set; }
        public Vector2 mousePosition { get; set; }
        public void Use() { type = EventType.Used; }
    }

    public sealed class GUIStyle
    {
        public int fontSize { get; set; }
        public float fixedHeight { get; set; }
        public float fixedWidth { get; set; }
        public TextAnchor alignment { get; set; }
        public bool wordWrap { get; set; }
    }

    public sealed class GUISkin : Object
    {
        public GUIStyle button { get; set; } = new GUIStyle();
        public GUIStyle label { get; set; } = new GUIStyle();
    }

    public sealed class GUILayoutOption
    {
        internal GUILayoutOption() { }
    }

    public static class GUI
    {
        public static GUISkin skin { get; set; } = new GUISkin();
        public static Color color { get; set; } = Color.white;
        /// <summary>
        /// This draws nothing and always returns false, so code that waits on a click never sees
        /// one. Unity's GUI.Button returns true on the frame the button is clicked.
        /// </summary>
        public static bool Button(Rect position, string text) { return false; }
        public static void Label(Rect position, string text) { }
        public static void Label(Rect position, string text, GUIStyle style) { }
        /// <summary>
        /// The text comes back unchanged because no typing reaches it here, while in Unity the
        /// returned string carries the user's edits.
        /// </summary>
        public static string TextField(Rect position, string text) { return text; }
        public static string TextField(Rect position, string text, int maxLength) { return text; }
    }

    public static class GUILayout
    {
        public static bool Button(string text, params GUILayoutOption[] options) { return false; }
        public static void Label(string text, params GUILayoutOption[] options) { }
        public static string TextField(string text, params GUILayoutOption[] options) { return text; }
        public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }
        public static GUILayoutOption Height(float height) { return new GUILayoutOption(); }
    }
}
