/// <summary>
/// Table row for a photo frame; IsReward is true only when the private isReward equals 1.
/// </summary>
public class SAPhotoFrame
{
    public int frameID;
    public int characterID;
    public string name;
    public string asset;
    public string thum;
    public string tips;

    private int isReward;
    public bool IsReward { get { return isReward == 1; } }
}
