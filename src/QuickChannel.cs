/// <summary>
/// 包渠道
/// </summary>
public enum QuickChannel
{
    /// <summary>
    /// None is zero, and real channels use explicit ids such as 9, 12 and 369; the gaps mean ids
    /// are fixed by value, not by position.
    /// </summary>
    None,

    /// <summary> 安兔游 </summary>
    Aligames = 9,

    /// <summary> 360 </summary>
    M360 = 12,

    /// <summary> 小米 </summary>
    XIAOMI = 15,

    /// <summary> OPPO</summary>
    OPPO = 23,

    /// <summary> 4399 </summary>
    M4399 = 27,

    /// <summary> YSDK </summary>
    YSDK = 32,

    /// <summary> PPS </summary>
    PPS = 33,

    /// <summary> 魅族 </summary>
    Meizu = 70,

    /// <summary> 快看 </summary>
    Kuaikan = 369,
}
