using System;
using System.Collections;
using System.Globalization;
using Google.Protobuf;
using Google.Protobuf.Reflection;

/// <summary>
/// Converts the advance option settings of a fragment to and from the Hashtable form that MiniJSON
/// encodes. The keys are the protocol field names (e.g. "optionShowType", "examData"); numbers
/// and enums are stored as strings, bools as "1" when true, sub-messages as tables and repeated
/// fields as arrays. Unset fields (zero, "", false, null) are left out, as the protocol does.
/// </summary>
public static class AdvanceOption_Extend
{
    /// <summary>
    /// Writes only the fields that differ from their defaults, so a new AdvanceOption gives an
    /// empty table.
    /// </summary>
    public static Hashtable MakeAsJson(this PB.AdvanceOption advanceOption)
    {
        return MakeMessageJson(advanceOption);
    }

    /// <summary>
    /// Starts from a new message, so no earlier values or list entries are carried over.
    /// </summary>
    public static PB.AdvanceOption ParseAsAdvanceOption(this Hashtable hs)
    {
        PB.AdvanceOption result = new PB.AdvanceOption();
        ParseMessageJson(hs, result);
        return result;
    }

    private static Hashtable MakeMessageJson(IMessage message)
    {
        Hashtable hsRet = new Hashtable();
        foreach (FieldDescriptor field in message.Descriptor.Fields.InFieldNumberOrder())
        {
            object value = field.Accessor.GetValue(message);
            if (field.IsRepeated)
            {
                // A repeated value that is not an IList writes nothing, and an empty list writes
                // no key.
                IList list = value as IList;
                if (list == null || list.Count == 0)
                {
                    continue;
                }
                ArrayList array = new ArrayList();
                for (int i = 0; i < list.Count; i++)
                {
                    // List elements go through with IsRepeated true, so zero, "" and false
                    // elements are kept and the positions stay. For example [0, 5] writes ["0",
                    // "5"].
                    array.Add(MakeValueJson(field, list[i]));
                }
                hsRet.Add(field.Name, array);
            }
            else if (field.FieldType == FieldType.Message)
            {
                // Only an unset sub-message is null. A sub-message that is set but empty still
                // writes an empty table.
                if (value != null)
                {
                    hsRet.Add(field.Name, MakeMessageJson((IMessage)value));
                }
            }
            else
            {
                object jsonValue = MakeValueJson(field, value);
                if (jsonValue != null)
                {
                    hsRet.Add(field.Name, jsonValue);
                }
            }
        }
        return hsRet;
    }

    /// <summary>
    /// Gives null for a default scalar so it is not written.
    /// </summary>
    private static object MakeValueJson(FieldDescriptor field, object value)
    {
        switch (field.FieldType)
        {
            case FieldType.Message:
                return MakeMessageJson((IMessage)value);
            case FieldType.Enum:
                int enumValue = Convert.ToInt32(value);
                // Enums are written as their number, so a value of 2 becomes "2".
                return (enumValue == 0 && !field.IsRepeated) ? null : enumValue.ToString();
            case FieldType.Bool:
                // A false list element is kept as "0" so the list keeps its length. On reading,
                // anything but "1" is false.
                return ((bool)value) ? "1" : (field.IsRepeated ? "0" : null);
            case FieldType.String:
                string str = (string)value;
                return (string.IsNullOrEmpty(str) && !field.IsRepeated) ? null : str;
            case FieldType.Bytes:
                ByteString bytes = (ByteString)value;
                return (bytes.IsEmpty && !field.IsRepeated) ? null : bytes.ToBase64();
            default:
                // Every other scalar is written as invariant text, so 1.5 is "1.5" in any locale.
                // 0, 0.0 and -0.0 all count as unset.
                string number = Convert.ToString(value, CultureInfo.InvariantCulture);
                return (Convert.ToDouble(value, CultureInfo.InvariantCulture) == 0 && !field.IsRepeated) ? null : number;
        }
    }

    private static void ParseMessageJson(Hashtable hs, IMessage message)
    {
        if (hs == null)
        {
            return;
        }
        foreach (FieldDescriptor field in message.Descriptor.Fields.InFieldNumberOrder())
        {
            // The indexer gives null for a missing key, and the field keeps its default.
            object jsonValue = hs[field.Name];
            if (jsonValue == null)
            {
                continue;
            }

            if (field.IsRepeated)
            {
                // A single value where an array belongs is skipped, not wrapped into a one-element
                // list.
                ArrayList array = jsonValue as ArrayList;
                if (array == null)
                {
                    continue;
                }
                // Entries are appended to the list already in the message.
                IList list = (IList)field.Accessor.GetValue(message);
                for (int i = 0; i < array.Count; i++)
                {
                    object value = ParseValueJson(field, array[i]);
                    if (value != null)
                    {
                        // Elements of the wrong form are dropped, so the later elements move up
                        // one place each.
                        list.Add(value);
                    }
                }
            }
            else
            {
                object value = ParseValueJson(field, jsonValue);
                if (value != null)
                {
                    field.Accessor.SetValue(message, value);
                }
            }
        }
    }

    /// <summary>
    /// A value of the wrong form (e.g. an array where a table belongs) gives null and is skipped.
    /// </summary>
    private static object ParseValueJson(FieldDescriptor field, object jsonValue)
    {
        if (field.FieldType == FieldType.Message)
        {
            Hashtable subHs = jsonValue as Hashtable;
            if (subHs == null)
            {
                return null;
            }
            // Relies on the public parameterless constructor that generated message classes have.
            IMessage subMessage = (IMessage)Activator.CreateInstance(field.MessageType.ClrType);
            ParseMessageJson(subHs, subMessage);
            return subMessage;
        }

        // MiniJSON may give numbers back as long or double rather than text, so every scalar is
        // turned into invariant text first.
        string str = Convert.ToString(jsonValue, CultureInfo.InvariantCulture);
        switch (field.FieldType)
        {
            case FieldType.String:
                return str;
            case FieldType.Bool:
                // Only "1" is true; "0", "true" and anything else read as false.
                return str == "1";
            case FieldType.Enum:
                // Any number is accepted, even one the enum does not name. Text that is not a
                // number throws, and nothing here catches it, so the whole parse stops.
                return Enum.ToObject(field.EnumType.ClrType, int.Parse(str, CultureInfo.InvariantCulture));
            case FieldType.Bytes:
                return ByteString.FromBase64(str);
            case FieldType.Float:
                return float.Parse(str, CultureInfo.InvariantCulture);
            case FieldType.Double:
                return double.Parse(str, CultureInfo.InvariantCulture);
            case FieldType.Int64:
            case FieldType.SInt64:
            case FieldType.SFixed64:
                return long.Parse(str, CultureInfo.InvariantCulture);
            case FieldType.UInt64:
            case FieldType.Fixed64:
                return ulong.Parse(str, CultureInfo.InvariantCulture);
            case FieldType.UInt32:
            case FieldType.Fixed32:
                return uint.Parse(str, CultureInfo.InvariantCulture);
            default:
                // Covers Int32, SInt32 and SFixed32. Text beyond the int range throws
                // OverflowException.
                return int.Parse(str, CultureInfo.InvariantCulture);
        }
    }
}
