/*
 * Shared logic for status bars that count an integer value between 0 and maxValue and report
 * reaching either end. Init sizes the rect from the VO, and InitComponent stores the success and
 * fail callbacks and sets the start value. Run optionally adds autoStep on a timer, and
 * HitUpdateStatus adds hitStep. Both go through UpdateStatus, which redraws via the overridable
 * UpdateStatusBar. Call Init, then InitComponent, before Run or any update.
 */
using DG.Tweening;
using MiniGame;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 状态条 - 基类
/// </summary>
public class StatusBarBase : ComponentBase
{
    //private
    private int timerId;

    //protected
    protected StatusBarVO statusBarVO;
    protected RectTransform rectTransform;
    protected int maxValue;
    protected int curValue;

    private Callback success;
    private Callback fail;

    protected float Value
    {
        get
        {
            return Mathf.Clamp01((float)curValue / maxValue);
        }
    }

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
        statusBarVO = componentVO.statusBarVO;

        (transform as RectTransform).sizeDelta = statusBarVO.size.Vector2();
    }

    public void InitComponent(Callback success, Callback fail)
    {
        this.success = success;
        this.fail = fail;

        maxValue = statusBarVO.maxValue;
        curValue = statusBarVO.initValue;

        UpdateStatusBar();
    }

    /// <summary>
    /// 启动组件
    /// </summary>
    public void Run()
    {
        if(statusBarVO.interval > 0.02f)
        {
            timerId = XTime.Instance.AddTimer(statusBarVO.interval, RunTimerHandler);
        }
    }

    /// <summary>
    /// 停止组件
    /// </summary>
    public void Stop()
    {
        // Restores initValue without redrawing, so the bar keeps its old look until the next
        // update.
        XTime.Instance.RemoveTimer(timerId);
        curValue = statusBarVO.initValue;
    }

    /// <summary>
    /// 暂停恢复组件
    /// </summary>
    public void Pause(bool pause)
    {
        if (pause)
        {
            XTime.Instance.RemoveTimer(timerId);
        }
        else
        {
            Run();
        }
    }

    public virtual void UpdateStatusBar()
    {

    }

    /// <summary>
    /// Falling below 0 clamps to 0 and calls fail; reaching or passing maxValue clamps to it and
    /// calls success. For example, max 100, value 95 and step 10 give 100 and success. While the
    /// value sits at max, success fires again on each later call with a non-negative step.
    /// </summary>
    public void UpdateStatus(int value)
    {
        curValue += value;
        if (curValue < 0)
        {
            curValue = Mathf.Clamp(curValue, 0, maxValue);
            UpdateStatusBar();
            if(fail != null)
            {
                fail();
            }
        }
        else if(curValue >= maxValue)
        {
            curValue = Mathf.Clamp(curValue, 0, maxValue);
            UpdateStatusBar();
            if (success != null)
            {
                success();
            }
        }
        else
        {
            UpdateStatusBar();
        }
    }

    public void RunTimerHandler()
    {
        UpdateStatus(statusBarVO.autoStep);
    }

    public void HitUpdateStatus()
    {
        UpdateStatus(statusBarVO.hitStep);
    }
}
