/*
 * Modern story-description option: the title-then-description sequence starts as soon as it is
 * initialised. The description animator appears only when there is text to type, and an empty
 * description goes straight to PlayAnimEnd.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// 现代案例介绍的高级选项类
/// </summary>
public class AdvOpt_ModernStoryDesc : AdvOpt_StoryDesc
{
    public static string AssetName = "AdvOpt_ModernStoryDesc";

    public override void InitWith(AdvanceOptionParam param, Callback<AdvanceOptionInterface> callback)
    {
        base.InitWith(param, callback);
        PlayAnim();
    }

    protected override bool PlayDescAnim()
    {
        bool writeDesc = base.PlayDescAnim();
        if(writeDesc)
        {
            m_animDesc.gameObject.SetActive(true);
        }

        return writeDesc;
    }

    public override void TitleExitAnimEnd()
    {
        m_animTitle.gameObject.SetActive(false);
        
        bool hasDescAnim = PlayDescAnim();
        if(!hasDescAnim)
        {
            PlayAnimEnd();
        }
    }
}
