using PB;

/// <summary>
/// Character ranking window. Its tabs choose the period (week, month, year, in the order of
/// PB.CharacterRankType); the current period's ranking comes from RankV2Business and is drawn by
/// UICommonRank, which also closes this window when the ranking is still being settled.
/// </summary>
public class UIRank : WindowBase, TabOptionDelegate
{
    public static string AssetName = "UIRank";

    public TabOptionGroup tabRankType;
    public UICommonRank commonRank;

    private CharacterRankType curRankType = CharacterRankType.Week;

    public static void Open(string fromUi)
    {
        WindowMgr.Instance.ShowWindow<UIRank>(AssetName, (wnd) =>
        {
            wnd.InitWith();
        }, fromUi);
    }

    public override void Create(string assetName)
    {
        base.Create(assetName);
        UITopHeader.CreateWith(transform, OnClickBackHandler);
    }

    void InitWith()
    {
        // InitWithDelegate reports the selected tab, which loads that period's ranking.
        tabRankType.InitWithDelegate(this);
    }

    public void OnTabButtonChanged(int index, TabOptionGroup tab)
    {
        curRankType = (CharacterRankType)index;
        RequestRank();
    }

    /// <summary>
    /// An empty time asks for the running period. A null reply means the request failed.
    /// </summary>
    void RequestRank()
    {
        CharacterRankType rankType = curRankType;
        Singleton<BusinessMgr>.Instance.rankV2Business.GetCharacterRankData(rankType, string.Empty, (CharacterRankRet ret) =>
        {
            if (IsDestroy || rankType != curRankType)
            {
                return;
            }
            commonRank.Init(ret);
        });
    }

    public void OnClickBackHandler()
    {
        WindowMgr.Instance.DestroyWindow(AssetName);
    }

    public override string GetWindowValue()
    {
        return string.Format("rankType:{0}", curRankType);
    }
}
