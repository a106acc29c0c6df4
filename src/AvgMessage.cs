/*
 * Extension methods that convert editor-side story objects (action selects, conditions, compare
 * operands, value changes, options and talk parameters) into PB messages, and that evaluate those
 * PB messages while the story runs. The Trans2Pb methods call each other from the top down: an
 * option converts its change list through Trans2PbChgData, which converts both operands through
 * Trans2PbCompareData. At runtime, GetShowOptions and IsShowOption look up conditions by index in
 * a fragment's condition library and evaluate them through GetResult. GetResult reads live values
 * from the GameDataMgr singleton through GetRealData. Background animator and position effect data
 * also round-trip through Hashtables using fixed keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public static class PBActionSelect_Extend
{
    public static PB.ActionSelectNode Trans2PbActionSelectNode(this ActionSelectNode actionNode)
    {
        PB.ActionSelectNode pbActionNode = new PB.ActionSelectNode();
        pbActionNode.Title = actionNode.title;
        
        pbActionNode.Type = actionNode.type;
        // Only the list that matches Type is converted: ActorSelect fills NpcList and PropSelect
        // fills PropList. Any other type produces a message that carries only the title and type.
        if (pbActionNode.Type == PB.ActionSelectType.ActorSelect)
        {
            for (int i = 0; i < actionNode.npcList.Count; i++)
            {
                var node = actionNode.npcList[i];
                pbActionNode.NpcList.Add(node.Trans2PbNpcNode());
            }
         
        }
        else if (pbActionNode.Type == PB.ActionSelectType.PropSelect)
        {
            for (int i = 0; i < actionNode.propList.Count; i++)
            {
                var node = actionNode.propList[i];
                pbActionNode.PropList.Add(node.Trans2PbPropNode());
            }
           
        }
        return pbActionNode;
    }
    public static PB.ActionNpcNode Trans2PbNpcNode(this ActionNpcNode npcNode)
    {
        // Copies the NPC entry field by field. The choice points at the start of its own fragment
        // branch.
        PB.ActionNpcNode pbNpcNode = new PB.ActionNpcNode();
        pbNpcNode.NpcIndex = npcNode.npcIndex;
        pbNpcNode.CharacterId = npcNode.characterId;
        pbNpcNode.PlayerId = npcNode.playerId;
        pbNpcNode.SelectContent = npcNode.selectContent;
        pbNpcNode.CostDiamond = npcNode.costDiamand;
        // Only the first fragment of the branch is referenced, so listFragment must hold at least
        // one entry.
        pbNpcNode.NextFragmentId = npcNode.listFragment[0].fragmentId;
        // A null chgDataList leaves ChgDataList empty; otherwise every change is converted in list
        // order.
        if (npcNode.chgDataList != null)
        {
            for (int i = 0; i < npcNode.chgDataList.listData.Count; ++i)
            {
                var data = npcNode.chgDataList.listData[i];
                pbNpcNode.ChgDataList.Add(data.Trans2PbChgData());
            }
        }
        return pbNpcNode;
    }

    public static PB.ActionPropNode Trans2PbPropNode(this ActionPropNode propNode)
    {
        // Mirrors Trans2PbNpcNode for prop choices, with a prop index and name in place of the
        // character and player ids.
        PB.ActionPropNode pbPropNode = new PB.ActionPropNode();
        pbPropNode.PropIndex = propNode.propIndex;
        pbPropNode.PropName = propNode.propName;
        pbPropNode.SelectContent = propNode.selectContent;
        pbPropNode.CostDiamond = propNode.costDiamand;
        // As with NPC entries, listFragment must be non-empty, since only the id of its first
        // fragment is kept.
        pbPropNode.NextFragmentId = propNode.listFragment[0].fragmentId;
        
        if (propNode.chgDataList != null)
        {
            for (int j = 0; j < propNode.chgDataList.listData.Count; ++j)
            {
                var data = propNode.chgDataList.listData[j];
                pbPropNode.ChgDataList.Add(data.Trans2PbChgData());
            }
        }

        return pbPropNode;
    }

}

public static class PBAvgBgAnimatorUnit_Extend
{
   
    public static Hashtable MakeAsJson(this PB.AvgBgAnimatorUnit avgBgAnimator)
    {
        // Writes the two names under fixed keys. ParseAsAvgBgAnimator reads the same keys back, so
        // renaming a key on one side breaks the round trip.
        Hashtable returnResult = new Hashtable();
        returnResult.Add("AnimPrefabName", avgBgAnimator.AnimPrefabName);
        returnResult.Add("AnimTriggerName", avgBgAnimator.AnimTriggerName);        
        return returnResult;
    }

    public static PB.AvgBgAnimatorUnit ParseAsAvgBgAnimator(this Hashtable hs)
    {        
        PB.AvgBgAnimatorUnit result = new PB.AvgBgAnimatorUnit();
        // Each name falls back to string.Empty, the third argument, when its key is absent.
        result.AnimPrefabName = ParseHelp.TryGetString(hs, "AnimPrefabName", string.Empty);
        result.AnimTriggerName = ParseHelp.TryGetString(hs, "AnimTriggerName", string.Empty);
        return result;
    }
}

public static class PBAvgBgPositionEffect_Extend
{
    public static Hashtable MakeAsJson(this PB.AvgBgPositionEffect selfObj)
    {
        Hashtable returnResult = new Hashtable();
        returnResult.Add("effectName", selfObj.EffectName);
        // Play is stored only when true, as the string "1". A false Play writes no key at all.
        if (selfObj.Play)
        {
            returnResult.Add("play", "1");
        }
        return returnResult;
    }

    public static PB.AvgBgPositionEffect ParseAsAvgBgPositionEffect(this Hashtable hs)
    {
        PB.AvgBgPositionEffect returnResult = new PB.AvgBgPositionEffect();
        returnResult.EffectName = ParseHelp.TryGetString(hs, "effectName", string.Empty);
        // A missing key yields the fallback -1, and only a value of 1 counts as true. The absent
        // key that MakeAsJson writes for false therefore reads back as false.
        int playValue = ParseHelp.TryGetInt(hs, "play", -1);
        returnResult.Play = playValue == 1 ? true : false;
        return returnResult;
    }

    public static Hashtable MakeAsJson(this List<PB.AvgBgPositionEffect> selfObj)
    {
        // Each effect becomes its own Hashtable inside one ArrayList under "effectList". An empty
        // list still stores an empty ArrayList.
        Hashtable returnResult = new Hashtable();
        ArrayList elemList = new ArrayList();
        for (int i = 0; i < selfObj.Count; ++i)
        {
            elemList.Add(MakeAsJson(selfObj[i]));
        }
        returnResult.Add("effectList", elemList);
        return returnResult;
    }

    public static List<PB.AvgBgPositionEffect> ParseAsAvgBgPositionEffectList(this Hashtable hs)
    {
        List<PB.AvgBgPositionEffect> returnResult = new List<PB.AvgBgPositionEffect>();
        // Expects hs to hold an ArrayList under "effectList". Each element is read as a Hashtable
        // and parsed in order, so the output keeps the stored order.
        ArrayList elemList = hs["effectList"] as ArrayList;
        for (int i = 0; i < elemList.Count; ++i)
        {
            Hashtable effectHs = elemList[i] as Hashtable;
            returnResult.Add(ParseAsAvgBgPositionEffect(effectHs));
        }
        return returnResult;
    }
}

public static class PBAvgStoryData_Extend
{
   /// <summary>
   /// 处理选项
   /// </summary>
   /// <param name="storyData"></param>
   /// <returns></returns>
    public static bool HasOption(this PB.AvgStoryData storyData)
    {
        // Both a null OptionList and an empty Options list count as having no option.
        if (storyData.OptionList == null)
        {
            return false;
        }
        if (storyData.OptionList.Options.Count == 0)
        {
            return false;
        }
        return true;
    }

    public static List<SubShowOption> GetShowOptions(this PB.AvgStoryData storyData)
    {
        // The null check sits in the loop condition, so a missing OptionList returns an empty
        // list. Each visible option keeps its original index as optionId. For example, with three
        // options where index 1 is hidden, the result holds ids 0 and 2.
        List<SubShowOption> returnResult = new List<SubShowOption>();

        for (int i = 0; storyData.OptionList != null && i < storyData.OptionList.Options.Count; ++i)
        {
            if (storyData.IsShowOption(i))
            {
                SubShowOption subResult = new SubShowOption();
                subResult.optionId = i;
                subResult.singleOption = storyData.OptionList.Options[i];
                returnResult.Add(subResult);
            }
        }
        return returnResult;
    }

    /// <summary>
    /// 选项是否显示
    /// </summary>
    /// <param name="storyData"></param>
    /// <param name="optionIndex"></param>
    /// <returns></returns>
    public static bool IsShowOption(this PB.AvgStoryData storyData, int optionIndex)
    {
        // The checks run in this order: no option gives false, no conditions gives true, no rule
        // on the option gives true, and otherwise the rule is evaluated.
        if (!storyData.HasOption())
        {
            return false;
        }
        // When the condition library is missing or empty, every option is shown.
        PB.ConditionList conditionList = storyData.ConditionLibrary;
        if (conditionList == null || conditionList.Conditions.Count < 1)
        {
            return true;
        }
        PB.SubOptionData option = storyData.OptionList.Options[optionIndex];
        // A negative condition id means the option has no visibility rule.
        if (option.OptionShowConditionId < 0)
        {
            return true;
        }
        // The id is matched against ChoiceCondition.Index, not against a list position. The whole
        // library is passed in so that group conditions can resolve their members.
        PB.ChoiceCondition condition = storyData.ConditionLibrary.GetConditionWithId(option.OptionShowConditionId);
        return condition.GetResult(conditionList);
    }

    /// <summary>
    /// 是否是一次性选项
    /// </summary>
    /// <param name="storyData"></param>
    /// <param name="optionIndex"></param>
    /// <returns></returns>
    public static bool IsRecursionOptionFinish(this PB.AvgStoryData storyData, int optionIndex)
    {
        if (!storyData.HasOption())
        {
            return false;
        }

        // Only a recursive option list can report a finished option. For a non-recursive list this
        // always returns false.
        if (!storyData.OptionList.IsRecursion)
        {
            return false;
        }
        PB.SubOptionData option = storyData.OptionList.Options[optionIndex];
        // A negative id means there is no finish rule, and that counts as finished.
        if (option.RecursionFinishConditionId < 0)
        {
            return true;
        }
        // Otherwise the finish condition is looked up by Index in the fragment's library and
        // evaluated against that same library.
        PB.ChoiceCondition condition = storyData.ConditionLibrary.GetConditionWithId(option.RecursionFinishConditionId);
        return condition.GetResult(storyData.ConditionLibrary);
    }

    public static List<T> Repeated2List<T>(this Google.Protobuf.Collections.RepeatedField<T> repeatList)
    {
        // A null input gives null. Otherwise the elements are added to a new List in enumeration
        // order, as they are and without cloning.
        if (repeatList == null)
        {
            return null;
        }
        List<T> returnResult = new List<T>();
        var enumerator = repeatList.GetEnumerator();
        while (enumerator.MoveNext())
        {
            returnResult.Add(enumerator.Current);
        }
        return returnResult;
    }



    public static Google.Protobuf.Collections.RepeatedField<T> list2Repeated<T>(this List<T> listT)
    {
        // This is the inverse of Repeated2List: a null input gives null, and otherwise each
        // element goes into a new RepeatedField in order.
        if (listT == null)
        {
            return null;
        }
        Google.Protobuf.Collections.RepeatedField<T> returnResult = new Google.Protobuf.Collections.RepeatedField<T>();
        foreach(var item in listT)
        {
            returnResult.Add(item);
        }
        return returnResult;
    }
}

/// <summary>
/// Pairs a visible option with its index in the full Options list. Callers can then refer back to
/// the option after hidden ones have been filtered out.
/// </summary>
public class SubShowOption
{
    public PB.SubOptionData singleOption;
    public int optionId;
}



/// <summary>
/// 剧情分支设置
/// </summary>
public static class PBChoiceCondition_Extend
{
    public static PB.ChoiceCondition GetConditionWithId(this PB.ConditionList conditionList, int conditionId)
    {
        // A linear search that returns the first condition whose Index equals conditionId. It
        // returns null when Conditions is null or when no entry matches.
        if (conditionList.Conditions == null)
        {
            return null;
        }
        for (int i = 0; i < conditionList.Conditions.Count; ++i)
        {            
            PB.ChoiceCondition condition = conditionList.Conditions[i];            
            if (condition.Index == conditionId)
            {
                return condition;
            }
        }
        return null;
    }
    public static bool GetResult(this PB.ChoiceCondition condition, PB.ConditionList conditionList)
    {
        // A Compare condition resolves both operands to ints at call time through GetRealData, so
        // the result follows current game data and item counts. For example, a left GData value of
        // 3, a right FixedValue of 5 and SmallerAndEqual give true. An unknown CompareType
        // evaluates to false.
        if (condition.Type == PB.ChoiceConditionType.Compare)
        {
            int left = condition.LeftValue.GetRealData();
            int right = condition.RightValue.GetRealData();
            switch (condition.CompareType)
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
                default:
                    return false;
            }
        }
        else if (condition.Type == PB.ChoiceConditionType.Group)
        {
            // A Group condition evaluates its member ids in order and stops early. And returns
            // false at the first false member; Or returns true at the first true one. Members are
            // looked up in the same list, so a group may refer to other groups. For example, Or
            // over ids 3 and 7, where 3 is false and 7 is true, returns true at the second member.
            for (int i = 0; i < condition.ConditionIndexList.Count; ++i)
            {
                var subCond = conditionList.GetConditionWithId(condition.ConditionIndexList[i]);
                var subResult = subCond.GetResult(conditionList);
                if (condition.Relation == PB.ConditionRelation.AndRelation && !subResult)
                {
                    return false;
                }
                if (condition.Relation == PB.ConditionRelation.OrRelation && subResult)
                {
                    return true;
                }
            }
            // Reaching this point means no member cut the loop short. And is true when every
            // member passed, including when the list is empty. Or is false when none passed or the
            // list is empty. Any other relation falls through to false.
            if (condition.Relation == PB.ConditionRelation.AndRelation)
            {
                return true;
            }
            if (condition.Relation == PB.ConditionRelation.OrRelation)
            {
                return false;
            }
        }
        // Condition types other than Compare and Group evaluate to false.
        return false;
    }

    public static PB.ConditionList Trans2PbConditionList(this ConditionList conditionList)
    {
        // Converts every editor condition in list order and keeps its index. GetConditionWithId
        // and group member lists therefore still resolve after conversion.
        PB.ConditionList returnResult = new PB.ConditionList();
        var listCond = conditionList.conditions;
        for (int i = 0; i < listCond.Count; ++i)
        {
            PB.ChoiceCondition cond = new PB.ChoiceCondition();
            ChoiceCondition singleCond = listCond[i];
            cond.Index = singleCond.GetConditionIndex();
            // The type is carried over by numeric cast, so the editor and PB enum values must line
            // up. The same holds for CompareType and Relation below.
            cond.Type = (PB.ChoiceConditionType)singleCond.GetConditionType();
            if (cond.Type == PB.ChoiceConditionType.Compare)
            {
                // A Compare condition copies its two operands and its comparison kind. A Group
                // condition copies its relation and the ids of its members.
                CompareCondition tmpCompareCond = singleCond as CompareCondition;
                cond.LeftValue = tmpCompareCond.leftValue.Trans2PbCompareData();
                cond.RightValue = tmpCompareCond.rightValue.Trans2PbCompareData();
                cond.CompareType = (PB.CompareType)tmpCompareCond.compareType;
            }
            else if (cond.Type == PB.ChoiceConditionType.Group)
            {
                GroupCondition tmpGroupCondition = singleCond as GroupCondition;
                cond.Relation = (PB.ConditionRelation)tmpGroupCondition.relation;
                cond.ConditionIndexList.AddRange(tmpGroupCondition.conditionIndexList);                
                
            }
            returnResult.Conditions.Add(cond);
        }
        return returnResult;
    }
}

/// <summary>
/// 各种值的比较
/// </summary>
public static class PBCompareData_Extend
{
    public static int GetRealData(this PB.CompareData compareData)
    {
        // Resolves an operand to an int. FixedValue returns the literal, GData reads the global
        // data value at GDataIndex, and Item returns the current count for ItemTemplateId. Any
        // other type yields 0.
        if (compareData.Type == PB.CompareDataType.FixedValue)
        {
            return compareData.FixedValue;
        }
        else if (compareData.Type == PB.CompareDataType.GData)
        {
            return Singleton<GameDataMgr>.Instance.gData.GetValueWithIndex(compareData.GDataIndex);
        }
        else if (compareData.Type == PB.CompareDataType.Item)
        {
            return Singleton<GameDataMgr>.Instance.coinItemMgr.GetItemCount(compareData.ItemTemplateId);
        }
        return 0;
    }

    public static PB.CompareData Trans2PbCompareData(this CompareData compareData)
    {
        // Copies the type, then only the single field that type uses. The other fields stay at
        // their message defaults.
        PB.CompareData returnResult = new PB.CompareData();
        returnResult.Type = (PB.CompareDataType)compareData.type;
        if (returnResult.Type == PB.CompareDataType.GData)
        {
            returnResult.GDataIndex = compareData.gDataIndex;
        }           
        else if (returnResult.Type == PB.CompareDataType.Item)
        {
            returnResult.ItemTemplateId = compareData.itemTemplateId;
        }        
        else if (returnResult.Type == PB.CompareDataType.FixedValue)
        {
            returnResult.FixedValue = compareData.fixedValue;
        }
        return returnResult;
    }
    
    public static PB.ChgData Trans2PbChgData(this ChgData chgData)
    {
        PB.ChgData returnResult = new PB.ChgData();
        // The name is set only when it is non-empty; otherwise it keeps the message default.
        if (!string.IsNullOrEmpty(chgData.name))
        {
            returnResult.Name = chgData.name;
        }
        // Both operands are converted through Trans2PbCompareData, and ChgRelation is carried over
        // by numeric cast.
        returnResult.LeftValue = chgData.leftValue.Trans2PbCompareData();
        returnResult.RightValue = chgData.rightValue.Trans2PbCompareData();
        returnResult.ChgRelation = (PB.ChgRelation)chgData.chgRelation;
        return returnResult;
    }
}


public static class PBOPtion_Extend
{
    public static PB.SubOptionData Trans2PbSubOptionData(this OptionStoryData.Option subOption)
    {
        PB.SubOptionData returnResult = new PB.SubOptionData();               
        returnResult.Content = subOption.content;
        returnResult.NextStory = subOption.nextStory;
        // ConditionData and ConditionValue are written together, and only when conditionData
        // exists.
        if (subOption.conditionData != null)
        {
            returnResult.ConditionData = subOption.conditionData.Trans2PbCompareData();
            returnResult.ConditionValue = subOption.conditionValue;
        }
       
        // A null or empty change list leaves ChgDataList empty.
        if (subOption.chgDataList != null && subOption.chgDataList.Count > 0)
        {
            for (int i = 0; i < subOption.chgDataList.Count; ++i)
            {
                returnResult.ChgDataList.Add(subOption.chgDataList[i].Trans2PbChgData());
            }
        }
        // The two condition ids are copied unchanged. A negative value is read by IsShowOption and
        // IsRecursionOptionFinish as having no rule.
        returnResult.OptionShowConditionId = subOption.showOptionConditionId;
        returnResult.RecursionFinishConditionId = subOption.recursionFinishConditionId;
        returnResult.HasCg = subOption.hasCg;
        return returnResult;
    }
}

public static class PBTalkParamList_Extend
{
    public static string GetFormatedString(this PB.TalkParamList paramList, string srcString)
    {
        // Resolves each parameter to a string in list order and passes them to string.Format as
        // positional arguments, so item i fills placeholder {i}. For example, "{0} has {1}" with a
        // Gname item and a CompareData item that resolves to 12 gives the stored name followed by
        // " has 12". string.Format throws a FormatException when srcString uses a placeholder
        // beyond the item count.
        string returnResult = null;
        string[] elemArray = new string[paramList.ListItem.Count];
        for (int i = 0; i < paramList.ListItem.Count; ++i)
        {
            elemArray[i] = paramList.ListItem[i].GetRealData();
        }
        
        returnResult = string.Format(srcString, elemArray);
        return returnResult;
    }

    public static string GetRealData(this PB.TalkParamItem paramItem)
    {
        // Gname returns the stored global name at GNameIndex, CompareData formats the resolved int
        // as text, and any other type yields an empty string.
        if (paramItem.Type == PB.TalkParamType.Gname)
        {
            return Singleton<GameDataMgr>.Instance.gName.GetValueWithIndex(paramItem.GNameIndex);
        }
        else if (paramItem.Type == PB.TalkParamType.CompareData)
        {
            int realValue = paramItem.CompareData.GetRealData();            
            return realValue.ToString();
        }
        return string.Empty;
    }

    public static PB.TalkParamList Trans2PTalkParamList(this TalkParamList talkParam)
    {
        // A null editor list converts to null, which lets callers leave the PB field unset.
        if (talkParam == null)
        {
            return null;
        }

        PB.TalkParamList returnResult = new PB.TalkParamList();
        for (int i = 0; i < talkParam.listItem.Count; ++i)
        {
            TalkParamItem item = talkParam.listItem[i];
            
            returnResult.ListItem.Add(item.Trans2PbParamItem());
        }
        return returnResult;
    }

    public static PB.TalkParamItem Trans2PbParamItem(this TalkParamItem paramItem)
    {
        PB.TalkParamItem pbParamItem = new PB.TalkParamItem();
        // The type is copied first and decides which single payload field is filled.
        pbParamItem.Type = paramItem.type;
        if (pbParamItem.Type == PB.TalkParamType.CompareData)
        {
            pbParamItem.CompareData = paramItem.compareData.Trans2PbCompareData();
        }
        else if (pbParamItem.Type == PB.TalkParamType.Gname)
        {
            pbParamItem.GNameIndex = paramItem.gNameIndex;
        }
        return pbParamItem;
    }

}
