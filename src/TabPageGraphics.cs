/// <summary>
/// Collection tab page of a character's artwork (CG).
/// </summary>
public class TabPageGraphics : TabPageCollection
{
}
