/*
 * Shows a tip text and a progress value drawn in up to three ways at once: by resizing progressRt
 * against the background size, by resizing an optional mask against its size saved in Awake, and
 * by setting the fillAmount of an optional filled image.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 用来显示进度
/// </summary>
public class UIProgress : MonoBehaviour
{
    public Text tipsText;
    public RectTransform progressBgRt;
    public RectTransform progressRt;
    public RectTransform maskRt;
    public Image m_imgFilled;

    /// <summary>
    /// 显示文字
    /// </summary>
    /// <param name="txt"></param>
    public void SetTipsText(string txt)
    {
        tipsText.text = txt;
    }

    /// <summary>
    /// 设置进度条的当前值
    /// </summary>
    /// <param name="rat"></param>
    public void SetProgressRate(float rat, bool horizontal = true)
    {
        // rat is applied as a fraction on the chosen axis only. For example, a 400-wide background
        // with rat 0.25 gives a 100-wide bar.
        Vector2 size = progressBgRt.sizeDelta;
        if (horizontal)
        {
            size.x *= rat;
        }
        else
        {
            size.y *= rat;
        }
        progressRt.sizeDelta = size;

        if (maskRt != null)
        {
            // The mask is scaled from the size saved in Awake rather than its current size, so
            // repeated calls do not shrink it step by step.
            size = m_maskBgSize;
            if (horizontal)
            {
                size.x = m_maskBgSize.x * rat;
            }
            else
            {
                size.y = m_maskBgSize.y * rat;
            }
            maskRt.sizeDelta = size;
        }
        if (m_imgFilled != null)
        {
            m_imgFilled.fillAmount = rat;
        }
    }

    private Vector2 m_maskBgSize;
    void Awake()
    {
        if (null != maskRt)
        {
            m_maskBgSize = maskRt.sizeDelta;
        }
    }
}
