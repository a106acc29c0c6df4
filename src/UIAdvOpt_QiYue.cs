/*
 * Contract-signing interaction. Start plays the paper, then the content effect, and enables the
 * guide button 3.5 s in. OnClickContract plays the sign effect, removes the button, shows the
 * finish effect after 1.5 s and finishes 1 s later. QuitOption sets an "exit" trigger on the paper
 * before returning the base quit routine, and OnDestroy destroys the three effect objects that
 * still exist.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class UIAdvOpt_QiYue : AdvanceOptionBase
{
    public Button m_btnClickGuide;

    public Text descriptionText;

    public GameObject m_effClickMan;
    public GameObject m_effPaper;
    public GameObject m_effContent;
    public GameObject m_effFinish;
    public GameObject m_effClickSign;

    public override void InitWith(AdvanceOptionParam param, Callback<AdvanceOptionInterface> callback)
    {
        base.InitWith(param, callback);
        
        ThemeConfig themeConfig = GetComponent<ThemeConfig>();
        themeConfig.SetTheme(AvgStoryCtrl.Instance.themePrefix);
    }

    void Start()
    {
        // The button stays disabled until PlayQiYueAnim ends, so signing cannot start during the
        // intro.
        m_btnClickGuide.interactable = false;
        StartCoroutine("PlayQiYueAnim");
    }

    IEnumerator PlayQiYueAnim()
    {
        m_effPaper.SetActive(true);
        yield return new WaitForSeconds(1.0f);
        m_effContent.SetActive(true);
        yield return new WaitForSeconds(2.5f);
        m_btnClickGuide.interactable = true;
        m_effClickMan.SetActive(true);
    }

    public void OnClickContract()
    {
        StartCoroutine("PlaySignContractAnim");
    }

    IEnumerator PlaySignContractAnim()
    {
        m_effClickSign.SetActive(true);
        // The button is removed so the signing coroutine cannot be started from it again.
        Destroy(m_btnClickGuide.gameObject);
        yield return new WaitForSeconds(1.5f);
        m_effFinish.SetActive(true);
        yield return new WaitForSeconds(1.0f);
        FinishAdvanceOption();
    }

    public override IEnumerator QuitOption()
    {
        m_effPaper.GetComponent<Animator>().SetTrigger("exit");
        // The trigger is set when QuitOption is called, before the base enumerator is returned to
        // run.
        return base.QuitOption();
    }

    void OnDestroy()
    {
        if(m_effPaper != null)
        {
            Destroy(m_effPaper);
        }

        if(m_effContent != null)
        {
            Destroy(m_effContent);
        }

        if(m_effFinish != null)
        {
            Destroy(m_effFinish);
        }
    }
}
