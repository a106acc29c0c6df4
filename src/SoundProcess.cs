/*
 * Thin wrapper that owns one SoundProcessHandler and forwards both tempo calls to it, so playback
 * and clip creation share that handler's fields.
 */
using UnityEngine;

public class SoundProcess
{
    private readonly SoundProcessHandler soundProcessHandler;

    public SoundProcess()
    {
        this.soundProcessHandler = new SoundProcessHandler();
    }

    public void PlayWithTempo(AudioClip _clip, double _tempo)
    {
        this.soundProcessHandler.PlayWithTempo(_clip, _tempo);
    }

    public AudioClip GetClipWithTempo(AudioClip _clip, double _tempo)
    {
        return this.soundProcessHandler.GetClipWithTempo(_clip, _tempo);
    }
}
