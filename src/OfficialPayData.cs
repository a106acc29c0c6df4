/// <summary>
/// Pay state shared by the shop: the method the player picked and the product ids the game server
/// sells on this channel.
/// </summary>
public static class OfficialPayData
{
    public static PB.PayMethod payMethod = PB.PayMethod.UnDefine;

    /// <summary>
    /// Replaced whole by each product list reply; empty until the first one.
    /// </summary>
    public static string[] productIds = new string[0];
}
