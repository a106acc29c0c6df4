using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 行动选择——人物: one character the player can pick, with the fragments that follow the pick.
/// </summary>
public class ActionNpcNode
{
    public int npcIndex;
    public int characterId;
    public int playerId;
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
        Hashtable npcHs = new Hashtable();
        npcHs.Add("npcIndex", npcIndex.ToString());
        npcHs.Add("characterId", characterId.ToString());
        npcHs.Add("playerId", playerId.ToString());
        npcHs.Add("selectContent", selectContent);
        npcHs.Add("costDiamand", costDiamand.ToString());
        if (chgDataList != null && chgDataList.listData.Count > 0)
        {
            npcHs.Add("chgDataList", chgDataList.MakeJsonData());
        }

        ArrayList fragmentArray = new ArrayList();
        for (int i = 0; i < listFragment.Count; ++i)
        {
            PlotFragmentNode fragmentNode = listFragment[i];
            fragmentNode.InheritLastFragment(i == 0 ? parentFragment : listFragment[i - 1]);
            fragmentArray.Add(fragmentNode.MakeJsonData());
        }
        npcHs.Add("listFragment", fragmentArray);
        return npcHs;
    }
}
