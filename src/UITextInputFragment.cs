/*
 * Describes a text-input step and serializes it. CreateWithType is the only way to build one, and
 * only the Answer type gets the rightJump, approximateJump and wrongJump lists. MakeAsJsonData
 * writes those lists out with the right and approximate answers, while the Custom type writes
 * gNameIndex instead.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using PB;

public class AnswerJump
{
    public List<PlotFragmentNode> fragmentList = new List<PlotFragmentNode>();
}

public class TextInputFragment
{
    /// <summary>
    /// The private constructor forces creation through CreateWithType, which keeps the jump lists
    /// in step with type.
    /// </summary>
    private TextInputFragment() { }
    
    public static TextInputFragment CreateWithType(PB.TextInputType type)
    {
        TextInputFragment result = new TextInputFragment();
        result.type = type;
        if (result.type == PB.TextInputType.Answer)
        {
            result.rightJump = new AnswerJump();
            result.approximateJump = new AnswerJump();
            result.wrongJump = new AnswerJump();
        }
        return result;
    }
    
    public PB.TextInputType type;
    public string title = string.Empty;
    public string tipsContent = string.Empty;

    /// <summary>
    /// -1 is the unset value; it is serialized only for the Custom type.
    /// </summary>
    public int gNameIndex = -1;
    public string rightAnswer = string.Empty;
    public string approximateAnswer = string.Empty;

    public AnswerJump rightJump;
    public AnswerJump approximateJump;
    public AnswerJump wrongJump;

    public string defaultInput;
}

public static class TextInputFragment_Parse
{
    public static Hashtable MakeAsJsonData(this TextInputFragment textInputFragment, PlotFragmentNode parentFragment)
    {
        Hashtable itemHash = new Hashtable();
        itemHash.Add("type", ((int)textInputFragment.type).ToString());
        itemHash.Add("title", textInputFragment.title);
        // defaultInput has no initializer, so it is null unless set, and it is still added under
        // its key.
        itemHash.Add("defaultInput", textInputFragment.defaultInput);

        // tipsContent is left out when empty, unlike title and defaultInput.
        if (string.IsNullOrEmpty(textInputFragment.tipsContent) == false)
        {
            itemHash.Add("tipsContent", textInputFragment.tipsContent);
        }
        
        if (textInputFragment.type == PB.TextInputType.Custom)
        {
            itemHash.Add("gNameIndex", textInputFragment.gNameIndex.ToString());
        }
        else if (textInputFragment.type == PB.TextInputType.Answer)
        {
            itemHash.Add("rightAnswer", textInputFragment.rightAnswer);
            itemHash.Add("approximateAnswer", textInputFragment.approximateAnswer);

            itemHash.Add("rightJump", MakeAsJsonData(textInputFragment.rightJump,parentFragment));
            itemHash.Add("approximateJump", MakeAsJsonData(textInputFragment.approximateJump,parentFragment));
            itemHash.Add("wrongJump", MakeAsJsonData(textInputFragment.wrongJump,parentFragment));
        }

        return itemHash;
    }

    public static Hashtable MakeAsJsonData(this AnswerJump answerJump,PlotFragmentNode parentFragment)
    {
        Hashtable answerJumpHash = new Hashtable();

        ArrayList listFragmentArr = new ArrayList();
        for (int i = 0; i < answerJump.fragmentList.Count; ++i)
        {
            PlotFragmentNode fragmentNode = answerJump.fragmentList[i];
            // Fragments inherit in chain order: the first from the parentFragment passed in, and
            // each later one from its predecessor, so [F0, F1] gives F0 from the parent and F1
            // from F0. Inheriting changes the fragments before they are serialized.
            if (i == 0)
            {
                fragmentNode.InheritLastFragment(parentFragment);
            }
            else
            {
                fragmentNode.InheritLastFragment(answerJump.fragmentList[i - 1]);
            }
            listFragmentArr.Add(fragmentNode.MakeJsonData());
        }

        answerJumpHash.Add("fragmentList", listFragmentArr);

        return answerJumpHash;
    }
}
