/// <summary>
/// Holds string constants used as keys for individual guide entries.
/// </summary>
public class GuideList
{
	public const string AvgOptionCost = "avgOptionCost";
	public const string RoomToyGachaButton = "roomToyGachaButton";
}
