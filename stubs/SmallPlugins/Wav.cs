// Stand-in for the community WAV scripts SoundProcessHandler uses (library not served by a registry): WAV reads 16-bit
// PCM WAV bytes into float samples, and AudioClip.EncodeToWAV writes a clip as 16-bit PCM WAV bytes.
using System;
using System.IO;
using System.Text;
using UnityEngine;

public class WAV
{
    public float[] LeftChannel { get; private set; }
    public float[] RightChannel { get; private set; }
    public int ChannelCount { get; private set; }
    public int SampleCount { get; private set; }
    public int Frequency { get; private set; }

    public WAV(byte[] wav)
    {
        ChannelCount = BitConverter.ToInt16(wav, 22);
        Frequency = BitConverter.ToInt32(wav, 24);
        int pos = 12;
        while (!(wav[pos] == 'd' && wav[pos + 1] == 'a' && wav[pos + 2] == 't' && wav[pos + 3] == 'a'))
            pos += 8 + BitConverter.ToInt32(wav, pos + 4);
        int bytes = BitConverter.ToInt32(wav, pos + 4);
        pos += 8;
        // Counts samples from the data chunk's declared size, while the community WAV class counts
        // them from all bytes left after the chunk header.
        SampleCount = bytes / 2 / ChannelCount;
        LeftChannel = new float[SampleCount];
        RightChannel = ChannelCount == 2 ? new float[SampleCount] : null;
        for (int i = 0; i < SampleCount; i++)
        {
            LeftChannel[i] = BitConverter.ToInt16(wav, pos) / 32768f; pos += 2;
            if (ChannelCount == 2) { RightChannel[i] = BitConverter.ToInt16(wav, pos) / 32768f; pos += 2; }
        }
    }

    public static Stream BytesToStream(byte[] bytes)
    {
        return new MemoryStream(bytes);
    }
}

public static class AudioClipWavExtension
{
    public static byte[] EncodeToWAV(this AudioClip clip)
    {
        float[] data = new float[clip.samples * clip.channels];
        clip.GetData(data, 0);
        var ms = new MemoryStream();
        var w = new BinaryWriter(ms);
        w.Write(Encoding.ASCII.GetBytes("RIFF")); w.Write(36 + data.Length * 2); w.Write(Encoding.ASCII.GetBytes("WAVE"));
        w.Write(Encoding.ASCII.GetBytes("fmt ")); w.Write(16); w.Write((short)1); w.Write((short)clip.channels);
        w.Write(clip.frequency); w.Write(clip.frequency * clip.channels * 2); w.Write((short)(clip.channels * 2)); w.Write((short)16);
        w.Write(Encoding.ASCII.GetBytes("data")); w.Write(data.Length * 2);
        foreach (float f in data) w.Write((short)(Mathf.Clamp(f, -1f, 1f) * 32767));
        return ms.ToArray();
    }
}
