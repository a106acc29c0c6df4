/// <summary>
/// A background in a mini-game config: either an image or a prefab (both are resource keys; the
/// image wins when both are set), placed at position.
/// </summary>
public class MiniGameBgVO
{
    public string image = string.Empty;
    public string prefab = string.Empty;
    public Point3 position = new Point3();
}
