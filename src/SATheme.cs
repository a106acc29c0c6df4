/// <summary>
/// 应用主题
/// </summary>
public class SATheme
{
    /// <summary>
    /// One theme row; GetAllTheme copies these out of mThemeMap in dictionary order.
    /// </summary>
    public int ID;
    public string name;
    public string prefix;
    public string thum;
    public string bundle;
}
