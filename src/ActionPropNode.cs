using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 行动选择——道具: one prop the player can pick, with the fragments that follow the pick.
/// </summary>
public class ActionPropNode
{
    public int propIndex;
    public string propName = string.Empty;
    public string selectContent = string.Empty;
    public int costDiamand;
    public ChgDataList chgDataList;
    public List<PlotFragmentNode> listFragment = new List<PlotFragmentNode>();

    /// <summary>
    /// Like the other branches, the first fragment inherits from the action fragment and each
    /// later one from the fragment before it.
    /// </summary>
    public Hashtable MakeJsonData(PlotFragmentNode parentFragment)
    {
        Hashtable propHs = new Hashtable();
        propHs.Add("propIndex", propIndex.ToString());
        propHs.Add("propName", propName);
        propHs.Add("selectContent", selectContent);
        propHs.Add("costDiamand", costDiamand.ToString());
        if (chgDataList != null && chgDataList.listData.Count > 0)
        {
            propHs.Add("chgDataList", chgDataList.MakeJsonData());
        }

        ArrayList fragmentArray = new ArrayList();
        for (int i = 0; i < listFragment.Count; ++i)
        {
            PlotFragmentNode fragmentNode = listFragment[i];
            fragmentNode.InheritLastFragment(i == 0 ? parentFragment : listFragment[i - 1]);
            fragmentArray.Add(fragmentNode.MakeJsonData());
        }
        propHs.Add("listFragment", fragmentArray);
        return propHs;
    }
}
