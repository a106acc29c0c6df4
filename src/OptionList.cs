/*
 * Serializes a list of selectable options and each option's content into Hashtables for JSON.
 * OptionList writes its own settings, then asks every OptionNode to serialize with the same parent
 * fragment. Each OptionNode chains its fragments through InheritLastFragment, the first from that
 * parent and each later one from the previous fragment, before serializing them. Numbers are
 * stored as strings, and flags appear as "1" only when set.
 */
using System.Collections;
using System.Collections.Generic;

public class OptionList
{
    public string title = string.Empty;
    public int nextFragment = -1;
    public int timeCountDown;
    public bool isRecursion;
    public List<OptionNode> options = new List<OptionNode>();//选项

    public OptionList()
    {

    }

  
    public void AddOption(OptionNode option)
    {
        options.Add(option);
    }
    
    public void RemoveOption(OptionNode option)
    {
        options.Remove(option);
    }


    public Hashtable MakeJsonData(PlotFragmentNode parentFragment)
    {
        Hashtable optionList_Hs = new Hashtable
        {
            {"nextFragment",nextFragment.ToString()},
            {"timeCountDown",timeCountDown.ToString()}
        };

        optionList_Hs.Add("title", title);

        // The flag is omitted when false rather than written as "0".
        if (isRecursion)
        {
            optionList_Hs.Add("isRecursion", "1");
        }


        ArrayList optionArray = new ArrayList();
        for (int i = 0; i < options.Count; i++)
        {
            // Every option receives the list's parent fragment, not the previous option, so each
            // option's content starts from the same point.
            optionArray.Add(options[i].MakeJsonData(parentFragment));
        }

        optionList_Hs.Add("options", optionArray);

        return optionList_Hs;

    }
}


public class OptionNode
{
    public string optionText = string.Empty;
    public PlotFragmentNode parent;

    public CompareData costType;
    public int costValue;

    /// <summary>
    /// Both condition ids are always written, and the unset default appears as "-1".
    /// </summary>
    public int showOptionConditionId = -1;

    public int recursionFinishConditionId = -1;

    public List<PlotFragmentNode> fragmentList = new List<PlotFragmentNode>();//内容  

    //chg
    public ChgDataList chgData;

    public bool hasCg;


    public OptionNode()
    {

    }

    public static ConditionNode Create()
    {
        ConditionNode optionNode = new ConditionNode();
        return optionNode;
    }

    public Hashtable MakeJsonData(PlotFragmentNode parentFragment)
    {
        
        Hashtable option_Hs = new Hashtable();

        option_Hs.Add("optionText",optionText);

        ArrayList contentChildrenArray = new ArrayList();

        // The inheritance call must come before MakeJsonData, because each fragment's output
        // depends on its predecessor being set.
        for (int i = 0; i < fragmentList.Count; i++)
        {
            PlotFragmentNode fragmentNode = fragmentList[i];

            if (i == 0)
            {
                fragmentNode.InheritLastFragment(parentFragment);
            }
            else
            {
                fragmentNode.InheritLastFragment(fragmentList[i - 1]);
            }

            contentChildrenArray.Add(fragmentNode.MakeJsonData());
        }

        option_Hs.Add("contentChildren", contentChildrenArray);


        option_Hs.Add("showOptionConditionId", showOptionConditionId.ToString());

        option_Hs.Add("recursionFinishConditionId", recursionFinishConditionId.ToString());

        if (hasCg)
        {
            option_Hs.Add("hasCg", "1");
        }

        // costValue is written only together with costType, so when costType is null a non-zero
        // costValue does not appear in the output.
        if (costType!=null)
        {
            option_Hs.Add("costType", costType.CreateJsonObj());
            option_Hs.Add("costValue", costValue.ToString());
        }

        // chgData is omitted when null, and so is hasCg when false.
        if (chgData != null)
        {
            option_Hs.Add("chgData", chgData.MakeJsonData());
        }
       

        return option_Hs;
    }



}
