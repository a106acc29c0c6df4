/// <summary>
/// Currency change ids heard by the top resource bar; each fire carries the new count as an int.
/// </summary>
public static class GameEventEnum
{
    public const int GOLD_VALUE_CHANGE = 80001;
    public const int DIAMOND_VALUE_CHANGE = 80002;
    public const int CHOICE_VALUE_CHANGE = 80005;
}
