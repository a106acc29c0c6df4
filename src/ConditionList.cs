using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 剧情片段的条件库: the conditions its branches and options refer to by index.
/// </summary>
public class ConditionList
{
    public List<ChoiceCondition> conditions = new List<ChoiceCondition>();

    /// <summary>
    /// Adds a condition and lets every condition of the list see the others, so groups can
    /// resolve their members.
    /// </summary>
    public void AddCondition(ChoiceCondition condition)
    {
        conditions.Add(condition);
        for (int i = 0; i < conditions.Count; ++i)
        {
            conditions[i].SetConditionList(conditions);
        }
    }

    public void Clear()
    {
        conditions.Clear();
    }

    /// <summary>
    /// Only compare and group conditions are known; another implementation is skipped.
    /// </summary>
    public Hashtable MakeJsonData()
    {
        ArrayList condArray = new ArrayList();
        for (int i = 0; i < conditions.Count; ++i)
        {
            CompareCondition compareCond = conditions[i] as CompareCondition;
            GroupCondition groupCond = conditions[i] as GroupCondition;
            if (compareCond != null)
            {
                condArray.Add(compareCond.MakeJsonData());
            }
            else if (groupCond != null)
            {
                condArray.Add(groupCond.MakeJsonData());
            }
        }

        Hashtable listHs = new Hashtable();
        listHs.Add("conditions", condArray);
        return listHs;
    }
}
