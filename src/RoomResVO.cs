/// <summary>
/// A room resource picked by the player (e.g. the decoration being changed to): item id and the
/// series and asset its prefab is loaded from.
/// </summary>
public class RoomResVO
{
    public int id;
    public string seriesName;
    public string assetName;
}
