/// <summary>
/// Row of the character type table. Names a type such as character or actor.
/// </summary>
public class SACharacterType
{
    /// <summary>
    /// 唯一ID
    /// </summary>
    public int ID;

    /// <summary>
    /// 角色类型，角色，演员
    /// </summary>
    public string name;

}
