/*
 * Status bar that draws the base value fraction on a Scrollbar and, during Init, fills the child
 * text at Scrollbar/textTips with the VO title. That child must exist, or Init throws when it
 * calls GetComponent on the null lookup result.
 */
using MiniGame;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 状态条【梯形，百分比，左到右】.
/// </summary>
public class StatusBar_2 : StatusBarBase
{
    //public
    public Scrollbar scrollbar;
    //prive
    protected Text text;

    //========Component Fun===========

    /// <summary>
    /// 初始化组件
    /// </summary>
    /// <param name="componentVO"></param>
    /// <param name="spriteCache"></param>
    /// <param name="loadAssetFun"></param>
    public override void Init(ComponentVO componentVO, BookObjectMgr spriteCache, System.Func<string, MiniGameResVO> loadAssetFun)
    {
        base.Init(componentVO, spriteCache, loadAssetFun);
        text = transform.Find("Scrollbar/textTips").GetComponent<Text>();
        text.text = statusBarVO.title;
    }

    public override void UpdateStatusBar()
    {
        base.UpdateStatusBar();
        scrollbar.size = Value;
    }
}
