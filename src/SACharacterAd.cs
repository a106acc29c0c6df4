/// <summary>
/// Advertisement or introduction entry for a character. The book field points to the book the
/// character appears in.
/// </summary>
public class SACharacterAd
{
    /// <summary>
    /// 唯一ID
    /// </summary>
    public int ID;

    /// <summary>
    /// 背景图
    /// </summary>
    public string bgAsset;
    public string lihuiAsset;
    public string IntroductionBgAsset;
    /// <summary>
    /// 角色名称
    /// </summary>
    public string name;
    /// <summary>
    /// 角色简介
    /// </summary>
    public string Introduction;
    /// <summary>
    /// 语音ID
    /// </summary>
    public int voice;
    /// <summary>
    /// 角色出现在某本书里
    /// </summary>
    public int book;
}
