// Stand-in only, NOT Unity API: the host's part of the engine stand-in. The Player (or a test) sets the paths, registers
// scene builders and the asset factory, and drives frames with Engine.Step()/Run(). Everything else in this assembly is
// the Unity surface the game calls.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
    public static class Engine
    {
        // ---- settings the host sets ----
        /// Seconds one Step advances (before Time.timeScale).
        public static float FrameSeconds = 1f / 30f;
        /// A frame that starts while tracked async work (web requests) is in flight waits up to this long for a result,
        /// so simulated time does not race ahead of the network.
        public static int NetworkWaitMs = 250;
        static string s_root;
        /// Folder the Application paths live under (default: ./unity-root).
        public static string Root
        {
            get { return s_root ?? Path.Combine(Directory.GetCurrentDirectory(), "unity-root"); }
            set { s_root = value; PlayerPrefs.Forget(); }
        }
        public static string DataPath { get { return Dir("Data"); } }
        /// Folder Application.streamingAssetsPath maps to, if the host sets it (default: Data/StreamingAssets under Root).
        public static string StreamingAssets;
        public static string StreamingAssetsPath { get { return StreamingAssets ?? Path.Combine(Dir("Data"), "StreamingAssets"); } }
        public static string PersistentDataPath { get { return Dir("Persistent"); } }
        public static string TemporaryCachePath { get { return Dir("Cache"); } }
        /// Resources.Load looks for files here (path + any extension).
        public static string ResourcesPath { get { return Dir("Resources"); } }
        static string Dir(string n) { string d = Path.Combine(Root, n); Directory.CreateDirectory(d); return d; }

        /// Scene builders by name, used by LoadScene (what a Unity scene file would hold).
        public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
        /// Makes assets that have no file (Resources.Load, AssetBundle.LoadAsset): (name or path, asked type) -> asset or null.
        public static Func<string, Type, string[], Object> AssetFactory = DefaultAsset;
        /// Where Debug output goes (default: the console).
        public static Action<LogType, string> LogHandler = ConsoleLog;

        public static bool QuitRequested { get; internal set; }
        /// Exceptions caught from game code (messages, coroutines, callbacks) since the last Reset.
        public static int ExceptionCount { get; internal set; }
        /// Debug errors, failed asserts and exceptions logged since the last Reset.
        public static int ErrorCount { get; internal set; }

        // ---- the frame loop ----
        static readonly ConcurrentQueue<Action> s_posted = new ConcurrentQueue<Action>();
        static readonly AutoResetEvent s_postedSignal = new AutoResetEvent(false);
        static int s_inFlight;
        static readonly System.Diagnostics.Stopwatch s_clock = System.Diagnostics.Stopwatch.StartNew();
        internal static double RealSeconds { get { return s_clock.Elapsed.TotalSeconds; } }

        /// Thread-safe: runs `a` on the main thread at the next Step.
        public static void Post(Action a) { s_posted.Enqueue(a); s_postedSignal.Set(); }

        /// Tracks background work: when `task` ends, `onMainThread` runs in a Step; frames wait for it (NetworkWaitMs).
        public static void Track(Task task, Action onMainThread)
        {
            Interlocked.Increment(ref s_inFlight);
            task.ContinueWith(t => Post(() => { Interlocked.Decrement(ref s_inFlight); onMainThread(); }));
        }

        /// One frame: time, posted actions, Start, Update, Invoke, coroutines, LateUpdate, end of frame, destroys.
        public static void Step()
        {
            if (s_inFlight > 0 && s_posted.IsEmpty) s_postedSignal.WaitOne(NetworkWaitMs);
            Time.Advance(FrameSeconds);
            Action a;
            int n = s_posted.Count;
            while (n-- > 0 && s_posted.TryDequeue(out a)) Guard(a);
            MonoBehaviour[] live = Snapshot();
            foreach (MonoBehaviour b in live)
                if (b.m_running && !b.m_started && !b.m_destroyed) { b.m_started = true; Lifecycle.Start(b); }
            foreach (MonoBehaviour b in live)
                if (b.m_running && b.m_started && !b.m_destroyed) Lifecycle.Call(b, Lifecycle.Of(b).Update);
            RunInvokes();
            Coroutines.RunNormal();
            Animator.TickAll(Time.deltaTime);
            foreach (MonoBehaviour b in Snapshot())
                if (b.m_running && b.m_started && !b.m_destroyed) Lifecycle.Call(b, Lifecycle.Of(b).LateUpdate);
            Coroutines.RunEndOfFrame();
            RunDestroys();
            PlayerPrefs.Flush();
        }

        /// Steps until Application.Quit was called or maxFrames ran; returns the frames run.
        public static int Run(int maxFrames)
        {
            int i = 0;
            for (; i < maxFrames && !QuitRequested; i++) Step();
            if (QuitRequested) SendToAll("OnApplicationQuit", null);
            return i;
        }

        /// Steps until `done()` is true (checked before each frame) or maxFrames ran; returns whether it became true.
        public static bool RunUntil(Func<bool> done, int maxFrames)
        {
            for (int i = 0; i < maxFrames; i++) { if (done()) return true; Step(); }
            return done();
        }

        /// Sends OnApplicationPause(bool) / OnApplicationFocus(bool) to every live behaviour.
        public static void SendApplicationPause(bool paused) { SendToAll("OnApplicationPause", paused); }
        public static void SendApplicationFocus(bool focus) { SendToAll("OnApplicationFocus", focus); }
        static void SendToAll(string msg, object arg)
        {
            foreach (MonoBehaviour b in Snapshot())
                if (!b.m_destroyed && b.m_running) Lifecycle.CallIfDeclared(b, msg, arg);
        }

        /// Destroys everything (DontDestroyOnLoad too), clears timers and caches; Time back to 0. For tests.
        public static void Reset()
        {
            foreach (GameObject g in s_objects.ToArray())
                if (!g.m_destroyed && g.m_transform.m_parent == null) DestroyNow(g);
            s_objects.Clear(); s_behaviours.Clear(); s_snapshot = null;
            Coroutines.Clear();
            s_invokes.Clear(); s_destroys.Clear();
            Action a; while (s_posted.TryDequeue(out a)) { }
            s_inFlight = 0;
            Resources.ClearCache();
            Application.OpenedURLs.Clear();
            PlayerPrefs.Forget();
            Time.ResetClock();
            QuitRequested = false;
            ExceptionCount = 0;
            ErrorCount = 0;
        }

        /// Unloads the scene (every root not marked DontDestroyOnLoad nor HideFlags.DontSave, which Unity keeps too) and
        /// builds `name` with its registered builder.
        public static void LoadScene(string name)
        {
            Action build;
            if (!Scenes.TryGetValue(name, out build)) { Debug.LogError("Scene '" + name + "' couldn't be loaded: no builder registered"); return; }
            foreach (GameObject g in s_objects.ToArray())
                if (!g.m_destroyed && g.m_transform.m_parent == null && !g.m_isAsset && !g.m_dontDestroyOnLoad
                    && (g.hideFlags & HideFlags.DontSave) != HideFlags.DontSave) DestroyNow(g);
            Time.LevelLoaded();
            CurrentScene = name;
            Build(build);
        }

        static int s_building;
        static readonly List<Behaviour> s_held = new List<Behaviour>();
        internal static bool Building { get { return s_building > 0; } }
        internal static void Hold(Behaviour b) { s_held.Add(b); }

        /// Runs `build` with Awake/OnEnable held back, then sends them in creation order: objects made in code get their
        /// fields filled before Awake, as a loaded Unity scene does. LoadScene builds scenes this way.
        public static void Build(Action build)
        {
            s_building++;
            try { build(); }
            finally
            {
                if (--s_building == 0)
                {
                    Behaviour[] held = s_held.ToArray();
                    s_held.Clear();
                    foreach (Behaviour b in held) Lifecycle.RefreshOne(b);
                }
            }
        }

        /// Stand-in only: gives each null serialized field of `c` (public or [SerializeField]) typed GameObject, Transform,
        /// RectTransform or a concrete component a blank child object carrying it (with a RectTransform), filled the same way
        /// `depth` levels down. Arrays, lists and assets stay as they are. For placeholders of prefabs that have no file.
        public static void FillSerializedFields(Component c, int depth = 2)
        {
            for (Type t = c.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsStatic || f.IsInitOnly || f.IsNotSerialized || !f.IsPublic && !f.IsDefined(typeof(SerializeField), true)) continue;
                    Type ft = f.FieldType;
                    bool go = ft == typeof(GameObject), tr = ft == typeof(Transform) || ft == typeof(RectTransform);
                    if (!go && !tr && (!typeof(Component).IsAssignableFrom(ft) || ft.IsAbstract)) continue;
                    if (f.GetValue(c) as Object != null) continue;
                    GameObject child = new GameObject(f.Name, typeof(RectTransform));
                    child.transform.SetParent(c.transform, false);
                    Component added = go || tr ? null : child.AddComponent(ft);
                    f.SetValue(c, go ? (object)child : tr ? child.transform : added);
                    if (added != null && depth > 1 && added is MonoBehaviour) FillSerializedFields(added, depth - 1);
                }
        }
        /// Stand-in only: marks `g` a blank part of a placeholder prefab, whose real layout has no file. Like the prefab's
        /// part, it then holds what the code asks of it: a child by name (Transform.Find) and a concrete component
        /// (GetComponent), made blank on demand; BlankComponentAdded fills a new component's fields. Clones keep the mark.
        public static void MarkBlank(GameObject g) { g.m_blank = true; }
        public static bool IsBlank(GameObject g) { return g != null && g.m_blank; }
        public static Action<Component> BlankComponentAdded;

        internal static Component AddBlankPart(GameObject g, Type type)
        {
            if (!typeof(Component).IsAssignableFrom(type) || type.IsAbstract || typeof(Transform).IsAssignableFrom(type)) return null;
            Component c = null;
            Build(() =>
            {
                c = g.AddComponent(type);
                if (BlankComponentAdded != null) BlankComponentAdded(c);
            });
            return c;
        }

        internal static Transform AddBlankChild(Transform parent, string name)
        {
            GameObject child = new GameObject(name, false, new[] { typeof(RectTransform) });
            child.m_blank = true;
            child.m_transform.SetParent(parent, false);
            return child.m_transform;
        }

        public static string CurrentScene { get; private set; }

        /// A prefab asset: lives outside the scene (not found, gets no messages) until Instantiate clones it.
        public static GameObject CreatePrefab(string name, params Type[] components) { return new GameObject(name, true, components); }

        static Object DefaultAsset(string path, Type type, string[] layout)
        {
            string n = Path.GetFileNameWithoutExtension(path ?? "");
            if (type == typeof(GameObject) || type == typeof(Object)) { GameObject g = CreatePrefab(n); g.m_blank = true; return g; }
            if (type == typeof(Texture2D) || type == typeof(Texture)) return new Texture2D(2, 2) { name = n };
            if (type == typeof(Sprite)) { Sprite s = Sprite.Create(new Texture2D(2, 2), new Rect(0, 0, 2, 2), new Vector2(0.5f, 0.5f)); s.name = n; return s; }
            if (type == typeof(AudioClip)) { AudioClip c = AudioClip.Create(n, 1, 1, 44100, false); return c; }
            if (type == typeof(Material)) return new Material((Shader)null) { name = n };
            if (typeof(Component).IsAssignableFrom(type) && !type.IsAbstract) return CreatePrefab(n, type).GetComponent(type);
            if (typeof(ScriptableObject).IsAssignableFrom(type) && !type.IsAbstract) { ScriptableObject so = ScriptableObject.CreateInstance(type); so.name = n; return so; }
            return null;
        }

        static void ConsoleLog(LogType type, string message)
        {
            if (type == LogType.Log) Console.WriteLine(message);
            else Console.Error.WriteLine("[" + type + "] " + message);
        }

        internal static void Guard(Action a)
        {
            try { a(); } catch (Exception e) { Debug.LogException(e); }
        }

        // ---- registries ----
        static readonly List<GameObject> s_objects = new List<GameObject>();
        static readonly List<MonoBehaviour> s_behaviours = new List<MonoBehaviour>();
        static MonoBehaviour[] s_snapshot;

        internal static void Register(GameObject g) { s_objects.Add(g); }
        internal static void Register(MonoBehaviour b) { s_behaviours.Add(b); s_snapshot = null; }
        static MonoBehaviour[] Snapshot() { return s_snapshot ?? (s_snapshot = s_behaviours.ToArray()); }


        internal static IEnumerable<Object> FindObjects(Type type, bool includeInactive)
        {
            foreach (GameObject g in s_objects.ToArray())
            {
                if (g.m_destroyed || !(includeInactive ? !IsAssetTree(g) : g.activeInHierarchy)) continue;
                if (type.IsInstanceOfType(g)) yield return g;
                foreach (Component c in g.m_components.ToArray())
                    if (!c.m_destroyed && type.IsInstanceOfType(c)) yield return c;
            }
        }
        static bool IsAssetTree(GameObject g) { return g.m_transform.root.m_gameObject.m_isAsset; }

        internal static GameObject FindGameObject(string name)
        {
            if (name == null) return null;
            if (name.IndexOf('/') >= 0)
            {
                // "/A/B" starts at a root; "A/B" at any A, which may have a parent (as in Unity).
                bool rooted = name.StartsWith("/");
                string path = name.TrimStart('/');
                int slash = path.IndexOf('/');
                string first = slash < 0 ? path : path.Substring(0, slash);
                foreach (GameObject g in s_objects)
                {
                    if (g.m_destroyed || rooted && g.m_transform.m_parent != null || g.name != first || !g.activeInHierarchy) continue;
                    Transform t = slash < 0 ? g.m_transform : g.m_transform.Find(path.Substring(slash + 1));
                    if (t != null && t.m_gameObject.activeInHierarchy) return t.m_gameObject;
                }
                return null;
            }
            foreach (GameObject g in s_objects)
                if (!g.m_destroyed && g.name == name && g.activeInHierarchy) return g;
            return null;
        }

        // ---- Invoke ----
        sealed class InvokeEntry { public MonoBehaviour b; public string name; public float at, rate; }
        static readonly List<InvokeEntry> s_invokes = new List<InvokeEntry>();

        internal static void AddInvoke(MonoBehaviour b, string name, float delay, float rate)
        {
            s_invokes.Add(new InvokeEntry { b = b, name = name, at = Time.time + Math.Max(0f, delay), rate = rate });
        }
        internal static void CancelInvoke(MonoBehaviour b, string name)
        {
            s_invokes.RemoveAll(e => ReferenceEquals(e.b, b) && (name == null || e.name == name));
        }
        internal static bool IsInvoking(MonoBehaviour b, string name)
        {
            return s_invokes.Exists(e => ReferenceEquals(e.b, b) && (name == null || e.name == name));
        }
        static void RunInvokes()
        {
            foreach (InvokeEntry e in s_invokes.ToArray())
            {
                if (!s_invokes.Contains(e)) continue;
                if (e.b.m_destroyed) { s_invokes.Remove(e); continue; }
                if (e.at > Time.time) continue;
                if (e.rate > 0f) e.at += e.rate; else s_invokes.Remove(e);
                Lifecycle.CallByName(e.b, e.name, null);
            }
        }

        // ---- Destroy ----
        sealed class DestroyEntry { public Object obj; public float at; }
        static readonly List<DestroyEntry> s_destroys = new List<DestroyEntry>();

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            s_destroys.Add(new DestroyEntry { obj = obj, at = Time.time + Math.Max(0f, delay) });
        }
        static void RunDestroys()
        {
            foreach (DestroyEntry e in s_destroys.ToArray())
            {
                if (e.at > Time.time) continue;
                s_destroys.Remove(e);
                if (!e.obj.m_destroyed) DestroyNow(e.obj);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            GameObject g = obj as GameObject;
            if (g != null) { DestroyGameObject(g); return; }
            if (obj is Transform) { DestroyGameObject(((Transform)obj).m_gameObject); return; }
            Component c = obj as Component;
            if (c != null)
            {
                Behaviour b = c as Behaviour;
                if (b != null) Lifecycle.Teardown(b);
                if (c.m_gameObject != null) c.m_gameObject.m_components.Remove(c);
                c.m_destroyed = true;
                return;
            }
            obj.m_destroyed = true;
            obj.OnDestroyedInternal();
        }

        static void DestroyGameObject(GameObject root)
        {
            if (root == null || root.m_destroyQueued) return;
            List<GameObject> all = new List<GameObject>(GameObject.Walk(root, true));
            foreach (GameObject g in all) g.m_destroyQueued = true;
            foreach (GameObject g in all)
                foreach (Component c in g.m_components.ToArray())
                {
                    Behaviour b = c as Behaviour;
                    if (b != null && b.m_running) { b.m_running = false; Lifecycle.Call(b, Lifecycle.Of(b).OnDisable); }
                }
            foreach (GameObject g in all)
                foreach (Component c in g.m_components.ToArray())
                {
                    Behaviour b = c as Behaviour;
                    if (b != null) Lifecycle.Teardown(b);
                }
            Transform t = root.m_transform;
            if (t.m_parent != null) { t.m_parent.m_children.Remove(t); }
            foreach (GameObject g in all)
            {
                foreach (Component c in g.m_components) c.m_destroyed = true;
                g.m_destroyed = true;
                s_objects.Remove(g);
            }
        }

        internal static void Unregister(MonoBehaviour b) { if (s_behaviours.Remove(b)) s_snapshot = null; }
    }

    /// Message dispatch by reflection on the concrete class, like Unity (stand-in internals).
    internal static class Lifecycle
    {
        internal sealed class Messages
        {
            public MethodInfo Awake, OnEnable, Start, Update, LateUpdate, OnDisable, OnDestroy, OnRectChange;
        }
        static readonly Dictionary<Type, Messages> s_cache = new Dictionary<Type, Messages>();
        static readonly Dictionary<string, MethodInfo> s_byName = new Dictionary<string, MethodInfo>();
        static readonly object[] s_noArgs = new object[0];

        internal static Messages Of(Behaviour b)
        {
            Type t = b.GetType();
            Messages m;
            if (s_cache.TryGetValue(t, out m)) return m;
            m = new Messages();
            if (b is MonoBehaviour)
            {
                m.Awake = Find(t, "Awake", Type.EmptyTypes);
                m.OnEnable = Find(t, "OnEnable", Type.EmptyTypes);
                m.Start = Find(t, "Start", Type.EmptyTypes);
                m.Update = Find(t, "Update", Type.EmptyTypes);
                m.LateUpdate = Find(t, "LateUpdate", Type.EmptyTypes);
                m.OnDisable = Find(t, "OnDisable", Type.EmptyTypes);
                m.OnDestroy = Find(t, "OnDestroy", Type.EmptyTypes);
                m.OnRectChange = Find(t, "OnRectTransformDimensionsChange", Type.EmptyTypes);
            }
            s_cache[t] = m;
            return m;
        }

        static MethodInfo Find(Type t, string name, Type[] args)
        {
            for (; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo mi = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, args, null);
                if (mi != null && !mi.IsAbstract && !mi.ContainsGenericParameters) return mi;
            }
            return null;
        }

        internal static object Call(Behaviour b, MethodInfo m, params object[] args)
        {
            if (m == null) return null;
            try { return m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, args.Length == 0 ? s_noArgs : args, null); }
            catch (Exception e) { Debug.LogException(e, b); return null; }
        }

        /// Calls a method by name (Invoke, SendMessage, StartCoroutine(string)): with the argument if given and accepted.
        internal static object CallByName(MonoBehaviour b, string name, object arg)
        {
            Type t = b.GetType();
            string key = t.AssemblyQualifiedName + "|" + name + "|" + (arg != null);
            MethodInfo m;
            if (!s_byName.TryGetValue(key, out m))
            {
                for (Type x = t; x != null && m == null; x = x.BaseType)
                    foreach (MethodInfo mi in x.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (mi.Name == name && mi.GetParameters().Length == (arg != null ? 1 : 0) && !mi.ContainsGenericParameters) { m = mi; break; }
                if (m == null && arg != null) m = Find(t, name, Type.EmptyTypes);
                s_byName[key] = m;
            }
            if (m == null) return null;
            return Call(b, m, m.GetParameters().Length == 1 ? new[] { arg } : s_noArgs);
        }

        internal static void CallIfDeclared(MonoBehaviour b, string name, object arg) { CallByName(b, name, arg); }

        internal static void Start(MonoBehaviour b)
        {
            object r = Call(b, Of(b).Start);
            System.Collections.IEnumerator e = r as System.Collections.IEnumerator;
            if (e != null && !b.m_destroyed) b.StartCoroutine(e);
        }

        internal static void Added(Component c)
        {
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null) Engine.Register(mb);
            Behaviour b = c as Behaviour;
            if (b != null) Apply(b);
            Canvas cv = c as Canvas;
            if (cv != null) cv.Refresh();
            Animator an = c as Animator;
            if (an != null) Animator.Track(an);
        }

        /// After an active-flag or parent change: Awake/OnEnable/OnDisable on the subtree as needed.
        internal static void Refresh(GameObject root)
        {
            if (root == null || root.m_destroyed) return;
            foreach (GameObject g in new List<GameObject>(GameObject.Walk(root, true)))
                foreach (Component c in g.m_components.ToArray())
                {
                    Behaviour b = c as Behaviour;
                    if (b != null) Apply(b);
                }
        }

        internal static void RefreshOne(Behaviour b) { Apply(b); }

        static void Apply(Behaviour b)
        {
            if (b.m_destroyed || b.m_gameObject == null || b.m_gameObject.m_destroyQueued) return;
            if (Engine.Building) { Engine.Hold(b); return; }
            bool active = b.m_gameObject.activeInHierarchy;
            if (active && !b.m_awoken)
            {
                b.m_awoken = true;
                Call(b, Of(b).Awake);
                if (b.m_destroyed || b.m_gameObject.m_destroyQueued) return;
                active = b.m_gameObject.activeInHierarchy;
            }
            bool should = active && b.m_enabled && b.m_awoken;
            if (should && !b.m_running) { b.m_running = true; Call(b, Of(b).OnEnable); }
            else if (!should && b.m_running) { b.m_running = false; Call(b, Of(b).OnDisable); }
            if (!active && b is MonoBehaviour) Coroutines.StopAll((MonoBehaviour)b);
        }

        /// OnDisable (if running) and OnDestroy (if awoken), then out of every list.
        internal static void Teardown(Behaviour b)
        {
            if (b.m_destroyed) return;
            if (b.m_running) { b.m_running = false; Call(b, Of(b).OnDisable); }
            MonoBehaviour mb = b as MonoBehaviour;
            if (mb != null)
            {
                Coroutines.StopAll(mb);
                Engine.CancelInvoke(mb, null);
            }
            if (b.m_awoken) { b.m_awoken = false; Call(b, Of(b).OnDestroy); }
            if (mb != null) { Coroutines.StopAll(mb); Engine.Unregister(mb); }
        }

        internal static void RectChanged(RectTransform rt)
        {
            if (rt.m_gameObject == null) return;
            foreach (Component c in rt.m_gameObject.m_components.ToArray())
            {
                MonoBehaviour b = c as MonoBehaviour;
                if (b != null && b.m_running) Call(b, Of(b).OnRectChange);
            }
        }
    }
}
