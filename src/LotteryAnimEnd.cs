/*
 * When the animator state this is attached to exits, it finds the AdvOpt_Lottery on the animator's
 * object or a parent and reports that the result animation ended.
 */
using UnityEngine;

public class LotteryAnimEnd : StateMachineBehaviour
{
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        AdvOpt_Lottery advOpt = animator.GetComponentInParent<AdvOpt_Lottery>();
        if ( advOpt != null)
        {
            advOpt.LotteryResultAnimEnd();
        }
    }
}
