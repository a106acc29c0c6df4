/// <summary>
/// 模拟静态表，用于存储信物数据的静态表
/// </summary>
public class SAAvgItem
{
    /// <summary>
    /// 唯一ID
    /// </summary>
    public int ID;

    /// <summary>
    /// 信物名称
    /// </summary>
    public string name;

    /// <summary>
    /// 小图标地址
    /// </summary>
    public string icon;

    /// <summary>
    /// 大图标地址
    /// </summary>
    public string showIcon;
}
