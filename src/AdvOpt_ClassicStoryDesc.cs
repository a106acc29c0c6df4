/*
 * Classic story-description option: the description animator is shown from the start. When the
 * title exit animation ends, the title is hidden and the description is typed, or DescAnimEnd runs
 * at once if there is no text.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// 经典案例介绍的高级选项类
/// </summary>
public class AdvOpt_ClassicStoryDesc : AdvOpt_StoryDesc
{
    public static string AssetName = "AdvOpt_ClassicStoryDesc";

    public override void InitWith(AdvanceOptionParam param, Callback<AdvanceOptionInterface> callback)
    {
        base.InitWith(param, callback);

        m_animDesc.gameObject.SetActive(true);
    }

    public override void TitleExitAnimEnd()
    {
        m_animTitle.gameObject.SetActive(false);
        
        bool hasDescAnim = PlayDescAnim();
        if(!hasDescAnim)
        {
            DescAnimEnd();
        }
    }
}
