/// <summary>
/// Plain table row for a graphic, linking character and book IDs to an asset and thumbnails.
/// </summary>
public class SAGraphics
{
    public int id;
    public int characterId;
    public int bookId;
    public string booknum;
    public string asset;
    public string thum;
    public string settlementThum;
    public int isReward;
    public int unlockTips;
    public string tips;
}
