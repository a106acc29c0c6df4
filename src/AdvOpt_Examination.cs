/*
 * Shows a question and its answer texts through an OptionGroup. When an answer is picked, it
 * stores that answer's score as the result, slides the options out and finishes the option.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 特殊选择（难度调整）
/// </summary>
public class AdvOpt_Examination : AdvanceOptionBase
{
    public Text m_txtQuestion;
    public OptionGroup m_optionGroup;

    public override void InitWith(AdvanceOptionParam param, Callback<AdvanceOptionInterface> callback)
    {
        base.InitWith(param, callback);

        m_txtQuestion.text = advanceOptionData.ExamData.Question;
        List<string> listOptionData = new List<string>();
        for(int i = 0; i < advanceOptionData.ExamData.ExamOptions.Count; ++i)
        {
            listOptionData.Add(advanceOptionData.ExamData.ExamOptions[i].Answer);
        }
        m_optionGroup.Init(listOptionData, ChooseOptionCallback);
    }

    private void ChooseOptionCallback(int index)
    {
        // The index comes from OptionGroup, which passes it on only when it is below the number of
        // answer texts given to Init, so it lines up directly with ExamOptions.
        m_resultVal = advanceOptionData.ExamData.ExamOptions[index].Score;
        m_optionGroup.ExitUI();

        this.FinishAdvanceOption();
    }
}
