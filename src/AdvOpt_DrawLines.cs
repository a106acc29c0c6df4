/*
 * Tap-to-draw interaction driven by a TapDrawLine child. Each reported tap lowers a counter shown
 * in m_txtDesp. When the counter hits zero, drawing stops and the line's end animation plays once
 * drawing has finished. That animation's callback fires the animator exit and finishes the option.
 * Drawing is enabled one second after Start, and a timeout disables it before the base timeout
 * handling runs.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class AdvOpt_DrawLines : AdvanceOptionBase
{
    public Text m_txtDesp;
    public Animator m_animator;
    /// <summary>
    /// {0} is replaced by the remaining tap count.
    /// </summary>
    public string m_strDesp = "剩余点击次数：{0}";
    public Color m_startColor = Color.red;
    public Color m_endColor = Color.yellow;
    public float m_lineWidth = 0.2f;
    public int m_totalTapCount = 20;

    private TapDrawLine m_drawLine;
    private int m_leftCnt;

    private void Start()
    {
        m_leftCnt = m_totalTapCount;
        m_drawLine = GetComponentInChildren<TapDrawLine>();
        m_drawLine.Init(m_startColor, m_endColor, m_lineWidth, DrawLineCallback, FinishDrawCallBack);

        var theme = GetComponent<ThemeConfig>();
        theme.SetTheme(AvgStoryCtrl.Instance.themePrefix);

        UpdateLeftCnt();

        Invoke("StartDraw", 1);
    }

    private void StartDraw()
    {
        m_drawLine.activeDraw = true;
    }

    private void UpdateLeftCnt()
    {
        m_txtDesp.text = string.Format(m_strDesp, m_leftCnt);
    }

    protected override void OnTimerOut()
    {
        m_drawLine.activeDraw = false;
        base.OnTimerOut();
    }

    private void DrawLineCallback()
    {
        if (isTimeOut)
        {
            return;
        }

        // The count never goes below 0: with the default of 20, the twentieth tap starts
        // StartPlayAnim once, and any later taps are ignored.
        if (m_leftCnt > 0)
        {
            m_leftCnt--;
            UpdateLeftCnt();
            if (m_leftCnt == 0)
            {
                StartCoroutine("StartPlayAnim");
            }
        }
    }

    private IEnumerator StartPlayAnim()
    {
        m_drawLine.activeDraw = false;
        yield return new WaitForSeconds(0.6f);

        while (!m_drawLine.finishDraw)
        {
            yield return null;
        }

        m_drawLine.StartPlayEndAnim();
    }

    /// <summary>
    /// On the timeout path FinishDrawCallBack is not reached, so the line is exited here when this
    /// object is destroyed.
    /// </summary>
    private void OnDestroy()
    {
        m_drawLine.Exit();
    }

    private void FinishDrawCallBack()
    {
        if (m_animator != null)
        {
            m_animator.SetTrigger("exit");
        }
        m_drawLine.Exit();
        FinishAdvanceOption();
    }
}
