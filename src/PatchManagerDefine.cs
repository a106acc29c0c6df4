/// <summary>
/// 热更重要性
/// </summary>
public enum PatchPriority
{
    /// <summary>
    /// 低：随便什么地方都可以热更一次
    /// </summary>
    Low,

    /// <summary>
    /// 普通：一进游戏就应该热更的普遍内容
    /// </summary>
    Noramal,

    /// <summary>
    /// 高：一定要立即更上的，如：版本号变更什么的
    /// </summary>
    High,
}

/// <summary>
/// 补丁类型
/// </summary>
/// 书籍 -- 系统 -- 公共资源 -- 批处理
public enum PatchType
{
    /// <summary> 书籍 </summary>
    Books,

    /// <summary> 系统 </summary>
    System,

    /// <summary> 公共资源 </summary>
    Public,

    /// <summary> 测试；最低优先级支持批处理线程 </summary>
    Batch,
}

/// <summary>
/// 补丁进度回调
/// </summary>
/// <param name="_progress"> 下载进度 </param>
/// <param name="_currentCount"> 已下载量 </param>
/// <param name="_totalCount"> 需下载总量 </param>
public delegate void OnPatchingProgressDelegate(float _progress, int _currentCount, int _totalCount);

/// <summary>
/// 补丁状态
/// </summary>
public enum PatchStatus
{
    /// <summary>
    /// 未知
    /// </summary>
    None,

    /// <summary>
    /// 热更启动
    /// </summary>
    PatchStart,

    /// <summary>
    /// 热更中
    /// </summary>
    Patching,

    /// <summary>
    /// 热更被打断
    /// </summary>
    Interrupted,

    /// <summary>
    /// 热更完成
    /// </summary>
    PatchComplete,
}
