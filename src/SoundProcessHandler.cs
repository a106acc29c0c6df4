/*
 * Time-stretches an AudioClip to a new tempo entirely in memory. The clip is encoded to WAV bytes,
 * read back through WavInFile, pushed through a SoundTouch processor and written by WavOutFile
 * into a MemoryStream. The resulting WAV bytes become a new AudioClip that is either played on an
 * AudioSource or kept for the caller. The steps share state through fields: InitWavFiles stores
 * sampleRate and channels, which InitSoundTouch reads, so it must run first. The public methods
 * set srcClip and tempo before ProcessWithPlayFlag runs the chain.
 */
using System.IO;
using UnityEngine;
using SoundTouch;
using SoundStretch;

public class SoundProcessHandler
{
    private const string AUDIO_PROCESSOR = "AudioProcessor";

    private AudioSource audioSource;

    private AudioClip srcClip;
    private AudioClip destClip;

    /// <summary>
    /// Buffer length in floats, used for both reads and receives; Process divides it by the channel
    /// count so that each receive fits inside the whole buffer.
    /// </summary>
    private const int BUFF_SIZE = 6720;
    private SoundTouch<float, double> soundTouch;


    private double tempo = 1;
    private int sampleRate;
    private int channels;
    /// <summary>
    /// Bits per sample for the output WAV; this is fixed rather than taken from the input.
    /// </summary>
    private int bits = 16;

    public SoundProcessHandler()
    {

    }


    private void InitWavFiles(out WavInFile _inFile, out WavOutFile _outFile)
    {

        #region 1: Load wav bytes stream

        Stream t_stream = WAV.BytesToStream(this.srcClip.EncodeToWAV());

        #endregion

        #region 2: Create wav input file object

        _inFile = new WavInFile(t_stream);

        // Kept in fields so that both InitSoundTouch and the output file use the input's format.
        sampleRate = _inFile.GetSampleRate();
        channels = _inFile.GetNumChannels();

        #endregion

        #region 3: Create wav output file object

        _outFile = new WavOutFile(new MemoryStream(), sampleRate, bits, channels);

        #endregion
    }

    private void InitSoundTouch()
    {
        #region 4: Create sound touch object

        soundTouch = new SoundTouch<float, double>();

        soundTouch.SetSampleRate(sampleRate);
        soundTouch.SetChannels(channels);

        soundTouch.SetTempo(tempo);

        soundTouch.SetSetting(SettingId.UseQuickseek, 0);
        soundTouch.SetSetting(SettingId.UseAntiAliasFilter, 0);

        soundTouch.SetSetting(SettingId.SequenceDurationMs, 40);
        soundTouch.SetSetting(SettingId.SeekwindowDurationMs, 15);
        soundTouch.SetSetting(SettingId.OverlapDurationMs, 8);

        #endregion
    }

    private void Process(WavInFile _inFile,WavOutFile _outFile)
    {

        int nSamples;
        float[] t_sample = new float[BUFF_SIZE];

        if(_inFile==null || _outFile == null)
        {
            return;
        }

        #region 5: Process wav file

        int nChannels = _inFile.GetNumChannels();
        int srate = _inFile.GetSampleRate();

        // Frames per receive: with stereo input, 6720 / 2 = 3360 frames, which are written back as
        // 3360 × 2 = 6720 floats.
        int bSamples = BUFF_SIZE / nChannels;


        while (!_inFile.Eof())
        {
            int num = _inFile.Read(t_sample, BUFF_SIZE);
            // Read returns interleaved values, while PutSamples takes frames, so 6720 stereo
            // values become 3360 frames.
            nSamples = (num / _inFile.GetNumChannels());

            // Feed the samples into SoundTouch processor
            soundTouch.PutSamples(t_sample, nSamples);
        }

        // Flush pushes out samples still held inside SoundTouch, so the drain loop below also
        // receives the tail of the clip.
        soundTouch.Flush();

        do
        {
            // Retrieve ready samples from SoundTouch processor
            nSamples = soundTouch.ReceiveSamples(t_sample, bSamples);

            // Write ready samples into output file
            _outFile.Write(t_sample, nSamples * nChannels);

            // Repeat until all available samples have been retrieved
        }
        while (nSamples != 0);

        #endregion


    }



    private void PlayProcess(WavOutFile _outFile)
    {
        #region 6: Play for test

        byte[] t_outBytes = _outFile.WavOutBytes;

        audioSource.clip = FromWavData(t_outBytes);

        audioSource.Play();

        #endregion
    }

    private void DestAudioClipProcess(WavOutFile _outFile)
    {
        #region 7: DestAudioClip for test

        byte[] bytes= _outFile.WavOutBytes;

        destClip = FromWavData(bytes);

        #endregion
    }

    public static AudioClip FromWavData(byte[] _data)
    {
        var wav = new WAV(_data);

        // Builds a one-channel, non-streamed clip from the left channel only, using the decoded
        // sample count and frequency.
        AudioClip t_clip = AudioClip.Create("WavClip", wav.SampleCount, 1, wav.Frequency, false);
        t_clip.SetData(wav.LeftChannel, 0);

        return t_clip;
    }

    private void ProcessWithPlayFlag(bool _playFlag)
    {
        WavInFile t_inFile;
        WavOutFile t_outFile;

        #region init

        InitWavFiles(out t_inFile,out t_outFile);
        InitSoundTouch();
        Process(t_inFile,t_outFile);

        if (t_inFile != null)
        {
            t_inFile.Dispose();
        }

        if (t_outFile != null)
        {
            t_outFile.Dispose();
        }

        #endregion

        if (_playFlag)
        {
            PlayProcess(t_outFile);
        }
        else
        {
            DestAudioClipProcess(t_outFile);
        }
    }

    public void PlayWithTempo(AudioClip _clip,double _tempo)
    {
        // Looks up the shared AudioProcessor object. If it is missing, it is created with a new
        // AudioSource; otherwise its AudioSource is fetched only when none is cached yet.
        var t_existing = GameObject.Find(AUDIO_PROCESSOR);
        if (t_existing == null)
        {
            var t_go = new GameObject()
            {
                name = AUDIO_PROCESSOR
            };

            audioSource = t_go.AddComponent<AudioSource>();
        }
        else if (audioSource == null)
        {
            audioSource = t_existing.GetComponent<AudioSource>();
        }


        this.srcClip = _clip;
        this.tempo = _tempo;

        ProcessWithPlayFlag(true);
        
    }


    public AudioClip GetClipWithTempo(AudioClip _clip, double _tempo)
    {
        this.srcClip = _clip;
        this.tempo = _tempo;

        ProcessWithPlayFlag(false);

        // destClip is overwritten on each call, so the returned clip comes from this call's input.
        return destClip;
    }
}
