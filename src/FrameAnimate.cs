using UnityEngine;

/// <summary>
/// The root script of a frame animation prefab (a story step of type FrameAnimate). The prefab's
/// own animation plays itself; playTime is how long the story waits for it, in seconds.
/// </summary>
public class FrameAnimate : MonoBehaviour
{
    public float playTime;
}
