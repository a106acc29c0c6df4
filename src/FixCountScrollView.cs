using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Scroll list that makes only as many items as fit in the view plus one line, and reuses them as
/// the list scrolls: the owner creates them once through IScrollViewCreateItem and fills one for
/// an index through IScrollViewReloadItem. Items are laid out in a grid of m_LineCount per line,
/// lines going down (vertical) or right (horizontal). When the view has no size yet, every item is
/// made.
/// </summary>
public class FixCountScrollView : MonoBehaviour
{
    public ScrollRect m_ScrollRect;
    public bool m_Vertical = true;
    public Vector2 m_CellSize = new Vector2(100, 100);
    public Vector2 m_Spacing = Vector2.zero;
    /// <summary>
    /// Items side by side in one line: columns of a vertical list, rows of a horizontal one.
    /// </summary>
    public int m_LineCount = 1;

    private IScrollView owner;
    private int itemCount;
    private int firstLine = -1;
    private List<Transform> itemList = new List<Transform>();

    void Awake()
    {
        if (m_ScrollRect != null)
        {
            m_ScrollRect.onValueChanged.AddListener(OnDrag);
        }
    }

    void OnDestroy()
    {
        if (owner != null && itemList.Count > 0)
        {
            owner.IScrollViewCleanItem(this, itemList);
        }
    }

    /// <summary>
    /// Sizes the content for count items, makes the items still missing and refills the visible
    /// ones. keepPosition leaves the scroll position as it is, otherwise the list goes back to its
    /// start.
    /// </summary>
    public void InitContentSize(int count, IScrollView scrollOwner, bool keepPosition = false)
    {
        owner = scrollOwner;
        itemCount = Mathf.Max(0, count);

        RectTransform content = GetContent();
        float length = GetContentLength();
        if (content != null)
        {
            Vector2 size = content.sizeDelta;
            content.sizeDelta = m_Vertical ? new Vector2(size.x, length) : new Vector2(length, size.y);
        }

        int needed = GetNeededItemCount();
        if (itemList.Count < needed && owner != null)
        {
            Transform parent = content != null ? (Transform)content : transform;
            owner.IScrollViewCreateItem(this, parent, needed - itemList.Count, ref itemList);
        }

        firstLine = -1;
        // Moving the list back fires its value event, which refreshes; otherwise refresh here.
        if (!keepPosition && m_ScrollRect != null)
        {
            if (m_Vertical)
            {
                m_ScrollRect.verticalNormalizedPosition = 1f;
            }
            else
            {
                m_ScrollRect.horizontalNormalizedPosition = 0f;
            }
        }
        if (firstLine == -1)
        {
            Refresh();
        }
    }

    /// <summary>
    /// Called when the list scrolls; refills the items when the first visible line changed.
    /// </summary>
    public void OnDrag(Vector2 value)
    {
        Refresh();
    }

    private void Refresh()
    {
        if (owner == null)
        {
            return;
        }
        int first = GetFirstLine();
        if (first == firstLine)
        {
            return;
        }
        firstLine = first;

        int perLine = PerLine;
        for (int i = 0; i < itemList.Count; i++)
        {
            Transform item = itemList[i];
            if (item == null)
            {
                continue;
            }
            int index = firstLine * perLine + i;
            if (index < itemCount)
            {
                item.gameObject.SetActive(true);
                PlaceItem(item, index);
                owner.IScrollViewReloadItem(this, item, index);
            }
            else
            {
                item.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Puts the item in its cell, counted from the content's top-left corner.
    /// </summary>
    private void PlaceItem(Transform item, int index)
    {
        int line = index / PerLine;
        int cell = index % PerLine;
        float stepX = m_CellSize.x + m_Spacing.x;
        float stepY = m_CellSize.y + m_Spacing.y;
        Vector2 pos = m_Vertical
            ? new Vector2(cell * stepX + m_CellSize.x * 0.5f, -(line * stepY + m_CellSize.y * 0.5f))
            : new Vector2(line * stepX + m_CellSize.x * 0.5f, -(cell * stepY + m_CellSize.y * 0.5f));

        RectTransform rt = item as RectTransform;
        if (rt != null)
        {
            rt.anchorMin = new Vector2(0, 1);
            rt.anchorMax = new Vector2(0, 1);
            rt.anchoredPosition = pos;
        }
        else
        {
            item.localPosition = new Vector3(pos.x, pos.y, 0);
        }
    }

    private int PerLine
    {
        get { return Mathf.Max(1, m_LineCount); }
    }

    private float Step
    {
        get { return m_Vertical ? m_CellSize.y + m_Spacing.y : m_CellSize.x + m_Spacing.x; }
    }

    private RectTransform GetContent()
    {
        return m_ScrollRect != null ? m_ScrollRect.content : null;
    }

    private int GetLines(int count)
    {
        return (count + PerLine - 1) / PerLine;
    }

    private float GetContentLength()
    {
        int lines = GetLines(itemCount);
        if (lines <= 0)
        {
            return 0;
        }
        return lines * Step - (m_Vertical ? m_Spacing.y : m_Spacing.x);
    }

    /// <summary>
    /// Length of the visible area along the scroll direction, 0 while it has no size.
    /// </summary>
    private float GetViewLength()
    {
        RectTransform view = (m_ScrollRect != null ? m_ScrollRect.transform : transform) as RectTransform;
        if (view == null)
        {
            return 0;
        }
        return m_Vertical ? view.rect.height : view.rect.width;
    }

    private int GetNeededItemCount()
    {
        float viewLength = GetViewLength();
        if (viewLength <= 0 || Step <= 0)
        {
            return itemCount;
        }
        int visibleLines = Mathf.CeilToInt(viewLength / Step) + 1;
        return Mathf.Min(itemCount, visibleLines * PerLine);
    }

    /// <summary>
    /// The first line the items show, from the scroll position: 1 is the top of a vertical list and
    /// 0 the left of a horizontal one. It never goes past the point where the last item is shown.
    /// </summary>
    private int GetFirstLine()
    {
        if (m_ScrollRect == null || Step <= 0)
        {
            return 0;
        }
        float scrollable = Mathf.Max(0, GetContentLength() - GetViewLength());
        float normalized = m_Vertical ? 1f - m_ScrollRect.verticalNormalizedPosition : m_ScrollRect.horizontalNormalizedPosition;
        float scrolled = Mathf.Clamp01(normalized) * scrollable;
        int first = Mathf.FloorToInt(scrolled / Step);
        int lastFirst = Mathf.Max(0, GetLines(itemCount) - GetLines(itemList.Count));
        return Mathf.Clamp(first, 0, lastFirst);
    }
}
