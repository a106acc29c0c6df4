/*
 * Window base that runs enter and exit animations through the state behaviours' Begin and Finish
 * calls, with m_isAnimPlaying marking a running animation. The enter finish plays m_sound, and the
 * exit finish does the real close. With an animator, CloseUI fires the exit trigger only when
 * nothing is playing. Without one, it closes at once.
 */
using UnityEngine;

public class WindowAnimator : WindowBase
{
    public Animator m_animator;
    public string m_sound;
    protected bool m_isAnimPlaying;

#region 进入
    public virtual void EnterAnimBegin()
    {
        m_isAnimPlaying = true;
    }

    public virtual void EnterAnimFinish()
    {
        m_isAnimPlaying = false;
        PlaySound();
    }

    protected void PlaySound()
    {
        if (!string.IsNullOrEmpty(m_sound))
            AudioSystemMgr.Instance.PlaySoundByName(m_sound, "System");
    }
#endregion

#region 退出
    public virtual void ExitAnimBegin()
    {
        m_isAnimPlaying = true;
    }

    public virtual void ExitAnimFinish()
    {
        m_isAnimPlaying = false;
        // The close runs only after the exit animation ends, through ExitWindowAnim.
        base.CloseUI();
    }

    public override void CloseUI() {
        if (m_animator != null) {
            if (!m_isAnimPlaying)
                m_animator.SetTrigger("exit");
        } else {
            base.CloseUI();
        }
    }
#endregion
}
