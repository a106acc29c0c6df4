/*
 * Resizes a background rect to fit its wrapped text. Init centres the text anchors, sets wrapping
 * and records the background's starting height. AdjustSize adds a ContentSizeFitter for preferred
 * height on first use, waits for Init and then one more frame, and tweens the background height
 * with DOTween.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class AutoSize : MonoBehaviour
{
    public Text m_txtContent;
    private RectTransform m_rtContent;
    private RectTransform m_rtBg;
    private ContentSizeFitter m_sizeFilter;
    private float m_baseY;
    public float m_animTime = 0.5f;
    private bool m_init = false;

    private void Start()
    {
        Init();
    }

    private void Init()
    {
        m_rtContent = m_txtContent.transform as RectTransform;
        m_rtBg = this.transform as RectTransform;
        m_baseY = m_rtBg.sizeDelta.y;

        m_rtContent.anchorMin = Vector2.one * 0.5f;
        m_rtContent.anchorMax = Vector2.one * 0.5f;
        m_txtContent.horizontalOverflow = HorizontalWrapMode.Wrap;
        m_txtContent.verticalOverflow = VerticalWrapMode.Truncate;

        m_init = true;
    }

    public void AdjustSize()
    {
        StartCoroutine("_AdjustSize");
    }


    private IEnumerator _AdjustSize()
    {
        if (m_sizeFilter == null)
        {
            m_sizeFilter = m_txtContent.gameObject.AddComponent<ContentSizeFitter>();
            m_sizeFilter.horizontalFit = ContentSizeFitter.FitMode.Unconstrained;
            m_sizeFilter.verticalFit = ContentSizeFitter.FitMode.PreferredSize;
        }

        // AdjustSize can run right after instantiation, before Start has called Init.
        while (!m_init)
        {
            yield return null;
        }

        yield return null;

        // Text height minus one font size plus the base: 120 - 30 + 80 gives 170, so a single line
        // keeps about the base height.
        float target = m_rtContent.sizeDelta.y - m_txtContent.fontSize + m_baseY;
        m_rtBg.DOSizeDelta(new Vector2(m_rtBg.sizeDelta.x, target), m_animTime);
    }
}
