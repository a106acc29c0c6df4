/// <summary>
/// Push setting ids; each fire carries the new switch state as a bool.
/// </summary>
public static class GameEventList_System
{
    public const int PushSetting_AvgChange = 86001;
    public const int PushSetting_DotDisturb = 86002;
}
