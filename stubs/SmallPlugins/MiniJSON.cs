// Stand-in for the old MiniJSON script (global class with jsonDecode/jsonEncode): objects decode to Hashtable,
// arrays to ArrayList, numbers to double; jsonDecode gives null for text that is not JSON.
using System;
using System.Collections;
using System.Globalization;
using System.Text;

public static class MiniJSON
{
    public static object jsonDecode(string json)
    {
        if (json == null) return null;
        int i = 0;
        try
        {
            object value = ParseValue(json, ref i);
            SkipSpace(json, ref i);
            return i == json.Length ? value : null;
        }
        catch (FormatException) { return null; }
        catch (IndexOutOfRangeException) { return null; }
        catch (ArgumentOutOfRangeException) { return null; }
    }

    public static string jsonEncode(object value)
    {
        var sb = new StringBuilder();
        Encode(value, sb);
        return sb.ToString();
    }

    private static void SkipSpace(string s, ref int i)
    {
        while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
    }

    private static object ParseValue(string s, ref int i)
    {
        SkipSpace(s, ref i);
        char c = s[i];
        if (c == '{')
        {
            var table = new Hashtable();
            i++;
            SkipSpace(s, ref i);
            if (s[i] == '}') { i++; return table; }
            while (true)
            {
                SkipSpace(s, ref i);
                if (s[i] != '"') throw new FormatException();
                string key = ParseString(s, ref i);
                SkipSpace(s, ref i);
                if (s[i++] != ':') throw new FormatException();
                table[key] = ParseValue(s, ref i);
                SkipSpace(s, ref i);
                if (s[i] == ',') { i++; continue; }
                if (s[i++] == '}') return table;
                throw new FormatException();
            }
        }
        if (c == '[')
        {
            var list = new ArrayList();
            i++;
            SkipSpace(s, ref i);
            if (s[i] == ']') { i++; return list; }
            while (true)
            {
                list.Add(ParseValue(s, ref i));
                SkipSpace(s, ref i);
                if (s[i] == ',') { i++; continue; }
                if (s[i++] == ']') return list;
                throw new FormatException();
            }
        }
        if (c == '"') return ParseString(s, ref i);
        if (string.CompareOrdinal(s, i, "true", 0, 4) == 0) { i += 4; return true; }
        if (string.CompareOrdinal(s, i, "false", 0, 5) == 0) { i += 5; return false; }
        if (string.CompareOrdinal(s, i, "null", 0, 4) == 0) { i += 4; return null; }
        int start = i;
        while (i < s.Length && "+-0123456789.eE".IndexOf(s[i]) >= 0) i++;
        return double.Parse(s.Substring(start, i - start), NumberStyles.Float, CultureInfo.InvariantCulture);
    }

    private static string ParseString(string s, ref int i)
    {
        var sb = new StringBuilder();
        i++;
        while (true)
        {
            char c = s[i++];
            if (c == '"') return sb.ToString();
            if (c != '\\') { sb.Append(c); continue; }
            c = s[i++];
            switch (c)
            {
                case 'b': sb.Append('\b'); break;
                case 'f': sb.Append('\f'); break;
                case 'n': sb.Append('\n'); break;
                case 'r': sb.Append('\r'); break;
                case 't': sb.Append('\t'); break;
                case 'u': sb.Append((char)int.Parse(s.Substring(i, 4), NumberStyles.HexNumber)); i += 4; break;
                default: sb.Append(c); break;
            }
        }
    }

    private static void Encode(object value, StringBuilder sb)
    {
        if (value == null) { sb.Append("null"); return; }
        if (value is string str) { Quote(str, sb); return; }
        if (value is bool b) { sb.Append(b ? "true" : "false"); return; }
        if (value is char ch) { Quote(ch.ToString(), sb); return; }
        if (value is IDictionary dict)
        {
            sb.Append('{');
            bool first = true;
            foreach (DictionaryEntry e in dict)
            {
                if (!first) sb.Append(',');
                first = false;
                Quote(e.Key.ToString(), sb);
                sb.Append(':');
                Encode(e.Value, sb);
            }
            sb.Append('}');
            return;
        }
        if (value is IList list)
        {
            sb.Append('[');
            for (int k = 0; k < list.Count; k++)
            {
                if (k > 0) sb.Append(',');
                Encode(list[k], sb);
            }
            sb.Append(']');
            return;
        }
        if (value is IConvertible conv && conv.GetTypeCode() >= TypeCode.SByte && conv.GetTypeCode() <= TypeCode.Decimal)
        {
            sb.Append(Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString("R", CultureInfo.InvariantCulture));
            return;
        }
        // Any other value is written as its quoted ToString text, whereas in the old MiniJSON an
        // unsupported value makes jsonEncode return null.
        Quote(value.ToString(), sb);
    }

    private static void Quote(string s, StringBuilder sb)
    {
        sb.Append('"');
        foreach (char c in s)
        {
            switch (c)
            {
                case '"': sb.Append("\\\""); break;
                case '\\': sb.Append("\\\\"); break;
                case '\n': sb.Append("\\n"); break;
                case '\r': sb.Append("\\r"); break;
                case '\t': sb.Append("\\t"); break;
                case '\b': sb.Append("\\b"); break;
                case '\f': sb.Append("\\f"); break;
                default:
                    if (c < ' ') sb.Append("\\u").Append(((int)c).ToString("x4"));
                    else sb.Append(c);
                    break;
            }
        }
        sb.Append('"');
    }
}
