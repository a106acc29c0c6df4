/// <summary>
/// 资源组织方式
/// </summary>
public enum PatchProBundleType
{
    /// <summary> 区分AB和原生类型后编码的一个Int，格式是238（2类型+38索引）</summary>
    None, 

    /// <summary> AB包，内部组织系统资源 </summary>
    System,

    /// <summary> AB包，内部组织公共资源 </summary>
    Public,

    /// <summary> 原生格式，书籍资源，格式：版本项域+目录项域（Ver+Dir+FileData）</summary>
    Books,

    /// <summary> 原生格式，视频资源，格式：版本项域+目录项域（Ver+Dir+FileData）</summary>
    Video,
}

/// <summary>
/// 资源存储位置
/// </summary>
public enum PatchProResLocation
{
    /// <summary> 未知 </summary>
    None, 

    /// <summary> 在流式存储器，StreamingAssets </summary>
    Streaming,

    /// <summary> 在永久储存区，Application.persistentDataPath </summary>
    Persistent,

    /// <summary> 在只读资源区，Resources </summary>
    Resources,

}

/// <summary>
/// 资源类型
/// </summary>
public enum PatchProResourcesType
{
    /// <summary>
    /// 未知
    /// </summary>
    None,

    /// <summary>
    /// AB类型
    /// </summary>
    AssetBundle,

    /// <summary>
    /// 二进制类型
    /// </summary>
    Binary,

    /// <summary>
    /// 配置文件类型
    /// </summary>
    Config,

    /// <summary>
    /// Texture2D类型
    /// </summary>
    Texture2D,

    /// <summary>
    /// Text文件类型
    /// </summary>
    Text,

    /// <summary>
    /// 未定义类型
    /// </summary>
    Misc,
    
}


/// <summary>
/// 对比文件类型
/// </summary>
public enum PatchProVerFileType
{
    /// <summary> 未知 </summary>
    None, 

    /// <summary> 资源项 </summary>
    VerResItem,

    /// <summary> 目录项</summary>
    VerDirItem,
}

/// <summary>
/// 热更状态
/// </summary>
public enum PatchProStatus
{
    /// <summary> 未知状态 </summary>
    None,

    /// <summary> 热更启动 </summary>
    PatchStart,

    /// <summary> 热更中 </summary>
    Patching,

    /// <summary> 热更被打断 </summary>
    Interrupted,

    /// <summary> 热更完成 </summary>
    PatchComplete,
}

/// <summary>
/// 补丁Url列表加载模式
/// </summary>
public enum PatchProLoadingMode
{
    /// <summary> 普通模式，非安静默模式 </summary>
    Nomal,

    /// <summary> 后台模式，安静默模式 </summary>
    BackStage,
}

/// <summary>
/// 回调
/// </summary>
/// <param name="_params"> 回调参数 </param>
public delegate void PatchProCallback(params object[] _params);

/// <summary>
/// 热更补丁进度回调
/// </summary>
/// <param name="_loadedSize"> 已经下载Byte数 </param>
/// <param name="_totalSize"> 总共需下载Byte数 </param>
/// <param name="_progress"> 下载进度 </param>
public delegate void OnPatchProProgress(long _loadedSize, long _totalSize, float _progress);

/// <summary>
/// 热更错误回调
/// </summary>
public delegate void OnPatchProError(string _msg,params object[] _args);

/// <summary>
/// 热更日志回调
/// </summary>
public delegate void OnPatchProLog(string _msg, params object[] _args);

/// <summary>
/// 热更警告回调
/// </summary>
public delegate void OnPatchProWarning(string _msg, params object[] _args);
