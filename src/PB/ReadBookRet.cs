/*
 * Holds one reply message of twenty numbered fields (three nested messages, nine strings, an int,
 * a bool and six message lists) and converts it to and from the Protocol Buffers binary wire
 * format. Parsing enters through Parser or MergeFrom(CodedInputStream), which dispatches on each
 * tag and keeps tags it does not recognise in _unknownFields. WriteTo emits the known fields in
 * field-number order, and CalculateSize must count exactly the bytes WriteTo produces. Fields at
 * their default (null message, empty string, zero, false, empty list) are skipped on write, in
 * GetHashCode and when merging, so a default value cannot be told apart from an absent field.
 * Clone, Equals and MergeFrom(ReadBookRet) each walk all twenty fields plus the unknown-field set.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using pbc = global::Google.Protobuf.Collections;

namespace PB {
    /// <summary>
    /// Implements IMessage&lt;ReadBookRet&gt;, so the library's parsers, formatters and
    /// nested-message codecs can handle it; every member below reads and writes the private backing
    /// fields directly.
    /// </summary>
    public sealed class ReadBookRet : pb::IMessage<ReadBookRet> {
        /// <summary>
        /// Shared parser whose factory builds a fresh empty ReadBookRet for each parse, which the
        /// library then fills through MergeFrom(CodedInputStream).
        /// </summary>
        private static readonly pb::MessageParser<ReadBookRet> _parser = new pb::MessageParser<ReadBookRet>(() => new ReadBookRet());
        /// <summary>
        /// Stays null until a tag outside the twenty known ones is read, merged or cloned in; each
        /// member that touches it checks for null first, so a message with no unknown data carries
        /// no extra set.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ReadBookRet> Parser { get { return _parser; } }
    
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            // Index 1 picks the second message type in the file descriptor held by
            // AvgPlayReflection, so this relies on the message's position in that descriptor's
            // list.
            get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[1]; }
        }
    
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }
    
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ReadBookRet() {
        }
    
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ReadBookRet(ReadBookRet other) : this() {
            storyPlay_ = other.storyPlay_ != null ? other.storyPlay_.Clone() : null;
            resList_ = other.resList_ != null ? other.resList_.Clone() : null;
            bookName_ = other.bookName_;
            clothList_ = other.clothList_.Clone();
            gDataDesc_ = other.gDataDesc_;
            gNameDesc_ = other.gNameDesc_;
            regainTime_ = other.regainTime_;
            characterList_ = other.characterList_.Clone();
            playerList_ = other.playerList_.Clone();
            clothesList_ = other.clothesList_.Clone();
            theme_ = other.theme_ != null ? other.theme_.Clone() : null;
            gTips_ = other.gTips_;
            isCanSkip_ = other.isCanSkip_;
            endingElemList_ = other.endingElemList_.Clone();
            endingSceneList_ = other.endingSceneList_.Clone();
            buttonName_ = other.buttonName_;
            endingBasePerfab_ = other.endingBasePerfab_;
            endingCommPerfab_ = other.endingCommPerfab_;
            endingElemCommPerfab_ = other.endingElemCommPerfab_;
            chapterName_ = other.chapterName_;
            // UnknownFieldSet.Clone is given the possibly null set from the source, so a source
            // without unknown fields yields a copy without them too.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }
    
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ReadBookRet Clone() {
            return new ReadBookRet(this);
        }
    
        /// <summary>Field number for the "StoryPlay" field.</summary>
        public const int StoryPlayFieldNumber = 1;
        /// <summary>
        /// Null means field 1 is absent; WriteTo, CalculateSize, GetHashCode and MergeFrom all skip
        /// it while null.
        /// </summary>
        private global::PB.AvgStoryPlay storyPlay_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::PB.AvgStoryPlay StoryPlay {
            get { return storyPlay_; }
            // The setter accepts null, which clears the field and drops it from the wire output.
            set {
                storyPlay_ = value;
            }
        }
    
        /// <summary>Field number for the "ResList" field.</summary>
        public const int ResListFieldNumber = 2;
        private global::PB.ChapterResList resList_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::PB.ChapterResList ResList {
            get { return resList_; }
            set {
                resList_ = value;
            }
        }
    
        /// <summary>Field number for the "BookName" field.</summary>
        public const int BookNameFieldNumber = 3;
        /// <summary>
        /// Strings start as empty rather than null, which is the default that WriteTo,
        /// CalculateSize and GetHashCode test with Length != 0.
        /// </summary>
        private string bookName_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string BookName {
            get { return bookName_; }
            set {
                // CheckNotNull throws ArgumentNullException for null, keeping every string field
                // non-null; assign an empty string to clear it.
                bookName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
    
        /// <summary>Field number for the "ClothList" field.</summary>
        public const int ClothListFieldNumber = 4;
        /// <summary>
        /// Tag 34 is field 4 shifted left three bits with wire type 2 (4 &lt;&lt; 3 | 2), the
        /// length-delimited encoding used for each embedded CharacterCloth; WriteTo, CalculateSize
        /// and the case 34 branch of the parser all go through this codec.
        /// </summary>
        private static readonly pb::FieldCodec<global::PB.CharacterCloth> _repeated_clothList_codec
            = pb::FieldCodec.ForMessage(34, global::PB.CharacterCloth.Parser);
        /// <summary>
        /// Readonly and created once, so the property below has no setter; callers edit the list in
        /// place, and Clone and MergeFrom copy or append entries instead of replacing it.
        /// </summary>
        private readonly pbc::RepeatedField<global::PB.CharacterCloth> clothList_ = new pbc::RepeatedField<global::PB.CharacterCloth>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::PB.CharacterCloth> ClothList {
            get { return clothList_; }
        }
    
        /// <summary>Field number for the "GDataDesc" field.</summary>
        public const int GDataDescFieldNumber = 5;
        private string gDataDesc_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string GDataDesc {
            get { return gDataDesc_; }
            set {
                gDataDesc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
    
        /// <summary>Field number for the "GNameDesc" field.</summary>
        public const int GNameDescFieldNumber = 6;
        private string gNameDesc_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string GNameDesc {
            get { return gNameDesc_; }
            set {
                gNameDesc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
    
        /// <summary>Field number for the "RegainTime" field.</summary>
        public const int RegainTimeFieldNumber = 7;
        /// <summary>
        /// Zero is the default and counts as absent: a RegainTime of 0 is not written and does not
        /// overwrite a nonzero value during MergeFrom(ReadBookRet).
        /// </summary>
        private int regainTime_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int RegainTime {
            get { return regainTime_; }
            set {
                regainTime_ = value;
            }
        }
    
        /// <summary>Field number for the "CharacterList" field.</summary>
        public const int CharacterListFieldNumber = 8;
        private static readonly pb::FieldCodec<global::PB.SACharacter> _repeated_characterList_codec
            = pb::FieldCodec.ForMessage(66, global::PB.SACharacter.Parser);
        private readonly pbc::RepeatedField<global::PB.SACharacter> characterList_ = new pbc::RepeatedField<global::PB.SACharacter>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::PB.SACharacter> CharacterList {
            get { return characterList_; }
        }
    
        /// <summary>Field number for the "PlayerList" field.</summary>
        public const int PlayerListFieldNumber = 9;
        private static readonly pb::FieldCodec<global::PB.SAPlayer> _repeated_playerList_codec
            = pb::FieldCodec.ForMessage(74, global::PB.SAPlayer.Parser);
        private readonly pbc::RepeatedField<global::PB.SAPlayer> playerList_ = new pbc::RepeatedField<global::PB.SAPlayer>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::PB.SAPlayer> PlayerList {
            get { return playerList_; }
        }
    
        /// <summary>Field number for the "ClothesList" field.</summary>
        public const int ClothesListFieldNumber = 10;
        private static readonly pb::FieldCodec<global::PB.SAClothes> _repeated_clothesList_codec
            = pb::FieldCodec.ForMessage(82, global::PB.SAClothes.Parser);
        private readonly pbc::RepeatedField<global::PB.SAClothes> clothesList_ = new pbc::RepeatedField<global::PB.SAClothes>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::PB.SAClothes> ClothesList {
            get { return clothesList_; }
        }
    
        /// <summary>Field number for the "Theme" field.</summary>
        public const int ThemeFieldNumber = 11;
        /// <summary>
        /// Third nested message besides StoryPlay and ResList; like them, null marks it absent and
        /// merges create it on demand.
        /// </summary>
        private global::PB.SATheme theme_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::PB.SATheme Theme {
            get { return theme_; }
            set {
                theme_ = value;
            }
        }
    
        /// <summary>Field number for the "GTips" field.</summary>
        public const int GTipsFieldNumber = 12;
        private string gTips_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string GTips {
            get { return gTips_; }
            set {
                gTips_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
    
        /// <summary>Field number for the "IsCanSkip" field.</summary>
        public const int IsCanSkipFieldNumber = 13;
        /// <summary>
        /// False is the default, so only true is ever written, hashed or carried over by
        /// MergeFrom(ReadBookRet).
        /// </summary>
        private bool isCanSkip_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsCanSkip {
            get { return isCanSkip_; }
            set {
                isCanSkip_ = value;
            }
        }
    
        /// <summary>Field number for the "EndingElemList" field.</summary>
        public const int EndingElemListFieldNumber = 14;
        /// <summary>
        /// EndingElemList and EndingSceneList share the element type ItemInstance but have separate
        /// codecs, because the tag each codec writes (114 versus 122) is all that tells the two
        /// lists apart on the wire.
        /// </summary>
        private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_endingElemList_codec
            = pb::FieldCodec.ForMessage(114, global::PB.ItemInstance.Parser);
        private readonly pbc::RepeatedField<global::PB.ItemInstance> endingElemList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::PB.ItemInstance> EndingElemList {
            get { return endingElemList_; }
        }
    
        /// <summary>Field number for the "EndingSceneList" field.</summary>
        public const int EndingSceneListFieldNumber = 15;
        private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_endingSceneList_codec
            = pb::FieldCodec.ForMessage(122, global::PB.ItemInstance.Parser);
        private readonly pbc::RepeatedField<global::PB.ItemInstance> endingSceneList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::PB.ItemInstance> EndingSceneList {
            get { return endingSceneList_; }
        }
    
        /// <summary>Field number for the "ButtonName" field.</summary>
        public const int ButtonNameFieldNumber = 16;
        /// <summary>
        /// Fields 16 to 20 have numbers above 15, so their tags no longer fit in one byte; WriteTo
        /// and CalculateSize use the two-byte form for them.
        /// </summary>
        private string buttonName_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ButtonName {
            get { return buttonName_; }
            set {
                buttonName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
    
        /// <summary>Field number for the "EndingBasePerfab" field.</summary>
        public const int EndingBasePerfabFieldNumber = 17;
        private string endingBasePerfab_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string EndingBasePerfab {
            get { return endingBasePerfab_; }
            set {
                endingBasePerfab_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
    
        /// <summary>Field number for the "EndingCommPerfab" field.</summary>
        public const int EndingCommPerfabFieldNumber = 18;
        private string endingCommPerfab_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string EndingCommPerfab {
            get { return endingCommPerfab_; }
            set {
                endingCommPerfab_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
    
        /// <summary>Field number for the "EndingElemCommPerfab" field.</summary>
        public const int EndingElemCommPerfabFieldNumber = 19;
        private string endingElemCommPerfab_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string EndingElemCommPerfab {
            get { return endingElemCommPerfab_; }
            set {
                endingElemCommPerfab_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
    
        /// <summary>Field number for the "ChapterName" field.</summary>
        public const int ChapterNameFieldNumber = 20;
        private string chapterName_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ChapterName {
            get { return chapterName_; }
            set {
                chapterName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }
    
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            // Casting with as turns any other type, or null, into a null argument, which the typed
            // overload answers with false.
            return Equals(other as ReadBookRet);
        }
    
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ReadBookRet other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (!object.Equals(StoryPlay, other.StoryPlay)) return false;
            if (!object.Equals(ResList, other.ResList)) return false;
            if (BookName != other.BookName) return false;
            if (!clothList_.Equals(other.clothList_)) return false;
            if (GDataDesc != other.GDataDesc) return false;
            if (GNameDesc != other.GNameDesc) return false;
            if (RegainTime != other.RegainTime) return false;
            if (!characterList_.Equals(other.characterList_)) return false;
            if (!playerList_.Equals(other.playerList_)) return false;
            if (!clothesList_.Equals(other.clothesList_)) return false;
            if (!object.Equals(Theme, other.Theme)) return false;
            if (GTips != other.GTips) return false;
            if (IsCanSkip != other.IsCanSkip) return false;
            if (!endingElemList_.Equals(other.endingElemList_)) return false;
            if (!endingSceneList_.Equals(other.endingSceneList_)) return false;
            if (ButtonName != other.ButtonName) return false;
            if (EndingBasePerfab != other.EndingBasePerfab) return false;
            if (EndingCommPerfab != other.EndingCommPerfab) return false;
            if (EndingElemCommPerfab != other.EndingElemCommPerfab) return false;
            if (ChapterName != other.ChapterName) return false;
            // Unknown fields take part too, so two messages with the same known fields but
            // different unrecognised data are not equal.
            return Equals(_unknownFields, other._unknownFields);
        }
    
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            // Starts at 1 and XORs in each field's hash; defaults are skipped so they leave the
            // value unchanged, e.g. RegainTime 5 flips the bits of 5, since an int hashes to
            // itself.
            int hash = 1;
            if (storyPlay_ != null) hash ^= StoryPlay.GetHashCode();
            if (resList_ != null) hash ^= ResList.GetHashCode();
            if (BookName.Length != 0) hash ^= BookName.GetHashCode();
            // Lists are mixed in without a check, because RepeatedField computes a hash of its own
            // even when empty.
            hash ^= clothList_.GetHashCode();
            if (GDataDesc.Length != 0) hash ^= GDataDesc.GetHashCode();
            if (GNameDesc.Length != 0) hash ^= GNameDesc.GetHashCode();
            if (RegainTime != 0) hash ^= RegainTime.GetHashCode();
            hash ^= characterList_.GetHashCode();
            hash ^= playerList_.GetHashCode();
            hash ^= clothesList_.GetHashCode();
            if (theme_ != null) hash ^= Theme.GetHashCode();
            if (GTips.Length != 0) hash ^= GTips.GetHashCode();
            if (IsCanSkip != false) hash ^= IsCanSkip.GetHashCode();
            hash ^= endingElemList_.GetHashCode();
            hash ^= endingSceneList_.GetHashCode();
            if (ButtonName.Length != 0) hash ^= ButtonName.GetHashCode();
            if (EndingBasePerfab.Length != 0) hash ^= EndingBasePerfab.GetHashCode();
            if (EndingCommPerfab.Length != 0) hash ^= EndingCommPerfab.GetHashCode();
            if (EndingElemCommPerfab.Length != 0) hash ^= EndingElemCommPerfab.GetHashCode();
            if (ChapterName.Length != 0) hash ^= ChapterName.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }
    
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            // Renders the message as JSON text through the library's diagnostic formatter, for
            // logging and debugging.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }
    
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            if (storyPlay_ != null) {
                // Tag 10 = field 1 << 3 | wire type 2; WriteMessage then writes the nested
                // message's length followed by its bytes.
                output.WriteRawTag(10);
                output.WriteMessage(StoryPlay);
            }
            if (resList_ != null) {
                output.WriteRawTag(18);
                output.WriteMessage(ResList);
            }
            if (BookName.Length != 0) {
                output.WriteRawTag(26);
                output.WriteString(BookName);
            }
            // A list writes one tag 34 and one length-prefixed CharacterCloth per entry, and
            // nothing at all when empty, so no emptiness check is needed here.
            clothList_.WriteTo(output, _repeated_clothList_codec);
            if (GDataDesc.Length != 0) {
                output.WriteRawTag(42);
                output.WriteString(GDataDesc);
            }
            if (GNameDesc.Length != 0) {
                output.WriteRawTag(50);
                output.WriteString(GNameDesc);
            }
            if (RegainTime != 0) {
                // Tag 56 = 7 << 3 | 0, the varint wire type used for the int32.
                output.WriteRawTag(56);
                output.WriteInt32(RegainTime);
            }
            characterList_.WriteTo(output, _repeated_characterList_codec);
            playerList_.WriteTo(output, _repeated_playerList_codec);
            clothesList_.WriteTo(output, _repeated_clothesList_codec);
            if (theme_ != null) {
                output.WriteRawTag(90);
                output.WriteMessage(Theme);
            }
            if (GTips.Length != 0) {
                output.WriteRawTag(98);
                output.WriteString(GTips);
            }
            if (IsCanSkip != false) {
                // Tag 104 = 13 << 3 | 0; the bool value takes one varint byte.
                output.WriteRawTag(104);
                output.WriteBool(IsCanSkip);
            }
            endingElemList_.WriteTo(output, _repeated_endingElemList_codec);
            endingSceneList_.WriteTo(output, _repeated_endingSceneList_codec);
            if (ButtonName.Length != 0) {
                // Tag 130 = 16 << 3 | 2 needs two varint bytes: the low seven bits (2) with the
                // continuation bit set give 130, then 130 >> 7 = 1; fields 17 to 20 follow the
                // same pattern as 138, 146, 154 and 162, each with a trailing 1.
                output.WriteRawTag(130, 1);
                output.WriteString(ButtonName);
            }
            if (EndingBasePerfab.Length != 0) {
                output.WriteRawTag(138, 1);
                output.WriteString(EndingBasePerfab);
            }
            if (EndingCommPerfab.Length != 0) {
                output.WriteRawTag(146, 1);
                output.WriteString(EndingCommPerfab);
            }
            if (EndingElemCommPerfab.Length != 0) {
                output.WriteRawTag(154, 1);
                output.WriteString(EndingElemCommPerfab);
            }
            if (ChapterName.Length != 0) {
                output.WriteRawTag(162, 1);
                output.WriteString(ChapterName);
            }
            if (_unknownFields != null) {
                // Unknown fields go last, after every known field, in the form they were read.
                _unknownFields.WriteTo(output);
            }
        }
    
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            // Mirrors WriteTo field by field; any change to a condition or tag in one must be made
            // in the other, or length prefixes will disagree with the bytes written.
            int size = 0;
            if (storyPlay_ != null) {
                // The 1 is the one-byte tag; ComputeMessageSize covers both the length prefix and
                // the nested message's body.
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(StoryPlay);
            }
            if (resList_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResList);
            }
            if (BookName.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(BookName);
            }
            size += clothList_.CalculateSize(_repeated_clothList_codec);
            if (GDataDesc.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(GDataDesc);
            }
            if (GNameDesc.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(GNameDesc);
            }
            if (RegainTime != 0) {
                // ComputeInt32Size sizes the varint; a negative int32 is sign-extended to ten
                // bytes on the wire, so it costs 1 + 10.
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(RegainTime);
            }
            size += characterList_.CalculateSize(_repeated_characterList_codec);
            size += playerList_.CalculateSize(_repeated_playerList_codec);
            size += clothesList_.CalculateSize(_repeated_clothesList_codec);
            if (theme_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Theme);
            }
            if (GTips.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(GTips);
            }
            if (IsCanSkip != false) {
                // One byte for tag 104 and one for the bool value.
                size += 1 + 1;
            }
            size += endingElemList_.CalculateSize(_repeated_endingElemList_codec);
            size += endingSceneList_.CalculateSize(_repeated_endingSceneList_codec);
            if (ButtonName.Length != 0) {
                // Two bytes for the tag because 130 and above need a second varint byte, matching
                // the (130, 1) pair in WriteTo.
                size += 2 + pb::CodedOutputStream.ComputeStringSize(ButtonName);
            }
            if (EndingBasePerfab.Length != 0) {
                size += 2 + pb::CodedOutputStream.ComputeStringSize(EndingBasePerfab);
            }
            if (EndingCommPerfab.Length != 0) {
                size += 2 + pb::CodedOutputStream.ComputeStringSize(EndingCommPerfab);
            }
            if (EndingElemCommPerfab.Length != 0) {
                size += 2 + pb::CodedOutputStream.ComputeStringSize(EndingElemCommPerfab);
            }
            if (ChapterName.Length != 0) {
                size += 2 + pb::CodedOutputStream.ComputeStringSize(ChapterName);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }
    
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ReadBookRet other) {
            // A null source leaves this message unchanged instead of throwing.
            if (other == null) {
                return;
            }
            if (other.storyPlay_ != null) {
                // Creates an empty nested message first so MergeFrom has a target; an existing one
                // is merged into rather than replaced, so its fields the source leaves at default
                // survive.
                if (storyPlay_ == null) {
                    storyPlay_ = new global::PB.AvgStoryPlay();
                }
                StoryPlay.MergeFrom(other.StoryPlay);
            }
            if (other.resList_ != null) {
                if (resList_ == null) {
                    resList_ = new global::PB.ChapterResList();
                }
                ResList.MergeFrom(other.ResList);
            }
            // An empty string in the source counts as absent, so merging cannot clear a string
            // that is already set here.
            if (other.BookName.Length != 0) {
                BookName = other.BookName;
            }
            // Appends every source entry after the existing ones with no de-duplication: 2
            // existing cloths merged with 3 give 5.
            clothList_.Add(other.clothList_);
            if (other.GDataDesc.Length != 0) {
                GDataDesc = other.GDataDesc;
            }
            if (other.GNameDesc.Length != 0) {
                GNameDesc = other.GNameDesc;
            }
            if (other.RegainTime != 0) {
                RegainTime = other.RegainTime;
            }
            characterList_.Add(other.characterList_);
            playerList_.Add(other.playerList_);
            clothesList_.Add(other.clothesList_);
            if (other.theme_ != null) {
                if (theme_ == null) {
                    theme_ = new global::PB.SATheme();
                }
                Theme.MergeFrom(other.Theme);
            }
            if (other.GTips.Length != 0) {
                GTips = other.GTips;
            }
            // Only true is carried over; a false in the source never resets a true here.
            if (other.IsCanSkip != false) {
                IsCanSkip = other.IsCanSkip;
            }
            endingElemList_.Add(other.endingElemList_);
            endingSceneList_.Add(other.endingSceneList_);
            if (other.ButtonName.Length != 0) {
                ButtonName = other.ButtonName;
            }
            if (other.EndingBasePerfab.Length != 0) {
                EndingBasePerfab = other.EndingBasePerfab;
            }
            if (other.EndingCommPerfab.Length != 0) {
                EndingCommPerfab = other.EndingCommPerfab;
            }
            if (other.EndingElemCommPerfab.Length != 0) {
                EndingElemCommPerfab = other.EndingElemCommPerfab;
            }
            if (other.ChapterName.Length != 0) {
                ChapterName = other.ChapterName;
            }
            // Combines both unknown-field sets; with nothing on either side the result stays null.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }
    
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        // Any tag not listed, including a known field number sent with a different
                        // wire type, is kept in the unknown set so WriteTo writes it back out.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 10: {
                        // Repeated occurrences of field 1 merge into the same instance instead of
                        // replacing it, matching MergeFrom(ReadBookRet).
                        if (storyPlay_ == null) {
                            storyPlay_ = new global::PB.AvgStoryPlay();
                        }
                        input.ReadMessage(storyPlay_);
                        break;
                    }
                    case 18: {
                        if (resList_ == null) {
                            resList_ = new global::PB.ChapterResList();
                        }
                        input.ReadMessage(resList_);
                        break;
                    }
                    case 26: {
                        // For strings the last occurrence in the input wins.
                        BookName = input.ReadString();
                        break;
                    }
                    case 34: {
                        // AddEntriesFrom appends the entry carried by this tag, so the list grows
                        // by one for each tag 34 record read.
                        clothList_.AddEntriesFrom(input, _repeated_clothList_codec);
                        break;
                    }
                    case 42: {
                        GDataDesc = input.ReadString();
                        break;
                    }
                    case 50: {
                        GNameDesc = input.ReadString();
                        break;
                    }
                    case 56: {
                        // Read as a varint; the last occurrence in the input wins.
                        RegainTime = input.ReadInt32();
                        break;
                    }
                    case 66: {
                        characterList_.AddEntriesFrom(input, _repeated_characterList_codec);
                        break;
                    }
                    case 74: {
                        playerList_.AddEntriesFrom(input, _repeated_playerList_codec);
                        break;
                    }
                    case 82: {
                        clothesList_.AddEntriesFrom(input, _repeated_clothesList_codec);
                        break;
                    }
                    case 90: {
                        if (theme_ == null) {
                            theme_ = new global::PB.SATheme();
                        }
                        input.ReadMessage(theme_);
                        break;
                    }
                    case 98: {
                        GTips = input.ReadString();
                        break;
                    }
                    case 104: {
                        // ReadBool reads a varint and treats any nonzero value as true.
                        IsCanSkip = input.ReadBool();
                        break;
                    }
                    case 114: {
                        // Tags 114 and 122 both carry ItemInstance but fill different lists, so a
                        // record lands in a list only by its tag.
                        endingElemList_.AddEntriesFrom(input, _repeated_endingElemList_codec);
                        break;
                    }
                    case 122: {
                        endingSceneList_.AddEntriesFrom(input, _repeated_endingSceneList_codec);
                        break;
                    }
                    case 130: {
                        // ReadTag returns the whole varint, so the two bytes 130, 1 arrive here as
                        // the single value 130; the cases for 138 to 162 rely on the same
                        // decoding.
                        ButtonName = input.ReadString();
                        break;
                    }
                    case 138: {
                        EndingBasePerfab = input.ReadString();
                        break;
                    }
                    case 146: {
                        EndingCommPerfab = input.ReadString();
                        break;
                    }
                    case 154: {
                        EndingElemCommPerfab = input.ReadString();
                        break;
                    }
                    case 162: {
                        ChapterName = input.ReadString();
                        break;
                    }
                }
            }
        }
    }
}
