/// <summary>
/// 清理石头的逻辑
/// </summary>
using UnityEngine;
using UnityEngine.EventSystems;
using MoreMountains.NiceVibrations;
using DG.Tweening;

public class AdvOpt_CleanStone : AdvanceOptionBase
{
    /// <summary>
    /// Stone-clearing interaction: each direct child of m_stoneRoot becomes a clickable stone, and
    /// once the last one is cleared the background pulses and the option finishes.
    /// </summary>
    public Transform m_stoneRoot;
    public string m_soundCleanStone;
    public Transform m_rtBg;
    private int m_leftCnt;

    public override void InitWith(AdvanceOptionParam param, Callback<AdvanceOptionInterface> callback)
    {
        base.InitWith(param, callback);
        InitUI();
    }


    private void InitUI()
    {
        var theme = GetComponent<ThemeConfig>();
        if (theme != null)
        {
            theme.SetTheme(AvgStoryCtrl.Instance.themePrefix);
        }

        m_leftCnt = m_stoneRoot.childCount;

        for (int i = 0; i < m_leftCnt; i++)
        {
            // Each stone needs a UIAnimation component, because OnClickStone eases it out.
            var clickItem = m_stoneRoot.GetChild(i).gameObject.AddComponent<PointClickItem>();
            clickItem.Init(OnClickStone);
        }
    }

    private void OnClickStone(GameObject stoneItem, PointerEventData eventData)
    {
        MMVibrationManager.Haptic(HapticTypes.LightImpact);

        //播放点击的声音
        if (!string.IsNullOrEmpty(m_soundCleanStone))
        {
            AudioSystemMgr.Instance.PlaySoundByName(m_soundCleanStone);
        }

        for (int i = 0; i < stoneItem.transform.childCount; i++)
        {
            // Unity defers Destroy to the end of the frame, so childCount stays steady while this
            // loop runs.
            Destroy(stoneItem.transform.GetChild(i).gameObject);
        }

        stoneItem.GetComponent<UIAnimation>().EaseOut();
        // Removing the click component added in InitUI keeps a stone from being counted twice.
        Destroy(stoneItem.GetComponent<PointClickItem>());

        m_leftCnt--;
        if (m_leftCnt <= 0)
        {
            // With three stones, the third click brings the count to 0 and PlayScaleAnim runs 0.6
            // s later.
            Invoke("PlayScaleAnim", 0.6f);
        }
    }

    private void PlayScaleAnim()
    {
        // Scales to 1.5 over 0.3 s, then settles at 1.3 over 0.15 s, and only after that clears
        // the stones and finishes.
        var seq = DG.Tweening.DOTween.Sequence();
        seq.Append(m_rtBg.transform.DOScale(1.5f, 0.3f));
        seq.Append(m_rtBg.transform.DOScale(1.3f, 0.15f));
        seq.OnComplete(EndScaleAnim);
    }

    private void EndScaleAnim()
    {
        for (int i = 0; i < m_stoneRoot.childCount; i++)
        {
            Destroy(m_stoneRoot.GetChild(i).gameObject);
        }

        FinishAdvanceOption();
    }

}
