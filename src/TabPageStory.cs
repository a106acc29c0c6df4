/// <summary>
/// Collection tab page of a character's extra stories.
/// </summary>
public class TabPageStory : TabPageCollection
{
}
