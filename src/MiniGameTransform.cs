/// <summary>
/// Placement of a mini-game UI node in a config; applied with Transform_Extend.SetPosition.
/// </summary>
public class MiniGameTransform
{
    public Point2 anchoredPosition = new Point2();
}
