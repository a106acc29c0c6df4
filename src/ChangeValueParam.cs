/// <summary>
/// One global value change to show in the story: the value's display name, the effect it plays
/// and the amount (new minus old, negative for a fall).
/// </summary>
public class ChangeValueParam
{
    public string name;
    public GChgEffectType type;
    public int value;
}
