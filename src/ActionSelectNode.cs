using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 环节选择: the player picks a character (npcList) or a prop (propList); type says which list
/// is used, the other one stays empty.
/// </summary>
public class ActionSelectNode
{
    public string title = string.Empty;
    public PB.ActionSelectType type;
    public List<ActionNpcNode> npcList = new List<ActionNpcNode>();
    public List<ActionPropNode> propList = new List<ActionPropNode>();

    /// <summary>
    /// Only the list that matches the type is saved, as Trans2PbActionSelectNode copies only that
    /// one.
    /// </summary>
    public Hashtable MakeJsonData(PlotFragmentNode parentFragment)
    {
        Hashtable actionHs = new Hashtable();
        actionHs.Add("title", title);
        actionHs.Add("type", ((int)type).ToString());
        if (type == PB.ActionSelectType.NpcSelect)
        {
            ArrayList npcArray = new ArrayList();
            for (int i = 0; i < npcList.Count; ++i)
            {
                npcArray.Add(npcList[i].MakeJsonData(parentFragment));
            }
            actionHs.Add("npcList", npcArray);
        }
        else if (type == PB.ActionSelectType.PropSelect)
        {
            ArrayList propArray = new ArrayList();
            for (int i = 0; i < propList.Count; ++i)
            {
                propArray.Add(propList[i].MakeJsonData(parentFragment));
            }
            actionHs.Add("propList", propArray);
        }
        return actionHs;
    }
}
