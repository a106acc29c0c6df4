/*
 * Snaps a horizontal ScrollRect to whole pages after each drag and reports when the page changes.
 * OnBeginDrag stops any snap and records the start position. OnEndDrag works out one stop per grid
 * child and picks the target page from the drag direction. Update then eases the scroll position
 * toward that stop each frame. The callback given to InitWith runs once each time the page differs
 * from the last one reported.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class PageView : MonoBehaviour,IBeginDragHandler,IEndDragHandler
{
    public Transform m_grid;

    ScrollRect m_scrollRect;
    List<float> m_listValues = new List<float>();
    int m_targetIndex;
    bool m_playAnim = false;
    public float m_speed = 10.0f;
    float m_startPos;
    int m_curPage = 0;

    Action<int> m_changePage;

    public void InitWith(Action<int> changePageCallback)
    {
        m_changePage = changePageCallback;
    }

    void Start()
    {
        m_scrollRect = GetComponent<ScrollRect>();
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        m_playAnim = false;
        m_startPos = m_scrollRect.horizontalNormalizedPosition;
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        // Spreads the grid children evenly over the 0 to 1 range. For example, 5 children give
        // stops at 0, 0.25, 0.5, 0.75 and 1.
        float itemInterval = 1.0f / (m_grid.childCount - 1);
        m_listValues.Clear();
        for (int i = 0;i < m_grid.childCount;i ++)
        {
            m_listValues.Add(itemInterval * i);
        }

        if (m_scrollRect.horizontalNormalizedPosition <= 0)
        {
            m_targetIndex = 0;
        }
        else if (m_scrollRect.horizontalNormalizedPosition > 1)
        {
            m_targetIndex = m_listValues.Count - 1;
        }
        else
        {
            // Finds the gap that holds the current position and snaps in the drag direction. With
            // 5 stops, a position of 0.6 is between 0.5 and 0.75, so it snaps to page 2 if the
            // position went down during the drag and to page 3 otherwise.
            for (int i = 0; i < m_listValues.Count - 1; i ++)
            {
                if (m_scrollRect.horizontalNormalizedPosition > m_listValues[i] && m_scrollRect.horizontalNormalizedPosition <= m_listValues[i + 1])
                {
                    float offset = m_scrollRect.horizontalNormalizedPosition - m_startPos;
                    if (offset < 0)
                    {
                        m_targetIndex = i;
                    }
                    else
                    {
                        m_targetIndex = i + 1;
                    }
                    break;
                }
            }
        }
        
        m_playAnim = true;
    }

    void Update()
    {
        if (m_playAnim)
        {
            if (m_listValues.Count > 0)
            {
                // Moves a share of the remaining distance each frame, scaled by frame time and
                // m_speed, so the motion slows as it nears the stop.
                m_scrollRect.horizontalNormalizedPosition = Mathf.Lerp(m_scrollRect.horizontalNormalizedPosition, m_listValues[m_targetIndex], Time.deltaTime * m_speed);

                // The page change is reported once the position is within 0.01 of the stop, but
                // the animation keeps running until the values are approximately equal.
                if (Mathf.Abs(m_scrollRect.horizontalNormalizedPosition - m_listValues[m_targetIndex]) <= 0.01f)
                {
                    if (m_curPage != m_targetIndex)
                    {
                        m_curPage = m_targetIndex;
                        if (m_changePage != null)
                            m_changePage(m_targetIndex);
                    }
                    if (Mathf.Approximately(m_scrollRect.horizontalNormalizedPosition, m_listValues[m_targetIndex]))
                        m_playAnim = false;
                }
            }
        }
    }
}
