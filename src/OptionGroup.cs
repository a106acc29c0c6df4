/*
 * Lays out a fixed list of option items and drives them. Init stores the texts and callback,
 * stacks the items vertically, fills them and hides them, then slides them in one per m_animTime.
 * A click is mapped back to an index through the item's object name, which ShowUI sets to its
 * position. ExitUI disables the items' buttons and slides them out with the same stagger. Items
 * beyond the number of texts stay hidden.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 特殊选择（难度调整）
/// </summary>
public class OptionGroup : MonoBehaviour 
{
    public enum OptionVerticalShowType
    {
        TopToBottom,
        BottomToTop,
    }

    public enum HorizontalShowType
    {
        Left,
        Right,
    }

    public List<OptionItem> m_listOptionItems;
    // 选项显示类型
    public OptionVerticalShowType m_showType;
    // 选项间隔
    public float m_space;
    // 进入方式
    public HorizontalShowType m_enterType;
    // 动画间隔
    public float m_animTime = 0.1f;
    // 离开方式
    public HorizontalShowType m_exitType = HorizontalShowType.Right;

    // 选择后回调
    private System.Action<int> m_chooseOptionCallback;
    // 选项列表数据
    private List<string> m_listOptionDatas;

    public void Init(List<string> listOptionDatas, System.Action<int> chooseCallback)
    {
        m_listOptionDatas = listOptionDatas;
        m_chooseOptionCallback = chooseCallback;

        ResetOptionPostion();
        ShowUI();
    }

    private void ResetOptionPostion()
    {
        // The sign sets the stacking direction: -1 stacks each item below the previous one, 1
        // stacks it above.
        int index = -1;
        if (m_showType == OptionVerticalShowType.BottomToTop)
        {
            index = 1;
        }

        float offsetY = 0;
        for (int i = 0; i < m_listOptionItems.Count; ++i)
        {
            if (i == 0)
            {
                offsetY = 0;
            }
            else
            {
                RectTransform rtPre = m_listOptionItems[i - 1].transform as RectTransform;
                // Each item is offset by the previous item's height plus the spacing. With m_space
                // 10 and heights of 80, TopToBottom gives y = 0, -90 and -180.
                offsetY += (m_space + rtPre.sizeDelta.y) * index;
            }

            RectTransform rtTrans = m_listOptionItems[i].transform as RectTransform;
            Vector2 localPos = rtTrans.anchoredPosition;
            localPos.y = offsetY;
            rtTrans.anchoredPosition = localPos;
        }
    }

    private void ShowUI()
    {
        for(int i = 0; i < m_listOptionItems.Count; ++i)
        {
            // Every item is hidden here. Only the first m_listOptionDatas.Count items get text and
            // are later shown by the enter animation.
            if (i < m_listOptionDatas.Count)
            {
                m_listOptionItems[i].Init(m_listOptionDatas[i], OnClickOptionItem);
            }
            m_listOptionItems[i].gameObject.SetActive(false);
            // This name is what OnClickOptionItem parses back into the chosen index.
            m_listOptionItems[i].name = i.ToString();
        }

        StartCoroutine("ShowOptionItems");
    }

    IEnumerator ShowOptionItems()
    {
        for(int i = 0; i < m_listOptionDatas.Count; ++i)
        {
            m_listOptionItems[i].PlayEnterAnim(m_enterType);
            yield return new WaitForSeconds(m_animTime);
        }        
    }

    private void OnClickOptionItem(OptionItem optItem)
    {
        int index = int.Parse(optItem.name);
        // Clicks on items without data are dropped, and nothing happens if no callback was given.
        if (index < m_listOptionDatas.Count && m_chooseOptionCallback != null)
        {
            m_chooseOptionCallback(index);
        }
    }

    /// <summary>
    /// 退出选项组
    /// </summary>
    public void ExitUI()
    {
        for(int i = 0; i < m_listOptionDatas.Count; ++i)
        {
            // Disabling the buttons on the shown items stops further choices while they slide out.
            m_listOptionItems[i].GetComponent<UIOptionStateButton>().enabled = false;
        }

        StartCoroutine("HideOptionItems");
    }

    IEnumerator HideOptionItems()
    {
        for (int i = 0; i < m_listOptionDatas.Count; ++i)
        {
            m_listOptionItems[i].PlayExitAinm(m_exitType);
            yield return new WaitForSeconds(m_animTime);
        }
    }
}
