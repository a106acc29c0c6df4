// Stand-in for SoundTouch.Net's SoundStretch WavInFile / WavOutFile: reads PCM WAV samples from a stream as floats
// and writes floats back as a PCM WAV (the game reads the finished file through WavOutBytes). The game holds its
// own copies of the port's header structs and stream helpers in src/SoundStretch.
using System;
using System.IO;
using System.Text;

namespace SoundStretch
{
    public sealed class WavInFile : IDisposable
    {
        private readonly Stream stream;
        private readonly BinaryReader reader;
        private int channels, sampleRate, bits, format;
        private long dataLeft;
        private bool ended;

        public WavInFile(Stream input)
        {
            stream = input;
            reader = new BinaryReader(input, Encoding.ASCII, true);
            if (Tag() != "RIFF") throw new InvalidDataException("not a RIFF file");
            reader.ReadInt32();
            if (Tag() != "WAVE") throw new InvalidDataException("not a WAVE file");
            while (true)
            {
                string id = Tag();
                long len = reader.ReadUInt32();
                if (id == "fmt ")
                {
                    format = reader.ReadInt16();
                    channels = reader.ReadInt16();
                    sampleRate = reader.ReadInt32();
                    reader.ReadInt32();
                    reader.ReadInt16();
                    bits = reader.ReadInt16();
                    Skip(len - 16 + (len & 1));
                }
                else if (id == "data")
                {
                    dataLeft = len;
                    break;
                }
                else Skip(len + (len & 1));
            }
            if (channels <= 0 || sampleRate <= 0 || (bits != 8 && bits != 16 && bits != 24 && bits != 32))
                throw new InvalidDataException("unsupported WAV format");
        }

        public int GetNumChannels() { return channels; }
        public int GetSampleRate() { return sampleRate; }

        public bool Eof() { return ended || dataLeft <= 0; }

        // Reads up to maxElems values (all channels interleaved) scaled to -1..1; returns how many.
        public int Read(float[] buffer, int maxElems)
        {
            int bytesPer = bits / 8;
            long want = Math.Min((long)maxElems * bytesPer, dataLeft - dataLeft % bytesPer);
            byte[] raw = reader.ReadBytes((int)want);
            if (raw.Length < want) ended = true;
            int n = raw.Length / bytesPer;
            dataLeft -= (long)n * bytesPer;
            for (int i = 0; i < n; i++)
            {
                int p = i * bytesPer;
                switch (bits)
                {
                    case 8: buffer[i] = (raw[p] - 128) / 128f; break;
                    case 16: buffer[i] = BitConverter.ToInt16(raw, p) / 32768f; break;
                    case 24: buffer[i] = ((raw[p] | (raw[p + 1] << 8) | (raw[p + 2] << 16)) << 8 >> 8) / 8388608f; break;
                    default: buffer[i] = format == 3 ? BitConverter.ToSingle(raw, p) : BitConverter.ToInt32(raw, p) / 2147483648f; break;
                }
            }
            if (dataLeft < bytesPer) ended = true;
            return n;
        }

        public void Dispose()
        {
            reader.Dispose();
            stream.Dispose();
        }

        private string Tag()
        {
            byte[] b = reader.ReadBytes(4);
            if (b.Length < 4) throw new InvalidDataException("WAV file ends before its data chunk");
            return Encoding.ASCII.GetString(b);
        }

        private void Skip(long count)
        {
            if (count <= 0) return;
            if (stream.CanSeek) stream.Seek(count, SeekOrigin.Current);
            else reader.ReadBytes((int)count);
        }
    }

    public sealed class WavOutFile : IDisposable
    {
        private readonly Stream stream;
        private readonly BinaryWriter writer;
        private readonly int sampleRate, bits, channels;
        private long dataBytes;
        private byte[] finished;

        public WavOutFile(Stream output, int sampleRate, int bits, int channels)
        {
            if (bits != 8 && bits != 16 && bits != 24 && bits != 32) throw new ArgumentException("bits must be 8, 16, 24 or 32");
            stream = output;
            writer = new BinaryWriter(output, Encoding.ASCII, true);
            this.sampleRate = sampleRate;
            this.bits = bits;
            this.channels = channels;
            WriteHeader();
        }

        // The whole WAV file written so far (header included), also after Dispose.
        public byte[] WavOutBytes
        {
            get
            {
                if (finished != null) return finished;
                writer.Flush();
                return stream is MemoryStream ms ? Patched(ms.ToArray()) : null;
            }
        }

        // Writes numElems values (all channels interleaved), clipped to -1..1.
        public void Write(float[] buffer, int numElems)
        {
            for (int i = 0; i < numElems; i++)
            {
                float v = Math.Max(-1f, Math.Min(1f, buffer[i]));
                switch (bits)
                {
                    case 8: writer.Write((byte)Math.Round(v * 127f + 128f)); break;
                    case 16: writer.Write((short)Math.Round(v * 32767f)); break;
                    case 24:
                        int x = (int)Math.Round(v * 8388607f);
                        writer.Write((byte)x); writer.Write((byte)(x >> 8)); writer.Write((byte)(x >> 16));
                        break;
                    default: writer.Write((int)Math.Round(v * 2147483647.0)); break;
                }
            }
            dataBytes += (long)numElems * (bits / 8);
        }

        public void Dispose()
        {
            if (finished != null) return;
            writer.Flush();
            if (stream.CanSeek)
            {
                long end = stream.Position;
                stream.Seek(0, SeekOrigin.Begin);
                WriteHeader();
                writer.Flush();
                stream.Seek(end, SeekOrigin.Begin);
            }
            finished = stream is MemoryStream ms ? ms.ToArray() : new byte[0];
            writer.Dispose();
            stream.Dispose();
        }

        private void WriteHeader()
        {
            int blockAlign = channels * bits / 8;
            writer.Write(Encoding.ASCII.GetBytes("RIFF"));
            writer.Write((int)(36 + dataBytes));
            writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            writer.Write(16);
            writer.Write((short)1);
            writer.Write((short)channels);
            writer.Write(sampleRate);
            writer.Write(sampleRate * blockAlign);
            writer.Write((short)blockAlign);
            writer.Write((short)bits);
            writer.Write(Encoding.ASCII.GetBytes("data"));
            writer.Write((int)dataBytes);
        }

        private byte[] Patched(byte[] file)
        {
            BitConverter.GetBytes((int)(36 + dataBytes)).CopyTo(file, 4);
            BitConverter.GetBytes((int)dataBytes).CopyTo(file, 40);
            return file;
        }
    }
}
