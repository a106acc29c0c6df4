namespace SoundTouch
{
    /// <summary>
    /// Members rely on implicit numbering from zero; inserting one shifts every later id.
    /// </summary>
    public enum SettingId
    {
        /// <summary>
        ///  0 = Disable anti-alias filter, 1 = Enable anti-alias filter
        /// </summary>
        UseAntiAliasFilter,

        /// <summary>
        ///  32 ... 128 taps; suggested 64
        /// </summary>
        AntiAliasFilterLength,

        /// <summary>
        ///  0 = Disable, 1 = Enable
        /// </summary>
        UseQuickseek,

        // The above constants are used the initialize the sound processing engine
        // while the ones below can be changed also during processing

        /// <summary>
        ///  0...
        /// </summary>
        SequenceDurationMs,

        /// <summary>
        /// 0...
        /// </summary>
        SeekwindowDurationMs,

        /// <summary>
        ///  0...
        /// </summary>
        OverlapDurationMs,

        /// <summary>
        /// Nominal 'sequence' length in samples, if nonzero
        /// </summary>
        NominalInputSequence,

        /// <summary>
        ///  Nominal 'sequence' length in samples, if nonzero
        /// </summary>
        NominalOutputSequence,
    }

    /// <summary>
    /// A zero sequence or seek-window length selects automatic sizing, matching the USE_AUTO
    /// constants.
    /// </summary>
    public static class Defaults
    {
        /// <summary>
        /// Default length of a single processing sequence, in milliseconds. This determines to how 
        /// long sequences the original sound is chopped in the time-stretch algorithm.
        /// 
        /// The larger this value is, the lesser sequences are used in processing. In principle
        /// a bigger value sounds better when slowing down tempo, but worse when increasing tempo
        /// and vice versa.
        /// 
        /// Increasing this value reduces computational burden and vice versa.
        /// </summary>
        public const int SEQUENCE_MS = 0;

        /// <summary>
        /// Shares the zero value with SEQUENCE_MS, so passing zero asks for an automatically chosen
        /// sequence length.
        /// </summary>
        public const int USE_AUTO_SEQUENCE_LEN = 0;

        /// <summary>
        /// Seeking window default length in milliseconds for algorithm that finds the best possible
        /// overlapping location. This determines from how wide window the algorithm may look for an
        /// optimal joining location when mixing the sound sequences back together. 
        /// 
        /// The bigger this window setting is, the higher the possibility to find a better mixing 
        /// position will become, but at the same time large values may cause a "drifting" artifact 
        /// because consequent sequences will be taken at more uneven intervals.
        /// 
        /// If there's a disturbing artifact that sounds as if a constant frequency was drifting 
        /// around, try reducing this setting.
        /// 
        /// Increasing this value increases computational burden and vice versa.
        /// </summary>
        public const int SEEKWINDOW_MS = 0;

        /// <summary>
        /// Shares the zero value with SEEKWINDOW_MS, so passing zero asks for an automatically
        /// chosen window.
        /// </summary>
        public const int USE_AUTO_SEEKWINDOW_LEN = 0;

        /// <summary>
        /// Overlap length in milliseconds. When the chopped sound sequences are mixed back together,
        /// to form a continuous sound stream, this parameter defines over how long period the two
        /// consecutive sequences are let to overlap each other. 
        /// 
        /// This shouldn't be that critical parameter. If you reduce the SequenceMS setting by a
        /// large amount, you might wish to try a smaller value on this.
        /// 
        /// Increasing this value increases computational burden and vice versa.
        /// </summary>
        public const int OVERLAP_MS = 8;
    }
}
