/// <summary>
/// One entry of Config/ver.json: a per-config file, its versions, and the manifest of the bundles
/// it lists. localVer is what the client holds, onlineVer what the CDN serves.
/// </summary>
public class ConfigFileVerVO
{
    /// <summary> 配置文件名，如 System.json </summary>
    public string fileName = string.Empty;

    /// <summary> CDN上的路径，如 Config/System.json </summary>
    public string path = string.Empty;

    public int localVer;

    public int onlineVer;

    /// <summary> manifest所在目录，为空表示没有manifest </summary>
    public string manifestPath = string.Empty;

    /// <summary> manifest数据文件名，如 System </summary>
    public string manifestDataFileName = string.Empty;

    /// <summary> manifest数据文件不带类型目录的路径，如 System/System </summary>
    public string manifestDataFilePath = string.Empty;
}
