/*
 * Checks one comparison condition of a story branch. GetResult turns both CompareData sides into
 * numbers at call time and compares them with compareType. MakeJsonData writes the condition out
 * with its index and enums as strings, using the same CompareData form that each side writes for
 * itself.
 */
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A condition that compares two values, e.g. GData[3] &gt;= 10. Both sides are resolved from the
/// live game data when GetResult runs.
/// </summary>
public class CompareCondition : ChoiceCondition
{
    /// <summary>
    /// Starts at -1 until it is set, and is written as is under "index".
    /// </summary>
    public int conditionIndex = -1;
    public CompareData leftValue = new CompareData();
    public CompareData rightValue = new CompareData();
    public PB.CompareType compareType;

    public bool GetResult()
    {
        // Both sides are resolved on every call, so a change in game data shows in the next
        // result.
        int left = leftValue.Trans2PbCompareData().GetRealData();
        int right = rightValue.Trans2PbCompareData().GetRealData();
        switch (compareType)
        {
            case PB.CompareType.Equal:
                return left == right;
            case PB.CompareType.NoEqual:
                return left != right;
            case PB.CompareType.Bigger:
                return left > right;
            case PB.CompareType.BiggerAndEqual:
                return left >= right;
            case PB.CompareType.Smaller:
                return left < right;
            case PB.CompareType.SmallerAndEqual:
                return left <= right;
            // A compare type not listed here makes the condition false.
            default:
                return false;
        }
    }

    public string GetName()
    {
        // For example, index 3 with Bigger gives "3:Bigger".
        return string.Format("{0}:{1}", conditionIndex, compareType);
    }

    public PB.ChoiceConditionType GetConditionType()
    {
        return PB.ChoiceConditionType.Compare;
    }

    public int GetConditionIndex()
    {
        return conditionIndex;
    }

    /// <summary>
    /// A comparison needs no other condition.
    /// </summary>
    public void SetConditionList(List<ChoiceCondition> conditionList)
    {
    }

    public Hashtable MakeJsonData()
    {
        Hashtable condHs = new Hashtable();
        condHs.Add("index", conditionIndex.ToString());
        // The type number lets a reader of the saved list tell this entry apart from a group
        // condition.
        condHs.Add("type", ((int)GetConditionType()).ToString());
        condHs.Add("leftValue", leftValue.CreateJsonObj());
        condHs.Add("rightValue", rightValue.CreateJsonObj());
        condHs.Add("compareType", ((int)compareType).ToString());
        return condHs;
    }
}
