/// <summary>
/// Colour row. The colour value is stored as a string and parsed wherever it is used.
/// </summary>
public class SAColor
{
    /// <summary>
    /// 颜色Id
    /// </summary>
    public int ID;

    /// <summary>
    /// 颜色值 Color
    /// </summary>
    public string color;
}
