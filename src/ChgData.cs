using System.Collections;

/// <summary>
/// 状态切换: leftValue = leftValue (chgRelation) rightValue, applied when the story passes.
/// </summary>
public class ChgData
{
    public string name = string.Empty;
    public CompareData leftValue = new CompareData();
    public CompareData rightValue = new CompareData();
    public PB.ChgRelation chgRelation;

    /// <summary>
    /// The name is written only when set, like Trans2PbChgData skips an empty one.
    /// </summary>
    public Hashtable MakeJsonData()
    {
        Hashtable chgHs = new Hashtable();
        if (!string.IsNullOrEmpty(name))
        {
            chgHs.Add("name", name);
        }
        chgHs.Add("leftValue", leftValue.CreateJsonObj());
        chgHs.Add("rightValue", rightValue.CreateJsonObj());
        chgHs.Add("chgRelation", ((int)chgRelation).ToString());
        return chgHs;
    }
}
