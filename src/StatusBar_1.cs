/*
 * Maps the base value fraction onto a Scrollbar's size whenever the base class redraws.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 状态条【梯形，百分比，右到左】.
/// </summary>
public class StatusBar_1 : StatusBarBase
{
    //public
    public Scrollbar scrollbar;

    //========Component Fun===========

    public override void UpdateStatusBar()
    {
        base.UpdateStatusBar();
        scrollbar.size = Value;
    }
}
