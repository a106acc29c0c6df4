/*
 * Base for story-description options, which run title, then description, then a tap to exit.
 * PlayAnim shows the title, or goes straight to TitleExitAnimEnd when title and chapter index are
 * both empty. Animator state behaviours call TitleEnterAnimEnd, which triggers the title exit
 * after m_titleTime, and TitleExitAnimEnd, which subclasses override to start the description.
 * PlayDescAnim types the text and calls DescAnimEnd after the typing time plus m_descTime.
 * PlayAnimEnd then lets the background tap finish the option, or finishes at once in auto-play
 * mode.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using MoreMountains.NiceVibrations;

/// <summary>
/// 案例介绍的基类
/// </summary>
public class AdvOpt_StoryDesc : AdvanceOptionBase
{
    public Text m_txtChapterIndex;
    public Text m_txtTitle;
    public ShowTextCtrl m_txtDesc;
    public Animator m_animTitle;
    public Animator m_animDesc;
    public Button m_btnBg;
    /// <summary>
    /// Stays false until PlayAnimEnd runs; OnBtnBg ignores taps until then.
    /// </summary>
    protected bool m_canExit;
    // 标题动画停留时间
    public float m_titleTime = 3f;
    // 逐字播放文本后的停留时间
    public float m_descTime = 3f;

    public override void InitWith(AdvanceOptionParam param, Callback<AdvanceOptionInterface> callback)
    {
        base.InitWith(param, callback);

        // Texts are cleared so nothing shows before the animation fills them in.
        m_txtChapterIndex.text = string.Empty;
        m_txtTitle.text = string.Empty;
        m_txtDesc.ClearText();

        m_btnBg.onClick.AddListener(OnBtnBg);
    }

    public virtual void PlayAnim()
    {
        bool hasTitleAnim = PlayTitleEnterAnim();
        if(!hasTitleAnim)
        {
            TitleExitAnimEnd();
        }
    }

    protected bool PlayTitleEnterAnim()
    {
        // Returns false only when both strings are empty; PlayAnim then skips straight to
        // TitleExitAnimEnd.
        if(string.IsNullOrEmpty(advanceOptionData.StoryDesc.Title) && string.IsNullOrEmpty(advanceOptionData.StoryDesc.ChapterIndex))
        {
            return false;
        }

        // 第一幕时, 标题与标题前的序号都存在, 之后幕只有标题名字
        if(!string.IsNullOrEmpty(advanceOptionData.StoryDesc.Title))
        {
            m_txtTitle.text = advanceOptionData.StoryDesc.Title;
        }

        if(!string.IsNullOrEmpty(advanceOptionData.StoryDesc.ChapterIndex))
        {
            m_txtChapterIndex.text = advanceOptionData.StoryDesc.ChapterIndex;
        }

        m_animTitle.gameObject.SetActive(true);
        return true;
    }

    public void TitleEnterAnimEnd()
    {
        // Called by name after m_titleTime seconds, 3 s by default.
        Invoke("PlayTitleExitAnim", m_titleTime);
    }

    public void PlayTitleExitAnim()
    {
        m_animTitle.SetTrigger("Exit");
    }

    /// <summary>
    /// Does nothing in this class; subclasses override it to hide the title and start the
    /// description step.
    /// </summary>
    public virtual void TitleExitAnimEnd()
    {

    }

    protected virtual bool PlayDescAnim()
    {
        if(string.IsNullOrEmpty(advanceOptionData.StoryDesc.Description))
        {
            return false;
        }

        float textTime = m_txtDesc.SetText(advanceOptionData.StoryDesc.Description);
        // With a 2 s typing time and the default m_descTime of 3, DescAnimEnd runs 5 s from now.
        Invoke("DescAnimEnd", textTime + m_descTime);
        return true;
    }

    public void DescAnimEnd()
    {
        m_txtDesc.ClearText();
        m_animDesc.SetTrigger("Exit");
    }

    public virtual void PlayAnimEnd()
    {
        m_canExit = true;
        if(AvgStoryCtrl.Instance.isAutoPlayModel)
        {
            OnBtnBg();
        }
    }

    /// <summary>
    /// 动画全部播完后点击退出
    /// </summary>
    void OnBtnBg()
    {
        if(m_canExit)
        {
            // 识读结束
            FinishAdvanceOption();
        }
    }
}
