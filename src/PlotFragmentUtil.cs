/*
 * Edits a tree of plot fragments. Fragments sit in ordered lists owned either by a PlotNode or by
 * a branch holder under a parent fragment: a condition node, option node, answer jump, NPC action
 * or prop action. Each insert or delete overload picks that list, sets the new node's
 * back-references, then calls AddFragmentAtIndex or the private DeleteFragment. With
 * FragmentOpeType.Editor those two helpers also rewrite nextFragmentId so neighbours stay chained.
 * ReMapChoiceJump later walks the tree and points the last fragment of each branch at the jump
 * target of the nearest enclosing fragment that has one.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public static class PlotFragmentUtil
{
    /// <summary>
    /// Appends under a plot; only parentPlot is set, so none of the owner fields that IsNeedRemap
    /// checks are filled in by this path.
    /// </summary>
    public static void InsertFragmentAtLast(this PlotNode parent,PlotFragmentNode newNode,FragmentOpeType opeType)
    {
		newNode.parentPlot = parent;
        List<PlotFragmentNode> listFragment = parent.contentChildren;

		// 添加到最后
        AddFragmentAtIndex(listFragment.Count,listFragment,newNode,opeType);
    }

	/// <summary>
	/// Places newNode in front of the fragment with fragmentId; an id not in contentChildren gives
	/// -1, which AddFragmentAtIndex clamps to 0, so the node goes to the front.
	/// </summary>
	public static void InsertFragmentBefor(this PlotNode parent,int fragmentId,PlotFragmentNode newNode,FragmentOpeType opeType)
	{
		newNode.parentPlot = parent;
		List<PlotFragmentNode> listFragment = parent.contentChildren;

		int toInsertIndex = parent.IndexOfFragment(fragmentId);

		AddFragmentAtIndex(toInsertIndex,listFragment,newNode,opeType);
	}
		
    /// <summary>
    /// For [A, B, C] and B's id the found index is 1, so newNode lands at 2; an unknown id gives -1
    /// + 1 = 0, putting newNode first.
    /// </summary>
    public static void InsertFragmentAfter(this PlotNode parent, int fragmentId, PlotFragmentNode newNode, FragmentOpeType opeType)
    {
        newNode.parentPlot = parent;
        List<PlotFragmentNode> listFragment = parent.contentChildren;
        int toInsertIndex = parent.IndexOfFragment(fragmentId);

        AddFragmentAtIndex(toInsertIndex + 1, listFragment, newNode, opeType);
    }

	/// <summary>
	/// Unlike the branch overloads, this removes without a minimum-count check, so a plot's
	/// fragment list can be emptied.
	/// </summary>
	public static void DeleteFragment(this PlotNode parent, int toDelteId, FragmentOpeType opeType)
	{
		List<PlotFragmentNode> listFragment = parent.contentChildren;

		DeleteFragment(listFragment, toDelteId, opeType);
	}

    /// <summary>
    /// 重映射分支，选项的跳转Id
    /// </summary>
    /// <param name="rootPlot"></param>
    public static void ReMapChoiceJump(this PlotNode rootPlot)
    {
        // Only the plot's own top-level fragments are seeds; the recursion reaches every nested
        // branch list under them, but sub-plots in children are not visited.
        for (int i = 0; i < rootPlot.contentChildren.Count; ++i)
        {
            RemapChoiceJump(rootPlot, rootPlot.contentChildren[i]);
        }
    }

    /// <summary>
    /// 支持分支，嵌套分支，选项
    /// 行动选择：人物，道具行动的分支
    /// 选项内如果有跳转，则有输入内容节点的分支，需要重新映射
    /// 需要注意，同个分支内不可能有，输入内容节点
    /// </summary>
    /// <param name="fragment"></param>
    static void RemapChoiceJump(PlotNode rootPlot, PlotFragmentNode fragment)
    {
        // Only the last fragment of a branch list is redirected; earlier fragments keep pointing
        // at their successor inside the branch, while the last one takes over where the enclosing
        // fragment continues.
        if (IsNeedRemap(rootPlot, fragment))
        {
            // Climbs parentFragment links to the nearest ancestor with a jump: for an option list
            // [X, Y] under P with P.nextFragmentId 40, Y gets 40; if P holds -1 and its parent Q
            // holds 55, Y gets 55.
            PlotFragmentNode parent = fragment.parentFragment;
            while (parent != null)
            {
                if (parent != null && parent.nextFragmentId != -1)
                {
                    fragment.nextFragmentId = parent.nextFragmentId;
                    break;
                }

                parent = parent.parentFragment;
            }

            // parent is null here only when the climb ran out without a match, so the branch end
            // gets -1, the value this code uses for no next fragment.
            if (parent == null)
            {
                fragment.nextFragmentId = -1;
            }
        }

        // Children are visited after their parent fragment has been fixed, so an ancestor that is
        // itself a branch end already holds its resolved target when its descendants read it
        // during the climb.
        if (fragment.ConditionNodeCount > 0)
        {
            for (int i = 0; i < fragment.conditionNodes.Count; ++i)
            {
                ConditionNode conditionNode = fragment.conditionNodes[i];
                for (int j = 0; j < conditionNode.fragmentList.Count; ++j)
                {
                    RemapChoiceJump(rootPlot, conditionNode.fragmentList[j]);
                }
            }
        }

        if (fragment.OptionCount > 0)
        {
            for (int i = 0; i < fragment.optionList.options.Count; ++i)
            {
                OptionNode optionNode = fragment.optionList.options[i];
                for (int j = 0; j < optionNode.fragmentList.Count; ++j)
                {
                    RemapChoiceJump(rootPlot, optionNode.fragmentList[j]);
                }
            }
        }

        // Answer jumps are walked only for the Answer input type, the only type for which
        // CreateWithType builds rightJump, approximateJump and wrongJump.
        if (fragment.inputFragment != null && fragment.inputFragment.type == PB.TextInputType.Answer)
        {
            for (int i = 0; i < fragment.inputFragment.rightJump.fragmentList.Count; ++i)
            {
                PlotFragmentNode subFragment = fragment.inputFragment.rightJump.fragmentList[i];
                RemapChoiceJump(rootPlot, subFragment);
            }

            for (int i = 0; i < fragment.inputFragment.approximateJump.fragmentList.Count; ++i)
            {
                PlotFragmentNode subFragment = fragment.inputFragment.approximateJump.fragmentList[i];
                RemapChoiceJump(rootPlot, subFragment);
            }

            for (int i = 0; i < fragment.inputFragment.wrongJump.fragmentList.Count; ++i)
            {
                PlotFragmentNode subFragment = fragment.inputFragment.wrongJump.fragmentList[i];
                RemapChoiceJump(rootPlot, subFragment);
            }
        }

        // Fragments under an action select are listed per NPC or per prop; any other
        // ActionSelectType is not descended into.
        if (fragment.actionSelect != null)
        {
            if (fragment.actionSelect.type == PB.ActionSelectType.NpcSelect)
            {
                for (int i = 0; i < fragment.actionSelect.npcList.Count; ++i)
                {
                    ActionNpcNode actionNode = fragment.actionSelect.npcList[i];
                    for(int j = 0; j < actionNode.listFragment.Count;++j)
                    {
                        PlotFragmentNode subFragment = actionNode.listFragment[j];
                        RemapChoiceJump(rootPlot, subFragment); 
                    }
                }
            }
            else if (fragment.actionSelect.type == PB.ActionSelectType.PropSelect)
            {
                for (int i = 0; i < fragment.actionSelect.propList.Count; ++i)
                {
                    ActionPropNode actionNode = fragment.actionSelect.propList[i];
                    for(int j = 0; j < actionNode.listFragment.Count;++j)
                    {
                        PlotFragmentNode subFragment = actionNode.listFragment[j];
                        RemapChoiceJump(rootPlot, subFragment); 
                    }
                }
            }
        }
    }

    /// <summary>
    /// Because of the else-if chain, only the first non-null owner is tested, in the order
    /// condition, option, answer jump, NPC, prop. A fragment with none of them set is never
    /// redirected, and the match is made by fragmentId against the owner list's last element.
    /// </summary>
    static bool IsNeedRemap(PlotNode rootPlot, PlotFragmentNode fragment)
    {
        if (fragment.ownerConditionNode != null)
        {
            int count = fragment.ownerConditionNode.fragmentList.Count;
            if (fragment.ownerConditionNode.fragmentList[count - 1].fragmentId == fragment.fragmentId)
            {
                return true;
            }
        }
        else if (fragment.ownerOptionNode != null)
        {
            int count = fragment.ownerOptionNode.fragmentList.Count;
            if (fragment.ownerOptionNode.fragmentList[count - 1].fragmentId == fragment.fragmentId)
            {
                return true;
            }
        }

        // 输入文本节点的分支
        else if (fragment.ownerAnswerJump != null)
        {
            int count = fragment.ownerAnswerJump.fragmentList.Count;
            if (fragment.ownerAnswerJump.fragmentList[count - 1].fragmentId == fragment.fragmentId)
            {
                return true;
            }
        }
        // 行动选择——人物
        else if (fragment.ownerNpcNode != null)
        {
            int count = fragment.ownerNpcNode.listFragment.Count;
            if (fragment.ownerNpcNode.listFragment[count - 1].fragmentId == fragment.fragmentId)
            {
                return true;
            }
        }
        // 行动选择——道具
        else if (fragment.ownerPropNode != null)
        {
            int count = fragment.ownerPropNode.listFragment.Count;
            if (fragment.ownerPropNode.listFragment[count - 1].fragmentId == fragment.fragmentId)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// 分支
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="newNode"></param>
    /// <param name="opeType"></param>
    public static void InsertFragmentAtLast(this PlotFragmentNode parent, ConditionNode conditionNode, PlotFragmentNode newNode, FragmentOpeType opeType)
    {
        // Both back-references are needed later: parentFragment for the ancestor climb in
        // RemapChoiceJump, ownerConditionNode for IsNeedRemap and DeleteCurCondition.
        newNode.parentFragment = parent;
        newNode.ownerConditionNode = conditionNode;
        List<PlotFragmentNode> listFragment = conditionNode.fragmentList;
        AddFragmentAtIndex(listFragment.Count, listFragment, newNode, opeType);
    }

    /// <summary>
    /// Inserts at the found index itself; an unknown id gives -1, which is clamped to 0.
    /// </summary>
    public static void InsertFragmentBefor(this PlotFragmentNode parent, ConditionNode conditionNode, int fragmentId, PlotFragmentNode newNode, FragmentOpeType opeType)
    {
        newNode.parentFragment = parent;
        newNode.ownerConditionNode = conditionNode;
        List<PlotFragmentNode> listFragment = conditionNode.fragmentList;

        int toInsertIndex = listFragment.IndexOfFragmentId(fragmentId);

        AddFragmentAtIndex(toInsertIndex, listFragment, newNode, opeType);
    }

    public static void InsertFragmentAfter(this PlotFragmentNode parent, ConditionNode conditionNode, int fragmentId, PlotFragmentNode newNode, FragmentOpeType opeType)
    {
        newNode.parentFragment = parent;
        newNode.ownerConditionNode = conditionNode;
        List<PlotFragmentNode> listFragment = conditionNode.fragmentList;

        int toInsertIndex = listFragment.IndexOfFragmentId(fragmentId);

        AddFragmentAtIndex(toInsertIndex + 1, listFragment, newNode, opeType);
    }

    public static void InsertFragmentAtLast(this PlotFragmentNode parent, OptionNode optionNode, PlotFragmentNode newNode, FragmentOpeType opeType)
    {
        newNode.parentFragment = parent;
        newNode.ownerOptionNode = optionNode;
        List<PlotFragmentNode> listFragment = optionNode.fragmentList;
        AddFragmentAtIndex(listFragment.Count, listFragment, newNode, opeType);
    }

    /// <summary>
    /// Option, answer-jump, NPC and prop lists offer only append and insert-after, with the same
    /// unknown-id result: -1 + 1 puts the new node first.
    /// </summary>
    public static void InsertFragmentAfter(this PlotFragmentNode parent, OptionNode optionNode, int fragmentId, PlotFragmentNode newNode, FragmentOpeType opeType)
    {
        newNode.parentFragment = parent;
        newNode.ownerOptionNode = optionNode;
        List<PlotFragmentNode> listFragment = optionNode.fragmentList;
        int toInsertIndex = listFragment.IndexOfFragmentId(fragmentId);

        AddFragmentAtIndex(toInsertIndex + 1, listFragment, newNode, opeType);
    }

    /// <summary>
    /// 该分支只有一个剧情时禁止删除剧情
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="conditionNode"></param>
    /// <param name="toDelteId"></param>
    /// <param name="opeType"></param>
    /// <returns></returns>
    public static bool DeleteFragment(this PlotFragmentNode parent, ConditionNode conditionNode, int toDelteId, FragmentOpeType opeType)
    {
        // The count is checked before the id is looked up, so true means the list held two or more
        // fragments; it does not confirm that toDelteId was found.
        List<PlotFragmentNode> listFragment = conditionNode.fragmentList;
        if (listFragment.Count > 1)
        {
            DeleteFragment(listFragment, toDelteId, opeType);
            return true;
        }
        else
        {
            Debug.LogError("分支中最少要有一个剧情片段");
        }

        return false;
    }

    /// <summary>
    /// 该选项只有一个剧情时禁止删除剧情
    /// </summary>
    /// <param name="parent"></param>
    /// <param name="optionNode"></param>
    /// <param name="toDelteId"></param>
    /// <param name="opeType"></param>
    /// <returns></returns>
    public static bool DeleteFragment(this PlotFragmentNode parent, OptionNode optionNode, int toDelteId, FragmentOpeType opeType)
    {
        // Same one-fragment floor as the condition overload, applied to the option's list.
        List<PlotFragmentNode> listFragment = optionNode.fragmentList;
        if (listFragment.Count > 1)
        {
            DeleteFragment(listFragment, toDelteId, opeType);
            return true;
        }
        else
        {
            Debug.LogError("分支中最少要有一个剧情片段");
        }

        return false;
    }

	/// <summary>
	/// Only links and appends the node; conditionLibrary is not touched here.
	/// </summary>
	public static void InsertConditionNodeAtLast(this PlotFragmentNode parent,ConditionNode newNode,FragmentOpeType opeType)
	{
		newNode.parent = parent;
        parent.conditionNodes.Add(newNode);
	}

    public static void DeleteAllSubConditions(this PlotFragmentNode fragment, FragmentOpeType opeType)
    { 
        // Clears the library together with the nodes, the same pairing DeleteCurCondition keeps
        // when the last branch is removed.
        if (fragment.ConditionNodeCount > 0)
        {
            fragment.conditionLibrary.Clear();
            fragment.conditionNodes.Clear();
        }
    }

    public static void DeleteCurCondition(this PlotFragmentNode fragment, FragmentOpeType opeType)
    { 
        // Must be called on the first fragment of a condition branch; the whole branch goes
        // through that fragment's ownerConditionNode, taking every fragment in its list with it.
        if (fragment.IsContionFirstNode == false)
        {
            Debug.LogError("数据错误，不是分支");
            return;
        }

        // 移除当前分支节点
        fragment.parentFragment.conditionNodes.Remove(fragment.ownerConditionNode);

        // 移除分支库(如果没有分支的话)
        if (fragment.parentFragment.conditionNodes.Count < 1)
        {
            fragment.parentFragment.conditionLibrary.Clear();
        }
    }

    public static void InsertOptionNodeAtLast(this PlotFragmentNode parent, OptionNode newNode, FragmentOpeType opeType)
    {
        newNode.parent = parent;
        // optionList is created on first use here, and DeleteAllSubOptions and DeleteCurOption set
        // it back to null rather than leaving an empty list.
        if (parent.optionList == null)
        {
            parent.optionList = new OptionList();
        }
        parent.optionList.AddOption(newNode);
    }

    public static void DeleteAllSubOptions(this PlotFragmentNode fragment, FragmentOpeType opeType)
    {
        if (fragment.OptionCount > 0)
        {
            fragment.optionList = null;
        }
    }

    public static void DeleteCurOption(this PlotFragmentNode fragment, FragmentOpeType opeType)
    {
        // Like DeleteCurCondition, this works only from a branch's first fragment and removes its
        // whole ownerOptionNode; the parent's list is dropped once no option remains.
        if (fragment.IsOptionFirstNode == false)
        {
            Debug.LogError("数据错误，不是分支");
            return;
        }

        fragment.parentFragment.optionList.RemoveOption(fragment.ownerOptionNode);

        if (fragment.parentFragment.OptionCount < 1)
        {
            fragment.parentFragment.optionList = null;
        }
    }

    // 输入文本节点
    public static void InsertFragmentAtLast(this PlotFragmentNode parent, AnswerJump answerJump, PlotFragmentNode newNode, FragmentOpeType opeType)
    {
        newNode.parentFragment = parent;
        newNode.ownerAnswerJump = answerJump;
        List<PlotFragmentNode> listFragment = answerJump.fragmentList;

        // 添加到最后
        AddFragmentAtIndex(listFragment.Count, listFragment, newNode, opeType);
    }

    public static void InsertFragmentAfter(this PlotFragmentNode parent, AnswerJump answerJump, int fragmentId, PlotFragmentNode newNode, FragmentOpeType opeType)
    {
        newNode.parentFragment = parent;
        newNode.ownerAnswerJump = answerJump;
        List<PlotFragmentNode> listFragment = answerJump.fragmentList;
        int toInsertIndex = listFragment.IndexOfFragmentId(fragmentId);

        AddFragmentAtIndex(toInsertIndex + 1, listFragment, newNode, opeType);
    }

    /// <summary>
    /// The one-fragment floor applies to each answer jump separately, so right, approximate and
    /// wrong each keep at least one fragment through this method.
    /// </summary>
    public static bool DeleteFragment(this PlotFragmentNode parent, AnswerJump answerJump, int toDelteId, FragmentOpeType opeType)
    {
        List<PlotFragmentNode> listFragment = answerJump.fragmentList;
        if (listFragment.Count > 1)
        {
            DeleteFragment(listFragment, toDelteId, opeType);
            return true;
        }
        else
        {
            Debug.LogError("分支中最少要有一个剧情片段");
        }

        return false;
    }

    /// <summary>
    /// NPC and prop action lists mirror the answer-jump overloads: append, insert-after, and delete
    /// with a one-fragment floor.
    /// </summary>
    public static void InsertFragmentAtLast(this PlotFragmentNode parent, ActionNpcNode npcNode, PlotFragmentNode newNode, FragmentOpeType opeType)
    {
        newNode.parentFragment = parent;
        newNode.ownerNpcNode = npcNode;
        List<PlotFragmentNode> listFragment = npcNode.listFragment;

        // 添加到最后
        AddFragmentAtIndex(listFragment.Count, listFragment, newNode, opeType);
    }

    public static void InsertFragmentAtLast(this PlotFragmentNode parent, ActionPropNode propNode, PlotFragmentNode newNode, FragmentOpeType opeType)
    {
        newNode.parentFragment = parent;
        newNode.ownerPropNode = propNode;
        List<PlotFragmentNode> listFragment = propNode.listFragment;

        // 添加到最后
        AddFragmentAtIndex(listFragment.Count, listFragment, newNode, opeType);
    }

    public static void InsertFragmentAfter(this PlotFragmentNode parent, ActionNpcNode npcNode, int fragmentId, PlotFragmentNode newNode, FragmentOpeType opeType)
    {
        newNode.parentFragment = parent;
        newNode.ownerNpcNode = npcNode;
        List<PlotFragmentNode> listFragment = npcNode.listFragment;
        int toInsertIndex = listFragment.IndexOfFragmentId(fragmentId);

        AddFragmentAtIndex(toInsertIndex + 1, listFragment, newNode, opeType);
    }

    public static void InsertFragmentAfter(this PlotFragmentNode parent, ActionPropNode propNode, int fragmentId, PlotFragmentNode newNode, FragmentOpeType opeType)
    {
        newNode.parentFragment = parent;
        newNode.ownerPropNode = propNode;
        List<PlotFragmentNode> listFragment = propNode.listFragment;
        int toInsertIndex = listFragment.IndexOfFragmentId(fragmentId);

        AddFragmentAtIndex(toInsertIndex + 1, listFragment, newNode, opeType);
    }

    public static bool DeleteFragment(this PlotFragmentNode parent, ActionNpcNode npcNode, int toDelteId, FragmentOpeType opeType)
    {
        List<PlotFragmentNode> listFragment = npcNode.listFragment;
        if (listFragment.Count > 1)
        {
            DeleteFragment(listFragment, toDelteId, opeType);
            return true;
        }
        else
        {
            Debug.LogError("人物行动中最少要有一个剧情片段");
        }
        return false;
    }

    public static bool DeleteFragment(this PlotFragmentNode parent, ActionPropNode propNode, int toDelteId, FragmentOpeType opeType)
    {
        List<PlotFragmentNode> listFragment = propNode.listFragment;
        if (listFragment.Count > 1)
        {
            DeleteFragment(listFragment, toDelteId, opeType);
            return true;
        }
        else
        {
            Debug.LogError("道具行动中最少要有一个剧情片段");
        }
        return false;
    }

    /// <summary>
    /// index is expected to lie between 0 and the list count before the call; negative values are
    /// clamped to 0.
    /// </summary>
    private static void AddFragmentAtIndex(int index, List<PlotFragmentNode> listFragment, PlotFragmentNode newNode, FragmentOpeType opeType)
    {
		if(index < 0)
			index = 0;
        // Grows the list by one, then shifts elements right down to index. For [A, B, C] and index
        // 1, the add gives [A, B, C, N], the loop gives [A, B, B, C], and the write below gives
        // [A, N, B, C]. When index equals the old count, the loop does not run.
        listFragment.Add(newNode);

        int count = listFragment.Count;

        // 如果出去末尾位置，则不用移动元素
        for (int i = count - 1; i > index; --i)
        {
            listFragment[i] = listFragment[i - 1];
        }

        // 至于位置
        listFragment[index] = newNode;

        // 是否关联前后
        if (opeType == FragmentOpeType.Editor)
        {
            if (index > 0)
            {
                PlotFragmentNode lastNode = listFragment[index - 1];
                lastNode.nextFragmentId = newNode.fragmentId;
            }

            if (index + 1 < listFragment.Count)
            {
                PlotFragmentNode nextNode = listFragment[index + 1];
                newNode.nextFragmentId = nextNode.fragmentId;
            }
        }
    }

    /// <summary>
    /// Removes only the first fragment whose id matches; an id not in the list changes nothing.
    /// </summary>
    private static void DeleteFragment(List<PlotFragmentNode> listFragment, int toDelteId, FragmentOpeType opeType)
    {
        PlotFragmentNode target = null;
        for (int i = 0; i < listFragment.Count; ++i)
        {
            target = listFragment[i];
            if (target.fragmentId == toDelteId)
            {
                // In Editor mode, the predecessor is relinked across the gap. Deleting B from [A,
                // B, C] sets A to C's id, and deleting C sets B to -1. Deleting the first fragment
                // relinks nothing, since no earlier fragment in this list points at it.
                if (opeType == FragmentOpeType.Editor)
                {
                    PlotFragmentNode lastNode = null;
                    PlotFragmentNode nextNode = null;
                    if (i > 0)
                    {
                        lastNode = listFragment[i - 1];
                    }
                    if (i + 1 < listFragment.Count)
                    {
                        nextNode = listFragment[i + 1];
                    }

                    if (lastNode != null)
                    {
                        if (nextNode != null)
                        {
                            lastNode.nextFragmentId = nextNode.fragmentId;
                        }
                        else
                        {
                            lastNode.nextFragmentId = -1;
                        }
                    }
                }
                // The break right after Remove keeps the loop from running on over the shifted
                // indices.
                listFragment.Remove(target);
                break;
            }
        }
    }	

	/// <summary>
	/// A linear search that returns the index of the first match or -1; the insert methods turn
	/// that -1 into a position at the front of the list.
	/// </summary>
	public static int IndexOfFragmentId(this List<PlotFragmentNode> listFragment,int fragmentId)
	{
		for(int i = 0;i < listFragment.Count;++i)
		{
			if(fragmentId == listFragment[i].fragmentId)
			{
				return i;
			}
		}
		return -1;
	}
}
