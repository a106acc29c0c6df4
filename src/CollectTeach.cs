/// <summary>
/// State of the collection teaching guide, kept by GuideBusiness. Nothing in the game fills or
/// reads it yet, so it holds no data.
/// </summary>
public class CollectTeach
{
}
