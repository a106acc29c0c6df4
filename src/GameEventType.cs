/// <summary>
/// Ids used both cast and uncast, so they are int constants.
/// </summary>
public static class GameEventType
{
    public const int Event_HomeDataChange = 1001;
    public const int Diamond = 80002;           // <int count>
    public const int Top_RefreshDiamond = 80002; // <int count>
    public const int Top_RefreshChoice = 80005;  // <int count>
}
