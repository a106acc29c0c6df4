/// <summary>
/// Node names every mini-game root has (MiniGameBase finds them in the "MiniGameRoot" prefab, or
/// makes them); a game's own const class derives from this one.
/// </summary>
public class MiniGameConstBase
{
    public const string GAME_CAMERA = "GameCamera";
    public const string BACKGROUND_ROOT = "Background";
    public const string LOGIC_ROOT = "Logic";
    public const string COMPONENT_ROOT = "Component";

    /// <summary>
    /// Seconds MiniGameBase waits for the background before it starts the game anyway.
    /// </summary>
    public const float LOAD_WAIT_TIME = 10f;
}
