/// <summary>
/// Progress flags the guide conditions need from the server: GuideCondition and GuideHelp read
/// them from GuideBusiness.serverDataForGuide and treat a missing object as "not yet".
/// </summary>
public class ServerGuide
{
    /// <summary> The player has guarded a character at least once. </summary>
    public bool IsHave1Guard;
    /// <summary> The player has read three stories. </summary>
    public bool IsRead3Avg;
    /// <summary> The player owns an extra story item. </summary>
    public bool IsHaveStory;
    /// <summary> The player owns a character voice. </summary>
    public bool IsHaveVoice;
    /// <summary> The character rank may be unlocked now. </summary>
    public bool IsUnlockRank;
}
