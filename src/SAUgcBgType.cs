/// <summary>
/// Background type row; StaticDataMgr keeps first-level ones listed, second-level by ID.
/// </summary>
public class SAUgcBgType
{
    public int ID;
    public string name;
}
