// Stand-in for Unity's JsonUtility and ColorUtility (engine not rebuilt): JSON of public/[SerializeField] fields, HTML colour parsing.
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Text;

namespace UnityEngine
{
    public static class JsonUtility
    {
        public static string ToJson(object obj) { return ToJson(obj, false); }
        /// Unity's rules: public or [SerializeField] instance fields of serializable types; properties are left out.
        public static string ToJson(object obj, bool prettyPrint)
        {
            if (obj == null) return "";
            StringBuilder b = new StringBuilder();
            WriteObject(b, obj, prettyPrint, 0);
            return b.ToString();
        }

        static void WriteObject(StringBuilder b, object obj, bool pretty, int depth)
        {
            b.Append('{');
            bool first = true;
            for (Type t = obj.GetType(); t != null && t != typeof(object) && t != typeof(Object); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Unlike Unity, this stub does not check the field's type for [Serializable].
                    // A field whose class or struct lacks that attribute is still written here,
                    // field by field, through the call further down, where Unity leaves the field
                    // out. A dictionary field, for example, appears here as "{}" but not in
                    // Unity's output.
                    if (f.IsNotSerialized || f.IsInitOnly || !f.IsPublic && !f.IsDefined(typeof(SerializeField), true)) continue;
                    if (typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
                    if (!first) b.Append(',');
                    first = false;
                    if (pretty) b.Append('\n').Append(' ', (depth + 1) * 4);
                    WriteString(b, f.Name);
                    b.Append(pretty ? ": " : ":");
                    WriteValue(b, f.GetValue(obj), f.FieldType, pretty, depth + 1);
                }
            if (pretty && !first) b.Append('\n').Append(' ', depth * 4);
            b.Append('}');
        }

        static void WriteValue(StringBuilder b, object v, Type declared, bool pretty, int depth)
        {
            if (v is Object) { b.Append("{\"instanceID\":").Append(((Object)v) ? ((Object)v).GetInstanceID() : 0).Append('}'); return; }
            if (v == null)
            {
                if (declared == typeof(string)) b.Append("\"\"");
                else if (typeof(IList).IsAssignableFrom(declared)) b.Append("[]");
                else if (typeof(Object).IsAssignableFrom(declared)) b.Append("{\"instanceID\":0}");
                else b.Append("{}");
                return;
            }
            if (v is string) { WriteString(b, (string)v); return; }
            if (v is bool) { b.Append((bool)v ? "true" : "false"); return; }
            if (v is Enum) { b.Append(Convert.ToInt64(v, CultureInfo.InvariantCulture)); return; }
            if (v is float) { b.Append(((float)v).ToString("R", CultureInfo.InvariantCulture)); return; }
            if (v is double) { b.Append(((double)v).ToString("R", CultureInfo.InvariantCulture)); return; }
            if (v is IConvertible && v.GetType().IsPrimitive) { b.Append(Convert.ToString(v, CultureInfo.InvariantCulture)); return; }
            IList list = v as IList;
            if (list != null)
            {
                b.Append('[');
                for (int i = 0; i < list.Count; i++)
                {
                    if (i > 0) b.Append(',');
                    object e = list[i];
                    WriteValue(b, e, e != null ? e.GetType() : typeof(object), pretty, depth);
                }
                b.Append(']');
                return;
            }
            WriteObject(b, v, pretty, depth);
        }

        static void WriteString(StringBuilder b, string s)
        {
            b.Append('"');
            foreach (char c in s)
            {
                switch (c)
                {
                    case '"': b.Append("\\\""); break;
                    case '\\': b.Append("\\\\"); break;
                    case '\n': b.Append("\\n"); break;
                    case '\r': b.Append("\\r"); break;
                    case '\t': b.Append("\\t"); break;
                    default:
                        if (c < 0x20) b.Append("\\u").Append(((int)c).ToString("x4")); else b.Append(c);
                        break;
                }
            }
            b.Append('"');
        }
    }

    public static class ColorUtility
    {
        static readonly string[] s_names = { "red", "cyan", "blue", "darkblue", "lightblue", "purple", "yellow", "lime", "fuchsia", "white", "silver", "grey", "black", "orange", "brown", "maroon", "green", "olive", "navy", "teal", "aqua", "magenta" };
        static readonly uint[] s_values = { 0xff0000ff, 0x00ffffff, 0x0000ffff, 0x0000a0ff, 0xadd8e6ff, 0x800080ff, 0xffff00ff, 0x00ff00ff, 0xff00ffff, 0xffffffff, 0xc0c0c0ff, 0x808080ff, 0x000000ff, 0xffa500ff, 0xa52a2aff, 0x800000ff, 0x008000ff, 0x808000ff, 0x000080ff, 0x008080ff, 0x00ffffff, 0xff00ffff };

        /// "#RGB", "#RGBA", "#RRGGBB", "#RRGGBBAA" or a colour name, like Unity.
        public static bool TryParseHtmlString(string htmlString, out Color color)
        {
            color = new Color(1, 1, 1, 1);
            if (string.IsNullOrEmpty(htmlString)) return false;
            uint v;
            if (htmlString[0] != '#')
            {
                int i = Array.IndexOf(s_names, htmlString.ToLowerInvariant());
                if (i < 0) return false;
                v = s_values[i];
            }
            else
            {
                string h = htmlString.Substring(1);
                if (h.Length == 3 || h.Length == 4)
                {
                    StringBuilder e = new StringBuilder();
                    foreach (char c in h) e.Append(c).Append(c);
                    h = e.ToString();
                }
                if (h.Length == 6) h += "ff";
                if (h.Length != 8 || !uint.TryParse(h, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out v)) return false;
            }
            color = new Color32((byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v);
            return true;
        }

    }
}
