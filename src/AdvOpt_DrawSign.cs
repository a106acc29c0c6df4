/*
 * Drag-to-sign interaction around a DragDrawLine child. When the line reports completion, it is
 * cut to m_cutArea, drawing stops and a completion effect shows. After 2.3 s the line alpha
 * follows a child of the animator until it nears zero, then the line is cleared and the option
 * finishes. The animator is detached from this object at start and reattached when drawing is
 * enabled one second later.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class AdvOpt_DrawSign : AdvanceOptionBase
{
    public RectTransform m_cutArea;
    public Animator m_animator;
    public GameObject m_effDrawComplete;
    public Color m_startColor = Color.red;
    public Color m_endColor = Color.yellow;
    public float m_lineWidth = 0.2f;

    private DragDrawLine m_drawLine;
    private Transform m_alphaParam;

    private void Start()
    {
        m_drawLine = GetComponentInChildren<DragDrawLine>();
        m_drawLine.Init(m_startColor, m_endColor, m_lineWidth, DrawLineCallback, null);

        var theme = GetComponent<ThemeConfig>();
        theme.SetTheme(AvgStoryCtrl.Instance.themePrefix);

        m_effDrawComplete.SetActive(false);

        // 解决动画动过渡问题
        m_animator.transform.parent = null;
        // Once detached, its local scale is its world scale, so it is reset to 1.
        m_animator.transform.localScale = Vector3.one;

        Invoke("StartDraw", 1f);
    }

    private void StartDraw()
    {
        m_drawLine.activeDraw = true;
        m_animator.transform.parent = this.transform;
    }

    protected override void OnTimerOut()
    {
        m_drawLine.activeDraw = false;
        base.OnTimerOut();
    }

    private void DrawLineCallback()
    {
        // A completion reported after the timeout is ignored.
        if (isTimeOut)
        {
            return;
        }

        StartCoroutine("PlayFinishAnim");
    }

    private IEnumerator PlayFinishAnim()
    {
        m_drawLine.AreaCut(m_cutArea);
        m_drawLine.activeDraw = false;
        m_effDrawComplete.SetActive(true);
        yield return new WaitForSeconds(2.3f);

        // 消除
        m_animator.SetBool("drawcomplete", false);
        if (m_alphaParam == null)
        {
            m_alphaParam = m_animator.transform.Find("alphaParam");
        }

        // Each frame the x scale of alphaParam becomes the line alpha (a scale of 0.4 gives an
        // alpha of 0.4) until the scale drops to 0.001 or less.
        while (m_alphaParam.localScale.x > 0.001f)
        {
            m_drawLine.SetLineRenderAlpha(m_alphaParam.localScale.x);
            Debug.Log(m_alphaParam.localScale);
            yield return null;
        }

        m_drawLine.Clear();
        FinishAdvanceOption();
    }
}
