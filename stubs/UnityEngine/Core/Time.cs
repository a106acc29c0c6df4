// Stand-in for Unity's Time and Debug (engine not rebuilt): frame time advanced by Engine.Step; log lines go to Engine.LogHandler.
using System;

namespace UnityEngine
{
    public static class Time
    {
        static float s_time, s_unscaled, s_delta, s_unscaledDelta, s_levelLoad;
        static double s_realStart;
        public static float time { get { return s_time; } }
        public static float unscaledTime { get { return s_unscaled; } }
        public static float deltaTime { get { return s_delta; } }
        public static float unscaledDeltaTime { get { return s_unscaledDelta; } }
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }
        public static float realtimeSinceStartup { get { return (float)(Engine.RealSeconds - s_realStart); } }

        internal static void Advance(float frame)
        {
            frameCount++;
            s_unscaledDelta = frame;
            // No cap is applied, so a long frame passes through whole. Unity limits deltaTime by
            // Time.maximumDeltaTime.
            s_delta = frame * timeScale;
            s_time += s_delta;
            s_unscaled += frame;
        }
        internal static void LevelLoaded() { s_levelLoad = s_time; }
        internal static void ResetClock()
        {
            s_time = s_unscaled = s_delta = s_unscaledDelta = s_levelLoad = 0f;
            frameCount = 0; timeScale = 1f;
            s_realStart = Engine.RealSeconds;
        }
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Debug
    {
        static void Write(LogType t, object m)
        {
            if (t != LogType.Log && t != LogType.Warning) Engine.ErrorCount++;
            Engine.LogHandler(t, m == null ? "Null" : m.ToString());
        }
        public static void Log(object message) { Write(LogType.Log, message); }
        /// <summary>
        /// The context object is dropped. Unity uses it to link the message to that object in the
        /// Editor console.
        /// </summary>
        public static void Log(object message, Object context) { Write(LogType.Log, message); }
        public static void LogFormat(string format, params object[] args) { Write(LogType.Log, string.Format(format, args)); }
        public static void LogWarning(object message) { Write(LogType.Warning, message); }
        public static void LogWarning(object message, Object context) { Write(LogType.Warning, message); }
        public static void LogWarningFormat(string format, params object[] args) { Write(LogType.Warning, string.Format(format, args)); }
        public static void LogError(object message) { Write(LogType.Error, message); }
        public static void LogError(object message, Object context) { Write(LogType.Error, message); }
        public static void LogErrorFormat(string format, params object[] args) { Write(LogType.Error, string.Format(format, args)); }
        public static void LogException(Exception exception) { LogException(exception, null); }
        public static void LogException(Exception exception, Object context)
        {
            Engine.ExceptionCount++;
            Write(LogType.Exception, exception);
        }
    }
}
