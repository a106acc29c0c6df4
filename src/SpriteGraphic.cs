/*
 * Graphic that draws the sprite mesh RichText sets on its renderer; mainTexture prefers
 * mMainTexture, then sampleSprite's texture, else the white texture.
 */
using UnityEngine;
using UnityEngine.UI;

public class SpriteGraphic : MaskableGraphic
{
    public Sprite sampleSprite;
    public Texture mMainTexture;
    public static int count = 1;

    public override Texture mainTexture
    {
        get
        {
            if (mMainTexture != null) return mMainTexture;
            if (sampleSprite == null)
                return s_WhiteTexture;
            if (sampleSprite.texture == null)
                return s_WhiteTexture;
            return sampleSprite.texture;
        }
    }

    protected override void OnRectTransformDimensionsChange()
    {

    }

    /// <summary>
    /// Exposes the protected base UpdateMaterial so RichText can push a changed mainTexture.
    /// </summary>
    public void UpdateMaterial()
    {
        base.UpdateMaterial();
    }
}
