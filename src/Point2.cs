using UnityEngine;

/// <summary>
/// A 2D point in a mini-game config, written in JSON as {"x":..,"y":..}.
/// </summary>
public class Point2
{
    public float x;
    public float y;

    public Vector2 Vector2()
    {
        return new Vector2(x, y);
    }
}
