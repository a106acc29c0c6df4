/// <summary>
/// Lists the seven named screen positions an actor can be placed at.
/// </summary>
public enum ActorPositionType
{
    LeftDown,
    RightDown,
    LeftTop,
    RightTop,
    LeftTopOffset,
    RightTopOffset,
    Middle
}
