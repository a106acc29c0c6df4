/*
 * Fades the bar in step by step: all three graphics go transparent at once, then after one frame
 * the background, progress and title each fade to opaque over 0.5 s. The fades start 0.2 s apart,
 * so they overlap.
 */
using DG.Tweening;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 状态条动画【三阶段闪烁显示】.
/// </summary>
public class StatusBar_2_Anim : ComponentAnimBase
{
    //public
    public Image background;
    public Image progress;
    public Text title;

    //========Component Fun===========

    /// <summary>
    /// 开场
    /// </summary>
    /// <returns></returns>
    protected override IEnumerator StartAnim()
    {
        background.DOFade(0, 0);
        progress.DOFade(0, 0);
        title.DOFade(0, 0);

        yield return null;

        background.DOFade(1, 0.5f);

        yield return new WaitForSeconds(0.2f);

        progress.DOFade(1, 0.5f);

        yield return new WaitForSeconds(0.2f);

        title.DOFade(1, 0.5f);
    }
}
