/*
 * Builds a line from taps inside a circle. Each tap spawns a click effect and a needle at the
 * pointer and adds points. The first tap adds one point, and each later tap adds m_animStep evenly
 * spaced points from the previous point to the new one. Half a second after a tap, PlayAnim
 * reveals the points one at a time, one every m_animInterval seconds, and releasing inside the
 * circle calls the draw callback. StartPlayEndAnim runs a glow along all points, flashes the line
 * to white and back, then calls m_finishDrawCallback. Exit removes the needles and clears the
 * line.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using PB;
/// <summary>
/// 划线（训练）
/// </summary>
public class TapDrawLine:DrawLine {
    public Transform m_zhenRoot;
    public GameObject m_objZhen;
    public RectTransform m_circleCenter;
    public float m_radius;
    public GameObject m_effClickPrefab;
    public GameObject m_effCompletePrefab;
    public float m_animInterval = 0.1f;                 // 动画间隔
    public int m_animStep = 10;                         // 动画步数
    public float m_finishSpeed = 50f;                   // 花效果速度

    private List<Vector3> m_tapPoint = new List<Vector3>();

    // 点击索引
    private int m_index = 0;
    private bool m_playAnim = false;
    private bool m_playEndAnim = false;
    private float m_startTime = 0f;

    // 结束效果
    private GameObject m_effEnd;

    public List<Vector3> linePoints
    {
        get { return m_tapPoint; }
    }

    public bool finishDraw
    {
        // This is true only when points exist and the reveal has reached the last one. The end
        // animation resets m_index to 0, so it reads false until the glow finishes.
        get { return m_tapPoint.Count > 0 && m_index == m_tapPoint.Count; }
    }

    protected override void Start ()
    {
        base.Start();

        m_tapPoint.Clear();
        m_startTime = Time.time;
        m_effClickPrefab.SetActive(false);
    }
	
	private void Update ()
    {
        PlayAnim();
        // Both animations advance every frame even when drawing is inactive, so they can complete
        // after input is turned off.
        PlayEndAnim();

        if (!m_activeDraw)
		{
			return;
        }
        
		if (Input.GetMouseButtonDown(0))
        {
            if (this.InCircle())
            {
                OnTap();
            }                        
        }
        else if (Input.GetMouseButtonUp(0))
        {
            if (m_drawCallback != null && this.InCircle())
            {
                m_drawCallback();
            }
        }
	}

    /// <summary>
    /// 判断点击是否在圆内
    /// </summary>
    private bool InCircle()
    {
        Vector2 localPoint;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(m_circleCenter, Input.mousePosition, WindowMgr.Instance.uiCamera, out localPoint);
        // localPoint is measured from m_circleCenter's pivot, so m_radius is in that rect's local
        // units.
        if (Vector2.Distance(localPoint, Vector2.zero) > m_radius)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// 点击屏幕
    /// </summary>
    private void OnTap()
    {
        m_inputPos = Input.mousePosition;
        m_worldPos = WindowMgr.Instance.uiCamera.ScreenToWorldPoint(m_inputPos);

        // 点击效果
        GameObject goClickEff = GameObject.Instantiate(m_effClickPrefab);
        if (goClickEff != null)
        {
            goClickEff.transform.parent = this.transform;
            goClickEff.transform.localScale = Vector3.one;
            goClickEff.SetActive(true);
            goClickEff.transform.position = m_worldPos;
            goClickEff.layer = LayerMask.NameToLayer("UI");
        }

        // 创建针
        GameObject goZhen = GameObject.Instantiate(m_objZhen);
        goZhen.transform.SetParent(m_zhenRoot);
        goZhen.transform.localScale = Vector3.one;
        goZhen.transform.localEulerAngles = Vector3.zero;
        goZhen.transform.position = m_worldPos;
        goZhen.SetActive(true);
 
        // 点
        if (m_tapPoint.Count == 0)
        {
            m_tapPoint.Add(m_worldPos);
        }
        else
        {
            // 线插值(后一点减去前一点/10 + 前一点index)
            int cnt = m_tapPoint.Count;
            Vector3 lastPos = m_tapPoint[cnt - 1];
            Vector3 curPos = m_worldPos;
            // For example, with the last point (0,0,0), a tap at (10,0,0) and m_animStep 10, the
            // points (1,0,0) through (10,0,0) are added. The previous point is not repeated.
            Vector3 offset = (curPos - lastPos) / m_animStep;
            Vector3 tempPos = lastPos;
            for (int i = 0; i < m_animStep; ++i)
            {
                tempPos += offset;
                m_tapPoint.Add(tempPos);
            }
        }

        // Every tap schedules its own TapToDraw. The reveal continues from m_index, so points
        // added by later taps join the same run.
        Invoke("TapToDraw", 0.5f);
    }

    private void TapToDraw()
    {
        m_playAnim = true;
    }

    /// <summary>
    /// 播放画线
    /// </summary>
    private void PlayAnim()
    {
        if (!m_playAnim)
        {
            return;
        }

        // At most one point appears per interval, because m_startTime resets on each step. The
        // interval counts from Start or the last step, so the first point can appear as soon as
        // the flag is set.
        if ((m_index < m_tapPoint.Count) && (Time.time - m_startTime> m_animInterval))
        {
            m_startTime = Time.time;
            ++m_index;
            m_lineRenderer.positionCount = m_index;
            m_lineRenderer.SetPosition(m_index - 1, m_tapPoint[m_index - 1]);

            if (m_index == m_tapPoint.Count)
            {
                m_playAnim = false;
            }
        }
    }

    /// <summary>
    /// 开始结束光点动画
    /// </summary>
    public void StartPlayEndAnim()
    {
        m_playEndAnim = true;
        m_playAnim = false;
        // Reusing m_index for the glow stops the reveal and restarts the walk at the first point.
        m_index = 0;

        m_effEnd = GameObject.Instantiate(m_effCompletePrefab);
        m_effEnd.transform.SetParent(this.transform);
        m_effEnd.transform.localScale = Vector3.one;
        m_effEnd.transform.localEulerAngles = Vector3.zero;
        m_effEnd.SetActive(true);
        // This expects at least one tapped point, because indexing an empty list throws.
        m_effEnd.transform.position = m_tapPoint[0];

        PlayEndAnim();
    }

    private void PlayEndAnim()
    {
        if (!m_playEndAnim)
        {
            return;
        }

        if (m_index < m_tapPoint.Count)
        {
            // Each frame moves a fraction deltaTime·m_finishSpeed of the remaining distance. With
            // speed 50 at 60 fps, that fraction is about 0.83, so the glow closes in over a few
            // frames and then snaps. At 50 fps or below the fraction reaches 1 and it lands on
            // each point in one frame.
            m_effEnd.transform.position = Vector3.Lerp(m_effEnd.transform.position, m_tapPoint[m_index], Time.deltaTime * m_finishSpeed);
            if (Vector3.Distance(m_effEnd.transform.position, m_tapPoint[m_index]) <= 0.00001f)
            {
                m_effEnd.transform.position = m_tapPoint[m_index];
                m_index++;

                if (m_index == m_tapPoint.Count)
                {
                    m_playEndAnim = false;
                    GameObject.Destroy(m_effEnd);

                    PlayColorChangeAnim();
                }
            }
        }
    }

    /// <summary>
    /// 播放颜色渐变
    /// </summary>
    private void PlayColorChangeAnim()
    {
        OnColorUpdate(m_startColor);
        // The flash goes from the start colour to white in 0.25 seconds, back in another 0.25, and
        // then calls the finish callback.
        DOTween.To(() => m_startColor, OnColorUpdate, Color.white, 0.25f)
                .OnComplete(OnColorFinishFirst);
    }

    private void OnColorUpdate(Color curValue)
    {
        m_lineRenderer.startColor = curValue;
        m_lineRenderer.endColor = curValue;
    }

    private void OnColorFinishFirst()
    {
        DOTween.To(() => Color.white, OnColorUpdate, m_startColor, 0.25f)
                .OnComplete(OnColorFinish);
    }

    private void OnColorFinish()
    {
        m_finishDrawCallback();       
    }    

    private void OnDestroy()
    {
        CancelInvoke("TapToDraw");
    }

    public void Exit()
    {
        m_finishDrawCallback = null;
        if (m_zhenRoot != null)
        {
            // Destroying the root removes every needle created by OnTap. Click effects are
            // parented to this object and are not removed here.
            GameObject.Destroy(m_zhenRoot.gameObject);
        }

        Clear();
    }
}
