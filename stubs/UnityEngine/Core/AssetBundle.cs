// Stand-in for Unity's AssetBundle, AssetBundleManifest, Hash128 and Caching (engine not rebuilt). A bundle file here is a zip
// archive whose entries are its assets (found by entry path or by file name without extension, ignoring case); a file that
// is not a zip is one asset. An entry's bytes give a TextAsset, a Texture2D/Sprite (size read from PNG/JPEG) or, for the asset
// named "AssetBundleManifest", a manifest in AssetBundleManifest.Parse's text form. Anything else comes from Engine.AssetFactory.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
    public sealed class AssetBundle : Object
    {
        byte[] m_data;
        ZipArchive m_zip;
        readonly Dictionary<string, Object> m_loaded = new Dictionary<string, Object>();

        internal static AssetBundle FromBytes(byte[] data, string name)
        {
            AssetBundle b = new AssetBundle();
            b.m_data = data ?? new byte[0];
            b.name = name;
            if (b.m_data.Length > 4 && b.m_data[0] == 'P' && b.m_data[1] == 'K')
                try { b.m_zip = new ZipArchive(new MemoryStream(b.m_data), ZipArchiveMode.Read); } catch (InvalidDataException) { b.m_zip = null; }
            return b;
        }
        internal static string NameFromUrl(string url)
        {
            string p = url ?? "";
            int q = p.IndexOfAny(new[] { '?', '#' });
            if (q >= 0) p = p.Substring(0, q);
            return p.Substring(p.LastIndexOfAny(new[] { '/', '\\' }) + 1);
        }

        public static AssetBundle LoadFromFile(string path)
        {
            if (!File.Exists(path)) { Debug.LogError("Unable to open archive file: " + path); return null; }
            // Any existing file becomes a bundle here, whether or not it is a zip, while Unity
            // logs an error and returns null for a file that is not an AssetBundle.
            return FromBytes(File.ReadAllBytes(path), NameFromUrl(path));
        }
        /// <summary>
        /// The bundle is built and the request finished before this returns, unlike Unity, whose
        /// request completes in a later frame; a null or empty array still gives a bundle, with an
        /// empty name.
        /// </summary>
        public static AssetBundleCreateRequest LoadFromMemoryAsync(byte[] binary)
        {
            AssetBundleCreateRequest r = new AssetBundleCreateRequest();
            r.assetBundle = FromBytes(binary, "");
            r.Finish();
            return r;
        }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }
        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }
        public Object LoadAsset(string name, Type type)
        {
            string key = type.FullName + "|" + name;
            Object o;
            if (m_loaded.TryGetValue(key, out o) && o != null) return o;
            o = FromEntry(name, type);
            if (o == null && Engine.AssetFactory != null) o = Engine.AssetFactory(name, type, LayoutOf(name));
            if (o != null && !type.IsInstanceOfType(o)) o = null;
            m_loaded[key] = o;
            return o;
        }


        /// Stand-in only: a prefab's layout in a plain bundle file, the indented lines after the line that names the asset.
        string[] LayoutOf(string name)
        {
            if (m_data == null || m_zip != null) return null;
            List<string> r = null;
            foreach (string raw in Encoding.UTF8.GetString(m_data).Split('\n'))
            {
                string line = raw.TrimEnd('\r');
                bool indented = line.Length > 0 && char.IsWhiteSpace(line[0]);
                if (r != null && !indented && line.Trim().Length > 0) break;
                if (r != null && indented) r.Add(line.Trim());
                else if (r == null && line == name) r = new List<string>();
            }
            return r == null ? null : r.ToArray();
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects) foreach (Object o in m_loaded.Values) if (o != null) DestroyImmediate(o);
            m_loaded.Clear();
            if (m_zip != null) m_zip.Dispose();
            m_zip = null; m_data = null;
            m_destroyed = true;
        }

        byte[] Entry(string name)
        {
            if (m_data == null) return null;
            if (m_zip == null) return m_data;
            string n = name.Replace('\\', '/');
            foreach (ZipArchiveEntry e in m_zip.Entries)
                if (string.Equals(e.FullName, n, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(Path.GetFileNameWithoutExtension(e.Name), Path.GetFileName(n), StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(e.Name, Path.GetFileName(n), StringComparison.OrdinalIgnoreCase))
                {
                    using (Stream s = e.Open()) { MemoryStream m = new MemoryStream(); s.CopyTo(m); return m.ToArray(); }
                }
            return null;
        }

        Object FromEntry(string name, Type type)
        {
            bool manifest = type == typeof(AssetBundleManifest) || type == typeof(Object) && name == "AssetBundleManifest";
            if (!manifest && type != typeof(TextAsset) && type != typeof(Object) && type != typeof(Texture2D) && type != typeof(Texture) && type != typeof(Sprite)) return null;
            byte[] d = Entry(name);
            if (d == null) return null;
            string n = Path.GetFileNameWithoutExtension(name);
            if (manifest) { AssetBundleManifest m = AssetBundleManifest.Parse(Encoding.UTF8.GetString(d)); m.name = n; return m; }
            if (type == typeof(TextAsset) || type == typeof(Object)) return new TextAsset(d, n);
            Texture2D t = new Texture2D(2, 2);
            t.LoadImage(d);
            t.name = n;
            if (type != typeof(Sprite)) return t;
            Sprite s = Sprite.Create(t, new Rect(0, 0, t.width, t.height), new Vector2(0.5f, 0.5f));
            s.name = n;
            return s;
        }
    }

    public class AssetBundleCreateRequest : AsyncOperation
    {
        public AssetBundle assetBundle { get; internal set; }
    }

    public sealed class AssetBundleManifest : Object
    {
        readonly List<string> m_names = new List<string>();
        readonly Dictionary<string, Hash128> m_hashes = new Dictionary<string, Hash128>();
        readonly Dictionary<string, string[]> m_deps = new Dictionary<string, string[]>();

        /// Stand-in only: an empty manifest to fill with Add.
        public AssetBundleManifest() { }

        /// Stand-in only: records a bundle with its hash and direct dependencies.
        public void Add(string bundleName, Hash128 hash, params string[] dependencies)
        {
            if (!m_hashes.ContainsKey(bundleName)) m_names.Add(bundleName);
            m_hashes[bundleName] = hash;
            m_deps[bundleName] = dependencies ?? new string[0];
        }

        /// Stand-in only: one bundle a line, "name [hash32hex] [dep ...]" separated by spaces or tabs; '#' starts a comment.
        public static AssetBundleManifest Parse(string text)
        {
            AssetBundleManifest m = new AssetBundleManifest();
            foreach (string raw in text.Split('\n'))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == '#') continue;
                string[] p = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                Hash128 h = default(Hash128);
                int depStart = 1;
                if (p.Length > 1 && p[1].Length == 32 && IsHex(p[1])) { h = Hash128.Parse(p[1]); depStart = 2; }
                string[] deps = new string[p.Length - depStart];
                Array.Copy(p, depStart, deps, 0, deps.Length);
                m.Add(p[0], h, deps);
            }
            return m;
        }

        static bool IsHex(string s) { foreach (char c in s) if (!Uri.IsHexDigit(c)) return false; return true; }

        public string[] GetAllAssetBundles() { return m_names.ToArray(); }
        public string[] GetDirectDependencies(string assetBundleName)
        {
            string[] d;
            return m_deps.TryGetValue(assetBundleName, out d) ? (string[])d.Clone() : new string[0];
        }
        /// Direct and indirect dependencies, each once.
        public string[] GetAllDependencies(string assetBundleName)
        {
            List<string> r = new List<string>();
            Stack<string> todo = new Stack<string>(GetDirectDependencies(assetBundleName));
            while (todo.Count > 0)
            {
                string d = todo.Pop();
                if (d == assetBundleName || r.Contains(d)) continue;
                r.Add(d);
                foreach (string x in GetDirectDependencies(d)) todo.Push(x);
            }
            return r.ToArray();
        }
        public Hash128 GetAssetBundleHash(string assetBundleName)
        {
            Hash128 h;
            return m_hashes.TryGetValue(assetBundleName, out h) ? h : default(Hash128);
        }
    }

    public struct Hash128 : IEquatable<Hash128>
    {
        uint m_u0, m_u1, m_u2, m_u3;
        public Hash128(uint u32_0, uint u32_1, uint u32_2, uint u32_3) { m_u0 = u32_0; m_u1 = u32_1; m_u2 = u32_2; m_u3 = u32_3; }
        public static Hash128 Parse(string hashString)
        {
            string h = (hashString ?? "").PadRight(32, '0');
            return new Hash128(Convert.ToUInt32(h.Substring(0, 8), 16), Convert.ToUInt32(h.Substring(8, 8), 16),
                Convert.ToUInt32(h.Substring(16, 8), 16), Convert.ToUInt32(h.Substring(24, 8), 16));
        }
        public override string ToString() { return string.Format("{0:x8}{1:x8}{2:x8}{3:x8}", m_u0, m_u1, m_u2, m_u3); }
        public bool Equals(Hash128 o) { return m_u0 == o.m_u0 && m_u1 == o.m_u1 && m_u2 == o.m_u2 && m_u3 == o.m_u3; }
        public override bool Equals(object o) { return o is Hash128 && Equals((Hash128)o); }
        public override int GetHashCode() { return (int)(m_u0 ^ m_u1 ^ m_u2 ^ m_u3); }
        public static bool operator ==(Hash128 a, Hash128 b) { return a.Equals(b); }
        public static bool operator !=(Hash128 a, Hash128 b) { return !a.Equals(b); }
    }

    public static class Caching
    {
        /// Nothing is cached by the stand-in's downloads.
        public static bool ClearCache() { return true; }
    }
}
