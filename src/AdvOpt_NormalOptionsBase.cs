/*
 * Base for plain option screens: after the base setup, the content of each option returned by
 * GetShowOptions is passed to the option group, and picking one closes the group.
 */
using PB;
using System.Collections.Generic;

public class AdvOpt_NormalOptionsBase : AdvanceOptionBase
{
    public OptionGroup m_optionGroup;

    public override void InitWith(AdvanceOptionParam param, Callback<AdvanceOptionInterface> callback)
    {
        base.InitWith(param, callback);
        InitOptions();
    }

    protected virtual void InitOptions()
    {
        List<SubShowOption> list = advanceOptionParam.storyData.GetShowOptions();
        List<string> contentList = new List<string>();
        for (int i = 0; i < list.Count; i++)
        {
            contentList.Add(list[i].singleOption.Content);
        }

        m_optionGroup.Init(contentList, OnSelectOption);
    }


    protected virtual void OnSelectOption(int index)
    {
        // This base version sets no result and does not call FinishAdvanceOption.
        m_optionGroup.ExitUI();
    }


}
