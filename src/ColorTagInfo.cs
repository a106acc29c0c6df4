using System.Globalization;
using UnityEngine;

/// <summary>
/// A coloured run of a story text (&lt;color value=#RRGGBBAA &gt;...&lt;/color&gt;): characters
/// [shakeStartIndex, shakeEndIndex) take the colour.
/// </summary>
public class ColorTagInfo
{
    public int shakeStartIndex;
    public int shakeEndIndex;

    private string foreColor;
    private Color32 parsedColor = new Color32(255, 255, 255, 255);

    /// <summary>
    /// "#RRGGBBAA" (or "#RRGGBB", opaque); a value that is not hex leaves the colour white.
    /// </summary>
    public string ForeColor
    {
        get
        {
            return foreColor;
        }
        set
        {
            foreColor = value;
            parsedColor = new Color32(255, 255, 255, 255);
            string hex = string.IsNullOrEmpty(value) ? string.Empty : value.TrimStart('#');
            uint rgba;
            if ((hex.Length == 8 || hex.Length == 6) && uint.TryParse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out rgba))
            {
                if (hex.Length == 6)
                {
                    rgba = (rgba << 8) | 0xFF;
                }
                parsedColor = new Color32((byte)(rgba >> 24), (byte)(rgba >> 16), (byte)(rgba >> 8), (byte)rgba);
            }
        }
    }

    public Color32 color
    {
        get
        {
            return parsedColor;
        }
    }
}
