/// <summary>
/// Holds process-wide patch state in static fields shared by every caller.
/// PatchProSystem.GetStaticDataDir returns staticDataFileDir as it stands, which is an empty string
/// until something assigns it.
/// </summary>
public static class PatchProData
{
    /// <summary>
    /// Each dictionary is created at type initialization, so callers can add to it or look up in it
    /// without a null check.
    /// </summary>
    public static System.Collections.Generic.Dictionary<string, ConfigFileVerVO> verConfigDict = new System.Collections.Generic.Dictionary<string, ConfigFileVerVO>();
    public static System.Collections.Generic.Dictionary<string, ConfigFileVerVO> verResItemConfigDict = new System.Collections.Generic.Dictionary<string, ConfigFileVerVO>();
    public static System.Collections.Generic.Dictionary<string, ConfigFileVerVO> verDirItemConfigDict = new System.Collections.Generic.Dictionary<string, ConfigFileVerVO>();
    public static System.Collections.Generic.Dictionary<string, ResItemVerVO> allResItemConfigDict = new System.Collections.Generic.Dictionary<string, ResItemVerVO>();

    public static System.Collections.Generic.Dictionary<string, UnityEngine.AssetBundleManifest> manifestDict = new System.Collections.Generic.Dictionary<string, UnityEngine.AssetBundleManifest>();

    public static System.Collections.Generic.Dictionary<string, string> assetToBundleDict = new System.Collections.Generic.Dictionary<string, string>();

    /// <summary>
    /// 静态文件目录
    /// </summary>
    public static string staticDataFileDir = string.Empty;
}
