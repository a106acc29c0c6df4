using System;
using MiniGame;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Countdown of countDownVO.time seconds, shown in whole seconds; when it reaches 0 it stops and
/// calls the callback given to InitComponent once.
/// </summary>
public class CountDown_1 : ComponentBase
{
    public Text textTime;

    private CountDownVO countDownVO;
    private Action finishCallback;
    private float remainTime;
    private bool isRunning;

    public override void Init(ComponentVO componentVO, BookObjectMgr spriteCache, Func<string, MiniGameResVO> loadAssetFun)
    {
        base.Init(componentVO, spriteCache, loadAssetFun);
        countDownVO = componentVO.countDownVO;
    }

    /// <summary>
    /// Resets the time to the full length; it runs after Run.
    /// </summary>
    public void InitComponent(Action callback)
    {
        finishCallback = callback;
        remainTime = countDownVO == null ? 0f : (float)countDownVO.time;
        isRunning = false;
        UpdateTime();
    }

    public void Run()
    {
        isRunning = true;
    }

    /// <summary>
    /// A countdown that has reached 0 stays stopped.
    /// </summary>
    public void Pause(bool pause)
    {
        isRunning = !pause && remainTime > 0;
    }

    private void Update()
    {
        if (!isRunning)
        {
            return;
        }

        remainTime -= Time.deltaTime;
        if (remainTime <= 0)
        {
            remainTime = 0;
            isRunning = false;
            UpdateTime();
            if (finishCallback != null)
            {
                finishCallback();
            }
            return;
        }
        UpdateTime();
    }

    private void UpdateTime()
    {
        if (textTime != null)
        {
            textTime.text = Mathf.CeilToInt(remainTime).ToString();
        }
    }
}
