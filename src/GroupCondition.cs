using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A condition made of other conditions of the same list, joined by And or Or. It finds them by
/// their index in the list given to SetConditionList.
/// </summary>
public class GroupCondition : ChoiceCondition
{
    public int conditionIndex = -1;
    public PB.ConditionRelation relation;
    public List<int> conditionIndexList = new List<int>();

    private List<ChoiceCondition> conditionList;

    /// <summary>
    /// Same rule as the played story: And stops at the first false, Or at the first true; an empty
    /// group is true for And and false for Or. A missing sub condition counts as false.
    /// </summary>
    public bool GetResult()
    {
        for (int i = 0; i < conditionIndexList.Count; ++i)
        {
            ChoiceCondition subCond = FindCondition(conditionIndexList[i]);
            bool subResult = subCond != null && subCond.GetResult();
            if (relation == PB.ConditionRelation.AndRelation && !subResult)
            {
                return false;
            }
            if (relation == PB.ConditionRelation.OrRelation && subResult)
            {
                return true;
            }
        }
        return relation == PB.ConditionRelation.AndRelation;
    }

    public string GetName()
    {
        List<string> indexs = new List<string>();
        for (int i = 0; i < conditionIndexList.Count; ++i)
        {
            indexs.Add(conditionIndexList[i].ToString());
        }
        return string.Format("{0}:{1}({2})", conditionIndex, relation, string.Join(",", indexs.ToArray()));
    }

    public PB.ChoiceConditionType GetConditionType()
    {
        return PB.ChoiceConditionType.Group;
    }

    public int GetConditionIndex()
    {
        return conditionIndex;
    }

    public void SetConditionList(List<ChoiceCondition> conditionList)
    {
        this.conditionList = conditionList;
    }

    private ChoiceCondition FindCondition(int index)
    {
        if (conditionList == null)
        {
            return null;
        }
        for (int i = 0; i < conditionList.Count; ++i)
        {
            if (conditionList[i].GetConditionIndex() == index)
            {
                return conditionList[i];
            }
        }
        return null;
    }

    public Hashtable MakeJsonData()
    {
        Hashtable condHs = new Hashtable();
        condHs.Add("index", conditionIndex.ToString());
        condHs.Add("type", ((int)GetConditionType()).ToString());
        condHs.Add("relation", ((int)relation).ToString());
        ArrayList indexArray = new ArrayList();
        for (int i = 0; i < conditionIndexList.Count; ++i)
        {
            indexArray.Add(conditionIndexList[i].ToString());
        }
        condHs.Add("conditionIndexList", indexArray);
        return condHs;
    }
}
