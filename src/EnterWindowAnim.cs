/*
 * Animator state behaviour for a window's enter animation. On entering the state it finds the
 * nearest WindowAnimator among the parents and calls EnterAnimBegin. On the first update where
 * normalized time reaches 1, it calls EnterAnimFinish, and m_finishFlag stops any later call.
 */
using UnityEngine;

public class EnterWindowAnim : StateMachineBehaviour
{
    private bool m_finishFlag;
    private WindowAnimator m_winAnim;
    public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        m_finishFlag = false;
        m_winAnim = animator.GetComponentInParent<WindowAnimator>();
        if(m_winAnim != null)
        {
            m_winAnim.EnterAnimBegin();
        }
    }
    public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (m_finishFlag)
            return;

        if (stateInfo.normalizedTime >= 1f)
        {
            if (m_winAnim != null)
            {
                m_winAnim.EnterAnimFinish();
            }
            m_finishFlag = true;
        }
    }
}
