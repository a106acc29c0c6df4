// Stand-in for the CSV serializer (CodeProject-style CsvSerializer<T>, with the header-and-rows Deserialize that
// StaticDataMgr calls): makes one T per row, setting the public field or property named by each header cell.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace Csv.Serialization
{
    public class CsvSerializer<T> where T : new()
    {
        // A cell that is empty keeps the member's default; an Id column of 0 takes the row's number (from 1).
        public List<T> Deserialize(List<string> header, List<List<string>> rows)
        {
            var setters = new Action<object, string>[header.Count];
            for (int c = 0; c < header.Count; c++) setters[c] = Setter((header[c] ?? string.Empty).Trim());
            var result = new List<T>(rows.Count);
            for (int r = 0; r < rows.Count; r++)
            {
                object item = new T();
                List<string> row = rows[r];
                for (int c = 0; c < header.Count && c < row.Count; c++)
                {
                    if (setters[c] == null || string.IsNullOrEmpty(row[c])) continue;
                    try { setters[c](item, row[c]); }
                    catch (Exception e) when (e is FormatException || e is OverflowException || e is ArgumentException)
                    {
                        throw new FormatException(string.Format("{0} row {1} column {2}: cannot read \"{3}\"", typeof(T).Name, r + 1, header[c], row[c]), e);
                    }
                }
                FillId(item, r + 1);
                result.Add((T)item);
            }
            return result;
        }

        private static Action<object, string> Setter(string name)
        {
            if (name.Length == 0) return null;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public;
            FieldInfo f = typeof(T).GetField(name, flags);
            if (f != null && !f.IsInitOnly) return (o, s) => f.SetValue(o, Parse(s, f.FieldType));
            PropertyInfo p = typeof(T).GetProperty(name, flags);
            if (p != null && p.CanWrite) return (o, s) => p.SetValue(o, Parse(s, p.PropertyType));
            return null;
        }

        private static object Parse(string s, Type t)
        {
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            if (u == typeof(string)) return s;
            if (u.IsEnum) return Enum.Parse(u, s.Trim(), true);
            if (u == typeof(bool))
            {
                string b = s.Trim();
                if (b == "0" || b == "1") return b == "1";
                return bool.Parse(b);
            }
            return Convert.ChangeType(s.Trim(), u, CultureInfo.InvariantCulture);
        }

        private static void FillId(object item, int rowNumber)
        {
            FieldInfo f = typeof(T).GetField("Id", BindingFlags.Instance | BindingFlags.Public);
            if (f != null && f.FieldType == typeof(int) && (int)f.GetValue(item) == 0) f.SetValue(item, rowNumber);
        }
    }
}
