/// <summary>
/// File kinds told apart by their first two bytes. UIUtil.CheckFileExtension joins the decimal
/// values of those bytes into a name and parses it, so each value is that joined number: a GIF
/// starts with "GI" (71, 73), which gives 7173.
/// </summary>
public enum FileExtension
{
    /// <summary>
    /// Data too short or not parsable. Two zero bytes ("00") also parse to this.
    /// </summary>
    VALIDFILE = 0,
    GIF = 7173,
}
