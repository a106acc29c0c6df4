/// <summary>
/// Holds no fields; its parameterless constructor sets no state.
/// </summary>
public class RoomData
{
	public RoomData()
	{
	}
}
