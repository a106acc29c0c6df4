/// <summary>
/// Game-wide constants: playback speed bases, the notch inset and shared asset names.
/// </summary>
public static class Const
{
    // 剧情整体播放速度倍率
    public const float AvgPlaySpeed = 1f;

    // 文字/音效/特效的基础速度，乘以设置里的倍率
    public const float DefaultTextSpeed = 1f;
    public const float AutoTextSpeed = 1f;
    public const float AutoSoundSpeed = 1f;
    public const float AutoEffectSpeed = 1f;

    // 刘海屏顶部/底部留出的高度
    public const float iphoneXSpace = 60f;

    // 运营活动资源所在的系列（同 BundleUtil.SysActivityManifestName）
    public static string SysActivitySeries
    {
        get { return BundleUtil.SysActivityManifestName; }
    }

    // 图鉴收藏缩略图
    public const string CollectionCGThum = "collection_cg_thum";
    public const string CollectionCVThum = "collection_cv_thum";
    public const string CollectionStoryThum = "collection_story_thum";
    public const string CollectionClothesThum = "collection_clothes_thum";

    /// <summary>
    /// Asset of a head frame shown at full size; it has the item's icon name.
    /// </summary>
    public static string GetHeadFrameAsset(string icon)
    {
        return icon ?? string.Empty;
    }
}
