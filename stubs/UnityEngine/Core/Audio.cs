// Stand-in for Unity's AudioClip and AudioSource (engine not rebuilt): clips hold samples, a source "plays" for the clip's length; no sound.
using System;

namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        float[] m_data = new float[0];
        public int samples { get; private set; }
        public int channels { get; private set; }
        public int frequency { get; private set; }
        public float length { get { return frequency > 0 ? (float)samples / frequency : 0f; } }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            AudioClip c = new AudioClip();
            c.name = name; c.samples = lengthSamples; c.channels = channels; c.frequency = frequency;
            c.m_data = new float[Math.Max(0, lengthSamples * channels)];
            return c;
        }
        public bool SetData(float[] data, int offsetSamples)
        {
            int n = Math.Min(data.Length, m_data.Length - offsetSamples * channels);
            if (n > 0) Array.Copy(data, 0, m_data, offsetSamples * channels, n);
            return true;
        }
        public bool GetData(float[] data, int offsetSamples)
        {
            int n = Math.Min(data.Length, m_data.Length - offsetSamples * channels);
            if (n > 0) Array.Copy(m_data, offsetSamples * channels, data, 0, n);
            return true;
        }
        internal override void OnCloned() { m_data = (float[])m_data.Clone(); }
    }

    public sealed class AudioSource : Behaviour
    {
        bool m_playing;
        float m_startedAt;
        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public bool mute { get; set; }
        public float volume { get; set; } = 1f;
        public float pitch { get; set; } = 1f;
        /// True from Play until the clip's length (at this pitch, unscaled time) has passed, or Stop.
        public bool isPlaying
        {
            get
            {
                if (!m_playing || clip == null) return false;
                if (loop) return true;
                return Time.unscaledTime - m_startedAt < clip.length / Math.Max(0.01f, Math.Abs(pitch));
            }
        }
        public void Play() { m_playing = true; m_startedAt = Time.unscaledTime; }
        public void Stop() { m_playing = false; }
        /// <summary>
        /// Pause keeps no playback position here, and this stub has no UnPause; a later Play
        /// restarts the length timer from zero, unlike Unity, where UnPause resumes from where the
        /// clip was paused.
        /// </summary>
        public void Pause() { m_playing = false; }
    }
}
