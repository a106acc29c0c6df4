/*
 * Shared lifecycle for the interactive story options. InitWith stores the parameters, hands this
 * instance to the caller's callback, and then creates an optional countdown timer loaded from the
 * System asset bundle. Subclasses end the interaction through FinishAdvanceOption, which stops the
 * timer and reports the timeout flag and the result, cast to int, through optionCallback.
 * OnTimerOut sets the flag first and then takes the same path. QuitOption clears the callback,
 * eases out descendant UI animations and destroys the object after a delay.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using PB;
using AssetBundles.Manager;


public class AdvanceOptionParam
{
    public AvgStoryData storyData;
    /// <summary>
    /// Receives whether the option timed out and the chosen result.
    /// </summary>
    public Callback<bool, int> optionCallback;
}

/// <summary>
/// 高级选项基类
/// </summary>
public class AdvanceOptionBase : MonoBehaviour, AdvanceOptionInterface
{
    /// <summary>
    /// Lower bound on the wait in QuitOption before the object is destroyed.
    /// </summary>
    public float exitDelayTime;

    protected AdvanceOptionParam advanceOptionParam;
    protected AdvanceOption advanceOptionData;
    private bool m_isTimeOut;
    /// <summary>
    /// Float result, truncated when reported: 2.0 is sent as 2.
    /// </summary>
    protected float m_resultVal;

    protected UIGameTimer m_gameTimer;

    protected bool isTimeOut { get { return m_isTimeOut; } }

    #region 初始化操作
    public virtual void InitWith(AdvanceOptionParam param, Callback<AdvanceOptionInterface> callback)
    {
        advanceOptionParam = param;
        advanceOptionData = advanceOptionParam.storyData.AdvanceOption;

        // The caller gets this instance before any timer exists.
        callback(this);
        InitGameTimer();
    }

    protected void InitGameTimer()
    {
        // Only UserSelect and Condition logic can get a timer; any other type keeps duration 0 and
        // runs without a countdown.
        float duration = 0;
        switch (advanceOptionData.OptionLogicType)
        {
            case AdvanceOptionLogicType.UserSelect:
                duration = advanceOptionParam.storyData.OptionList.Countdown;
                break;
            case AdvanceOptionLogicType.Condition:
                duration = advanceOptionData.CountDown;
                break;
        }

        if (duration > 0)
        {
            // A timer left from an earlier call is destroyed so that only one remains.
            if (m_gameTimer != null)
            {
                Destroy(m_gameTimer.gameObject);
                m_gameTimer = null;
            }

            var assetBundelManager = AssetBundleManager.Instance;
            string assetName = "UIGameTimer";
            AssetBundleLoadAssetOperation op = assetBundelManager.LoadAsset(assetName, typeof(GameObject), true, "System");
            // If the asset cannot be loaded, the option runs without a countdown.
            if (op == null)
            {
                return;
            }

            var timer = op.GetAsset<GameObject>();
            var instance = Instantiate(timer) as GameObject;
            var rt = instance.transform as RectTransform;
            rt.SetParent(transform);
            rt.anchoredPosition = Vector2.zero;
            rt.localScale = Vector3.one;
            rt.localEulerAngles = Vector3.zero;

            var gt = m_gameTimer = instance.GetComponent<UIGameTimer>();
            gt.InitTimer(duration, null, OnTimerOut);
            assetBundelManager.UnloadAssetBundleWithAssetName(assetName, "System");
        }
    }
    #endregion

    protected virtual void OnTimerOut()
    {
        // Set before finishing so the callback receives true.
        m_isTimeOut = true;
        FinishAdvanceOption();
    }

    /// <summary>
    /// Finishs the advance option.
    /// </summary>
    protected virtual void FinishAdvanceOption()
    {
        if (m_gameTimer != null)
        {
            m_gameTimer.StopTimer();
        }

        if (advanceOptionParam != null && advanceOptionParam.optionCallback != null)
        {
            advanceOptionParam.optionCallback(m_isTimeOut, (int)m_resultVal);
        }

    }

    public virtual IEnumerator QuitOption()
    {
        // With the callback cleared, any finish during the exit animation reports nothing.
        advanceOptionParam.optionCallback = null;
        float animTime = PlayEaseOutAnim(transform);
        // For example, an animation time of 0.4 s with exitDelayTime 0.6 waits 0.6 s.
        if (animTime < exitDelayTime)
        {
            animTime = exitDelayTime;
        }

        if (animTime > 0)
        {
            yield return new WaitForSeconds(animTime);
        }

        if (gameObject != null)
        {
            Destroy(gameObject);
        }
        yield return null;
    }

    private float PlayEaseOutAnim(Transform root)
    {
        float time = 0;
        for (int i = 0; i < root.childCount; i++)
        {
            var child = root.GetChild(i);
            UIAnimation anim = child.GetComponent<UIAnimation>();
            if (anim != null)
            {
                anim.EaseOut();
                time = anim.m_animTime;
            }

            float childTime = PlayEaseOutAnim(child);
            if (childTime > time)
            {
                time = childTime;
            }
        }

        return time;
    }
}
