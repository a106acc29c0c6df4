/// <summary>
/// Plain table row for a story, with tips, unlock text and extra story ID.
/// </summary>
public class SAStory
{
    public int ID;
    public string storyName;
    public string tips;
    public int extraStoryID;
    public int characterID;
    public string unlockTips;
}
