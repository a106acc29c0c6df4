/*
 * One option entry. Init sets its text and click callback and caches its RectTransform, and Start
 * applies the theme and hooks the button so a click reports this item. The enter and exit
 * animations tween the anchored x between ±1600 and 0 over 0.2 seconds. UpdatePos does nothing
 * until Init has cached the transform.
 */
using UnityEngine;
using UnityEngine.UI;
using PB;
using DG.Tweening;

/// <summary>
/// 特殊选择（难度调整）
/// </summary>
public class OptionItem : MonoBehaviour
{
    public Text m_txtDesp;

    private System.Action<OptionItem> m_clickCallback;
    RectTransform m_rtTrans;

    private void Start()
    {
        // 配色
        ThemeConfig themeCfg = this.GetComponent<ThemeConfig>();
        if (themeCfg!=null)
        {
            themeCfg.SetTheme(AvgStoryCtrl.Instance.themePrefix);
        }       

        UIOptionStateButton behaviourBtn = this.GetComponent<UIOptionStateButton>();
        behaviourBtn.InitWithCallback(OnBtnClick);
    }

    public void Init(string strDesp, System.Action<OptionItem> clickCallback)
    {
        m_txtDesp.text = strDesp;
        m_clickCallback = clickCallback;

        m_rtTrans = this.transform as RectTransform;
        Vector2 pos = m_rtTrans.anchoredPosition;
        // The item sits at x = -600 until its enter animation moves it.
        pos.x = -600;
        m_rtTrans.anchoredPosition = pos;
    }

    private void OnBtnClick()
    {
        if (m_clickCallback!=null)
        {
            m_clickCallback(this);
        }
    }

    /// <summary>
    /// 播放进场动画
    /// </summary>
    public void PlayEnterAnim(OptionGroup.HorizontalShowType showType)
    {
        this.gameObject.SetActive(true);

        float startPos = 0;
        if (showType == OptionGroup.HorizontalShowType.Left)
        {
            startPos = -1600;
        }
        else
        {
            startPos = 1600;
        }

        // The start value is applied at once, so the item appears at ±1600 when activated rather
        // than where Init left it.
        this.UpdatePos(startPos);
        DOTween.To(()=> startPos, UpdatePos, 0, 0.2f);
    }

    /// <summary>
    /// 播放退出动画
    /// </summary>
    public void PlayExitAinm(OptionGroup.HorizontalShowType showType)
    {
        float toPosx = 0;
        if (showType == OptionGroup.HorizontalShowType.Left)
        {
            toPosx = -1600;
        }
        else
        {
            toPosx = 1600;
        }

        this.UpdatePos(0);
        // Exit always starts from x = 0 and jumps there first, even if the item was elsewhere.
        DOTween.To(()=> 0, UpdatePos, toPosx, 0.2f);
    }

    private void UpdatePos(float curValue)
    {
        if (m_rtTrans!=null)
        {
            Vector2 pos = m_rtTrans.anchoredPosition;
            pos.x = curValue;
            m_rtTrans.anchoredPosition = pos;
        }
    }
}
