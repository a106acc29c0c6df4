/// <summary>
/// Plain table row for a music entry: ID, name, type and asset.
/// </summary>
public class SAMusic
{
    public int ID;
    public string name;
    public int type;
    public string asset;
}
