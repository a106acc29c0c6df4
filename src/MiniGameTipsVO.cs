/// <summary>
/// Config of a tips label (MiniGameTips, MiniGameTips_1): the text (a format string for
/// MiniGameTips) and where the text and the data label sit.
/// </summary>
public class MiniGameTipsVO
{
    public string tips = string.Empty;
    public Point2 tipsPos = new Point2();
    public Point2 tipsDataPos = new Point2();
}
