/*
 * Holds a condition id and an ordered list of plot fragments, and turns them into a Hashtable for
 * JSON, with the id as a string and the fragments' data under "contentChildren". Before each
 * fragment is serialized it is handed a predecessor through InheritLastFragment: the parent
 * fragment for the first, and the previous list entry for each later one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ConditionNode
{
    public PlotFragmentNode parent;
    /// <summary>
    /// Written as a string, so the default gives "-1" in the output.
    /// </summary>
    public int conditionId = -1;
    public List<PlotFragmentNode> fragmentList = new List<PlotFragmentNode>();//内容
    public ConditionNode()
    {

    }

    public static ConditionNode Create()
    {
        ConditionNode node = new ConditionNode();
        return node;
    }

    public Hashtable MakeJsonData(PlotFragmentNode parentFragment)
    {
        Hashtable conditionNode_Hs = new Hashtable
        {
            {"conditionId",conditionId.ToString()}
        };

        ArrayList contentChildrenArray = new ArrayList();

        for (int i = 0; i < fragmentList.Count; i++)
        {
            PlotFragmentNode fragmentNode = fragmentList[i];

            // Inheritance must happen before MakeJsonData so that each fragment's output reflects
            // its predecessor.
            if (i==0)
            {
                fragmentNode.InheritLastFragment(parentFragment);
            }
            else
            {
                fragmentNode.InheritLastFragment(fragmentList[i-1]);
            } 

            contentChildrenArray.Add(fragmentNode.MakeJsonData());
        }

        conditionNode_Hs.Add("contentChildren", contentChildrenArray);

        return conditionNode_Hs;
    }
}
