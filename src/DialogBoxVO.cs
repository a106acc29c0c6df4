using System.Collections.Generic;

/// <summary>
/// One hint of the teaching dialog: layout of its parts, the title, the texts one of which is
/// picked at random, and whether a tap closes it (clickCloseFlag 1) or shows the next hint.
/// </summary>
public class DialogBoxVO
{
    public int index;
    public int clickCloseFlag;
    public Point2 dialogPos = new Point2();
    public Point2 dialogBgSize = new Point2();
    public Point2 titlePos = new Point2();
    public Point2 titleBgSize = new Point2();
    public string titleTxt = string.Empty;
    public Point2 titleTxtPos = new Point2();
    public Point2 titleTxtSize = new Point2();
    public Point2 arrowPos = new Point2();
    public float arrowAngle;
    public Point2 contentTxtPos = new Point2();
    public Point2 contentTxtSize = new Point2();
    public List<string> contentTxtList = new List<string>();
}
