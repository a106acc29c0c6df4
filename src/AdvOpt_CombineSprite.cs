/*
 * One-tap interaction: after the theme is applied, clicking the ball button swaps the ball effect
 * for the combine effect and finishes the option one second later.
 */
using UnityEngine;
using UnityEngine.UI;

public class AdvOpt_CombineSprite : AdvanceOptionBase
{
    public GameObject m_effBall;
    public GameObject m_effCombine;
    public Button m_btnBall;

    public override void InitWith(AdvanceOptionParam param, Callback<AdvanceOptionInterface> callback)
    {
        base.InitWith(param, callback);
        var theme = GetComponent<ThemeConfig>();
        if (theme != null)
        {
            theme.SetTheme(AvgStoryCtrl.Instance.themePrefix);
        }
        m_btnBall.onClick.AddListener(OnClickBall);
    }

    private void OnClickBall()
    {
        // The button is disabled first so a second click cannot schedule another finish.
        m_btnBall.interactable = false;

        Destroy(m_effBall);
        m_effCombine.SetActive(true);

        Invoke("FinishAdvanceOption", 1f);
    }


}
