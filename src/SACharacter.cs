/// <summary>
/// One character row. isActor is an int flag, not a bool. Its value picks which resource folder the
/// character's assets come from.
/// </summary>
public class SACharacter
{
    /// <summary>
    /// 角色唯一Id
    /// </summary>
    public int characterId;

    /// <summary>
    /// 角色名称
    /// </summary>
    public string characterName;

    /// <summary>
    /// 0为角色，1位演员,不同的枚举，对应的资源目录不用
    /// 旧：是否是角色（true: 角色， false：演员）
    /// </summary>
    public int isActor;

    /// <summary>
    /// 一级类别
    /// </summary>
    public int firstType;

    /// <summary>
    /// 暂时没有使用的字段
    /// </summary>
    public int secondType;

    /// <summary>
    /// 是否是手机端角色
    /// </summary>
    public int isMobile;

    /// <summary>
    /// 角色介绍
    /// </summary>
    public string introduction;

    /// <summary>
    /// 角色缩略图
    /// </summary>
    public string thum;

    /// <summary>
    /// 角色请求关系最小值
    /// </summary>
    public int relationshipMin;

    /// <summary>
    /// 角色请求关系最大值
    /// </summary>
    public int relationshipMax;

    /// <summary>
    /// 角色真伪性
    /// </summary>
    public int reality;

    /// <summary>
    /// 角色造型级别
    /// </summary>
    public int rankClothID;

    /// <summary>
    /// 角色情绪，从表情表中获取
    /// </summary>
    public int expression;

    /// <summary>
    /// 角色活动，暂时用不到
    /// </summary>
    public int isActive;
}
