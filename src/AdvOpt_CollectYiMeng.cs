/*
 * Shows the story's option texts in an option group and, once one is picked, plays a closing
 * sequence before reporting the result. The sequence depends on whether the first option was
 * chosen. A book animator is looked up in the scene by the name of the story's background
 * animation prefab, and it gets an agree or disagree trigger when it exists.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AdvOpt_CollectYiMeng  : AdvanceOptionBase
{
    public OptionGroup m_optionGroup;
    public Animator m_sign;

    private Animator m_animBook;

    public override void InitWith(AdvanceOptionParam param, Callback<AdvanceOptionInterface> callback)
    {
        base.InitWith(param, callback);
        InitOptions();

        var goBook = GameObject.Find(advanceOptionParam.storyData.AvgBgAnimUnit.AnimPrefabName);
        if (goBook != null)
        {
            m_animBook = goBook.GetComponentInChildren<Animator>(true);
        }
    }

    private void InitOptions()
    {
        List<string> contentList = new List<string>();
        // OptionList is checked for null on every pass, so a null list gives empty contents rather
        // than an exception.
        for (int i = 0; advanceOptionParam.storyData.OptionList != null && i < advanceOptionParam.storyData.OptionList.Options.Count; i++)
        {
            contentList.Add(advanceOptionParam.storyData.OptionList.Options[i].Content);
        }

        m_optionGroup.Init(contentList, OnSelectOption);
    }

    private void OnSelectOption(int index)
    {
        m_resultVal = index;
        m_optionGroup.ExitUI();
        StartCoroutine("_PlayAnim");
    }

    private IEnumerator _PlayAnim()
    {
        // Index 0 shows the sign, waits 1 s, fires its exit and the book's agreeToExit, then waits
        // 1 s more; any other index fires disagreeToExit and finishes after 1.2 s.
        if (Mathf.Abs(m_resultVal) < 0.0001)
        {
            m_sign.gameObject.SetActive(true);
            yield return new WaitForSeconds(1f);
            m_sign.SetTrigger("exit");
            if(null != m_animBook)
            {
                m_animBook.SetTrigger("agreeToExit");
            }
            yield return new WaitForSeconds(1f);
            FinishAdvanceOption();
        }
        else
        {
            if(null != m_animBook)
            {
                m_animBook.SetTrigger("disagreeToExit");
            }
            yield return new WaitForSeconds(1.2f);
            FinishAdvanceOption();
        }
    }
}
