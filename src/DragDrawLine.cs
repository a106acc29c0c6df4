/*
 * Lets the player draw a freehand line by dragging and then cut it against a rectangle. While the
 * button is held, each frame appends the pointer's world position to the line renderer and moves
 * the effect there. On release, the draw callback runs. AreaCut splits the points into runs that
 * lie inside the rectangle, clears the original line and rebuilds each run as its own renderer
 * under m_lineRoot. SetLineRenderAlpha can then fade all of those renderers together.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PB;

/// <summary>
/// 划线（地图）
/// </summary>
public class DragDrawLine : DrawLine
{
    // 分割后地区线条
    private List<List<Vector3>> m_listLines = new List<List<Vector3>>();
    // 分割后的线条渲染列表
    private List<LineRenderer> m_listLineRenders = new List<LineRenderer>();


    protected override void Start()
    {
        base.Start();

        m_eff.gameObject.SetActive(false);

        m_listLines.Clear();
    }

    private void Update()
    {
        if (!m_activeDraw)
        {
            return;
        }

        if (Input.GetMouseButton(0))
        {
            m_eff.gameObject.SetActive(true);
            m_lineRenderer.transform.SetParent(null);
            m_lineRenderer.transform.localScale = Vector3.one;

            Draw();
        }
        else if (Input.GetMouseButtonUp(0))
        {
            // With no callback set, release changes nothing: the effect stays visible and the
            // renderer stays detached from this object.
            if (m_drawCallback != null)
            {
                m_eff.gameObject.SetActive(false);
                m_lineRenderer.transform.SetParent(transform);

                m_drawCallback();
            }
        }
    }

    protected override void Draw()
    {
        m_inputPos = Input.mousePosition;
        m_worldPos = WindowMgr.Instance.uiCamera.ScreenToWorldPoint(m_inputPos);

        int cnt = m_lineRenderer.positionCount;
        // A point is added every frame the button is held, even when the pointer has not moved, so
        // a still press repeats the same position.
        ++cnt;
        m_lineRenderer.positionCount = cnt;
        m_lineRenderer.SetPosition(cnt - 1, m_worldPos);

        m_eff.position = m_worldPos;
    }

    public void AreaCut(RectTransform rtArea)
    {
        m_listLines.Clear();
        m_listLineRenders.Clear();

        bool isCreateList = true;
        List<Vector3> listLine = null;
        for (int i = 0; i < m_lineRenderer.positionCount; ++i)
        {
            Vector3 lineVector = m_lineRenderer.GetPosition(i);
            Vector3 screenPos = WindowMgr.Instance.uiCamera.WorldToScreenPoint(lineVector);

            // Each point is tested on its own. For example, points in, in, out, in give two runs,
            // [p0, p1] and [p3], because an outside point resets listLine and the next inside
            // point starts a new list.
            if (RectTransformUtility.RectangleContainsScreenPoint(rtArea, screenPos, WindowMgr.Instance.uiCamera))
            {
                if (isCreateList)
                {
                    isCreateList = false;                    
                }
                if (listLine == null)
                {
                    listLine = new List<Vector3>();
                    m_listLines.Add(listLine);
                }
                listLine.Add(lineVector);
            }
            else
            {
                isCreateList = true;
                listLine = null;
            }
        }
        // The inside points were already copied into m_listLines, so they survive clearing the
        // original line.
        Clear();

        // 重新创建线
        for (int i = 0; i < m_listLines.Count; ++i)
        {
            List<Vector3> listLineVec = m_listLines[i];
            int count = 0;            
            // Each run gets its own renderer named by its index. A run of a single point yields a
            // renderer with one position.
            LineRenderer lineRender = CreateLineRender(m_lineRoot, i.ToString());

            m_listLineRenders.Add(lineRender);

            for (int j = 0; j < listLineVec.Count; j++)
            {
                count++;
                lineRender.positionCount = count;
                lineRender.SetPosition(count - 1, listLineVec[j]);
            }
        }
    }

    /// <summary>
    /// 设置alpha
    /// </summary>
    public void SetLineRenderAlpha(float alpha)
    {
        for (int i = 0; i < m_listLineRenders.Count; ++i)
        {
            // Alpha is read from startColor and written to both ends, so any difference between
            // the start and end colours is replaced by the start colour.
            Color col = m_listLineRenders[i].startColor;
            col.a = alpha;
            m_listLineRenders[i].startColor = col;
            m_listLineRenders[i].endColor = col;
        }
    }
}
