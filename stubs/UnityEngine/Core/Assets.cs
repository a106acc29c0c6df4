// Stand-in for Unity's asset types (engine not rebuilt): textures hold pixels in memory, no GPU; Resources reads files or asks Engine.AssetFactory.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7 }
    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, RGB565 = 4, Default = 7 }
    public enum RenderTextureReadWrite { Default, Linear, sRGB }

    public class Texture : Object
    {
        internal int m_width, m_height;
        Color[] m_pixels;
        public virtual int width { get { return m_width; } set { m_width = value; } }
        public virtual int height { get { return m_height; } set { m_height = value; } }

        // Pixels, row by row from the bottom, allocated when first used.
        internal Color[] Pixels
        {
            get
            {
                int n = Math.Max(0, m_width) * Math.Max(0, m_height);
                if (m_pixels == null || m_pixels.Length != n) m_pixels = new Color[n];
                return m_pixels;
            }
            set { m_pixels = value; }
        }
        internal bool HasPixels { get { return m_pixels != null; } }
        internal override void OnCloned() { if (m_pixels != null) m_pixels = (Color[])m_pixels.Clone(); }

        internal Color[] Read(int x, int y, int w, int h)
        {
            Color[] src = Pixels, r = new Color[Math.Max(0, w) * Math.Max(0, h)];
            for (int j = 0; j < h; j++)
                for (int i = 0; i < w; i++)
                {
                    int sx = x + i, sy = y + j;
                    if (sx >= 0 && sy >= 0 && sx < m_width && sy < m_height) r[j * w + i] = src[sy * m_width + sx];
                }
            return r;
        }
        internal void Write(int x, int y, int w, int h, Color[] colors)
        {
            Color[] dst = Pixels;
            for (int j = 0; j < h; j++)
                for (int i = 0; i < w; i++)
                {
                    int dx = x + i, dy = y + j, k = j * w + i;
                    if (dx >= 0 && dy >= 0 && dx < m_width && dy < m_height && k < colors.Length) dst[dy * m_width + dx] = colors[k];
                }
        }
    }

    public sealed class Texture2D : Texture
    {
        public TextureFormat format { get; private set; }

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
        {
            m_width = width; m_height = height; format = textureFormat;
        }

        public Color GetPixel(int x, int y)
        {
            x = Mathf.Clamp(x, 0, m_width - 1); y = Mathf.Clamp(y, 0, m_height - 1);
            return m_width > 0 && m_height > 0 ? Pixels[y * m_width + x] : Color.clear;
        }
        public void SetPixel(int x, int y, Color color) { if (x >= 0 && y >= 0 && x < m_width && y < m_height) Pixels[y * m_width + x] = color; }
        public Color[] GetPixels() { return (Color[])Pixels.Clone(); }
        public Color[] GetPixels(int x, int y, int blockWidth, int blockHeight) { return Read(x, y, blockWidth, blockHeight); }
        public void SetPixels(Color[] colors) { Write(0, 0, m_width, m_height, colors); }
        public void SetPixels(int x, int y, int blockWidth, int blockHeight, Color[] colors) { Write(x, y, blockWidth, blockHeight, colors); }
        /// <summary>
        /// Both Apply overloads do nothing here, because pixels live only in memory and SetPixel or
        /// SetPixels are visible at once; in Unity, Apply uploads changes to the GPU and rendering
        /// needs it.
        /// </summary>
        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
        public bool Resize(int width, int height) { m_width = width; m_height = height; Pixels = null; return true; }

        /// Copies from RenderTexture.active (the screen, when none: blank) into this texture at (destX, destY).
        public void ReadPixels(Rect source, int destX, int destY)
        {
            RenderTexture rt = RenderTexture.active;
            int w = (int)source.width, h = (int)source.height;
            Color[] c = rt != null ? rt.Read((int)source.x, (int)source.y, w, h) : new Color[Math.Max(0, w * h)];
            Write(destX, destY, w, h, c);
        }
        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { ReadPixels(source, destX, destY); }

        /// Reads the size from PNG or JPEG data; pixels are not decoded (they stay blank).
        public bool LoadImage(byte[] data) { return LoadImage(data, false); }
        public bool LoadImage(byte[] data, bool markNonReadable)
        {
            int w, h;
            if (!ImageSize(data, out w, out h)) { m_width = m_height = 8; Pixels = null; return false; }
            m_width = w; m_height = h; Pixels = null;
            return true;
        }

        /// Real PNG bytes of the pixels.
        public byte[] EncodeToPNG() { return Png.Encode(m_width, m_height, Pixels); }
        /// No JPEG codec in the stand-in: returns the PNG encoding (LoadImage reads it back).
        public byte[] EncodeToJPG() { return EncodeToPNG(); }
        public byte[] EncodeToJPG(int quality) { return EncodeToPNG(); }

        static bool ImageSize(byte[] d, out int w, out int h)
        {
            w = h = 0;
            if (d == null || d.Length < 24) return false;
            if (d[0] == 0x89 && d[1] == 'P' && d[2] == 'N' && d[3] == 'G')
            {
                w = d[16] << 24 | d[17] << 16 | d[18] << 8 | d[19];
                h = d[20] << 24 | d[21] << 16 | d[22] << 8 | d[23];
                return w > 0 && h > 0;
            }
            if (d[0] == 0xFF && d[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < d.Length)
                {
                    if (d[i] != 0xFF) { i++; continue; }
                    byte m = d[i + 1];
                    if (m >= 0xC0 && m <= 0xCF && m != 0xC4 && m != 0xC8 && m != 0xCC)
                    {
                        h = d[i + 5] << 8 | d[i + 6];
                        w = d[i + 7] << 8 | d[i + 8];
                        return w > 0 && h > 0;
                    }
                    i += 2 + (d[i + 2] << 8 | d[i + 3]);
                }
            }
            return false;
        }
    }

    internal static class Png
    {
        internal static byte[] Encode(int w, int h, Color[] px)
        {
            MemoryStream raw = new MemoryStream();
            using (ZLibStream z = new ZLibStream(raw, CompressionLevel.Fastest, true))
                for (int y = h - 1; y >= 0; y--)   // PNG rows go top-down
                {
                    z.WriteByte(0);
                    for (int x = 0; x < w; x++)
                    {
                        Color32 c = px[y * w + x];
                        z.WriteByte(c.r); z.WriteByte(c.g); z.WriteByte(c.b); z.WriteByte(c.a);
                    }
                }
            MemoryStream o = new MemoryStream();
            o.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
            byte[] ihdr = new byte[13];
            Be(ihdr, 0, w); Be(ihdr, 4, h); ihdr[8] = 8; ihdr[9] = 6;
            Chunk(o, "IHDR", ihdr);
            Chunk(o, "IDAT", raw.ToArray());
            Chunk(o, "IEND", new byte[0]);
            return o.ToArray();
        }
        static void Be(byte[] b, int i, int v) { b[i] = (byte)(v >> 24); b[i + 1] = (byte)(v >> 16); b[i + 2] = (byte)(v >> 8); b[i + 3] = (byte)v; }
        static void Chunk(Stream o, string type, byte[] data)
        {
            byte[] len = new byte[4]; Be(len, 0, data.Length); o.Write(len, 0, 4);
            byte[] td = new byte[4 + data.Length];
            Encoding.ASCII.GetBytes(type, 0, 4, td, 0);
            Buffer.BlockCopy(data, 0, td, 4, data.Length);
            o.Write(td, 0, td.Length);
            uint crc = 0xFFFFFFFF;
            foreach (byte b in td)
            {
                crc ^= b;
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
            byte[] cb = new byte[4]; Be(cb, 0, (int)~crc); o.Write(cb, 0, 4);
        }
    }

    public sealed class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) { m_width = width; m_height = height; }
        public RenderTexture(int width, int height, int depth, RenderTextureFormat format) : this(width, height, depth) { }
        public static RenderTexture active { get; set; }
        /// <summary>
        /// GetTemporary allocates a new texture on every call and ReleaseTemporary frees nothing,
        /// unlike Unity, which pools temporary render textures and reuses released ones.
        /// </summary>
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format, RenderTextureReadWrite readWrite)
        {
            return new RenderTexture(width, height, depthBuffer);
        }
        public static void ReleaseTemporary(RenderTexture temp) { }
        public bool Create() { return true; }
        public void Release() { Pixels = null; }
    }

    public static class Graphics
    {
        /// Copies the source's pixels into dest, scaled (nearest) to dest's size.
        public static void Blit(Texture source, RenderTexture dest)
        {
            if (source == null || dest == null) return;
            int w = dest.width, h = dest.height;
            Color[] d = dest.Pixels;
            if (!source.HasPixels || source.width <= 0 || source.height <= 0) { Array.Clear(d, 0, d.Length); return; }
            Color[] s = source.Pixels;
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                    d[y * w + x] = s[(y * source.height / h) * source.width + x * source.width / w];
        }
    }

    public static class ScreenCapture
    {
        /// No rendering: a blank texture of the screen's size.
        public static Texture2D CaptureScreenshotAsTexture() { return new Texture2D(Screen.width, Screen.height, TextureFormat.RGBA32, false); }
    }

    public sealed class Sprite : Object
    {
        Texture2D m_texture;
        Rect m_rect;
        Vector2 m_pivot;
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return Create(texture, rect, pivot, 100f); }
        /// <summary>
        /// pixelsPerUnit is ignored here, while Unity keeps it on the sprite.
        /// </summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
        {
            Sprite s = new Sprite();
            s.m_texture = texture; s.m_rect = rect; s.m_pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height);
            if (texture != null) s.name = texture.name;
            return s;
        }
        public Texture2D texture { get { return m_texture; } }
        public Rect rect { get { return m_rect; } }
        public Rect textureRect { get { return m_rect; } }
        public Vector2 pivot { get { return m_pivot; } }
    }

    public sealed class Shader : Object
    {
        static readonly Dictionary<string, Shader> s_shaders = new Dictionary<string, Shader>();
        /// <summary>
        /// Any name gives a shader, created on first request and returned again for the same name,
        /// unlike Unity, which returns null for a shader it cannot find.
        /// </summary>
        public static Shader Find(string name)
        {
            Shader s;
            if (!s_shaders.TryGetValue(name, out s)) { s = new Shader(); s.name = name; s_shaders[name] = s; }
            return s;
        }
    }

    public class Material : Object
    {
        Dictionary<string, object> m_props = new Dictionary<string, object>();
        public Material(Shader shader) { this.shader = shader; if (shader != null) name = shader.name; }
        public Material(Material source) { shader = source.shader; name = source.name; m_props = new Dictionary<string, object>(source.m_props); }
        internal override void OnCloned() { m_props = new Dictionary<string, object>(m_props); }
        public Shader shader { get; set; }
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        T Get<T>(string n) { object v; return m_props.TryGetValue(n, out v) && v is T ? (T)v : default(T); }
        public void SetInt(string n, int v) { m_props[n] = (float)v; }
        public int GetInt(string n) { return (int)Get<float>(n); }
        public void SetColor(string n, Color v) { m_props[n] = v; }
        public Color GetColor(string n) { object v; return m_props.TryGetValue(n, out v) && v is Color ? (Color)v : Color.white; }
        public void SetVector(string n, Vector4 v) { m_props[n] = v; }
        public Vector4 GetVector(string n) { return Get<Vector4>(n); }
        public void SetTexture(string n, Texture v) { m_props[n] = v; }
        public Texture GetTexture(string n) { return Get<Texture>(n); }
    }

    public sealed class Mesh : Object
    {
        /// <summary>
        /// These arrays are returned and stored as they are, so changing an element changes the
        /// mesh, unlike Unity, whose getters return copies that must be assigned back.
        /// </summary>
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public int[] triangles { get; set; } = new int[0];
        public void Clear() { vertices = new Vector3[0]; uv = new Vector2[0]; triangles = new int[0]; }
    }

    public struct UIVertex
    {
        public Vector3 position;
        public Vector3 normal;
        public Vector4 tangent;
        public Vector2 uv0, uv1;
        public Color32 color;
        public static UIVertex simpleVert = new UIVertex { color = new Color32(255, 255, 255, 255), normal = new Vector3(0, 0, -1), tangent = new Vector4(1, 0, 0, -1) };
    }

    public class TextAsset : Object
    {
        readonly byte[] m_bytes;
        public TextAsset() : this("") { }
        public TextAsset(string text) { m_bytes = Encoding.UTF8.GetBytes(text ?? ""); }
        internal TextAsset(byte[] bytes, string name) { m_bytes = bytes; this.name = name; }
        public string text
        {
            get
            {
                int skip = m_bytes.Length >= 3 && m_bytes[0] == 0xEF && m_bytes[1] == 0xBB && m_bytes[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(m_bytes, skip, m_bytes.Length - skip);
            }
        }
        public byte[] bytes { get { return m_bytes; } }
        public override string ToString() { return text; }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject { return (T)CreateInstance(typeof(T)); }
        /// <summary>
        /// Only a parameterless Awake is called, through reflection, while Unity also calls
        /// OnEnable on the new instance.
        /// </summary>
        public static ScriptableObject CreateInstance(Type type)
        {
            ScriptableObject so = (ScriptableObject)Activator.CreateInstance(type, true);
            System.Reflection.MethodInfo m = type.GetMethod("Awake", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (m != null) m.Invoke(so, null);
            return so;
        }
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> s_cache = new Dictionary<string, Object>();
        static readonly string[] s_textExt = { "", ".txt", ".bytes", ".json", ".csv", ".xml", ".html", ".htm", ".yaml" };

        public static Object Load(string path) { return Load(path, typeof(Object)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        /// A file under Engine.ResourcesPath gives a TextAsset (asked for text or any type); else Engine.AssetFactory decides.
        public static Object Load(string path, Type systemTypeInstance)
        {
            string key = systemTypeInstance.FullName + "|" + path;
            Object o;
            if (s_cache.TryGetValue(key, out o) && o != null) return o;
            o = null;
            if (systemTypeInstance == typeof(TextAsset) || systemTypeInstance == typeof(Object))
                foreach (string ext in s_textExt)
                {
                    string f = Path.Combine(Engine.ResourcesPath, path + ext);
                    if (File.Exists(f)) { o = new TextAsset(File.ReadAllBytes(f), Path.GetFileName(path)); break; }
                }
            if (o == null && Engine.AssetFactory != null) o = Engine.AssetFactory(path, systemTypeInstance, null);
            if (o != null && !systemTypeInstance.IsInstanceOfType(o)) o = null;
            s_cache[key] = o;
            return o;
        }
        internal static void ClearCache() { s_cache.Clear(); }
    }
}
