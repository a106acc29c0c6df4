using UnityEngine;

/// <summary>
/// One playing sound of AudioSystemMgr: its source, clip and channel. playTime is how long it
/// plays in seconds (clip length divided by the play rate).
/// </summary>
public class AudioObject
{
    public enum Channel
    {
        Music,
        Sound,
        Speech,
    }

    public Channel channel;
    public string name;
    public AudioClip clip;
    public AudioSource source;
    public bool loop;
    public float rate = 1f;
    public float playTime;
    public float startTime;

    // 淡入淡出：目标音量比例与每秒变化量
    public float fadeScale = 1f;
    public float fadeSpeed;
    public bool stopWhenFaded;

    public bool IsFinished(float now)
    {
        return !loop && now - startTime >= playTime;
    }
}
