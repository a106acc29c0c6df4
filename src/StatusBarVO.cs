/// <summary>
/// Config of a status bar (StatusBar_*): the value runs from initValue; every interval seconds it
/// moves by autoStep and every hit by hitStep; reaching maxValue succeeds, going below 0 fails.
/// </summary>
public class StatusBarVO
{
    public string title = string.Empty;
    public Point2 size = new Point2();
    public int initValue;
    public int maxValue = 100;
    public float interval;
    public int autoStep;
    public int hitStep;
}
