/*
 * Animator state behaviour that starts the story-description sequence on the nearest parent
 * AdvOpt_StoryDesc the first time its state reaches normalizedTime 1.
 */
using UnityEngine;
using UnityEngine.Animations;

/// <summary>
/// 动画播完后开始播放案例介绍
/// </summary>
public class ClassicStoryPlayAnim : StateMachineBehaviour
{
    /// <summary>
    /// Set once and never cleared in this class, so later loops of the state do nothing.
    /// </summary>
    bool m_finished;

    public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex, AnimatorControllerPlayable controller)
    {
        if(m_finished)
            return;

        if(stateInfo.normalizedTime >= 1f)
        {
            // 只有一次
            m_finished = true;

            AdvOpt_StoryDesc option = animator.GetComponentInParent<AdvOpt_StoryDesc>();
            if(option != null)
            {
                option.PlayAnim();
            }
        }
    }
}
