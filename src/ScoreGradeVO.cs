/// <summary>
/// A score grade of StopAnim_3: scores from minScore up to (not including) maxScore get this icon
/// (a resource key, may be empty) and text.
/// </summary>
public class ScoreGradeVO
{
    public int minScore;
    public int maxScore;
    public string iconRes = string.Empty;
    public string desc = string.Empty;
}
