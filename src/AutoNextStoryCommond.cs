/// <summary>
/// Three commands for what advances the story automatically: nothing, story flow, or auto-read.
/// </summary>
public enum AutoNextStoryCommond
{
    NONE,
    NEXT_FOR_STORY,
    NEXT_FOR_AUTOREAD
}
