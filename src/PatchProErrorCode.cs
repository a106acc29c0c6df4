/// <summary>
/// 热更错误码，RespVOList.errorCode 和版本检查回调使用；0 表示成功
/// </summary>
public enum PatchProErrorCode
{
    /// <summary> 成功 </summary>
    None = 0,

    /// <summary> 地址为空或无效 </summary>
    UriInvalid = 1,

    /// <summary> 网络错误 </summary>
    NetworkError = 2,

    /// <summary> 连接超时 </summary>
    ConnectionTimedOut = 3,

    /// <summary> 请求超时 </summary>
    TimedOut = 4,

    /// <summary> 服务器返回了错误状态码 </summary>
    HttpError = 5,

    /// <summary> 下载内容和配置的md5不一致 </summary>
    HashError = 6,

    /// <summary> 读写文件失败 </summary>
    IOError = 7,

    /// <summary> 被中止 </summary>
    Aborted = 8,

    /// <summary> 配置文件解析失败 </summary>
    ParseError = 9,
}
