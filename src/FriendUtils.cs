/*
 * Wraps a whole Texture2D in a Sprite pivoted at its centre.
 */
using UnityEngine;

/// <summary>
/// 好友界面，工具类
/// </summary>
public class FriendUtils
{

    public static Sprite GetSpriteByTexture2D(Texture2D _texture)
    {
        return Sprite.Create(_texture, new Rect(0f, 0f, _texture.width, _texture.height), new Vector2(0.5f, 0.5f));
    }
}
