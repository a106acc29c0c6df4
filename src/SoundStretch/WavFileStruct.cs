/*
 * Describes a WAV header as four chunk structs, RIFF, fmt, fact and data, nested in that order
 * inside WavHeader. Sequential layout keeps the fields in declared order for marshalling. Each
 * chunk opens with a four-byte tag, whose expected text is its string constant, followed by length
 * fields.
 */
using System;
using System.Runtime.InteropServices;

namespace SoundStretch
{
    // wav头文件，使用StructLayout(LayoutKind.Sequential)严格按照定义的顺序序列化。

    [StructLayout(LayoutKind.Sequential)]
    public struct WavHeader {
        public WavRiff Riff;
        public WavFormat Format;
        public WavFact Fact;
        public WavData Data;
    }
    [StructLayout(LayoutKind.Sequential)]
    public struct WavRiff
    {
        public const string RIFF_STR = "RIFF";
        public const string WAVE_STR = "WAVE";

        /// <summary>
        /// ByValArray with SizeConst 4 and U1 marshals this char array as four single bytes,
        /// matching the four ASCII tag bytes, not as two-byte .NET chars.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4, ArraySubType=UnmanagedType.U1)]
        public char[] Riff;
        /// <summary>
        /// In RIFF this counts the bytes after this field, which is the total file size minus 8.
        /// </summary>
        public int PackageLength;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = UnmanagedType.U1)]
        public char[] Wave;
    }
    [StructLayout(LayoutKind.Sequential)]
    public struct WavFormat
    {
        public const string FMT_STR = "fmt ";

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = UnmanagedType.U1)]
        public char[] Fmt;
        public Int32 FormatLen; //16 for pcm
        public Int16 Fixed;     //1 for pcm
        public Int16 ChannelNumber;
        public Int32 SampleRate;
        /// <summary>
        /// Worked example: at 44100 Hz, stereo, 16-bit, block align is 4, so this is 176400 bytes
        /// per second.
        /// </summary>
        public Int32 ByteRate;//= sample Rate * block align
        /// <summary>
        /// The WAV fmt chunk stores block align at this position, which is channels × BitsPerSample
        /// / 8; stereo 16-bit gives 2 × 16 / 8 = 4.
        /// </summary>
        public Int16 BytePerSample;
        public Int16 BitsPerSample;
    }
    [StructLayout(LayoutKind.Sequential)]
    public struct WavFact
    {
        public const string FACT_STR = "fact";

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = UnmanagedType.U1)]
        public char[] FactField;
        public Int32 FactLength;
        public Int32 FactSampleLength;
    }
    [StructLayout(LayoutKind.Sequential)]
    public struct WavData
    {
        public const string DATA_STR="data";

        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4, ArraySubType = UnmanagedType.U1)]
        public char[] DataField;
        /// <summary>
        /// Worked example: 1000 stereo 16-bit sample frames give 1000 × 4 = 4000 bytes.
        /// </summary>
        public Int32 DataLen; //(sample count)*Block Align
    }
}
