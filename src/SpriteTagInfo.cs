using UnityEngine;

/// <summary>
/// An inline picture of a story text (&lt;quad name=.. size=.. width=.. /&gt;): the sprite name,
/// the character index where it sits and its size in pixels.
/// </summary>
public class SpriteTagInfo
{
    public string name;
    public int index;
    public Vector2 size;
}
