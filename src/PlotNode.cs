/*
 * Holds one node of a plot tree. Each PlotNode owns sub-plots in children and an ordered list of
 * story fragments in contentChildren. MakeJsonData turns the subtree into nested Hashtable and
 * ArrayList values, serializing children first and then the fragments in list order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class PlotNode
{
    public PlotNode parent;
    public int plotId;
    public string plotName;
    public List<PlotNode> children = new List<PlotNode>();
    public List<PlotFragmentNode> contentChildren = new List<PlotFragmentNode>();
    public bool isOpen;

    public static PlotNode CreatePlot()
    {
        return new PlotNode { parent = null};
    }

    public void AddChild(PlotNode subNode)
    {
        // AddChild sets the back-link, but RemoveChild leaves subNode.parent pointing here.
        subNode.parent = this;
        children.Add(subNode);
    }
    public void RemoveChild(PlotNode subNode)
    {
        children.Remove(subNode);
    }

    /// <summary>
    /// 直接子节点数量
    /// </summary>
    /// <returns></returns>
    public int GetDirectChildCount()
    {
        return children.Count;
    }

    /// <summary>
    /// A depth-first search that checks each child, then that child's whole subtree, before moving
    /// to the next sibling. This node's own plotId is never compared, and with recursion false only
    /// direct children are checked.
    /// </summary>
    public PlotNode FindChildByPlotId(int plotId, bool recursion)
    {
        PlotNode target = null;
        for (int i = 0; i < children.Count; ++i)
        {
            target = children[i];
            if (target.plotId == plotId)
            {
                return target;
            }
            else
            {
                if (recursion == true && target.GetDirectChildCount() > 0)
                {
                    target = target.FindChildByPlotId(plotId, recursion);
                    if (target != null)
                    {
                        return target;
                    }
                }
            }
        }

        return null;
    }

    public int GetContentCount()
    { 
        return contentChildren.Count;
    }

	public int IndexOfFragment(int fragmetnId)
	{
		PlotFragmentNode target = null;
        for (int i = 0; i < contentChildren.Count; ++i)
        {
			target = contentChildren[i];
			if(target.fragmentId == fragmetnId)
			{
				return i;
			}
        }
		return -1;
    }

    public Hashtable MakeJsonData()
    {
        Hashtable rootHs = new Hashtable();
        rootHs.Add("plotId", plotId.ToString());
        rootHs.Add("plotName", plotName);

        // An empty list produces no key at all, so a missing children or contentChildren entry
        // stands for an empty list.
        if (children.Count > 0)
        {
            ArrayList arrChild = new ArrayList();

            for (int i = 0; i < children.Count; ++i)
            {
                arrChild.Add(children[i].MakeJsonData());
            }

            rootHs.Add("children", arrChild);
        }

        if (contentChildren.Count > 0)
        {
            ArrayList arrFrag = new ArrayList();
            for (int i = 0; i < contentChildren.Count; ++i)
            {
                PlotFragmentNode fragment = contentChildren[i];

                // Each fragment after the first calls InheritLastFragment with its predecessor
                // before it is serialized, so serializing changes the fragments and depends on
                // list order; the first fragment inherits nothing here.
                if (i > 0)
                {
                    PlotFragmentNode lastFragment = contentChildren[i - 1];
                    fragment.InheritLastFragment(lastFragment);
                }

                arrFrag.Add(fragment.MakeJsonData());
            }

            rootHs.Add("contentChildren", arrFrag);
        }

        return rootHs;
    }
}
