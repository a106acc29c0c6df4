/*
 * Wraps ImageBrush as an advance option. On Start it applies the theme and passes radius,
 * completion threshold and sound to the brush. It finishes the option when the brush reports that
 * the threshold has been reached.
 */
using UnityEngine;

/// <summary>
/// 掉漆
/// </summary>
public class UIAdvOpt_Brush : AdvanceOptionBase
{
    public ImageBrush m_brush;
    public float m_radius = 30f;
    /// <summary>
    /// This is the fraction of pixels that must be clear, so 0.8 means 80%.
    /// </summary>
    public float m_maxVal = 0.8f;
    public string m_soundBrush;

    void Start()
    {
        // 配色
        ThemeConfig themeCfg = this.GetComponent<ThemeConfig>();
        if (themeCfg!=null)
        {
            themeCfg.SetTheme(AvgStoryCtrl.Instance.themePrefix);
        }

        m_brush.InitBrush(m_maxVal, m_radius, m_soundBrush, OnBrushFinish);
    }

    private void OnBrushFinish()
    {
        this.FinishAdvanceOption();
    }
}
