/// <summary>
/// A mini-game resource: the asset name and the book series (bundle manifest) it is loaded from.
/// Configs refer to resources by key; MiniGameVOBase.GetResVO turns a key into one of these.
/// </summary>
public class MiniGameResVO
{
    public string resName = string.Empty;
    public string resSeries = string.Empty;
}
