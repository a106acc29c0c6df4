/// <summary>
/// Plain table row for a cover: ID, display name and asset.
/// </summary>
public class SACover
{
    public int ID;
    public string name;
    public string asset;
}
