/*
 * Shows the story's options through an option group. Picking the first option plays the book's
 * "open" trigger and an optional sound. After one second it shows the description and makes the
 * book clickable, and a click on the book exits and finishes the advance option one second later.
 * Picking the second option exits and finishes after one second. The chosen index is kept in
 * m_resultVal.
 */
using MoreMountains.NiceVibrations;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class AdvOpt_OpenMusicBook : AdvanceOptionBase
{
    public OptionGroup m_optionGroup;
    public GameObject m_description;
    public Animator m_animBook;
    public string m_openBookSound;

    /// <summary>
    /// Applies the story theme when a ThemeConfig is present and hides the description. It builds
    /// labels in the order of storyData's options, so button index i matches Options[i].
    /// </summary>
    public override void InitWith(AdvanceOptionParam param, Callback<AdvanceOptionInterface> callback)
    {
        base.InitWith(param, callback);

        ThemeConfig themeConfig = this.GetComponent<ThemeConfig>();
        if (null != themeConfig)
        {
            themeConfig.SetTheme(AvgStoryCtrl.Instance.themePrefix);
        }

        m_description.gameObject.SetActive(false);
        List<string> options = new List<string>();
        for (int i = 0; i < advanceOptionParam.storyData.OptionList.Options.Count; i++)
        {
            options.Add(advanceOptionParam.storyData.OptionList.Options[i].Content);
        }
        m_optionGroup.Init(options, OnClickOption);
    }

    private void OnClickOption(int index)
    {
        // Every index is stored, but only 0 and 1 start an animation or finish the option.
        m_resultVal = index;

        if (index == 0)
        {
            m_optionGroup.ExitUI();

            m_animBook.SetTrigger("open");
            if (!string.IsNullOrEmpty(m_openBookSound))
            {
                AudioSystemMgr.Instance.PlaySoundByName(m_openBookSound, "Public");
            }
            // Started by name, so the string must match the coroutine's method name exactly.
            StartCoroutine("_PlayOpenBookAnim");
        }
        else if (index == 1)
        {
            m_optionGroup.ExitUI();

            m_animBook.SetTrigger("idleToExit");
            // Invoked by name after one second, which gives the "idleToExit" trigger time to play
            // before FinishAdvanceOption runs.
            Invoke("FinishAdvanceOption", 1f);
        }
    }

    IEnumerator _PlayOpenBookAnim()
    {
        yield return new WaitForSeconds(1);
        m_description.gameObject.SetActive(true);

        // OnClickBook finds this Button with GetComponent, so it must have been added here first.
        var btn = m_animBook.gameObject.AddComponent<Button>();

        btn.onClick.AddListener(OnClickBook);
    }

    void OnClickBook()
    {
        var btn = m_animBook.gameObject.GetComponent<Button>();
        // Disabling the button stops a second click from scheduling FinishAdvanceOption again.
        btn.interactable = false;
        m_animBook.SetTrigger("openToExit");
        Invoke("FinishAdvanceOption", 1f);
    }
}
