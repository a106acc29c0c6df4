/// <summary>
/// 数据统计 - 支付平台
/// </summary>
public enum PayPlatEnum4BI
{
    /// <summary> 未定义 </summary>
    UnDefine = 0,
    /// <summary> Midas </summary>
    Midas = 1,
    /// <summary> AppStore </summary>
    AppStore = 2,
}

/// <summary>
/// 数据统计 - 支付结果
/// </summary>
public enum PayResultEnum4BI
{
    /// <summary> 失败 </summary>
    Fail = 0,
    /// <summary> 成功 </summary>
    Success = 1,
}

/// <summary>
/// 数据统计 - 支付步骤
/// </summary>
public enum PayStepEnum4BI
{
    /// <summary> 客户端到第三方 </summary>
    ClientToThird = 0,
    /// <summary> 第三方到客户端 </summary>
    ThirdToClient = 1,
    /// <summary> 客户端到游戏服务器 </summary>
    ClientToGS = 2,
    /// <summary> 游戏服务器到Auth </summary>
    GSToAuth = 3,
    /// <summary> Auth到游戏服务器 </summary>
    AuthToGS = 4,
    /// <summary> 游戏服务器 </summary>
    GS = 5,
}
