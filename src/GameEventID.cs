/// <summary>
/// Ids cast to int at the call site.
/// </summary>
public enum GameEventID
{
    // 排行榜守护人变化 <int characterId, int guardValue>
    eGameEvent_Character_GuardChange = 74001,
}
