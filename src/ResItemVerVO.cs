using System.Collections.Generic;

/// <summary>
/// One bundle (or raw file) entry of a per-config file such as Config/System.json. The online hash
/// is compared with localHash, the hash of the copy the client holds; they differ until the file
/// has been downloaded.
/// </summary>
public class ResItemVerVO
{
    /// <summary> 文件名，如 uipromp </summary>
    public string fileName = string.Empty;

    /// <summary> 路径，用来和缓存文件中的记录对应 </summary>
    public string path = string.Empty;

    /// <summary> 不带类型目录的路径，如 System/uipromp </summary>
    public string filePath = string.Empty;

    /// <summary> 线上文件的md5 </summary>
    public string hash = string.Empty;

    /// <summary> 本地文件的md5，下载完成后等于hash </summary>
    public string localHash = string.Empty;

    /// <summary> 文件大小(Byte) </summary>
    public long fileSize;

    /// <summary> 所在的配置文件名，如 System.json </summary>
    public string configFileName = string.Empty;

    /// <summary> 所属manifest的数据文件名，如 System </summary>
    public string manifestDataFileName = string.Empty;

    public PatchProResLocation location = PatchProResLocation.None;

    public PatchProBundleType bundleType = PatchProBundleType.None;

    /// <summary> 包内的资源名 </summary>
    public List<string> resList = new List<string>();
}
