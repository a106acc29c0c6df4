// Stand-in for Unity's GameObject (engine not rebuilt): component list, active flags, lookups.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_components = new List<Component>();
        internal Transform m_transform;
        internal bool m_activeSelf = true;
        internal bool m_dontDestroyOnLoad;
        internal bool m_isAsset;   // prefab asset: outside the scene, gets no messages
        internal bool m_destroyQueued;
        internal bool m_blank;     // blank part of a placeholder prefab: makes the children and components asked of it

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, new Type[0]) { }
        public GameObject(string name, params Type[] components) : this(name, false, components) { }

        internal GameObject(string name, bool asset, Type[] components)
        {
            this.name = name;
            m_isAsset = asset;
            bool rect = Array.IndexOf(components, typeof(RectTransform)) >= 0;
            m_transform = rect ? new RectTransform() : new Transform();
            m_transform.m_gameObject = this;
            m_components.Add(m_transform);
            Engine.Register(this);
            foreach (Type t in components)
                if (t != typeof(Transform) && t != typeof(RectTransform)) AddComponent(t);
        }

        public Transform transform { get { return m_transform; } }
        public GameObject gameObject { get { return this; } }
        /// <summary>
        /// Any int is stored as the layer here, while Unity reports an error for a layer outside 0
        /// to 31.
        /// </summary>
        public int layer { get; set; }
        /// <summary>
        /// Any string can be set as the tag here, but Unity throws when the tag is not defined in
        /// the project's tag list. CompareTag below likewise just compares strings and never checks
        /// that the tag exists.
        /// </summary>
        public string tag { get; set; } = "Untagged";
        public bool CompareTag(string t) { return tag == t; }

        public bool activeSelf { get { return m_activeSelf; } }
        // Active through all parents; a prefab asset counts as active here (lookups), but not for activeInHierarchy (messages).
        internal bool ActiveChain
        {
            get { for (Transform t = m_transform; t != null; t = t.m_parent) if (!t.m_gameObject.m_activeSelf) return false; return !m_destroyed; }
        }
        public bool activeInHierarchy
        {
            get
            {
                if (m_destroyed) return false;
                for (Transform t = m_transform; t != null; t = t.m_parent)
                {
                    GameObject g = t.m_gameObject;
                    if (!g.m_activeSelf) return false;
                    if (t.m_parent == null && g.m_isAsset) return false;
                }
                return true;
            }
        }

        public void SetActive(bool value)
        {
            if (m_activeSelf == value) return;
            m_activeSelf = value;
            Lifecycle.Refresh(this);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type componentType)
        {
            if (componentType == typeof(RectTransform))
            {
                if (m_transform is RectTransform) return m_transform;
                RectTransform rt = new RectTransform();
                rt.TakeOver(m_transform);
                m_components[m_components.IndexOf(m_transform)] = rt;
                m_transform = rt;
                return rt;
            }
            if (componentType == typeof(Transform)) return m_transform;
            if (!typeof(Component).IsAssignableFrom(componentType) || componentType.IsAbstract)
                throw new ArgumentException("AddComponent: not a concrete component type: " + componentType);
            foreach (object a in componentType.GetCustomAttributes(typeof(RequireComponent), true))
            {
                RequireComponent rc = (RequireComponent)a;
                foreach (Type req in new[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 })
                    if (req != null && GetComponent(req) == null && !req.IsAbstract) AddComponent(req);
            }
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.m_gameObject = this;
            m_components.Add(c);
            Lifecycle.Added(c);
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            Component c = Own(type);
            return c != null || !m_blank ? c : Engine.AddBlankPart(this, type);
        }
        Component Own(Type type)
        {
            foreach (Component c in m_components)
                if (!c.m_destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }
        public T[] GetComponents<T>() { List<T> r = new List<T>(); Collect(this, r); return r.ToArray(); }
        public void GetComponents<T>(List<T> results) { results.Clear(); Collect(this, results); }
        public Component[] GetComponents(Type type)
        {
            List<Component> r = new List<Component>();
            foreach (Component c in m_components) if (!c.m_destroyed && type.IsInstanceOfType(c)) r.Add(c);
            return r.ToArray();
        }

        static void Collect<T>(GameObject g, List<T> into)
        {
            foreach (Component c in g.m_components)
                if (!c.m_destroyed && c is T) into.Add((T)(object)c);
        }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive)
        {
            T[] all = GetComponentsInChildren<T>(includeInactive);
            return all.Length > 0 ? all[0] : m_blank ? (T)(object)Engine.AddBlankPart(this, typeof(T)) : default(T);
        }
        public Component GetComponentInChildren(Type type) { return GetComponentInChildren(type, false); }
        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            foreach (GameObject g in Walk(this, includeInactive))
            {
                Component c = g.Own(type);
                if (c != null) return c;
            }
            return m_blank ? Engine.AddBlankPart(this, type) : null;
        }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> r = new List<T>();
            foreach (GameObject g in Walk(this, includeInactive)) Collect(g, r);
            return r.ToArray();
        }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results)
        {
            results.Clear();
            foreach (GameObject g in Walk(this, includeInactive)) Collect(g, results);
        }

        public T GetComponentInParent<T>() { return GetComponentInParent<T>(false); }
        public T GetComponentInParent<T>(bool includeInactive)
        {
            T[] all = GetComponentsInParent<T>(includeInactive);
            return all.Length > 0 ? all[0] : default(T);
        }
        public T[] GetComponentsInParent<T>() { return GetComponentsInParent<T>(false); }
        public T[] GetComponentsInParent<T>(bool includeInactive)
        {
            List<T> r = new List<T>();
            for (Transform t = m_transform; t != null; t = t.m_parent)
                if (includeInactive || t.m_gameObject.ActiveChain) Collect(t.m_gameObject, r);
            return r.ToArray();
        }

        // Pre-order walk of this object and its descendants; inactive subtrees skipped unless asked.
        internal static IEnumerable<GameObject> Walk(GameObject root, bool includeInactive)
        {
            if (!includeInactive && !root.ActiveChain) yield break;
            Stack<Transform> stack = new Stack<Transform>();
            stack.Push(root.m_transform);
            while (stack.Count > 0)
            {
                Transform t = stack.Pop();
                if (t.m_gameObject.m_destroyed) continue;
                if (!includeInactive && !t.m_gameObject.m_activeSelf) continue;
                yield return t.m_gameObject;
                for (int i = t.m_children.Count - 1; i >= 0; i--) stack.Push(t.m_children[i]);
            }
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null); }
        /// <summary>
        /// The options argument is dropped, so RequireReceiver raises nothing when no component has
        /// the method. In Unity, RequireReceiver, which is also the default of the one-argument
        /// form, logs an error in that case, so the one-argument overload above also stays silent
        /// here where Unity would not.
        /// </summary>
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null); }
        public void SendMessage(string methodName, object value)
        {
            foreach (Component c in m_components.ToArray())
                if (c is MonoBehaviour && !c.m_destroyed) Lifecycle.CallByName((MonoBehaviour)c, methodName, value);
        }

        public static GameObject Find(string name) { return Engine.FindGameObject(name); }
    }
}
