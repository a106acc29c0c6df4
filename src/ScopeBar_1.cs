/*
 * Drives a gauge with a highlighted target band. InitComponent loads four sprites, places the band
 * and sizes its particle emitter from the VO's range, then zeroes the value. UpdateStatus adds a
 * step to a clamped target and eases the shown value toward it, which drives scrollbar.size and
 * the Within test. Run starts a timer that feeds autoStep into UpdateStatus when interval exceeds
 * 0.02, and Stop and Pause remove that timer and stop the particles. InitComponent must run before
 * the other members, since they read componentVO.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ScopeBar_1 : ComponentBase
{
    public Image background;
    public Image icon;
    public Image scope;
    public Image cursor;

    [Space(20)]
    public Scrollbar scrollbar;

    //private

    private ScopeBarVO componentVO;
    public ParticleContrller particleContrller;
    public ParticleSystem particleScope;
    private int timerId;
    float tarValue;
    float curValue;

    /// <summary>
    /// Fraction of the bar that is filled: curValue over maxValue, clamped to 0..1, or 0 before
    /// InitComponent.
    /// </summary>
    protected float Value
    {
        get
        {
            LoveLog.Info(LoveLogTag.MiniGame, "scopeBar--Value curValue:" + curValue);
            return componentVO == null ? 0 : Mathf.Clamp01(curValue / componentVO.maxValue);
        }
    }

    /// <summary>
    /// True when the eased curValue, not the target, lies inside minScope..maxScope inclusive;
    /// false before InitComponent.
    /// </summary>
    public bool Within
    {
        get
        {
            LoveLog.Info(LoveLogTag.MiniGame, "scopeBar--Within curValue:" + curValue);
            return componentVO == null ? false : (curValue >= componentVO.minScope && curValue <= componentVO.maxScope);
        }
    }

    /// <summary>
    /// 初始化组件
    /// </summary>
    /// <param name="scopeBarVO"></param>
    public void InitComponent(ScopeBarVO scopeBarVO)
    {
        componentVO = scopeBarVO;
        //初始化背景
        MiniGameResVO resVO = loadAssetFun(componentVO.background);
        spriteCache.GetSprite(resVO.resSeries, resVO.resName, (go, sprite) =>
        {
            background.sprite = sprite as Sprite;
        });

        //初始化图标
        resVO = loadAssetFun(componentVO.icon);
        spriteCache.GetSprite(resVO.resSeries, resVO.resName, (go, sprite) =>
        {
            icon.sprite = sprite as Sprite;
        });

        //初始化限制
        resVO = loadAssetFun(componentVO.scope);
        spriteCache.GetSprite(resVO.resSeries, resVO.resName, (go, sprite) =>
        {
            scope.sprite = sprite as Sprite;
        });

        //初始化指示器
        resVO = loadAssetFun(componentVO.cursor);
        spriteCache.GetSprite(resVO.resSeries, resVO.resName, (go, sprite) =>
        {
            cursor.sprite = sprite as Sprite;
        });

        // The band's vertical anchors are the scope limits as fractions of maxValue, so with
        // maxValue 100, minScope 30 and maxScope 60 it spans from 0.3 to 0.6 of the bar height.
        RectTransform scopeTrans = scope.transform as RectTransform;
        scopeTrans.anchorMin = new Vector2(0, (float)componentVO.minScope / (float)componentVO.maxValue);
        scopeTrans.anchorMax = new Vector2(1, (float)componentVO.maxScope / (float)componentVO.maxValue);
        scopeTrans.offsetMin = Vector2.zero;
        scopeTrans.offsetMax = Vector2.one;

        // Emitter radius and rate scale with the band's fractional width and the controller's
        // world x scale: width 0.3 at scale 1 gives radius 0.66 and a rate of 150.
        float width = (componentVO.maxScope - componentVO.minScope) / (float)componentVO.maxValue;
        float scaleX = particleContrller.transform.lossyScale.x;
        ParticleSystem.ShapeModule shapeMdl = particleScope.shape;
        shapeMdl.radius = width * 2.2f * scaleX;
        ParticleSystem.EmissionModule emissionMdl = particleScope.emission;
        emissionMdl.rateOverTime = width * 500 * scaleX;

        //初始化默认值
        tarValue = 0;
        curValue = tarValue;
        scrollbar.size = Value;
    }

    /// <summary>
    /// 更新状态
    /// </summary>
    public void UpdateStatus(float value)
    {
        // The target accumulates steps within 0..maxValue while curValue closes 20% of the gap per
        // call: from 0 with a step of 10 it shows 2, then 3.6 on a following call with a step of
        // 0.
        tarValue += value;
        tarValue = Mathf.Clamp(tarValue, 0, componentVO.maxValue);
        curValue = Mathf.Lerp(curValue, tarValue, 0.2f);
        LoveLog.Info(LoveLogTag.MiniGame, "scopeBar--UpdateStatus value:" + curValue);

        scrollbar.size = Value;
    }

    //========Component Fun===========

    /// <summary>
    /// 启动组件
    /// </summary>
    public void Run()
    {
        if(componentVO.interval > 0.02f)
        {
            timerId = XTime.Instance.AddTimer(componentVO.interval, RunTimerHandler);
        }
        particleContrller.Play();
    }

    /// <summary>
    /// 停止组件
    /// </summary>
    public void Stop()
    {
        XTime.Instance.RemoveTimer(timerId);
        tarValue = 0;
        particleContrller.Stop();
    }

    /// <summary>
    /// 暂停恢复组件
    /// </summary>
    public void Pause(bool pause)
    {
        if (pause)
        {
            XTime.Instance.RemoveTimer(timerId);
            particleContrller.Stop();
        }
        else
        {
            Run();
            particleContrller.Play();
        }
    }

    public void RunTimerHandler()
    {
        UpdateStatus(componentVO.autoStep);
    }
}
