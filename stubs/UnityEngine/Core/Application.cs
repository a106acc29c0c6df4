// Stand-in for Unity's Application, PlayerPrefs, Screen and SystemInfo (engine not rebuilt): folders under Engine.Root, prefs in a file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11,
        LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        public static string dataPath { get { return Engine.DataPath; } }
        public static string streamingAssetsPath { get { return Engine.StreamingAssetsPath; } }
        public static string persistentDataPath { get { return Engine.PersistentDataPath; } }
        public static string temporaryCachePath { get { return Engine.TemporaryCachePath; } }

        // Setters are stand-in only: the host sets what the player build would report.
        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;
        public static string version { get; set; } = "1.0.0";
        public static string productName { get; set; } = "Game";
        public static string unityVersion { get; set; } = "2018.4.0f1";
        public static NetworkReachability internetReachability { get; set; } = NetworkReachability.ReachableViaLocalAreaNetwork;
        /// <summary>
        /// isEditor is fixed at false and isPlaying at true here, unlike Unity, where isEditor is
        /// true inside the editor and isPlaying is false there outside play mode.
        /// </summary>
        public static bool isEditor { get { return false; } }
        public static bool isPlaying { get { return true; } }
        public static bool isMobilePlatform { get { return platform == RuntimePlatform.Android || platform == RuntimePlatform.IPhonePlayer; } }

        /// URLs the game asked to open (stand-in only: nothing is opened).
        public static readonly List<string> OpenedURLs = new List<string>();
        public static void OpenURL(string url) { OpenedURLs.Add(url); Debug.Log("Application.OpenURL: " + url); }
        /// <summary>
        /// Quit here only sets Engine.QuitRequested and writes pending PlayerPrefs to disk, so the
        /// process keeps running, unlike a Unity player, which shuts the application down.
        /// </summary>
        public static void Quit() { Engine.QuitRequested = true; PlayerPrefs.Flush(); }
    }

    /// <summary>
    /// Values live in a tab-separated text file, playerprefs.txt under Engine.PersistentDataPath,
    /// instead of Unity's platform store such as the registry or a plist; edits stay in memory
    /// until Save, Application.Quit or Forget flush them.
    /// </summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, object> s_values;
        static string s_file;
        static bool s_dirty;

        static Dictionary<string, object> Values
        {
            get
            {
                if (s_values != null) return s_values;
                s_values = new Dictionary<string, object>();
                s_file = Path.Combine(Engine.PersistentDataPath, "playerprefs.txt");
                if (File.Exists(s_file))
                    foreach (string line in File.ReadAllLines(s_file, Encoding.UTF8))
                    {
                        string[] p = line.Split('\t');
                        if (p.Length != 3) continue;
                        string k = Unescape(p[1]), v = Unescape(p[2]);
                        if (p[0] == "i") s_values[k] = int.Parse(v, CultureInfo.InvariantCulture);
                        else if (p[0] == "f") s_values[k] = float.Parse(v, CultureInfo.InvariantCulture);
                        else s_values[k] = v;
                    }
                return s_values;
            }
        }

        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r"); }
        static string Unescape(string s)
        {
            StringBuilder b = new StringBuilder();
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] != '\\' || i + 1 >= s.Length) { b.Append(s[i]); continue; }
                char c = s[++i];
                b.Append(c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c);
            }
            return b.ToString();
        }

        static void Set(string key, object v) { Values[key] = v; s_dirty = true; }
        public static void SetInt(string key, int value) { Set(key, value); }
        public static void SetFloat(string key, float value) { Set(key, value); }
        public static void SetString(string key, string value) { Set(key, value ?? ""); }
        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { object v; return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue; }
        public static float GetFloat(string key) { return GetFloat(key, 0f); }
        public static float GetFloat(string key, float defaultValue) { object v; return Values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue; }
        public static string GetString(string key) { return GetString(key, ""); }
        public static string GetString(string key, string defaultValue) { object v; return Values.TryGetValue(key, out v) && v is string ? (string)v : defaultValue; }
        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void DeleteKey(string key) { if (Values.Remove(key)) s_dirty = true; }
        public static void DeleteAll() { Values.Clear(); s_dirty = true; }
        public static void Save() { s_dirty = true; Flush(); }

        internal static void Flush()
        {
            if (!s_dirty || s_values == null) return;
            s_dirty = false;
            StringBuilder b = new StringBuilder();
            foreach (KeyValuePair<string, object> kv in s_values)
            {
                string kind = kv.Value is int ? "i" : kv.Value is float ? "f" : "s";
                string v = kv.Value is float ? ((float)kv.Value).ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(kv.Value, CultureInfo.InvariantCulture);
                b.Append(kind).Append('\t').Append(Escape(kv.Key)).Append('\t').Append(Escape(v)).Append('\n');
            }
            Directory.CreateDirectory(Path.GetDirectoryName(s_file));
            File.WriteAllText(s_file, b.ToString(), new UTF8Encoding(false));
        }

        /// Writes pending changes and drops the cache (the next access reads the file again).
        internal static void Forget() { Flush(); s_values = null; s_dirty = false; }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class Screen
    {
        /// <summary>
        /// The screen size starts at a fixed 1080 by 1920 and changes only through SetResolution,
        /// unlike Unity, which reports the real window or display size.
        /// </summary>
        public static int width { get; private set; } = 1080;
        public static int height { get; private set; } = 1920;
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
        public static void SetResolution(int w, int h, bool fullscreen)
        {
            width = w; height = h;
            foreach (Object c in Engine.FindObjects(typeof(Canvas), true)) ((Canvas)c).Refresh();
        }
    }

    public static class SystemInfo
    {
        static string s_id;
        /// Stable per machine: a hash of the machine id (or host and user name).
        public static string deviceUniqueIdentifier
        {
            get
            {
                if (s_id != null) return s_id;
                string seed = null;
                try { if (File.Exists("/etc/machine-id")) seed = File.ReadAllText("/etc/machine-id").Trim(); } catch (IOException) { }
                if (string.IsNullOrEmpty(seed)) seed = Environment.MachineName + "/" + Environment.UserName;
                byte[] h = System.Security.Cryptography.SHA1.HashData(Encoding.UTF8.GetBytes(seed));
                return s_id = Convert.ToHexString(h).ToLowerInvariant();
            }
        }
    }
}
