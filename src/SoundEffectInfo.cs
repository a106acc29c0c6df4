/*
 * Holds a sound name together with the time at which it is triggered.
 */
using UnityEngine;

public class SoundEffectInfo
{
    public string soundName;
    public float triggerTime;
    
    public SoundEffectInfo (string soundName, float triggerTime)
    {
        this.soundName = soundName;
        this.triggerTime = triggerTime;
    }

    
}
