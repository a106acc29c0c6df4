/*
 * Runs a one-shot lottery. The start button fires the "open" animation and a sound. When the
 * result state exits, LotteryAnimEnd calls LotteryResultAnimEnd. After a 1.5 second delay, that
 * lets a tap on the result button fade the ball out over half a second and finish the option.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class AdvOpt_Lottery:AdvanceOptionBase
{
    public Animator m_animator;
    public Text m_txtDesp;
    public Button m_btnStartLottery;
    public Button m_btnResult;
    public SpriteRenderer m_imgBall;

    // 开始抽奖声音
    public string m_soundBall;
  
    public override void InitWith(AdvanceOptionParam param, Callback<AdvanceOptionInterface> callback)
    {
        base.InitWith(param, callback);

        m_btnStartLottery.onClick.AddListener(OnBtnLottery);

        // 配色
        ThemeConfig themeCfg = this.GetComponent<ThemeConfig>();
        if (themeCfg!=null)
        {
            themeCfg.SetTheme(AvgStoryCtrl.Instance.themePrefix);
        }
    }

    public void OnBtnLottery()
    {
        m_animator.SetTrigger("open");
        // Destroying the start button means the draw can only be started once.
        GameObject.Destroy(m_btnStartLottery.gameObject);

        PlayBallSound();
    }

    private void PlayBallSound()
    {
        if (!string.IsNullOrEmpty(m_soundBall))
        {
            AudioSystemMgr.Instance.PlaySoundByName(m_soundBall, "Public");
        }
    }

    public void LotteryResultAnimEnd()
    {
        StartCoroutine("_LotteryResultAnimEnd");
    }

    IEnumerator _LotteryResultAnimEnd()
    {
        m_txtDesp.text = "点击号码球继续";

        yield return new WaitForSeconds(1.5f);

        // The finish listener is added only after the delay, so taps on the ball during those 1.5
        // seconds do nothing.
        m_btnResult.onClick.AddListener(OnBtnFinish);
    }

    public void OnBtnFinish()
    {
        m_txtDesp.transform.parent.gameObject.SetActive(false);
        m_btnResult.gameObject.SetActive(false);
        // The animator is switched off before the fade. The ball's alpha is then set to 1 and
        // tweened to 0 over 0.5 seconds, and FinishAdvanceOption runs when the tween completes.
        m_animator.enabled = false;

        UpdateBallColor(1);
        DOTween.To(()=> 1, UpdateBallColor, 0, 0.5f)
                .OnComplete(this.FinishAdvanceOption);
    }

    /// <summary>
    /// Only alpha is changed; the ball keeps its current red, green and blue values.
    /// </summary>
    private void UpdateBallColor(float curValue)
    {
        Color col = m_imgBall.color;
        col.a = curValue;
        m_imgBall.color = col;
    }
}
