namespace BR
{
    /// <summary>
    /// Shop event ids, cast to int at the call site.
    /// </summary>
    public enum GameEvent
    {
        // 购买后货币刷新
        COUNTRY_ON_UPDATE_CURRENCY = 80100,
    }
}
