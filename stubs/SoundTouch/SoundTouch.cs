// Stand-in for SoundTouch.Net's SoundTouch<TSample,TLong> (the part the game calls: tempo change): a plain WSOLA
// time-stretch that cuts the input into overlapping sequences, finds the best joining offset by cross-correlation,
// and cross-fades them, so the sound plays faster or slower at the same pitch. (SettingId and Defaults are the
// game's own copies in src/SoundTouch.)
using System;
using System.Numerics;

namespace SoundTouch
{
    public class SoundTouch<TSample, TLong>
        where TSample : struct, INumberBase<TSample>
        where TLong : struct, INumberBase<TLong>
    {
        // The numbers of the game's SettingId members (its order is fixed from zero).
        private const int UseAntiAliasFilter = 0, AntiAliasFilterLength = 1, UseQuickseek = 2,
            SequenceDurationMs = 3, SeekwindowDurationMs = 4, OverlapDurationMs = 5;

        private int sampleRate = 44100;
        private int channels = 1;
        private double tempo = 1.0;
        private int sequenceMs; // 0 = chosen from the tempo
        private int seekWindowMs; // 0 = chosen from the tempo
        private int overlapMs = 8;
        private bool quickSeek;
        private bool antiAlias = true;
        private int antiAliasLength = 64;

        private readonly FrameBuffer input = new FrameBuffer();
        private readonly FrameBuffer output = new FrameBuffer();
        private float[] mid = new float[0];
        private bool beginning = true;
        private double skipFract;
        private long framesIn, framesOut;

        private int seqLen, seekLen, overlapLen;
        private double nominalSkip;
        private int sampleReq;

        public void SetSampleRate(int rate)
        {
            if (rate <= 0) throw new ArgumentOutOfRangeException(nameof(rate));
            sampleRate = rate;
        }

        public void SetChannels(int numChannels)
        {
            if (numChannels < 1) throw new ArgumentOutOfRangeException(nameof(numChannels));
            channels = numChannels;
            input.Reset(channels);
            output.Reset(channels);
            beginning = true;
        }

        public void SetTempo(double newTempo)
        {
            if (newTempo <= 0) throw new ArgumentOutOfRangeException(nameof(newTempo));
            tempo = newTempo;
        }

        // Takes the game's SettingId; returns false for a setting that cannot be set.
        public bool SetSetting(Enum settingId, int value)
        {
            switch (Convert.ToInt32(settingId))
            {
                // Both anti-alias values are stored but nothing in this stub reads them, because
                // it only changes tempo. In SoundTouch they set up the anti-alias filter of its
                // rate transposer.
                case UseAntiAliasFilter: antiAlias = value != 0; return true;
                case AntiAliasFilterLength: antiAliasLength = value; return true;
                case UseQuickseek: quickSeek = value != 0; return true;
                case SequenceDurationMs: sequenceMs = Math.Max(0, value); return true;
                case SeekwindowDurationMs: seekWindowMs = Math.Max(0, value); return true;
                case OverlapDurationMs: overlapMs = Math.Max(1, value); return true;
                default: return false;
            }
        }

        // numSamples counts frames (one value per channel each).
        public void PutSamples(TSample[] samples, int numSamples)
        {
            input.Ensure(channels);
            output.Ensure(channels);
            float[] f = new float[numSamples * channels];
            for (int i = 0; i < f.Length; i++) f[i] = float.CreateSaturating(samples[i]);
            input.Append(f, 0, numSamples);
            framesIn += numSamples;
            Process();
        }

        // Copies up to maxSamples ready frames into the buffer; returns how many.
        public int ReceiveSamples(TSample[] outBuffer, int maxSamples)
        {
            int n = Math.Min(maxSamples, output.Frames);
            int vals = n * channels;
            for (int i = 0; i < vals; i++) outBuffer[i] = TSample.CreateSaturating(output.Data[output.Start + i]);
            output.RemoveFront(n);
            return n;
        }

        // Pushes the held samples out with silence, then cuts the output to the length the tempo gives.
        public void Flush()
        {
            Configure();
            long expected = (long)Math.Round(framesIn / tempo);
            float[] silence = new float[sampleReq * channels];
            for (int guard = 0; framesOut < expected && guard < 100000; guard++)
            {
                input.Append(silence, 0, sampleReq);
                Process();
            }
            long extra = Math.Min(framesOut - expected, output.Frames);
            if (extra > 0) { output.RemoveBack((int)extra); framesOut -= extra; }
            input.RemoveFront(input.Frames);
            beginning = true;
            skipFract = 0;
            framesIn = framesOut = 0;
        }

        private void Configure()
        {
            double t = Math.Max(0.5, Math.Min(2.0, tempo));
            double seq = sequenceMs > 0 ? sequenceMs : 90 + (40 - 90) / 1.5 * (t - 0.5);
            double seek = seekWindowMs > 0 ? seekWindowMs : 20 + (15 - 20) / 1.5 * (t - 0.5);
            overlapLen = Math.Max(8, sampleRate * overlapMs / 1000) & ~1;
            seqLen = Math.Max(2 * overlapLen + 1, (int)(sampleRate * seq / 1000));
            seekLen = Math.Max(1, (int)(sampleRate * seek / 1000));
            nominalSkip = tempo * (seqLen - overlapLen);
            sampleReq = Math.Max((int)(nominalSkip + 0.5) + overlapLen, seqLen) + seekLen;
            if (mid.Length != overlapLen * channels) { mid = new float[overlapLen * channels]; beginning = true; }
        }

        private void Process()
        {
            Configure();
            while (input.Frames >= sampleReq)
            {
                float[] d = input.Data;
                int s = input.Start;
                int offset;
                if (beginning)
                {
                    offset = 0;
                    beginning = false;
                    output.Append(d, s, overlapLen);
                }
                else
                {
                    offset = BestOffset(d, s);
                    float[] mixed = new float[overlapLen * channels];
                    for (int i = 0; i < overlapLen; i++)
                    {
                        float w = (float)i / overlapLen;
                        for (int c = 0; c < channels; c++)
                        {
                            int k = i * channels + c;
                            mixed[k] = mid[k] * (1f - w) + d[s + (offset + i) * channels + c] * w;
                        }
                    }
                    output.Append(mixed, 0, overlapLen);
                }
                int body = seqLen - 2 * overlapLen;
                output.Append(d, s + (offset + overlapLen) * channels, body);
                Array.Copy(d, s + (offset + seqLen - overlapLen) * channels, mid, 0, overlapLen * channels);
                framesOut += seqLen - overlapLen;

                skipFract += nominalSkip;
                int skip = (int)skipFract;
                skipFract -= skip;
                input.RemoveFront(skip);
            }
        }

        // The offset in [0, seekLen) where the input best continues the held overlap (normalised cross-correlation).
        private int BestOffset(float[] d, int s)
        {
            int step = quickSeek ? 4 : 1;
            int best = 0;
            double bestCorr = double.MinValue;
            for (int pass = 0; pass < (quickSeek ? 2 : 1); pass++)
            {
                int from = pass == 0 ? 0 : Math.Max(0, best - 3), to = pass == 0 ? seekLen : Math.Min(seekLen, best + 4);
                for (int off = from; off < to; off += pass == 0 ? step : 1)
                {
                    double corr = 0, norm = 0;
                    int b = s + off * channels;
                    for (int k = 0; k < overlapLen * channels; k++)
                    {
                        float x = d[b + k];
                        corr += mid[k] * x;
                        norm += x * x;
                    }
                    corr /= Math.Sqrt(norm < 1e-9 ? 1e-9 : norm);
                    if (corr > bestCorr) { bestCorr = corr; best = off; }
                }
            }
            return best;
        }

        // Interleaved frames with cheap removal at the front.
        private sealed class FrameBuffer
        {
            public float[] Data = new float[0];
            public int Start;
            public int Frames;
            private int ch = 1;

            public void Reset(int channels) { ch = channels; Start = 0; Frames = 0; }

            public void Ensure(int channels) { if (ch != channels) Reset(channels); }

            public void Append(float[] src, int srcIndex, int frames)
            {
                if (frames <= 0) return;
                int need = (Frames + frames) * ch;
                if (Start + need > Data.Length)
                {
                    float[] target = need > Data.Length ? new float[Math.Max(need, Data.Length * 2)] : Data;
                    Array.Copy(Data, Start, target, 0, Frames * ch);
                    Data = target;
                    Start = 0;
                }
                Array.Copy(src, srcIndex, Data, Start + Frames * ch, frames * ch);
                Frames += frames;
            }

            public void RemoveFront(int frames)
            {
                frames = Math.Min(frames, Frames);
                Start += frames * ch;
                Frames -= frames;
                if (Frames == 0) Start = 0;
            }

            public void RemoveBack(int frames) { Frames -= Math.Min(frames, Frames); }
        }
    }
}
