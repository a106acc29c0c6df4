// Stand-in for Unity's Instantiate (engine not rebuilt): clones a hierarchy the way Unity's serializer does.
// New GameObjects and components are made; serialized fields (public or [SerializeField], of serializable types) are copied,
// references to objects inside the cloned hierarchy point at their clones, other references stay. Non-serialized fields
// keep their constructor values, and UnityEvents start without runtime listeners, as in Unity; their persistent calls point
// at the clones. Engine-side classes (UnityEngine assemblies) have all their fields copied.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal sealed class Cloner
    {
        readonly Dictionary<Object, Object> m_map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
        readonly List<KeyValuePair<Component, Component>> m_pairs = new List<KeyValuePair<Component, Component>>();

        internal static Object Instantiate(Object original, Transform parent, bool worldStays, Vector3? pos, Quaternion? rot)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject;
            Component srcComp = original as Component;
            if (srcGo == null && srcComp != null) srcGo = srcComp.m_gameObject;
            if (srcGo == null) return original.CloneAsset();

            Cloner c = new Cloner();
            GameObject root = c.CloneTree(srcGo);
            foreach (KeyValuePair<Component, Component> p in c.m_pairs) c.CopyFields(p.Key, p.Value);
            root.name = srcGo.name + "(Clone)";
            Transform t = root.m_transform;
            if (pos.HasValue)
            {
                t.AttachRaw(parent, false);
                t.position = pos.Value;
                t.rotation = rot.Value;
            }
            else t.AttachRaw(parent, worldStays);
            root.m_isAsset = false;
            Lifecycle.Refresh(root);
            return srcComp != null ? c.m_map[srcComp] : root;
        }

        GameObject CloneTree(GameObject src)
        {
            Type[] kind = src.m_transform is RectTransform ? new[] { typeof(RectTransform) } : Type.EmptyTypes;
            GameObject g = new GameObject(src.name, true, kind);
            g.m_activeSelf = src.m_activeSelf;
            g.layer = src.layer;
            g.tag = src.tag;
            g.hideFlags = src.hideFlags;
            g.m_blank = src.m_blank;
            m_map[src] = g;
            m_map[src.m_transform] = g.m_transform;
            m_pairs.Add(new KeyValuePair<Component, Component>(src.m_transform, g.m_transform));
            foreach (Component sc in src.m_components)
            {
                if (sc is Transform || sc.m_destroyed) continue;
                Component nc = (Component)Activator.CreateInstance(sc.GetType(), true);
                nc.m_gameObject = g;
                Behaviour sb = sc as Behaviour;
                if (sb != null) ((Behaviour)nc).m_enabled = sb.m_enabled;
                g.m_components.Add(nc);
                m_map[sc] = nc;
                m_pairs.Add(new KeyValuePair<Component, Component>(sc, nc));
                Lifecycle.Added(nc);   // inactive while building: registers only
            }
            foreach (Transform child in src.m_transform.m_children)
            {
                if (child.m_gameObject.m_destroyed) continue;
                GameObject cg = CloneTree(child.m_gameObject);
                cg.m_isAsset = false;
                cg.m_transform.m_parent = g.m_transform;
                g.m_transform.m_children.Add(cg.m_transform);
            }
            return g;
        }

        static bool IsEngineType(Type t)
        {
            string a = t.Assembly.GetName().Name;
            return a == "UnityEngine" || a.StartsWith("UnityEngine.", StringComparison.Ordinal);
        }

        static readonly Dictionary<Type, FieldInfo[]> s_fields = new Dictionary<Type, FieldInfo[]>();

        // Fields to copy for one class level: engine classes all, others only Unity-serialized ones.
        static FieldInfo[] FieldsOf(Type t)
        {
            FieldInfo[] r;
            if (s_fields.TryGetValue(t, out r)) return r;
            List<FieldInfo> l = new List<FieldInfo>();
            for (Type x = t; x != null && x != typeof(object); x = x.BaseType)
            {
                if (x == typeof(Object) || x == typeof(Component) || x == typeof(Behaviour) || x == typeof(MonoBehaviour)) break;
                bool engine = IsEngineType(x);
                foreach (FieldInfo f in x.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (x == typeof(Transform) && f.Name != "m_localPosition" && f.Name != "m_localRotation" && f.Name != "m_localScale") continue;
                    if (engine ? !f.IsNotSerialized : IsSerializedField(f)) l.Add(f);
                }
            }
            r = l.ToArray();
            s_fields[t] = r;
            return r;
        }

        static bool IsSerializedField(FieldInfo f)
        {
            if (f.IsStatic || f.IsInitOnly || f.IsLiteral || f.IsNotSerialized) return false;
            if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), true)) return false;
            return IsSerializableType(f.FieldType);
        }

        static bool IsSerializableType(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string)) return true;
            if (typeof(Object).IsAssignableFrom(t)) return true;
            // Nested containers such as a List of Lists or an array of arrays pass this check,
            // because it only recurses into the element type; Unity's serializer skips such
            // fields.
            if (t.IsArray) return t.GetArrayRank() == 1 && IsSerializableType(t.GetElementType());
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return IsSerializableType(t.GetGenericArguments()[0]);
            if (typeof(Delegate).IsAssignableFrom(t) || t.IsAbstract || t.IsInterface || t == typeof(object)) return false;
            if (IsEngineType(t)) return t.IsValueType || t.IsDefined(typeof(SerializableAttribute), false);
            if (t.Namespace != null && t.Namespace.StartsWith("System", StringComparison.Ordinal)) return false;
            return t.IsDefined(typeof(SerializableAttribute), false);
        }

        void CopyFields(object src, object dst) { CopyFields(src, dst, 0); }

        void CopyFields(object src, object dst, int depth)
        {
            foreach (FieldInfo f in FieldsOf(src.GetType()))
            {
                object v = f.GetValue(src);
                // A null field of a non-Object type is skipped, so the clone keeps whatever its
                // constructor set; Unity instead fills a null field of a serializable class with a
                // new instance.
                if (v == null && !typeof(Object).IsAssignableFrom(f.FieldType) && !IsEngineType(f.DeclaringType)) continue;
                f.SetValue(dst, Copy(v, IsEngineType(f.DeclaringType), depth));
            }
        }

        object Copy(object v, bool engine, int depth)
        {
            if (v == null) return null;
            Object o = v as Object;
            if (o != null) { Object m; return m_map.TryGetValue(o, out m) ? m : o; }
            Type t = v.GetType();
            if (t.IsPrimitive || t.IsEnum || v is string) return v;
            Events.UnityEventBase ev = v as Events.UnityEventBase;
            if (ev != null)
            {
                Events.UnityEventBase ne = (Events.UnityEventBase)Activator.CreateInstance(t, true);
                foreach (Events.UnityEventBase.PersistentCall p in ev.m_persistent)
                    ne.AddPersistentListener((Object)Copy(p.target, engine, depth), p.method, Copy(p.argument, engine, depth));
                return ne;
            }
            // Past this depth a value becomes null, or stays shared in engine classes; Unity's
            // serializer allows ten levels of nesting before it stops.
            if (depth > 8) return engine ? v : null;
            Array arr = v as Array;
            if (arr != null)
            {
                if (arr.Rank != 1) return arr.Clone();
                Array na = Array.CreateInstance(t.GetElementType(), arr.Length);
                for (int i = 0; i < arr.Length; i++) na.SetValue(Copy(arr.GetValue(i), engine, depth + 1), i);
                return na;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList src = (IList)v, nl = (IList)Activator.CreateInstance(t, src.Count);
                foreach (object e in src) nl.Add(Copy(e, engine, depth + 1));
                return nl;
            }
            if (IsEngineType(t) && (t.IsValueType || !t.IsDefined(typeof(SerializableAttribute), false))) return v;
            // The new object is made from the value's runtime type, so a subclass instance held in
            // a base-typed field stays a subclass in the clone, unlike Unity, which serializes by
            // the field's declared type.
            if (IsSerializableType(t) && !IsEngineType(t) || IsEngineType(t) && t.IsDefined(typeof(SerializableAttribute), false))
            {
                object n = t.IsValueType || t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null
                    ? System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t)
                    : Activator.CreateInstance(t, true);
                if (t.IsValueType) n = v;  // boxed copy, then fix its reference fields
                CopyFields(v, n, depth + 1);
                return n;
            }
            return engine ? v : null;
        }
    }
}
