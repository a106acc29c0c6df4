/*
 * Newspaper interaction using two separate buttons. The open button stays hidden for 1.2 s after
 * init, then opens the paper when clicked. The exit button gets its handler only 0.6 s after
 * opening, and its click triggers "exit" and finishes the option 1 s later. Each button is
 * destroyed on its first click.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using MoreMountains.NiceVibrations;

public class AdvOpt_OpenNewspaper : AdvanceOptionBase
{
    public Text m_txtDesp;
    public Animator m_animBook;
    public Button m_btnOpen;
    public Button m_btnExit;
    public string m_openBookSound;

    public override void InitWith(AdvanceOptionParam param, Callback<AdvanceOptionInterface> callback)
    {
        base.InitWith(param, callback);
        
        ThemeConfig themeConfig = GetComponent<ThemeConfig>();
        if(themeConfig != null)
        {
            themeConfig.SetTheme(AvgStoryCtrl.Instance.themePrefix);
        }

        StartCoroutine("ShowEffect");
    }

    IEnumerator ShowEffect()
    {
        m_btnOpen.gameObject.SetActive(false);
        yield return new WaitForSeconds(1.2f);
        m_btnOpen.gameObject.SetActive(true);
        // The listener is attached only after the 1.2 s delay, together with showing the button.
        m_btnOpen.onClick.AddListener(OnBtnOpenBook);
    }

    void OnBtnOpenBook()
    {
        Destroy(m_btnOpen.gameObject);
        m_animBook.SetTrigger("open");

        if(!string.IsNullOrEmpty(m_openBookSound))
        {
            AudioSystemMgr.Instance.PlaySoundByName(m_openBookSound, "Public");
        }

        StartCoroutine("_OpenBook");
    }

    IEnumerator _OpenBook()
    {
        yield return new WaitForSeconds(0.6f);
        m_btnExit.onClick.AddListener(OnBtnFinish);
        m_txtDesp.text = "点击报纸继续";
    }

    void OnBtnFinish()
    {
        m_animBook.SetTrigger("exit");
        Destroy(m_btnExit.gameObject);
        // FinishAdvanceOption runs 1 s after the "exit" trigger.
        Invoke("FinishAdvanceOption", 1f);
    }
}
