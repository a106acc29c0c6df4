/// <summary>
/// Collection tab page of a character's voices.
/// </summary>
public class TabPageVoiceSelect : TabPageCollection
{
}
