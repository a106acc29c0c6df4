/*
 * Turns hex colour strings into Unity colours and turns colours back into hex. A string that
 * Color2HexString writes parses back to the same four bytes.
 */
using System.Globalization;
using UnityEngine;

/// <summary>
/// Converts colors to and from hex strings "RRGGBB" or "RRGGBBAA", with or without a leading '#'.
/// </summary>
public static class ColorUtil
{
    public static Color HexString2Color(string hex)
    {
        if (string.IsNullOrEmpty(hex))
        {
            return Color.white;
        }
        hex = hex.TrimStart('#');
        uint value;
        // The length is checked first, so a 3- or 7-digit string is rejected. Bad input is logged
        // and gives white.
        if ((hex.Length != 6 && hex.Length != 8) || !uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
        {
            Debug.LogErrorFormat("[ColorUtil] bad color string: {0}", hex);
            return Color.white;
        }
        if (hex.Length == 6)
        {
            // Six digits get an opaque alpha: "FF8000" becomes 0xFF8000FF.
            value = (value << 8) | 0xFF;
        }
        return new Color32((byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value);
    }

    public static string Color2HexString(Color color)
    {
        Color32 c = color;
        // The result is eight uppercase digits with no '#' and alpha last.
        return string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", c.r, c.g, c.b, c.a);
    }
}
