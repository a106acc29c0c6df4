/*
 * Book interaction driven by the single Button on the book's Animator. The first click removes its
 * listeners, triggers "open" and plays the sound. After 0.6 s the same button is wired to
 * OnBtnFinish, which triggers "exit" and finishes the option 1 s later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using MoreMountains.NiceVibrations;

public class AdvOpt_OpenHandWritten : AdvanceOptionBase
{
    public Text m_txtDesp;
    public Animator m_animBook;
    private Button m_btnBook;
    public string m_openBookSound;

    public override void InitWith(AdvanceOptionParam param, Callback<AdvanceOptionInterface> callback)
    {
        base.InitWith(param, callback);
        
        ThemeConfig themeConfig = GetComponent<ThemeConfig>();
        if(themeConfig != null)
        {
            themeConfig.SetTheme(AvgStoryCtrl.Instance.themePrefix);
        }

        m_btnBook = m_animBook.GetComponent<Button>();
        m_btnBook.onClick.AddListener(OnBtnOpenBook);
    }

    void OnBtnOpenBook()
    {
        // Listeners are cleared so clicks during the 0.6 s opening do nothing until _OpenBook adds
        // the finish handler.
        m_btnBook.onClick.RemoveAllListeners();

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
        m_btnBook.onClick.AddListener(OnBtnFinish);
        m_txtDesp.text = "点击手抄本继续";
    }

    void OnBtnFinish()
    {
        m_animBook.SetTrigger("exit");
        // Disabling the button stops a second click from scheduling FinishAdvanceOption again.
        m_btnBook.interactable = false;
        Invoke("FinishAdvanceOption", 1f);
    }
}
