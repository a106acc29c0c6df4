/// <summary>
/// Preview of the prizes a character's capsule-toy gacha can give in a book. The prize list comes
/// from ToyGachaBusiness and is shown in the reward list window in preview mode, where the prizes
/// the player already owns are marked.
/// </summary>
public static class UIPreviewToyGachaReward
{
    public static void OpenWith(int bookId, int characterId, string fromUi = "NULL")
    {
        Singleton<BusinessMgr>.Instance.toyGachaBusiness.RequestPreviewToyGachaReward(bookId, characterId, (PB.ToyGaChaPrizeBrowseRet ret) =>
        {
            UIGetRewards.OpenWith(ret.PrizeList, fromUi, "奖励预览", null, string.Empty, false);
        });
    }
}
