/*
 * Defines two protobuf messages, CharacterInfo and CharacterRemind. CharacterInfo has string,
 * enum, int32 and bool fields, a repeated list of ItemInstance messages (CgList) and an optional
 * nested CharacterRemind (Remind); CharacterRemind holds four bools. Each message parses through
 * MergeFrom(CodedInputStream), writes through WriteTo, and sizes through CalculateSize, which must
 * mirror WriteTo. Empty strings, false, 0, RsNo and a null Remind count as unset and are skipped
 * on the wire. CharacterInfo writes, sizes, merges and parses its Remind through CharacterRemind's
 * own methods, so a change there changes CharacterInfo's encoding too.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

#region Messages
    /// <summary>
    /// 看板娘数据
    /// </summary>
    public sealed class CharacterInfo : pb::IMessage<CharacterInfo> {
        /// <summary>
        /// One shared parser serves every caller. Its factory builds an empty CharacterInfo, which
        /// MergeFrom then fills from the input.
        /// </summary>
        private static readonly pb::MessageParser<CharacterInfo> _parser = new pb::MessageParser<CharacterInfo>(() => new CharacterInfo());
        /// <summary>
        /// Keeps wire fields whose tags no case in MergeFrom handles. It is null until the first
        /// one is read, and it is written back after all known fields.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CharacterInfo() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CharacterInfo(CharacterInfo other) : this() {
          // Strings are immutable, so sharing them is enough. cgList_ and remind_ are mutable, so
          // they are copied and the clone can change without touching the original.
          thumbnail_ = other.thumbnail_;
          name_ = other.name_;
          cv_ = other.cv_;
          birthday_ = other.birthday_;
          introduction_ = other.introduction_;
          line_ = other.line_;
          romanticState_ = other.romanticState_;
          romanticIcon_ = other.romanticIcon_;
          characterId_ = other.characterId_;
          // The list is cloned rather than shared; a shared list would show additions to one
          // message's CgList in the other.
          cgList_ = other.cgList_.Clone();
          roundIcon_ = other.roundIcon_;
          transparentIcon_ = other.transparentIcon_;
          // A null Remind stays null in the copy. An empty instance would make WriteTo emit the
          // field as present.
          remind_ = other.remind_ != null ? other.remind_.Clone() : null;
          romantic_ = other.romantic_;
          collectionRed_ = other.collectionRed_;
          photoRed_ = other.photoRed_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<CharacterInfo> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Index 2 is this message's position among the message types of the Bookshelves
          // descriptor. Reordering the messages there requires changing this index.
          get { return global::PB.BookshelvesReflection.Descriptor.MessageTypes[2]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CharacterInfo Clone() {
          return new CharacterInfo(this);
        }

        /// <summary>Field number for the "thumbnail" field.</summary>
        public const int ThumbnailFieldNumber = 1;
        /// <summary>
        /// Defaults to an empty string, not null, and every string field in this class does the
        /// same.
        /// </summary>
        private string thumbnail_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Thumbnail {
          get { return thumbnail_; }
          set {
            // Throws ArgumentNullException on null. Every string field relies on this, because
            // GetHashCode, WriteTo, CalculateSize and MergeFrom read .Length with no null check.
            thumbnail_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "name" field.</summary>
        public const int NameFieldNumber = 2;
        private string name_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Name {
          get { return name_; }
          set {
            name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "cv" field.</summary>
        public const int CvFieldNumber = 3;
        private string cv_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Cv {
          get { return cv_; }
          set {
            cv_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "birthday" field.</summary>
        public const int BirthdayFieldNumber = 4;
        private string birthday_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Birthday {
          get { return birthday_; }
          set {
            birthday_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "introduction" field.</summary>
        public const int IntroductionFieldNumber = 5;
        private string introduction_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Introduction {
          get { return introduction_; }
          set {
            introduction_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "line" field.</summary>
        public const int LineFieldNumber = 6;
        private string line_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string Line {
          get { return line_; }
          set {
            line_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "romanticState" field.</summary>
        public const int RomanticStateFieldNumber = 7;
        /// <summary>
        /// RsNo is the state every method here treats as unset. It is never written, hashed or
        /// merged over an existing value.
        /// </summary>
        private global::PB.RomanticState romanticState_ = global::PB.RomanticState.RsNo;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::PB.RomanticState RomanticState {
          get { return romanticState_; }
          set {
            romanticState_ = value;
          }
        }

        /// <summary>Field number for the "romanticIcon" field.</summary>
        public const int RomanticIconFieldNumber = 8;
        private string romanticIcon_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string RomanticIcon {
          get { return romanticIcon_; }
          set {
            romanticIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "characterId" field.</summary>
        public const int CharacterIdFieldNumber = 9;
        private int characterId_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CharacterId {
          get { return characterId_; }
          set {
            characterId_ = value;
          }
        }

        /// <summary>Field number for the "cgList" field.</summary>
        public const int CgListFieldNumber = 10;
        /// <summary>
        /// Codec for CgList elements. Tag 82 is field 10 shifted left three bits with wire type 2
        /// (length-delimited), so each ItemInstance goes out as its own tagged, length-prefixed
        /// entry.
        /// </summary>
        private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_cgList_codec
            = pb::FieldCodec.ForMessage(82, global::PB.ItemInstance.Parser);
        /// <summary>
        /// Readonly and never null. CgList has no setter, so callers change the list's contents
        /// instead of replacing it.
        /// </summary>
        private readonly pbc::RepeatedField<global::PB.ItemInstance> cgList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::PB.ItemInstance> CgList {
          get { return cgList_; }
        }

        /// <summary>Field number for the "roundIcon" field.</summary>
        public const int RoundIconFieldNumber = 11;
        private string roundIcon_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string RoundIcon {
          get { return roundIcon_; }
          set {
            roundIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "transparentIcon" field.</summary>
        public const int TransparentIconFieldNumber = 12;
        private string transparentIcon_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string TransparentIcon {
          get { return transparentIcon_; }
          set {
            transparentIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "remind" field.</summary>
        public const int RemindFieldNumber = 13;
        /// <summary>
        /// Null means Remind is absent. The getter returns null rather than creating a message.
        /// </summary>
        private global::PB.CharacterRemind remind_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::PB.CharacterRemind Remind {
          get { return remind_; }
          set {
            remind_ = value;
          }
        }

        /// <summary>Field number for the "romantic" field.</summary>
        public const int RomanticFieldNumber = 14;
        private bool romantic_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Romantic {
          get { return romantic_; }
          set {
            romantic_ = value;
          }
        }

        /// <summary>Field number for the "collectionRed" field.</summary>
        public const int CollectionRedFieldNumber = 15;
        private bool collectionRed_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool CollectionRed {
          get { return collectionRed_; }
          set {
            collectionRed_ = value;
          }
        }

        /// <summary>Field number for the "photoRed" field.</summary>
        public const int PhotoRedFieldNumber = 16;
        private bool photoRed_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool PhotoRed {
          get { return photoRed_; }
          set {
            photoRed_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as CharacterInfo);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(CharacterInfo other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Thumbnail != other.Thumbnail) return false;
          if (Name != other.Name) return false;
          if (Cv != other.Cv) return false;
          if (Birthday != other.Birthday) return false;
          if (Introduction != other.Introduction) return false;
          if (Line != other.Line) return false;
          if (RomanticState != other.RomanticState) return false;
          if (RomanticIcon != other.RomanticIcon) return false;
          if (CharacterId != other.CharacterId) return false;
          // RepeatedField.Equals compares the count and each element in order, so the same items
          // in a different order are unequal.
          if(!cgList_.Equals(other.cgList_)) return false;
          if (RoundIcon != other.RoundIcon) return false;
          if (TransparentIcon != other.TransparentIcon) return false;
          // object.Equals counts two null Reminds as equal and a null against a set one as
          // unequal. Otherwise it defers to CharacterRemind.Equals.
          if (!object.Equals(Remind, other.Remind)) return false;
          if (Romantic != other.Romantic) return false;
          if (CollectionRed != other.CollectionRed) return false;
          if (PhotoRed != other.PhotoRed) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // Only non-default fields are XORed in. XOR can cancel out, so different messages may
          // share a hash, and Equals is the deciding check.
          if (Thumbnail.Length != 0) hash ^= Thumbnail.GetHashCode();
          if (Name.Length != 0) hash ^= Name.GetHashCode();
          if (Cv.Length != 0) hash ^= Cv.GetHashCode();
          if (Birthday.Length != 0) hash ^= Birthday.GetHashCode();
          if (Introduction.Length != 0) hash ^= Introduction.GetHashCode();
          if (Line.Length != 0) hash ^= Line.GetHashCode();
          if (RomanticState != global::PB.RomanticState.RsNo) hash ^= RomanticState.GetHashCode();
          if (RomanticIcon.Length != 0) hash ^= RomanticIcon.GetHashCode();
          if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
          // The list is hashed even when empty, so it has no default check.
          hash ^= cgList_.GetHashCode();
          if (RoundIcon.Length != 0) hash ^= RoundIcon.GetHashCode();
          if (TransparentIcon.Length != 0) hash ^= TransparentIcon.GetHashCode();
          if (remind_ != null) hash ^= Remind.GetHashCode();
          if (Romantic != false) hash ^= Romantic.GetHashCode();
          if (CollectionRed != false) hash ^= CollectionRed.GetHashCode();
          if (PhotoRed != false) hash ^= PhotoRed.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Fields are written in field-number order, each only when non-default. Tag 10 is field
          // 1 with wire type 2, a length-prefixed string.
          if (Thumbnail.Length != 0) {
            output.WriteRawTag(10);
            output.WriteString(Thumbnail);
          }
          if (Name.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(Name);
          }
          if (Cv.Length != 0) {
            output.WriteRawTag(26);
            output.WriteString(Cv);
          }
          if (Birthday.Length != 0) {
            output.WriteRawTag(34);
            output.WriteString(Birthday);
          }
          if (Introduction.Length != 0) {
            output.WriteRawTag(42);
            output.WriteString(Introduction);
          }
          if (Line.Length != 0) {
            output.WriteRawTag(50);
            output.WriteString(Line);
          }
          // Tag 56 is field 7 with wire type 0. An enum is written as its int value, and RsNo is
          // omitted.
          if (RomanticState != global::PB.RomanticState.RsNo) {
            output.WriteRawTag(56);
            output.WriteEnum((int) RomanticState);
          }
          if (RomanticIcon.Length != 0) {
            output.WriteRawTag(66);
            output.WriteString(RomanticIcon);
          }
          if (CharacterId != 0) {
            output.WriteRawTag(72);
            output.WriteInt32(CharacterId);
          }
          // Writes one tag-82 entry per ItemInstance, and nothing for an empty list.
          cgList_.WriteTo(output, _repeated_cgList_codec);
          if (RoundIcon.Length != 0) {
            output.WriteRawTag(90);
            output.WriteString(RoundIcon);
          }
          if (TransparentIcon.Length != 0) {
            output.WriteRawTag(98);
            output.WriteString(TransparentIcon);
          }
          // A non-null Remind is written even when all its bools are false, as tag 106 and a zero
          // length. This keeps its presence through a round trip.
          if (remind_ != null) {
            output.WriteRawTag(106);
            output.WriteMessage(Remind);
          }
          if (Romantic != false) {
            output.WriteRawTag(112);
            output.WriteBool(Romantic);
          }
          if (CollectionRed != false) {
            output.WriteRawTag(120);
            output.WriteBool(CollectionRed);
          }
          if (PhotoRed != false) {
            // Field 16 gives tag 128, which needs two varint bytes, 128 and 1. That is why
            // CalculateSize counts 2 + 1 for this field.
            output.WriteRawTag(128, 1);
            output.WriteBool(PhotoRed);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Thumbnail.Length != 0) {
            // Counts one tag byte, the length prefix and the UTF-8 bytes. For example, Name "abc"
            // has ComputeStringSize 1 + 3 = 4, so 5 in all.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Thumbnail);
          }
          if (Name.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
          }
          if (Cv.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Cv);
          }
          if (Birthday.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Birthday);
          }
          if (Introduction.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Introduction);
          }
          if (Line.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Line);
          }
          if (RomanticState != global::PB.RomanticState.RsNo) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RomanticState);
          }
          if (RomanticIcon.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(RomanticIcon);
          }
          if (CharacterId != 0) {
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
          }
          // The codec-based size counts the tag, length prefix and body of every element, and is 0
          // for an empty list.
          size += cgList_.CalculateSize(_repeated_cgList_codec);
          if (RoundIcon.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(RoundIcon);
          }
          if (TransparentIcon.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(TransparentIcon);
          }
          if (remind_ != null) {
            // One byte for tag 106, plus the nested message's length prefix and its own
            // CalculateSize.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Remind);
          }
          if (Romantic != false) {
            // One tag byte plus one byte for the encoded true value.
            size += 1 + 1;
          }
          if (CollectionRed != false) {
            size += 1 + 1;
          }
          if (PhotoRed != false) {
            // A two-byte tag for field 16 plus one value byte, matching the two-byte raw tag in
            // WriteTo.
            size += 2 + 1;
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(CharacterInfo other) {
          if (other == null) {
            return;
          }
          // Only non-default values overwrite, so merging can never clear a string to empty, a
          // bool to false or CharacterId to 0.
          if (other.Thumbnail.Length != 0) {
            Thumbnail = other.Thumbnail;
          }
          if (other.Name.Length != 0) {
            Name = other.Name;
          }
          if (other.Cv.Length != 0) {
            Cv = other.Cv;
          }
          if (other.Birthday.Length != 0) {
            Birthday = other.Birthday;
          }
          if (other.Introduction.Length != 0) {
            Introduction = other.Introduction;
          }
          if (other.Line.Length != 0) {
            Line = other.Line;
          }
          if (other.RomanticState != global::PB.RomanticState.RsNo) {
            RomanticState = other.RomanticState;
          }
          if (other.RomanticIcon.Length != 0) {
            RomanticIcon = other.RomanticIcon;
          }
          if (other.CharacterId != 0) {
            CharacterId = other.CharacterId;
          }
          // Appends rather than replaces. Merging a message with 2 items into one with 3 leaves 5.
          cgList_.Add(other.cgList_);
          if (other.RoundIcon.Length != 0) {
            RoundIcon = other.RoundIcon;
          }
          if (other.TransparentIcon.Length != 0) {
            TransparentIcon = other.TransparentIcon;
          }
          if (other.remind_ != null) {
            // Creates Remind on demand and merges it field by field. Flags already true here stay
            // true even when the other message has them false.
            if (remind_ == null) {
              remind_ = new global::PB.CharacterRemind();
            }
            Remind.MergeFrom(other.Remind);
          }
          if (other.Romantic != false) {
            Romantic = other.Romantic;
          }
          if (other.CollectionRed != false) {
            CollectionRed = other.CollectionRed;
          }
          if (other.PhotoRed != false) {
            PhotoRed = other.PhotoRed;
          }
          // Unknown fields from both messages are combined, not replaced.
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // ReadTag returns 0 when the input is exhausted, which ends the loop. A scalar field
          // seen twice keeps its last value.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                // Unknown tags are stored here, including a known field number with an unexpected
                // wire type. WriteTo later re-emits them.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 10: {
                Thumbnail = input.ReadString();
                break;
              }
              case 18: {
                Name = input.ReadString();
                break;
              }
              case 26: {
                Cv = input.ReadString();
                break;
              }
              case 34: {
                Birthday = input.ReadString();
                break;
              }
              case 42: {
                Introduction = input.ReadString();
                break;
              }
              case 50: {
                Line = input.ReadString();
                break;
              }
              case 56: {
                // Assigns the backing field directly and casts the number unchecked, so a value
                // that RomanticState does not name is kept.
                romanticState_ = (global::PB.RomanticState) input.ReadEnum();
                break;
              }
              case 66: {
                RomanticIcon = input.ReadString();
                break;
              }
              case 72: {
                CharacterId = input.ReadInt32();
                break;
              }
              case 82: {
                // Each tag-82 occurrence adds the ItemInstance read from it, so entries accumulate
                // in stream order.
                cgList_.AddEntriesFrom(input, _repeated_cgList_codec);
                break;
              }
              case 90: {
                RoundIcon = input.ReadString();
                break;
              }
              case 98: {
                TransparentIcon = input.ReadString();
                break;
              }
              case 106: {
                // An existing Remind is reused, so a Remind that appears twice in the stream is
                // merged rather than replaced.
                if (remind_ == null) {
                  remind_ = new global::PB.CharacterRemind();
                }
                input.ReadMessage(remind_);
                break;
              }
              case 112: {
                Romantic = input.ReadBool();
                break;
              }
              case 120: {
                CollectionRed = input.ReadBool();
                break;
              }
              case 128: {
                // 128 is the decoded value of the two-byte tag that WriteTo uses for PhotoRed.
                PhotoRed = input.ReadBool();
                break;
              }
            }
          }
        }

      }

#endregion

#region Messages
    /// <summary>
    /// 看板娘信物数据
    /// </summary>
    public sealed class CharacterRemind : pb::IMessage<CharacterRemind> {
        /// <summary>
        /// One shared parser for every caller; CharacterInfo does not use it when reading a nested
        /// Remind, and instead fills its own instance through ReadMessage.
        /// </summary>
        private static readonly pb::MessageParser<CharacterRemind> _parser = new pb::MessageParser<CharacterRemind>(() => new CharacterRemind());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CharacterRemind() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CharacterRemind(CharacterRemind other) : this() {
          // All four fields are bools, so a value copy is complete, and only the unknown fields
          // need cloning.
          romantic_ = other.romantic_;
          photo_ = other.photo_;
          voice_ = other.voice_;
          story_ = other.story_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<CharacterRemind> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Index 3 is this message's position among the message types of the Bookshelves
          // descriptor and must follow that order.
          get { return global::PB.BookshelvesReflection.Descriptor.MessageTypes[3]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CharacterRemind Clone() {
          return new CharacterRemind(this);
        }

        /// <summary>Field number for the "romantic" field.</summary>
        public const int RomanticFieldNumber = 1;
        private bool romantic_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Romantic {
          get { return romantic_; }
          set {
            romantic_ = value;
          }
        }

        /// <summary>Field number for the "photo" field.</summary>
        public const int PhotoFieldNumber = 2;
        private bool photo_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Photo {
          get { return photo_; }
          set {
            photo_ = value;
          }
        }

        /// <summary>Field number for the "voice" field.</summary>
        public const int VoiceFieldNumber = 3;
        private bool voice_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Voice {
          get { return voice_; }
          set {
            voice_ = value;
          }
        }

        /// <summary>Field number for the "story" field.</summary>
        public const int StoryFieldNumber = 4;
        private bool story_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Story {
          get { return story_; }
          set {
            story_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as CharacterRemind);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(CharacterRemind other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (Romantic != other.Romantic) return false;
          if (Photo != other.Photo) return false;
          if (Voice != other.Voice) return false;
          if (Story != other.Story) return false;
          // The four flags are compared first and unknown fields last. Messages that differ only
          // in an unrecognised tag are unequal.
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // A true flag adds bool's hash; a false flag adds nothing. A message with all flags
          // false and no unknown fields hashes to 1.
          if (Romantic != false) hash ^= Romantic.GetHashCode();
          if (Photo != false) hash ^= Photo.GetHashCode();
          if (Voice != false) hash ^= Voice.GetHashCode();
          if (Story != false) hash ^= Story.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (Romantic != false) {
            // Tags 8, 16, 24 and 32 are fields 1 to 4 with wire type 0, and only true values are
            // written.
            output.WriteRawTag(8);
            output.WriteBool(Romantic);
          }
          if (Photo != false) {
            output.WriteRawTag(16);
            output.WriteBool(Photo);
          }
          if (Voice != false) {
            output.WriteRawTag(24);
            output.WriteBool(Voice);
          }
          if (Story != false) {
            output.WriteRawTag(32);
            output.WriteBool(Story);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          // Each true bool costs two bytes, so all four set gives 8 plus any unknown fields, and
          // all false gives 0.
          if (Romantic != false) {
            size += 1 + 1;
          }
          if (Photo != false) {
            size += 1 + 1;
          }
          if (Voice != false) {
            size += 1 + 1;
          }
          if (Story != false) {
            size += 1 + 1;
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(CharacterRemind other) {
          if (other == null) {
            return;
          }
          // A merge can set a flag to true but never back to false, because false is the default
          // and is skipped.
          if (other.Romantic != false) {
            Romantic = other.Romantic;
          }
          if (other.Photo != false) {
            Photo = other.Photo;
          }
          if (other.Voice != false) {
            Voice = other.Voice;
          }
          if (other.Story != false) {
            Story = other.Story;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // ReadTag returns 0 at the end of the input or at the nested length limit set by
          // ReadMessage, which ends the loop.
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                // An unrecognised tag is kept so WriteTo can re-emit it after the four known
                // flags.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 8: {
                // Reads through the property. A bool field repeated in the stream keeps its last
                // value.
                Romantic = input.ReadBool();
                break;
              }
              case 16: {
                Photo = input.ReadBool();
                break;
              }
              case 24: {
                Voice = input.ReadBool();
                break;
              }
              case 32: {
                Story = input.ReadBool();
                break;
              }
            }
          }
        }

      }

#endregion

}

#endregion Designer generated code
