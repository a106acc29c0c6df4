/// <summary>
/// Plain table row for goods, with tips, unlock text and thumbnail.
/// </summary>
public class SAGoods
{
    public int ID;
    public string goodsName;
    public string tips;
    public int extraStoryID;
    public int characterID;
    public string unlockTips;
    public string thum;
}
