/// <summary>
/// Gathers the patch system's settings in one static class. The properties read the global config
/// object each time they are accessed, so their values follow that config as it changes. The
/// constants fix names, limits, HTTP header names and sizes. Other classes here use
/// MAX_CONCURRENT_NUM as the per-server connection cap and CHUNK_SIZE as the streamed fragment
/// size. They also use the two timeouts for texture requests and RESUME_DOWNLOAD_FLAG to pick which
/// loader handles asset bundles.
/// </summary>
public static class PatchProConst
{
    public static bool UPDATE_FLAG
    {
        get
        {
            // True unless jumpPatch is exactly 1, so both 0 and 2 give true.
            return !(UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.jumpPatch == 1);
        }
    }

    public static bool RESUME_DOWNLOAD_FLAG
    {
        get { return UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.resumeFlag == 1; }
    }

    public static System.Collections.Generic.List<string> FONT_FILTER = new System.Collections.Generic.List<string>()
    {
        "font",
        "fonttitle"
    };

    public static string PATCH_RES_HOST
    {
        get { return UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.bundleCdnUrl; }
    }
    public static string PATCH_CONFIG_HOST
    {
        get { return UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.bundleCdnUrl; }
    }
    public static string PATCH_RAW_RES_HOST
    {
        get { return UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.bundleCdnUrlRaw; }
    }
    public static bool HASH_NAME_FLAG
    {
        // Any positive hashNameFLag counts as on; zero and negative values count as off.
        get { return UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.hashNameFLag > 0; }
    }

    public const string CONNECTOR = "@";
    public const string MANIFEST_NAME = "AssetBundleManifest";
    public const int MAX_CONCURRENT_NUM = 5;
    public const int RETRY_COUNT = 5;
    public static System.TimeSpan CONNECT_TIMEOUT
    {
        get { return System.TimeSpan.FromSeconds(120); }
    }
    public static System.TimeSpan TIMEOUT
    {
        get { return System.TimeSpan.FromSeconds(360); }
    }
    public const string ANDROID = "Android";
    public const string IOS = "iOS";
    public const string WINDOWS = "StandaloneWindows64";
    public const string OSX = "StandaloneOSX";

    public const string Misc = "Misc";
    public const string AssetBundle = "AssetBundles";
    public const string TEXTURE2D = "Texture2D";
    public const string TEXT = "Text";
    public const string BINARY = "Binary";

    public const string CONFIG = "Config";
    public const string MEDIA = "Media";
    /// <summary>
    /// 200 MiB in bytes: 200 × 1,048,576 = 209,715,200.
    /// </summary>
    public const int RESERVE_SIZE = 200 * (1024 * 1024);

    public static string VER_CONFIG_DIR
    {
        get
        {
            // A positive resVersion wins, so 37 gives the directory name "37". Zero or a negative
            // value falls back to the build number string.
            return UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.resVersion > 0 ? UnitySingleton<GlobalConfigMgr>.Instance.GConfigVO.resVersion.ToString() : Plugins.Scripts.GameVersion.BuildNumber;
        }
    }

    public const string VER_CONFIG = "ver.json";
    /// <summary>
    /// 1,048,576 bytes, that is 1 MiB.
    /// </summary>
    public const int CHUNK_SIZE = 1024 * 1024;
    public const string CONTENT_LENGTH = "Content-Length";
    public const string LAST_MODIFIED = "Last-Modified";
    public const string ETAG = "ETag";
    public const string CONTENT_RANGE = "Content-Range";
}
