// Stand-in for Unity's 2D physics queries and layers (engine not rebuilt): colliders are shapes on their transforms and a
// ray query tests them geometrically; no simulation.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct LayerMask
    {
        static readonly List<string> s_names = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "" };
        public int value { get; set; }
        public static implicit operator int(LayerMask m) { return m.value; }
        public static implicit operator LayerMask(int v) { return new LayerMask { value = v }; }
        /// Built-in layers keep Unity's numbers; other names get the next user layer (8..31) when first asked, like a project's tag manager.
        public static int NameToLayer(string layerName)
        {
            // Unity answers -1 for any name not defined in the project's layer settings. This stub
            // instead registers an unknown name, so the first one gets 8 (the list starts with
            // eight slots) and the next gets 9. It gives -1 only for null or empty names, or once
            // all 32 layers are taken.
            int i = s_names.IndexOf(layerName);
            if (i >= 0 && layerName.Length > 0) return i;
            if (string.IsNullOrEmpty(layerName) || s_names.Count >= 32) return -1;
            s_names.Add(layerName);
            return s_names.Count - 1;
        }
        public static int GetMask(params string[] layerNames)
        {
            int m = 0;
            foreach (string n in layerNames) { int l = NameToLayer(n); if (l >= 0) m |= 1 << l; }
            return m;
        }
    }

    public struct Ray
    {
        public Vector3 origin { get; set; }
        public Vector3 direction { get; set; }
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
        public Vector3 GetPoint(float distance) { return origin + direction * distance; }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
        public Vector2 point { get; internal set; }
        public float distance { get; internal set; }
        public Transform transform { get { return collider != null ? collider.transform : null; } }
    }

    public abstract class Collider2D : Behaviour
    {
        public Vector2 offset { get; set; }
        internal abstract bool Contains(Vector2 worldPoint);
        internal Vector2 Local(Vector2 world) { return (Vector2)transform.InverseTransformPoint(world) - offset; }
    }

    public sealed class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = Vector2.one;
        internal override bool Contains(Vector2 p)
        {
            Vector2 l = Local(p);
            return Math.Abs(l.x) <= size.x * 0.5f && Math.Abs(l.y) <= size.y * 0.5f;
        }
    }

    public sealed class CircleCollider2D : Collider2D
    {
        public float radius { get; set; } = 0.5f;
        internal override bool Contains(Vector2 p)
        {
            Vector3 s = transform.lossyScale;
            float r = radius * Math.Max(Math.Abs(s.x), Math.Abs(s.y));
            return ((Vector2)transform.TransformPoint(offset) - p).sqrMagnitude <= r * r;
        }
    }

    public static class Physics2D
    {
        /// Colliders (active, enabled) the ray meets where it crosses each collider's z plane, nearest first.
        public static int GetRayIntersectionNonAlloc(Ray ray, RaycastHit2D[] results) { return GetRayIntersectionNonAlloc(ray, results, float.PositiveInfinity, -5); }
        public static int GetRayIntersectionNonAlloc(Ray ray, RaycastHit2D[] results, float distance) { return GetRayIntersectionNonAlloc(ray, results, distance, -5); }
        public static int GetRayIntersectionNonAlloc(Ray ray, RaycastHit2D[] results, float distance, int layerMask)
        {
            List<RaycastHit2D> hits = new List<RaycastHit2D>();
            foreach (Object o in Engine.FindObjects(typeof(Collider2D), false))
            {
                Collider2D c = (Collider2D)o;
                if (!c.enabled || (layerMask & (1 << c.gameObject.layer)) == 0) continue;
                float z = c.transform.position.z, t;
                if (Math.Abs(ray.direction.z) < 1e-6f) { if (Math.Abs(ray.origin.z - z) > 1e-4f) continue; t = 0f; }
                else t = (z - ray.origin.z) / ray.direction.z;
                if (t < 0f || t > distance) continue;
                Vector3 p = ray.GetPoint(t);
                if (c.Contains(p)) hits.Add(new RaycastHit2D { collider = c, point = p, distance = t });
            }
            hits.Sort((a, b) => a.distance.CompareTo(b.distance));
            int n = Math.Min(hits.Count, results.Length);
            for (int i = 0; i < n; i++) results[i] = hits[i];
            return n;
        }
    }
}
