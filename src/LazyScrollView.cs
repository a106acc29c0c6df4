using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Vertical list that makes only the rows that fit in the view plus one and reuses them while
/// scrolling, like FixCountScrollView with one column. Scrolling to the bottom asks the owner for
/// more rows (IScrollviewToBottom), pulling past the top asks it to refresh (IScrollViewToTop);
/// each is asked again only after the owner called back. When the view has no size yet, every
/// row is made.
/// </summary>
public class LazyScrollView : MonoBehaviour
{
    public ScrollRect m_ScrollRect;
    public float m_ItemHeight = 100;
    public float m_Spacing = 0;

    private ILazyScrollView owner;
    private int itemCount;
    private int firstIndex = -1;
    private List<RectTransform> itemList = new List<RectTransform>();
    private bool isLoadingBottom;
    private bool isLoadingTop;

    void Awake()
    {
        if (m_ScrollRect == null)
        {
            m_ScrollRect = GetComponent<ScrollRect>();
        }
        if (m_ScrollRect != null)
        {
            m_ScrollRect.onValueChanged.AddListener(OnScroll);
        }
    }

    void OnDestroy()
    {
        if (owner != null)
        {
            owner.IScrollViewCleanItem(this);
        }
    }

    /// <summary>
    /// Shows count rows for owner. resetPosition scrolls back to the top, toBottom to the end;
    /// with neither the position stays.
    /// </summary>
    public void InitScrollContent(int count, bool resetPosition, ILazyScrollView scrollOwner, bool toBottom)
    {
        owner = scrollOwner;
        isLoadingBottom = false;
        isLoadingTop = false;
        SetItemCount(count, resetPosition, toBottom);
    }

    /// <summary>
    /// The list grew (or shrank) to count rows, e.g. after a page was loaded at the bottom.
    /// </summary>
    public void AddToScrollContent(int count, bool resetPosition)
    {
        SetItemCount(count, resetPosition, false);
    }

    private void SetItemCount(int count, bool resetPosition, bool toBottom)
    {
        itemCount = Mathf.Max(0, count);

        RectTransform content = m_ScrollRect != null ? m_ScrollRect.content : null;
        if (content != null)
        {
            content.sizeDelta = new Vector2(content.sizeDelta.x, GetContentHeight());
        }

        int needed = GetNeededItemCount();
        if (itemList.Count < needed && owner != null)
        {
            Transform parent = content != null ? (Transform)content : transform;
            owner.IScrollViewCreateItem(this, needed - itemList.Count, parent, ref itemList);
        }

        firstIndex = -1;
        // Moving the list fires its value event, which refreshes; otherwise refresh here.
        if (m_ScrollRect != null && (resetPosition || toBottom))
        {
            m_ScrollRect.verticalNormalizedPosition = toBottom ? 0f : 1f;
        }
        if (firstIndex == -1)
        {
            Refresh();
        }
    }

    private void OnScroll(Vector2 value)
    {
        Refresh();
        if (owner == null || itemCount <= 0)
        {
            return;
        }
        if (value.y <= 0f && !isLoadingBottom && GetScrollableHeight() > 0)
        {
            isLoadingBottom = true;
            owner.IScrollviewToBottom(this, () => { isLoadingBottom = false; });
        }
        else if (value.y > 1f && !isLoadingTop)
        {
            isLoadingTop = true;
            owner.IScrollViewToTop(this, () => { isLoadingTop = false; });
        }
    }

    private void Refresh()
    {
        if (owner == null)
        {
            return;
        }
        int first = GetFirstIndex();
        if (first == firstIndex)
        {
            return;
        }
        firstIndex = first;

        for (int i = 0; i < itemList.Count; i++)
        {
            RectTransform item = itemList[i];
            if (item == null)
            {
                continue;
            }
            int index = firstIndex + i;
            if (index < itemCount)
            {
                item.gameObject.SetActive(true);
                item.anchorMin = new Vector2(0.5f, 1f);
                item.anchorMax = new Vector2(0.5f, 1f);
                item.anchoredPosition = new Vector2(0, -(index * Step + m_ItemHeight * 0.5f));
                owner.IScrollViewReloadItem(this, index, item);
            }
            else
            {
                item.gameObject.SetActive(false);
            }
        }
    }

    private float Step
    {
        get { return m_ItemHeight + m_Spacing; }
    }

    private float GetContentHeight()
    {
        return itemCount > 0 ? itemCount * Step - m_Spacing : 0;
    }

    private float GetViewHeight()
    {
        RectTransform view = (m_ScrollRect != null ? m_ScrollRect.transform : transform) as RectTransform;
        return view != null ? view.rect.height : 0;
    }

    private float GetScrollableHeight()
    {
        return Mathf.Max(0, GetContentHeight() - GetViewHeight());
    }

    private int GetNeededItemCount()
    {
        float viewHeight = GetViewHeight();
        if (viewHeight <= 0 || Step <= 0)
        {
            return itemCount;
        }
        return Mathf.Min(itemCount, Mathf.CeilToInt(viewHeight / Step) + 1);
    }

    /// <summary>
    /// The first row the items show; 1 is the top of the list. It never goes past the point where
    /// the last row is shown.
    /// </summary>
    private int GetFirstIndex()
    {
        if (m_ScrollRect == null || Step <= 0)
        {
            return 0;
        }
        float scrolled = Mathf.Clamp01(1f - m_ScrollRect.verticalNormalizedPosition) * GetScrollableHeight();
        int first = Mathf.FloorToInt(scrolled / Step);
        return Mathf.Clamp(first, 0, Mathf.Max(0, itemCount - itemList.Count));
    }
}
