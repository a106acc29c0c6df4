using System.Collections.Generic;

/// <summary>
/// Config of a start animation (StartAnim_*): the assets shown one by one (images when isSprite
/// is 1, else particle prefabs), or one particle shown for duration seconds with sounds at their
/// delays. All names are resource keys.
/// </summary>
public class StartAnimVO
{
    public class AudioVO
    {
        public string audio = string.Empty;
        public float delay;
    }

    public int isSprite;
    public List<string> assetList = new List<string>();
    public string particle;
    public float duration;
    public List<AudioVO> audioList = new List<AudioVO>();
    public MiniGameTransform transform = new MiniGameTransform();
}
