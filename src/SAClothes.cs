/// <summary>
/// One outfit row for the character named by characterId. The type field picks which kind of asset
/// the asset string refers to.
/// </summary>
public class SAClothes
{
    /// <summary>
    /// 造型ID
    /// </summary>
    public int id;

    /// <summary>
    /// 角色ID
    /// </summary>
    public int characterId;

    /// <summary>
    /// 图片地址
    /// </summary>
    public string thum;

    /// <summary>
    /// 背面
    /// </summary>
    public string backPic;

    /// <summary>
    /// 碎片预设体
    /// </summary>
    public string chipPerfab;

    /// <summary>
    /// 解锁提示
    /// </summary>
    public string unlockTips;

    /// <summary>
    /// 资源地址
    /// 为：LiHui0 为人物半身造型,有此造型有立绘
    /// 为：Icon0,Icon1,Icon2 为人物Icon造型，分别代表大中小状态
    /// 为：Pic2D 为2D造型
    /// 为：SpineAssetName 为Spine造型
    /// </summary>
    public string asset;

    /// <summary>
    /// 装扮类型,不同造型对应不同资资源资源
    /// </summary>
    public int type;

    /// <summary>
    /// 0未解锁 1可解锁状态
    /// </summary>
    public int isVersionNew;

    /// <summary>
    /// 新手任务解锁界面要用的参数，为解锁装扮图片地址
    /// </summary>
    public string wallPic;

    /// <summary>
    /// 预留作废
    /// </summary>
    public int isShow;

    /// <summary>
    /// 碎片个数
    /// </summary>
    public int chipCount;

    /// <summary>
    /// 奖励列表
    /// </summary>
    public string specialList;

    /// <summary>
    /// tips
    /// </summary>
    public string tips;
}
