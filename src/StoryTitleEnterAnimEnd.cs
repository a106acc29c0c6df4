/*
 * Animator state behaviour that calls TitleEnterAnimEnd on the parent AdvOpt_StoryDesc the first
 * time its state reaches normalizedTime 1, which schedules the title exit after m_titleTime.
 */
using UnityEngine;

/// <summary>
/// 讲故事动画播完控制
/// </summary>
public class StoryTitleEnterAnimEnd : StateMachineBehaviour
{
    bool m_finished;

    public override void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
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
                option.TitleEnterAnimEnd();
            }
        }
    }
}
