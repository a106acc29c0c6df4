/*
 * Defines the PB protocol-buffer message classes for rank, visit, guard, reward and discussion
 * exchanges, each implementing IMessage<T> with the same set of members. Data comes in through the
 * static Parser or MergeFrom(CodedInputStream). That loop reads wire tags, sends each known tag to
 * a property setter or a repeated-field codec, and keeps every other tag in _unknownFields. Data
 * goes out through CalculateSize and WriteTo, which emit only fields holding non-default values
 * and then the kept unknown fields. Each class binds itself to one position in RankReflection's
 * descriptor list and shares one static parser, plus one static codec per repeated field; instance
 * state is only the field backing stores and the unknown-field set. Clone, Equals, GetHashCode and
 * MergeFrom walk the same fields as the wire methods, so a copy compares equal and round-trips to
 * the same bytes.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  #region Messages
  public sealed partial class VisitFriend : pb::IMessage<VisitFriend> {
    /// <summary>
    /// One shared parser for every VisitFriend; its factory builds a fresh empty instance that
    /// MergeFrom(CodedInputStream) then fills, so a parse never carries over state from an earlier
    /// message.
    /// </summary>
    private static readonly pb::MessageParser<VisitFriend> _parser = new pb::MessageParser<VisitFriend>(() => new VisitFriend());
    /// <summary>
    /// Holds wire fields this class has no case for, so they survive a read-then-write round trip.
    /// It stays null until the first such field arrives, which is why every method null-checks it
    /// before use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VisitFriend> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 binds this class to the second message type in RankReflection's file descriptor.
      // Reflection and JSON formatting read field names and numbers from that entry, so the index
      // must track the order of messages there.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface member forwards to the static descriptor, so code holding only an
      // IMessage gets the same metadata as code naming the class.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisitFriend() {
      // OnConstruction is a partial hook; if no other part of this partial class implements it,
      // the C# compiler drops the call entirely.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisitFriend(VisitFriend other) : this() {
      // The copy constructor chains to this() first, so the hook runs on an empty instance before
      // any field is copied; GlobalId is a value type and is copied outright.
      globalId_ = other.globalId_;
      // The unknown-field set is cloned rather than shared, so a later merge into the copy cannot
      // alter the source's set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisitFriend Clone() {
      // Every field here is a value type or a cloned set, so the clone is fully independent of the
      // original.
      return new VisitFriend(this);
    }

    /// <summary>Field number for the "globalId" field.</summary>
    public const int GlobalIdFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default and also means "not set": WriteTo skips it and MergeFrom ignores
    /// it, so a value of 0 never reaches the wire and can never overwrite a non-zero value during a
    /// merge.
    /// </summary>
    private ulong globalId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong GlobalId {
      get { return globalId_; }
      set {
        globalId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast yields null for a null argument or for another type, and the typed overload
      // turns that null into false.
      return Equals(other as VisitFriend);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VisitFriend other) {
      // A null argument is never equal, even though an instance with all fields at default would
      // otherwise look empty.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // A reference match skips the field walk; any instance equals itself.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Scalar fields are compared first; the unknown-field sets are compared last through static
      // object.Equals, which treats two null sets as equal.
      if (GlobalId != other.GlobalId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in only non-default fields, so a field left at 0 adds
      // nothing; this keeps two instances that are equal also equal in hash.
      if (GlobalId != 0UL) hash ^= GlobalId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // ToDiagnosticString renders the message as JSON for logs and debuggers; it is not meant as
      // a parse format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GlobalId != 0UL) {
        // Raw tag 8 is field number 1 shifted left three bits with wire type 0 (varint): (1 << 3)
        // | 0 = 8. The tag is written only when GlobalId is non-zero.
        output.WriteRawTag(8);
        output.WriteUInt64(GlobalId);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after every known field, in the order they were read, so
        // re-serialized output may reorder fields relative to the bytes received.
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Buffer helpers size their output from this value before calling WriteTo, so each branch
      // here must mirror the matching branch in WriteTo byte for byte.
      int size = 0;
      if (GlobalId != 0UL) {
        // One byte for tag 8 plus the varint length of the value. Example: GlobalId 300 needs nine
        // bits, which take two 7-bit varint bytes, so this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(GlobalId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VisitFriend other) {
      // A null source makes the merge a silent no-op instead of throwing.
      if (other == null) {
        return;
      }
      // Only a non-zero source value is copied, so merging from a message whose GlobalId is 0
      // leaves the current value in place.
      if (other.GlobalId != 0UL) {
        GlobalId = other.GlobalId;
      }
      // UnknownFieldSet.MergeFrom may create a new set when this one is null, so its result must
      // be assigned back rather than ignored.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // sub-message, which ends the loop normally.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are its wire type; wire type 4 is the group end marker, which
      // this message never opens itself.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag without a case lands here, including a known field number sent with an
            // unexpected wire type. Example: field 1 arriving length-delimited has tag (1 << 3) |
            // 2 = 10, not 8, so it is kept as unknown rather than read into GlobalId.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If tag 8 appears more than once, each read overwrites the last, so the final
            // occurrence wins.
            GlobalId = input.ReadUInt64();
            break;
          }
        }
      }
    }


  }

  public sealed partial class VisitFriendRet : pb::IMessage<VisitFriendRet> {
    /// <summary>
    /// Parser for VisitFriendRet, whose only declared content is a repeated list of
    /// VisitFriendStruct messages.
    /// </summary>
    private static readonly pb::MessageParser<VisitFriendRet> _parser = new pb::MessageParser<VisitFriendRet>(() => new VisitFriendRet());
    /// <summary>
    /// Unknown-field store; null until a tag other than 10 is read.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VisitFriendRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 ties this class to the third message type in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisitFriendRet() {
      // Runs the optional partial hook after the field initializers, so the list already exists
      // when the hook runs.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisitFriendRet(VisitFriendRet other) : this() {
      // RepeatedField.Clone clones each message element, so editing an entry of the copy does not
      // touch the source list.
      characterList_ = other.characterList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisitFriendRet Clone() {
      // Returns a deep copy through the copy constructor above.
      return new VisitFriendRet(this);
    }

    /// <summary>Field number for the "characterList" field.</summary>
    public const int CharacterListFieldNumber = 1;
    /// <summary>
    /// The codec carries tag 10, field 1 with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2 =
    /// 10. It writes that tag and a length prefix in front of every element.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.VisitFriendStruct> _repeated_characterList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.VisitFriendStruct.Parser);
    /// <summary>
    /// The list is readonly and created with the instance, so it is never null; callers change its
    /// contents through CharacterList but cannot replace the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.VisitFriendStruct> characterList_ = new pbc::RepeatedField<global::PB.VisitFriendStruct>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.VisitFriendStruct> CharacterList {
      // There is no setter: to replace the contents, call Clear on the list and then Add.
      get { return characterList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Routes untyped comparison into the typed overload; a mismatched type becomes null and so
      // false.
      return Equals(other as VisitFriendRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VisitFriendRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals checks count and then each element in order, so the same items in a
      // different order make two messages unequal.
      if(!characterList_.Equals(other.characterList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, even when the list is empty, so it does not follow the
      // skip-if-default rule used for scalars.
      hash ^= characterList_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON view for diagnostics, with the list rendered as an array.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each element is written as its own tag-10 record; an empty list writes nothing at all.
      characterList_.WriteTo(output, _repeated_characterList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the tag byte, length prefix and body of each element. Example: two elements whose
      // bodies are 3 bytes each give 2 × (1 + 1 + 3) = 10.
      size += characterList_.CalculateSize(_repeated_characterList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VisitFriendRet other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      // The other message's elements are appended, never matched or de-duplicated, so merging the
      // same source twice doubles the entries.
      characterList_.Add(other.characterList_);
      // Reassigned because the merge may create the set when this instance had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag reports the end of this message's bytes with 0.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags other than 10 are kept verbatim for re-serialization.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Reads one length-delimited VisitFriendStruct per tag occurrence and appends it;
            // tag-10 records may be spread across the stream between other fields, and all of them
            // accumulate.
            characterList_.AddEntriesFrom(input, _repeated_characterList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class VisitCharacterStruct : pb::IMessage<VisitCharacterStruct> {
    /// <summary>
    /// Parser for VisitCharacterStruct, a message of three string fields used as list entries by
    /// VisitFriendCharacterRet.
    /// </summary>
    private static readonly pb::MessageParser<VisitCharacterStruct> _parser = new pb::MessageParser<VisitCharacterStruct>(() => new VisitCharacterStruct());
    /// <summary>
    /// Holds tags other than 10, 18 and 26; null until one is seen.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VisitCharacterStruct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in RankReflection's descriptor list belongs to this message.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisitCharacterStruct() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisitCharacterStruct(VisitCharacterStruct other) : this() {
      // Strings are immutable in .NET, so sharing the references gives an independent copy.
      backPic_ = other.backPic_;
      clothesName_ = other.clothesName_;
      resSeriesName_ = other.resSeriesName_;
      // The unknown set is cloned so the two instances never share it.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisitCharacterStruct Clone() {
      return new VisitCharacterStruct(this);
    }

    /// <summary>Field number for the "backPic" field.</summary>
    public const int BackPicFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string and can never become null, because the setter rejects null.
    /// </summary>
    private string backPic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BackPic {
      get { return backPic_; }
      set {
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null, so the empty
        // string is the only way to clear this field.
        backPic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "clothesName" field.</summary>
    public const int ClothesNameFieldNumber = 2;
    private string clothesName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ClothesName {
      get { return clothesName_; }
      set {
        // Same null rule as BackPic; assign "" to clear.
        clothesName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "resSeriesName" field.</summary>
    public const int ResSeriesNameFieldNumber = 3;
    private string resSeriesName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResSeriesName {
      get { return resSeriesName_; }
      set {
        // Same null rule; an empty value is treated as unset on the wire.
        resSeriesName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VisitCharacterStruct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VisitCharacterStruct other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String comparison with != is ordinal, so values differing only in case or in Unicode
      // normalization compare unequal.
      if (BackPic != other.BackPic) return false;
      if (ClothesName != other.ClothesName) return false;
      if (ResSeriesName != other.ResSeriesName) return false;
      // Equal only when the unknown sets also match; both null counts as a match.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings add nothing to the hash, matching how Equals sees them as the default.
      if (BackPic.Length != 0) hash ^= BackPic.GetHashCode();
      if (ClothesName.Length != 0) hash ^= ClothesName.GetHashCode();
      if (ResSeriesName.Length != 0) hash ^= ResSeriesName.GetHashCode();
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
      if (BackPic.Length != 0) {
        output.WriteRawTag(10);
        // Tag 10 is field 1 with wire type 2; WriteString emits a varint byte length and then the
        // UTF-8 bytes.
        output.WriteString(BackPic);
      }
      if (ClothesName.Length != 0) {
        output.WriteRawTag(18);
        // Tag 18 is (2 << 3) | 2 for the second string field.
        output.WriteString(ClothesName);
      }
      if (ResSeriesName.Length != 0) {
        output.WriteRawTag(26);
        // Tag 26 is (3 << 3) | 2 for the third string field.
        output.WriteString(ResSeriesName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BackPic.Length != 0) {
        // ComputeStringSize includes the length prefix. Example: BackPic "abc" costs 1 tag byte +
        // 1 length byte + 3 UTF-8 bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BackPic);
      }
      if (ClothesName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClothesName);
      }
      if (ResSeriesName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResSeriesName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // The total must equal the bytes WriteTo produces for the same state.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VisitCharacterStruct other) {
      if (other == null) {
        return;
      }
      // A non-empty source string replaces the current value; an empty one never clears it.
      if (other.BackPic.Length != 0) {
        BackPic = other.BackPic;
      }
      if (other.ClothesName.Length != 0) {
        ClothesName = other.ClothesName;
      }
      if (other.ResSeriesName.Length != 0) {
        ResSeriesName = other.ResSeriesName;
      }
      // Carries the source's unknown fields into this instance's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Each string tag overwrites its field, so repeated occurrences leave the last value.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // ReadString reads a length prefix and decodes that many bytes as UTF-8.
            BackPic = input.ReadString();
            break;
          }
          case 18: {
            ClothesName = input.ReadString();
            break;
          }
          case 26: {
            ResSeriesName = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class VisitFriendCharacter : pb::IMessage<VisitFriendCharacter> {
    /// <summary>
    /// Parser for VisitFriendCharacter, which pairs a 64-bit GlobalId with a 32-bit CharacterId.
    /// </summary>
    private static readonly pb::MessageParser<VisitFriendCharacter> _parser = new pb::MessageParser<VisitFriendCharacter>(() => new VisitFriendCharacter());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VisitFriendCharacter> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisitFriendCharacter() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisitFriendCharacter(VisitFriendCharacter other) : this() {
      // Both fields are value types and are copied directly.
      globalId_ = other.globalId_;
      characterId_ = other.characterId_;
      // The unknown set is cloned, not shared.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisitFriendCharacter Clone() {
      return new VisitFriendCharacter(this);
    }

    /// <summary>Field number for the "globalId" field.</summary>
    public const int GlobalIdFieldNumber = 1;
    /// <summary>
    /// Unsigned 64-bit value sent as a plain varint; zero means unset.
    /// </summary>
    private ulong globalId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong GlobalId {
      get { return globalId_; }
      set {
        globalId_ = value;
      }
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 2;
    /// <summary>
    /// Signed 32-bit value; zero means unset and is never written.
    /// </summary>
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VisitFriendCharacter);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VisitFriendCharacter other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares GlobalId, then CharacterId, then unknown fields; the first difference returns
      // false.
      if (GlobalId != other.GlobalId) return false;
      if (CharacterId != other.CharacterId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GlobalId != 0UL) hash ^= GlobalId.GetHashCode();
      // int.GetHashCode returns the value itself. Example: GlobalId 0, CharacterId 6 and no
      // unknown fields hash to 1 ^ 6 = 7.
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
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
      if (GlobalId != 0UL) {
        output.WriteRawTag(8);
        // Tag 8 is field 1 as a varint.
        output.WriteUInt64(GlobalId);
      }
      if (CharacterId != 0) {
        // Tag 16 is (2 << 3) | 0, field 2 as a varint.
        output.WriteRawTag(16);
        // WriteInt32 sign-extends negatives to 64 bits, so any negative CharacterId takes ten
        // varint bytes.
        output.WriteInt32(CharacterId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GlobalId != 0UL) {
        // Tag byte plus the varint length of GlobalId.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(GlobalId);
      }
      if (CharacterId != 0) {
        // Example: CharacterId 1 costs 1 + 1 = 2 bytes, while CharacterId -1 costs 1 + 10 = 11
        // because negatives are sign-extended.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VisitFriendCharacter other) {
      if (other == null) {
        return;
      }
      // Zero in the source leaves this instance's GlobalId unchanged.
      if (other.GlobalId != 0UL) {
        GlobalId = other.GlobalId;
      }
      // Zero in the source leaves this instance's CharacterId unchanged.
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // ReadUInt64 reads the varint as an unsigned 64-bit value.
            GlobalId = input.ReadUInt64();
            break;
          }
          case 16: {
            // ReadInt32 reads a varint and keeps the low 32 bits, which restores negatives written
            // in sign-extended form.
            CharacterId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class VisitFriendCharacterRet : pb::IMessage<VisitFriendCharacterRet> {
    /// <summary>
    /// Parser for VisitFriendCharacterRet, which holds a CharacterId and a list of
    /// VisitCharacterStruct entries.
    /// </summary>
    private static readonly pb::MessageParser<VisitFriendCharacterRet> _parser = new pb::MessageParser<VisitFriendCharacterRet>(() => new VisitFriendCharacterRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VisitFriendCharacterRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisitFriendCharacterRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisitFriendCharacterRet(VisitFriendCharacterRet other) : this() {
      // The scalar is copied; the list below is cloned element by element.
      characterId_ = other.characterId_;
      // Each VisitCharacterStruct in the list is cloned, so the copy owns its entries.
      clothesList_ = other.clothesList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VisitFriendCharacterRet Clone() {
      return new VisitFriendCharacterRet(this);
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 1;
    /// <summary>
    /// Field 1, a varint; zero is unset.
    /// </summary>
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "clothesList" field.</summary>
    public const int ClothesListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2; the codec writes tag and length before each
    /// VisitCharacterStruct.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.VisitCharacterStruct> _repeated_clothesList_codec
        = pb::FieldCodec.ForMessage(18, global::PB.VisitCharacterStruct.Parser);
    /// <summary>
    /// Readonly list, created with the instance and never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.VisitCharacterStruct> clothesList_ = new pbc::RepeatedField<global::PB.VisitCharacterStruct>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.VisitCharacterStruct> ClothesList {
      // Read-only property; edit the list in place.
      get { return clothesList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VisitFriendCharacterRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VisitFriendCharacterRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CharacterId != other.CharacterId) return false;
      // List equality is positional: same length and equal entries at each index.
      if(!clothesList_.Equals(other.clothesList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      // Always mixed into the hash, including when the list is empty.
      hash ^= clothesList_.GetHashCode();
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
      if (CharacterId != 0) {
        // Tag 8 for CharacterId, written before the list so the output follows field-number order.
        output.WriteRawTag(8);
        output.WriteInt32(CharacterId);
      }
      // One tag-18 record per entry; nothing is written for an empty list.
      clothesList_.WriteTo(output, _repeated_clothesList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CharacterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      // Adds each entry's tag, length prefix and body to the total.
      size += clothesList_.CalculateSize(_repeated_clothesList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VisitFriendCharacterRet other) {
      if (other == null) {
        return;
      }
      if (other.CharacterId != 0) {
        // Copied only when non-zero.
        CharacterId = other.CharacterId;
      }
      // Appends the source's entries after the existing ones.
      clothesList_.Add(other.clothesList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Last tag-8 occurrence wins.
            CharacterId = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 record adds one parsed VisitCharacterStruct to the end of the list.
            clothesList_.AddEntriesFrom(input, _repeated_clothesList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class GuardItemStruct : pb::IMessage<GuardItemStruct> {
    /// <summary>
    /// Parser for GuardItemStruct, a flat record of four integers and three strings.
    /// </summary>
    private static readonly pb::MessageParser<GuardItemStruct> _parser = new pb::MessageParser<GuardItemStruct>(() => new GuardItemStruct());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuardItemStruct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuardItemStruct() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuardItemStruct(GuardItemStruct other) : this() {
      // All seven fields are ints or immutable strings, so copying them field by field yields an
      // independent instance.
      itemId_ = other.itemId_;
      num_ = other.num_;
      itemName_ = other.itemName_;
      showIcon_ = other.showIcon_;
      tips_ = other.tips_;
      attributeNum_ = other.attributeNum_;
      price_ = other.price_;
      // The unknown set is cloned so the copy has its own.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuardItemStruct Clone() {
      return new GuardItemStruct(this);
    }

    /// <summary>Field number for the "itemId" field.</summary>
    public const int ItemIdFieldNumber = 1;
    /// <summary>
    /// Field 1, varint; zero means unset.
    /// </summary>
    private int itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 2;
    /// <summary>
    /// Field 2, varint; zero means unset.
    /// </summary>
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "itemName" field.</summary>
    public const int ItemNameFieldNumber = 3;
    /// <summary>
    /// Field 3; never null, empty means unset.
    /// </summary>
    private string itemName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ItemName {
      get { return itemName_; }
      set {
        // Throws ArgumentNullException on null; assign "" to clear.
        itemName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "showIcon" field.</summary>
    public const int ShowIconFieldNumber = 4;
    private string showIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ShowIcon {
      get { return showIcon_; }
      set {
        // Same null rule as ItemName.
        showIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tips" field.</summary>
    public const int TipsFieldNumber = 5;
    private string tips_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Tips {
      get { return tips_; }
      set {
        // Same null rule as ItemName.
        tips_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "attributeNum" field.</summary>
    public const int AttributeNumFieldNumber = 6;
    /// <summary>
    /// Field 6, varint; zero means unset.
    /// </summary>
    private int attributeNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int AttributeNum {
      get { return attributeNum_; }
      set {
        attributeNum_ = value;
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 7;
    /// <summary>
    /// Field 7, varint; zero means unset.
    /// </summary>
    private int price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuardItemStruct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuardItemStruct other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the method returns at the first mismatch.
      if (ItemId != other.ItemId) return false;
      if (Num != other.Num) return false;
      if (ItemName != other.ItemName) return false;
      if (ShowIcon != other.ShowIcon) return false;
      if (Tips != other.Tips) return false;
      if (AttributeNum != other.AttributeNum) return false;
      if (Price != other.Price) return false;
      // The unknown sets must also match, with both null counting as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-default field is XORed into a running value that starts at 1. Example: only
      // ItemId 3 and Num 5 set gives 1 ^ 3 ^ 5 = 7.
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (ItemName.Length != 0) hash ^= ItemName.GetHashCode();
      if (ShowIcon.Length != 0) hash ^= ShowIcon.GetHashCode();
      if (Tips.Length != 0) hash ^= Tips.GetHashCode();
      if (AttributeNum != 0) hash ^= AttributeNum.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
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
      if (ItemId != 0) {
        output.WriteRawTag(8);
        // Tag 8 is field 1, a varint.
        output.WriteInt32(ItemId);
      }
      if (Num != 0) {
        // Tag 16 is field 2, a varint.
        output.WriteRawTag(16);
        output.WriteInt32(Num);
      }
      if (ItemName.Length != 0) {
        // Tag 26 is field 3, length-delimited UTF-8.
        output.WriteRawTag(26);
        output.WriteString(ItemName);
      }
      if (ShowIcon.Length != 0) {
        // Tag 34 is (4 << 3) | 2, field 4 as a string.
        output.WriteRawTag(34);
        output.WriteString(ShowIcon);
      }
      if (Tips.Length != 0) {
        // Tag 42 is (5 << 3) | 2, field 5 as a string.
        output.WriteRawTag(42);
        output.WriteString(Tips);
      }
      if (AttributeNum != 0) {
        // Tag 48 is (6 << 3) | 0, field 6 as a varint.
        output.WriteRawTag(48);
        output.WriteInt32(AttributeNum);
      }
      if (Price != 0) {
        // Tag 56 is (7 << 3) | 0, field 7 as a varint.
        output.WriteRawTag(56);
        output.WriteInt32(Price);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: ItemId 1, Num 2, ItemName "ab" and every other field at default gives (1 + 1) +
      // (1 + 1) + (1 + 1 + 2) = 8 bytes.
      int size = 0;
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (ItemName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ItemName);
      }
      if (ShowIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ShowIcon);
      }
      if (Tips.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Tips);
      }
      if (AttributeNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttributeNum);
      }
      if (Price != 0) {
        // Every field number here is at most 15, so each tag fits in one byte, which is why every
        // branch adds 1.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuardItemStruct other) {
      if (other == null) {
        return;
      }
      // Each scalar is taken from the source only when it is non-default, so a merge can set
      // fields but never reset one to 0 or "".
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.ItemName.Length != 0) {
        ItemName = other.ItemName;
      }
      if (other.ShowIcon.Length != 0) {
        ShowIcon = other.ShowIcon;
      }
      if (other.Tips.Length != 0) {
        Tips = other.Tips;
      }
      if (other.AttributeNum != 0) {
        AttributeNum = other.AttributeNum;
      }
      if (other.Price != 0) {
        Price = other.Price;
      }
      // Unknown fields from both instances are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // The case labels are full tags, not field numbers, so a field that arrives with a different
      // wire type falls to default.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A repeated tag overwrites the earlier value.
            ItemId = input.ReadInt32();
            break;
          }
          case 16: {
            Num = input.ReadInt32();
            break;
          }
          case 26: {
            // Strings are decoded from UTF-8; later occurrences replace earlier ones.
            ItemName = input.ReadString();
            break;
          }
          case 34: {
            ShowIcon = input.ReadString();
            break;
          }
          case 42: {
            Tips = input.ReadString();
            break;
          }
          case 48: {
            // Field 6 is read as a signed 32-bit varint.
            AttributeNum = input.ReadInt32();
            break;
          }
          case 56: {
            // Field 7 is read as a signed 32-bit varint.
            Price = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class BookRankRequest : pb::IMessage<BookRankRequest> {
    /// <summary>
    /// Parser for BookRankRequest, which declares no fields; every byte it receives is kept as
    /// unknown fields.
    /// </summary>
    private static readonly pb::MessageParser<BookRankRequest> _parser = new pb::MessageParser<BookRankRequest>(() => new BookRankRequest());
    /// <summary>
    /// The only state this message has.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BookRankRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BookRankRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BookRankRequest(BookRankRequest other) : this() {
      // Copying only needs the unknown set, since there are no declared fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BookRankRequest Clone() {
      return new BookRankRequest(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BookRankRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BookRankRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal exactly when their unknown sets are equal, so any two freshly
      // built instances compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      // With no unknown fields the hash is always 1.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A fresh instance writes zero bytes, which is a complete, valid encoding of this message.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // Zero for a fresh instance; otherwise exactly the size of the kept unknown fields.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BookRankRequest other) {
      if (other == null) {
        return;
      }
      // Merging only combines unknown fields.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Every tag reaches this branch and is stored, since there are no declared fields to
            // match.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class BookRankRet : pb::IMessage<BookRankRet> {
    /// <summary>
    /// Parser for BookRankRet, a list of BookRankItem entries.
    /// </summary>
    private static readonly pb::MessageParser<BookRankRet> _parser = new pb::MessageParser<BookRankRet>(() => new BookRankRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BookRankRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BookRankRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BookRankRet(BookRankRet other) : this() {
      // Each BookRankItem is cloned into the new list.
      rankList_ = other.rankList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BookRankRet Clone() {
      return new BookRankRet(this);
    }

    /// <summary>Field number for the "rankList" field.</summary>
    public const int RankListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited; each entry is written with that tag and its own length.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.BookRankItem> _repeated_rankList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.BookRankItem.Parser);
    /// <summary>
    /// Readonly and never null; the property exposes it for in-place edits.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.BookRankItem> rankList_ = new pbc::RepeatedField<global::PB.BookRankItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.BookRankItem> RankList {
      get { return rankList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BookRankRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BookRankRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Entry order matters for equality.
      if(!rankList_.Equals(other.rankList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash always contributes, even when the list is empty.
      hash ^= rankList_.GetHashCode();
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
      // Entries are written in list order; an empty list emits nothing.
      rankList_.WriteTo(output, _repeated_rankList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums tag, length prefix and body for every entry.
      size += rankList_.CalculateSize(_repeated_rankList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BookRankRet other) {
      if (other == null) {
        return;
      }
      // The source's entries go after the existing ones; nothing is merged by key.
      rankList_.Add(other.rankList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each tag-10 record is parsed into a new BookRankItem and appended.
            rankList_.AddEntriesFrom(input, _repeated_rankList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class BookRankItem : pb::IMessage<BookRankItem> {
    /// <summary>
    /// Parser for BookRankItem: three integers followed by three strings.
    /// </summary>
    private static readonly pb::MessageParser<BookRankItem> _parser = new pb::MessageParser<BookRankItem>(() => new BookRankItem());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BookRankItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BookRankItem() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BookRankItem(BookRankItem other) : this() {
      // All fields are ints or strings, so direct assignment yields an independent copy.
      rankIndex_ = other.rankIndex_;
      bookId_ = other.bookId_;
      guardValue_ = other.guardValue_;
      bookSeriesName_ = other.bookSeriesName_;
      bookName_ = other.bookName_;
      bookThumbnail_ = other.bookThumbnail_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BookRankItem Clone() {
      return new BookRankItem(this);
    }

    /// <summary>Field number for the "rankIndex" field.</summary>
    public const int RankIndexFieldNumber = 1;
    /// <summary>
    /// Field 1; zero means unset, so a RankIndex of 0 is never sent.
    /// </summary>
    private int rankIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankIndex {
      get { return rankIndex_; }
      set {
        rankIndex_ = value;
      }
    }

    /// <summary>Field number for the "bookId" field.</summary>
    public const int BookIdFieldNumber = 2;
    /// <summary>
    /// Field 2; zero means unset.
    /// </summary>
    private int bookId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BookId {
      get { return bookId_; }
      set {
        bookId_ = value;
      }
    }

    /// <summary>Field number for the "guardValue" field.</summary>
    public const int GuardValueFieldNumber = 3;
    /// <summary>
    /// Field 3; zero means unset.
    /// </summary>
    private int guardValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuardValue {
      get { return guardValue_; }
      set {
        guardValue_ = value;
      }
    }

    /// <summary>Field number for the "bookSeriesName" field.</summary>
    public const int BookSeriesNameFieldNumber = 4;
    /// <summary>
    /// Field 4; never null, empty means unset.
    /// </summary>
    private string bookSeriesName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BookSeriesName {
      get { return bookSeriesName_; }
      set {
        // Rejects null with ArgumentNullException.
        bookSeriesName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bookName" field.</summary>
    public const int BookNameFieldNumber = 5;
    private string bookName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BookName {
      get { return bookName_; }
      set {
        // Rejects null; assign "" to clear.
        bookName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bookThumbnail" field.</summary>
    public const int BookThumbnailFieldNumber = 6;
    private string bookThumbnail_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BookThumbnail {
      get { return bookThumbnail_; }
      set {
        // Rejects null; assign "" to clear.
        bookThumbnail_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BookRankItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BookRankItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Returns false at the first differing field, checked in field-number order.
      if (RankIndex != other.RankIndex) return false;
      if (BookId != other.BookId) return false;
      if (GuardValue != other.GuardValue) return false;
      if (BookSeriesName != other.BookSeriesName) return false;
      if (BookName != other.BookName) return false;
      if (BookThumbnail != other.BookThumbnail) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default fields add nothing to the hash, which keeps it consistent with Equals.
      if (RankIndex != 0) hash ^= RankIndex.GetHashCode();
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (GuardValue != 0) hash ^= GuardValue.GetHashCode();
      if (BookSeriesName.Length != 0) hash ^= BookSeriesName.GetHashCode();
      if (BookName.Length != 0) hash ^= BookName.GetHashCode();
      if (BookThumbnail.Length != 0) hash ^= BookThumbnail.GetHashCode();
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
      if (RankIndex != 0) {
        // Tag 8, field 1 varint.
        output.WriteRawTag(8);
        output.WriteInt32(RankIndex);
      }
      if (BookId != 0) {
        // Tag 16, field 2 varint.
        output.WriteRawTag(16);
        output.WriteInt32(BookId);
      }
      if (GuardValue != 0) {
        // Tag 24 is (3 << 3) | 0, field 3 as a varint.
        output.WriteRawTag(24);
        output.WriteInt32(GuardValue);
      }
      if (BookSeriesName.Length != 0) {
        // Tag 34, field 4 string.
        output.WriteRawTag(34);
        output.WriteString(BookSeriesName);
      }
      if (BookName.Length != 0) {
        // Tag 42, field 5 string.
        output.WriteRawTag(42);
        output.WriteString(BookName);
      }
      if (BookThumbnail.Length != 0) {
        // Tag 50 is (6 << 3) | 2, field 6 as a string.
        output.WriteRawTag(50);
        output.WriteString(BookThumbnail);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RankIndex != 0) {
        // Example: RankIndex 1, BookId 200 and GuardValue 0 give (1 + 1) + (1 + 2) = 5 bytes,
        // since 200 needs two varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankIndex);
      }
      if (BookId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (GuardValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuardValue);
      }
      if (BookSeriesName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BookSeriesName);
      }
      if (BookName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BookName);
      }
      if (BookThumbnail.Length != 0) {
        // Strings add tag, length prefix and UTF-8 byte count; the count is in bytes, not
        // characters.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BookThumbnail);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BookRankItem other) {
      if (other == null) {
        return;
      }
      // Non-zero source values overwrite; zeros are skipped.
      if (other.RankIndex != 0) {
        RankIndex = other.RankIndex;
      }
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      if (other.GuardValue != 0) {
        GuardValue = other.GuardValue;
      }
      // Non-empty source strings overwrite; empty ones are skipped.
      if (other.BookSeriesName.Length != 0) {
        BookSeriesName = other.BookSeriesName;
      }
      if (other.BookName.Length != 0) {
        BookName = other.BookName;
      }
      if (other.BookThumbnail.Length != 0) {
        BookThumbnail = other.BookThumbnail;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Each case matches a full tag; the same field with a different wire type is stored as
      // unknown.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            RankIndex = input.ReadInt32();
            break;
          }
          case 16: {
            BookId = input.ReadInt32();
            break;
          }
          case 24: {
            // Tag 24 reads field 3 as a varint.
            GuardValue = input.ReadInt32();
            break;
          }
          case 34: {
            BookSeriesName = input.ReadString();
            break;
          }
          case 42: {
            BookName = input.ReadString();
            break;
          }
          case 50: {
            // Tag 50 reads field 6 as a UTF-8 string.
            BookThumbnail = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CharacterRankInBook : pb::IMessage<CharacterRankInBook> {
    /// <summary>
    /// Parser for CharacterRankInBook, which holds a single BookId.
    /// </summary>
    private static readonly pb::MessageParser<CharacterRankInBook> _parser = new pb::MessageParser<CharacterRankInBook>(() => new CharacterRankInBook());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CharacterRankInBook> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterRankInBook() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterRankInBook(CharacterRankInBook other) : this() {
      // A value copy of BookId plus a cloned unknown set.
      bookId_ = other.bookId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterRankInBook Clone() {
      return new CharacterRankInBook(this);
    }

    /// <summary>Field number for the "bookId" field.</summary>
    public const int BookIdFieldNumber = 1;
    /// <summary>
    /// Zero means unset and is never written.
    /// </summary>
    private int bookId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BookId {
      get { return bookId_; }
      set {
        bookId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CharacterRankInBook);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CharacterRankInBook other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal when BookId and unknown fields both match.
      if (BookId != other.BookId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Example: BookId 6 with no unknown fields hashes to 1 ^ 6 = 7; BookId 0 hashes to 1.
      if (BookId != 0) hash ^= BookId.GetHashCode();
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
      if (BookId != 0) {
        // Tag 8 is field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BookId != 0) {
        // Example: BookId 127 fits one varint byte, giving 2; BookId 128 needs two, giving 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CharacterRankInBook other) {
      if (other == null) {
        return;
      }
      // A source BookId of 0 leaves the current one unchanged.
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The last tag-8 occurrence in the input wins.
            BookId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CharacterRankInBookRet : pb::IMessage<CharacterRankInBookRet> {
    /// <summary>
    /// Parser for CharacterRankInBookRet, a list of CharacterRankItem entries.
    /// </summary>
    private static readonly pb::MessageParser<CharacterRankInBookRet> _parser = new pb::MessageParser<CharacterRankInBookRet>(() => new CharacterRankInBookRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CharacterRankInBookRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterRankInBookRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterRankInBookRet(CharacterRankInBookRet other) : this() {
      // Element-wise clone of the list.
      rankList_ = other.rankList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterRankInBookRet Clone() {
      return new CharacterRankInBookRet(this);
    }

    /// <summary>Field number for the "rankList" field.</summary>
    public const int RankListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited, written once per CharacterRankItem.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.CharacterRankItem> _repeated_rankList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.CharacterRankItem.Parser);
    /// <summary>
    /// Readonly list, never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.CharacterRankItem> rankList_ = new pbc::RepeatedField<global::PB.CharacterRankItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.CharacterRankItem> RankList {
      get { return rankList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CharacterRankInBookRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CharacterRankInBookRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order-sensitive list comparison.
      if(!rankList_.Equals(other.rankList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Always contributes to the hash.
      hash ^= rankList_.GetHashCode();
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
      // One tag-10 record per entry; none when the list is empty.
      rankList_.WriteTo(output, _repeated_rankList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums per-entry tag, length prefix and body.
      size += rankList_.CalculateSize(_repeated_rankList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CharacterRankInBookRet other) {
      if (other == null) {
        return;
      }
      // Appends without de-duplication.
      rankList_.Add(other.rankList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Appends one parsed CharacterRankItem per tag-10 record.
            rankList_.AddEntriesFrom(input, _repeated_rankList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class CharacterRank : pb::IMessage<CharacterRank> {
    /// <summary>
    /// Parser for CharacterRank, an enum Type plus a Time string.
    /// </summary>
    private static readonly pb::MessageParser<CharacterRank> _parser = new pb::MessageParser<CharacterRank>(() => new CharacterRank());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CharacterRank> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterRank() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterRank(CharacterRank other) : this() {
      // Enum and string copied directly; both are immutable values.
      type_ = other.type_;
      time_ = other.time_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterRank Clone() {
      return new CharacterRank(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Week is both the initial value and the value treated as unset: WriteTo skips it and
    /// MergeFrom ignores it, so a receiver cannot tell an explicit Week from an absent field.
    /// </summary>
    private global::PB.CharacterRankType type_ = global::PB.CharacterRankType.Week;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CharacterRankType Type {
      get { return type_; }
      set {
        // No range check: any integer cast to CharacterRankType is accepted and stored.
        type_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 2;
    private string time_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Time {
      get { return time_; }
      set {
        // Rejects null; assign "" to clear.
        time_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CharacterRank);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CharacterRank other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares enum values directly, then the string ordinally.
      if (Type != other.Type) return false;
      if (Time != other.Time) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Week adds nothing to the hash, consistent with it being the default.
      if (Type != global::PB.CharacterRankType.Week) hash ^= Type.GetHashCode();
      if (Time.Length != 0) hash ^= Time.GetHashCode();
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
      if (Type != global::PB.CharacterRankType.Week) {
        // Tag 8 is field 1 as a varint.
        output.WriteRawTag(8);
        // The enum is sent as its integer value in varint form.
        output.WriteEnum((int) Type);
      }
      if (Time.Length != 0) {
        // Tag 18 is field 2, length-delimited.
        output.WriteRawTag(18);
        output.WriteString(Time);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::PB.CharacterRankType.Week) {
        // ComputeEnumSize sizes the integer the same way as a 32-bit varint.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Time.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Time);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CharacterRank other) {
      if (other == null) {
        return;
      }
      // A source Type of Week never overwrites, so a merge cannot set Type back to Week.
      if (other.Type != global::PB.CharacterRankType.Week) {
        Type = other.Type;
      }
      // An empty source Time leaves the current value alone.
      if (other.Time.Length != 0) {
        Time = other.Time;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // ReadEnum returns an int, and the cast keeps values that match no named member; such
            // values survive and are written back unchanged.
            Type = (global::PB.CharacterRankType) input.ReadEnum();
            break;
          }
          case 18: {
            // The last tag-18 occurrence wins.
            Time = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CharacterRankRet : pb::IMessage<CharacterRankRet> {
    /// <summary>
    /// Parser for CharacterRankRet, which mixes enum, string and two repeated-message fields.
    /// </summary>
    private static readonly pb::MessageParser<CharacterRankRet> _parser = new pb::MessageParser<CharacterRankRet>(() => new CharacterRankRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CharacterRankRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterRankRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterRankRet(CharacterRankRet other) : this() {
      // Scalars and strings are copied directly; both lists below are cloned per element.
      type_ = other.type_;
      time_ = other.time_;
      // The CharacterRankItem list is deep-copied.
      rankList_ = other.rankList_.Clone();
      characterName_ = other.characterName_;
      thumbnail_ = other.thumbnail_;
      resSeriesName_ = other.resSeriesName_;
      // The CharacterRankHistoryStruct list is deep-copied.
      rankHistoryList_ = other.rankHistoryList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterRankRet Clone() {
      return new CharacterRankRet(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Week is the initial value and the one treated as unset, as in CharacterRank.
    /// </summary>
    private global::PB.CharacterRankType type_ = global::PB.CharacterRankType.Week;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CharacterRankType Type {
      get { return type_; }
      set {
        // Accepts any value of the enum type, named or not.
        type_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 2;
    private string time_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Time {
      get { return time_; }
      set {
        // Rejects null; empty means unset.
        time_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "rankList" field.</summary>
    public const int RankListFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2, field 3 as length-delimited CharacterRankItem entries.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.CharacterRankItem> _repeated_rankList_codec
        = pb::FieldCodec.ForMessage(26, global::PB.CharacterRankItem.Parser);
    /// <summary>
    /// Readonly list, never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.CharacterRankItem> rankList_ = new pbc::RepeatedField<global::PB.CharacterRankItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.CharacterRankItem> RankList {
      get { return rankList_; }
    }

    /// <summary>Field number for the "characterName" field.</summary>
    public const int CharacterNameFieldNumber = 4;
    private string characterName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CharacterName {
      get { return characterName_; }
      set {
        // Field 4; rejects null.
        characterName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "thumbnail" field.</summary>
    public const int ThumbnailFieldNumber = 5;
    private string thumbnail_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Thumbnail {
      get { return thumbnail_; }
      set {
        // Field 5; rejects null.
        thumbnail_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "resSeriesName" field.</summary>
    public const int ResSeriesNameFieldNumber = 6;
    private string resSeriesName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResSeriesName {
      get { return resSeriesName_; }
      set {
        // Field 6; rejects null.
        resSeriesName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "rankHistoryList" field.</summary>
    public const int RankHistoryListFieldNumber = 7;
    /// <summary>
    /// Tag 58 is (7 &lt;&lt; 3) | 2, field 7 as length-delimited CharacterRankHistoryStruct
    /// entries.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.CharacterRankHistoryStruct> _repeated_rankHistoryList_codec
        = pb::FieldCodec.ForMessage(58, global::PB.CharacterRankHistoryStruct.Parser);
    /// <summary>
    /// Readonly list, never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.CharacterRankHistoryStruct> rankHistoryList_ = new pbc::RepeatedField<global::PB.CharacterRankHistoryStruct>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.CharacterRankHistoryStruct> RankHistoryList {
      get { return rankHistoryList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CharacterRankRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CharacterRankRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, lists element by element.
      if (Type != other.Type) return false;
      if (Time != other.Time) return false;
      if(!rankList_.Equals(other.rankList_)) return false;
      if (CharacterName != other.CharacterName) return false;
      if (Thumbnail != other.Thumbnail) return false;
      if (ResSeriesName != other.ResSeriesName) return false;
      if(!rankHistoryList_.Equals(other.rankHistoryList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Scalars add to the hash only when non-default; both lists always do.
      if (Type != global::PB.CharacterRankType.Week) hash ^= Type.GetHashCode();
      if (Time.Length != 0) hash ^= Time.GetHashCode();
      hash ^= rankList_.GetHashCode();
      if (CharacterName.Length != 0) hash ^= CharacterName.GetHashCode();
      if (Thumbnail.Length != 0) hash ^= Thumbnail.GetHashCode();
      if (ResSeriesName.Length != 0) hash ^= ResSeriesName.GetHashCode();
      hash ^= rankHistoryList_.GetHashCode();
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
      if (Type != global::PB.CharacterRankType.Week) {
        output.WriteRawTag(8);
        // Tag 8 carries Type as a varint, skipped for Week.
        output.WriteEnum((int) Type);
      }
      if (Time.Length != 0) {
        output.WriteRawTag(18);
        // Tag 18 carries Time.
        output.WriteString(Time);
      }
      // The rank list is written between fields 2 and 4, so the output keeps field-number order.
      rankList_.WriteTo(output, _repeated_rankList_codec);
      if (CharacterName.Length != 0) {
        output.WriteRawTag(34);
        // Tag 34, field 4 string.
        output.WriteString(CharacterName);
      }
      if (Thumbnail.Length != 0) {
        output.WriteRawTag(42);
        // Tag 42, field 5 string.
        output.WriteString(Thumbnail);
      }
      if (ResSeriesName.Length != 0) {
        output.WriteRawTag(50);
        // Tag 50, field 6 string.
        output.WriteString(ResSeriesName);
      }
      // History entries go last among the known fields, each with tag 58.
      rankHistoryList_.WriteTo(output, _repeated_rankHistoryList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::PB.CharacterRankType.Week) {
        // Example: Type with integer value 1 costs 1 + 1 = 2 bytes; Week costs nothing.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Time.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Time);
      }
      // List sizes include a tag and length prefix for every entry.
      size += rankList_.CalculateSize(_repeated_rankList_codec);
      if (CharacterName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CharacterName);
      }
      if (Thumbnail.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Thumbnail);
      }
      if (ResSeriesName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResSeriesName);
      }
      // Same per-entry sizing for the history list.
      size += rankHistoryList_.CalculateSize(_repeated_rankHistoryList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CharacterRankRet other) {
      if (other == null) {
        return;
      }
      // Scalars merge only when non-default in the source.
      if (other.Type != global::PB.CharacterRankType.Week) {
        Type = other.Type;
      }
      if (other.Time.Length != 0) {
        Time = other.Time;
      }
      // Rank entries are appended, never replaced.
      rankList_.Add(other.rankList_);
      if (other.CharacterName.Length != 0) {
        CharacterName = other.CharacterName;
      }
      if (other.Thumbnail.Length != 0) {
        Thumbnail = other.Thumbnail;
      }
      if (other.ResSeriesName.Length != 0) {
        ResSeriesName = other.ResSeriesName;
      }
      // History entries are appended as well.
      rankHistoryList_.Add(other.rankHistoryList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Unnamed enum values are kept as their raw integers.
            Type = (global::PB.CharacterRankType) input.ReadEnum();
            break;
          }
          case 18: {
            Time = input.ReadString();
            break;
          }
          case 26: {
            // Tag 26 appends one CharacterRankItem per occurrence.
            rankList_.AddEntriesFrom(input, _repeated_rankList_codec);
            break;
          }
          case 34: {
            CharacterName = input.ReadString();
            break;
          }
          case 42: {
            Thumbnail = input.ReadString();
            break;
          }
          case 50: {
            ResSeriesName = input.ReadString();
            break;
          }
          case 58: {
            // Tag 58 appends one CharacterRankHistoryStruct per occurrence.
            rankHistoryList_.AddEntriesFrom(input, _repeated_rankHistoryList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class GuardRankRet : pb::IMessage<GuardRankRet> {
    /// <summary>
    /// Parser for GuardRankRet, which combines a CharacterId, a list of GuardRankItem, several
    /// integers and strings, and a list of GuardDiscussStruct.
    /// </summary>
    private static readonly pb::MessageParser<GuardRankRet> _parser = new pb::MessageParser<GuardRankRet>(() => new GuardRankRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuardRankRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 17 in RankReflection's descriptor list; the indices need not be consecutive across
      // classes here, only correct for each message.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuardRankRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuardRankRet(GuardRankRet other) : this() {
      // Integers and strings are copied directly; the two lists are cloned per element.
      characterId_ = other.characterId_;
      // Deep copy of the GuardRankItem list.
      rankList_ = other.rankList_.Clone();
      myGuardValue_ = other.myGuardValue_;
      myRankIndex_ = other.myRankIndex_;
      levelUpNeedGuard_ = other.levelUpNeedGuard_;
      asset_ = other.asset_;
      expression_ = other.expression_;
      resSeriesName_ = other.resSeriesName_;
      // Deep copy of the GuardDiscussStruct list.
      discussList_ = other.discussList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuardRankRet Clone() {
      return new GuardRankRet(this);
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 1;
    /// <summary>
    /// Field 1; zero means unset.
    /// </summary>
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "rankList" field.</summary>
    public const int RankListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, once per GuardRankItem.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.GuardRankItem> _repeated_rankList_codec
        = pb::FieldCodec.ForMessage(18, global::PB.GuardRankItem.Parser);
    /// <summary>
    /// Readonly list, never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.GuardRankItem> rankList_ = new pbc::RepeatedField<global::PB.GuardRankItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.GuardRankItem> RankList {
      get { return rankList_; }
    }

    /// <summary>Field number for the "myGuardValue" field.</summary>
    public const int MyGuardValueFieldNumber = 3;
    /// <summary>
    /// Field 3; zero means unset.
    /// </summary>
    private int myGuardValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MyGuardValue {
      get { return myGuardValue_; }
      set {
        myGuardValue_ = value;
      }
    }

    /// <summary>Field number for the "myRankIndex" field.</summary>
    public const int MyRankIndexFieldNumber = 4;
    /// <summary>
    /// Field 4; zero means unset.
    /// </summary>
    private int myRankIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MyRankIndex {
      get { return myRankIndex_; }
      set {
        myRankIndex_ = value;
      }
    }

    /// <summary>Field number for the "levelUpNeedGuard" field.</summary>
    public const int LevelUpNeedGuardFieldNumber = 5;
    /// <summary>
    /// Field 5; zero means unset.
    /// </summary>
    private int levelUpNeedGuard_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LevelUpNeedGuard {
      get { return levelUpNeedGuard_; }
      set {
        levelUpNeedGuard_ = value;
      }
    }

    /// <summary>Field number for the "asset" field.</summary>
    public const int AssetFieldNumber = 6;
    private string asset_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Asset {
      get { return asset_; }
      set {
        // Field 6; rejects null.
        asset_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "expression" field.</summary>
    public const int ExpressionFieldNumber = 7;
    /// <summary>
    /// Field 7, a plain int32 varint; zero means unset.
    /// </summary>
    private int expression_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Expression {
      get { return expression_; }
      set {
        expression_ = value;
      }
    }

    /// <summary>Field number for the "resSeriesName" field.</summary>
    public const int ResSeriesNameFieldNumber = 8;
    private string resSeriesName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResSeriesName {
      get { return resSeriesName_; }
      set {
        // Field 8; rejects null.
        resSeriesName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "discussList" field.</summary>
    public const int DiscussListFieldNumber = 9;
    /// <summary>
    /// Tag 74 is (9 &lt;&lt; 3) | 2, field 9 as length-delimited GuardDiscussStruct entries.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.GuardDiscussStruct> _repeated_discussList_codec
        = pb::FieldCodec.ForMessage(74, global::PB.GuardDiscussStruct.Parser);
    /// <summary>
    /// Readonly list, never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.GuardDiscussStruct> discussList_ = new pbc::RepeatedField<global::PB.GuardDiscussStruct>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.GuardDiscussStruct> DiscussList {
      get { return discussList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuardRankRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuardRankRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Field-number order, returning at the first difference.
      if (CharacterId != other.CharacterId) return false;
      if(!rankList_.Equals(other.rankList_)) return false;
      if (MyGuardValue != other.MyGuardValue) return false;
      if (MyRankIndex != other.MyRankIndex) return false;
      if (LevelUpNeedGuard != other.LevelUpNeedGuard) return false;
      if (Asset != other.Asset) return false;
      if (Expression != other.Expression) return false;
      if (ResSeriesName != other.ResSeriesName) return false;
      if(!discussList_.Equals(other.discussList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      // Lists always contribute to the hash; scalars only when non-default.
      hash ^= rankList_.GetHashCode();
      if (MyGuardValue != 0) hash ^= MyGuardValue.GetHashCode();
      if (MyRankIndex != 0) hash ^= MyRankIndex.GetHashCode();
      if (LevelUpNeedGuard != 0) hash ^= LevelUpNeedGuard.GetHashCode();
      if (Asset.Length != 0) hash ^= Asset.GetHashCode();
      if (Expression != 0) hash ^= Expression.GetHashCode();
      if (ResSeriesName.Length != 0) hash ^= ResSeriesName.GetHashCode();
      hash ^= discussList_.GetHashCode();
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
      if (CharacterId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CharacterId);
      }
      // GuardRankItem entries are written right after field 1, keeping field-number order.
      rankList_.WriteTo(output, _repeated_rankList_codec);
      if (MyGuardValue != 0) {
        // Tag 24 is field 3 as a varint.
        output.WriteRawTag(24);
        output.WriteInt32(MyGuardValue);
      }
      if (MyRankIndex != 0) {
        // Tag 32 is (4 << 3) | 0, field 4 as a varint.
        output.WriteRawTag(32);
        output.WriteInt32(MyRankIndex);
      }
      if (LevelUpNeedGuard != 0) {
        // Tag 40 is (5 << 3) | 0, field 5 as a varint.
        output.WriteRawTag(40);
        output.WriteInt32(LevelUpNeedGuard);
      }
      if (Asset.Length != 0) {
        // Tag 50 is field 6 as a string.
        output.WriteRawTag(50);
        output.WriteString(Asset);
      }
      if (Expression != 0) {
        // Tag 56 is field 7 as a varint.
        output.WriteRawTag(56);
        output.WriteInt32(Expression);
      }
      if (ResSeriesName.Length != 0) {
        // Tag 66 is (8 << 3) | 2, field 8 as a string.
        output.WriteRawTag(66);
        output.WriteString(ResSeriesName);
      }
      // Discussion entries are written last among the known fields, each tagged 74.
      discussList_.WriteTo(output, _repeated_discussList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CharacterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      // Per-entry tag, length prefix and body for the rank list.
      size += rankList_.CalculateSize(_repeated_rankList_codec);
      if (MyGuardValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MyGuardValue);
      }
      if (MyRankIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MyRankIndex);
      }
      if (LevelUpNeedGuard != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LevelUpNeedGuard);
      }
      if (Asset.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Asset);
      }
      if (Expression != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Expression);
      }
      if (ResSeriesName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResSeriesName);
      }
      // Same per-entry sizing for the discussion list.
      size += discussList_.CalculateSize(_repeated_discussList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuardRankRet other) {
      if (other == null) {
        return;
      }
      // A non-default source CharacterId overwrites; zero is ignored.
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      // The source's rank entries are appended.
      rankList_.Add(other.rankList_);
      if (other.MyGuardValue != 0) {
        MyGuardValue = other.MyGuardValue;
      }
      if (other.MyRankIndex != 0) {
        MyRankIndex = other.MyRankIndex;
      }
      if (other.LevelUpNeedGuard != 0) {
        LevelUpNeedGuard = other.LevelUpNeedGuard;
      }
      if (other.Asset.Length != 0) {
        Asset = other.Asset;
      }
      if (other.Expression != 0) {
        Expression = other.Expression;
      }
      if (other.ResSeriesName.Length != 0) {
        ResSeriesName = other.ResSeriesName;
      }
      // The source's discussion entries are appended.
      discussList_.Add(other.discussList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            CharacterId = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 record appends a GuardRankItem.
            rankList_.AddEntriesFrom(input, _repeated_rankList_codec);
            break;
          }
          case 24: {
            MyGuardValue = input.ReadInt32();
            break;
          }
          case 32: {
            // Tag 32 reads field 4.
            MyRankIndex = input.ReadInt32();
            break;
          }
          case 40: {
            // Tag 40 reads field 5.
            LevelUpNeedGuard = input.ReadInt32();
            break;
          }
          case 50: {
            Asset = input.ReadString();
            break;
          }
          case 56: {
            Expression = input.ReadInt32();
            break;
          }
          case 66: {
            // Tag 66 reads field 8 as UTF-8.
            ResSeriesName = input.ReadString();
            break;
          }
          case 74: {
            // Each tag-74 record appends a GuardDiscussStruct.
            discussList_.AddEntriesFrom(input, _repeated_discussList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class GuardDiscussStruct : pb::IMessage<GuardDiscussStruct> {
    /// <summary>
    /// Parser for GuardDiscussStruct, which holds two optional ItemInstance sub-messages between
    /// two strings.
    /// </summary>
    private static readonly pb::MessageParser<GuardDiscussStruct> _parser = new pb::MessageParser<GuardDiscussStruct>(() => new GuardDiscussStruct());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuardDiscussStruct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 18 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuardDiscussStruct() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuardDiscussStruct(GuardDiscussStruct other) : this() {
      nickName_ = other.nickName_;
      // A sub-message is cloned only when present, and absence stays null, so the copy never
      // shares an ItemInstance with the source.
      headIconItem_ = other.headIconItem_ != null ? other.headIconItem_.Clone() : null;
      // Same present-or-null deep copy for the frame item.
      headFrameItem_ = other.headFrameItem_ != null ? other.headFrameItem_.Clone() : null;
      content_ = other.content_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuardDiscussStruct Clone() {
      return new GuardDiscussStruct(this);
    }

    /// <summary>Field number for the "nickName" field.</summary>
    public const int NickNameFieldNumber = 1;
    /// <summary>
    /// Field 1; rejects null.
    /// </summary>
    private string nickName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NickName {
      get { return nickName_; }
      set {
        nickName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "headIconItem" field.</summary>
    public const int HeadIconItemFieldNumber = 2;
    /// <summary>
    /// Unlike scalars, a message field records presence: null means absent, and any non-null
    /// instance is written, even an empty one.
    /// </summary>
    private global::PB.ItemInstance headIconItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance HeadIconItem {
      get { return headIconItem_; }
      set {
        // The setter accepts null, which clears the field; there is no null check as there is for
        // strings.
        headIconItem_ = value;
      }
    }

    /// <summary>Field number for the "headFrameItem" field.</summary>
    public const int HeadFrameItemFieldNumber = 3;
    private global::PB.ItemInstance headFrameItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance HeadFrameItem {
      get { return headFrameItem_; }
      set {
        // Null clears this field too.
        headFrameItem_ = value;
      }
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 4;
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        // Field 4; rejects null.
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuardDiscussStruct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuardDiscussStruct other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (NickName != other.NickName) return false;
      // Static object.Equals treats two nulls as equal and null against non-null as unequal, then
      // defers to ItemInstance.Equals.
      if (!object.Equals(HeadIconItem, other.HeadIconItem)) return false;
      if (!object.Equals(HeadFrameItem, other.HeadFrameItem)) return false;
      if (Content != other.Content) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (NickName.Length != 0) hash ^= NickName.GetHashCode();
      // A sub-message adds to the hash only when present.
      if (headIconItem_ != null) hash ^= HeadIconItem.GetHashCode();
      if (headFrameItem_ != null) hash ^= HeadFrameItem.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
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
      if (NickName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(NickName);
      }
      if (headIconItem_ != null) {
        // Tag 18 is field 2, length-delimited.
        output.WriteRawTag(18);
        // WriteMessage writes the sub-message's length and then its body.
        output.WriteMessage(HeadIconItem);
      }
      if (headFrameItem_ != null) {
        output.WriteRawTag(26);
        // Tag 26 carries the frame item in the same form.
        output.WriteMessage(HeadFrameItem);
      }
      if (Content.Length != 0) {
        output.WriteRawTag(34);
        // Tag 34 is field 4 as a string.
        output.WriteString(Content);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (NickName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NickName);
      }
      if (headIconItem_ != null) {
        // ComputeMessageSize includes the length prefix, so a present sub-message whose own size
        // is 0 still costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeadIconItem);
      }
      if (headFrameItem_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeadFrameItem);
      }
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuardDiscussStruct other) {
      if (other == null) {
        return;
      }
      if (other.NickName.Length != 0) {
        NickName = other.NickName;
      }
      // When the source has the sub-message, this side gets one (created empty if absent) and the
      // source's fields are merged into it, so the source's object is never stored here.
      if (other.headIconItem_ != null) {
        // An empty instance is created first so MergeFrom has a target.
        if (headIconItem_ == null) {
          HeadIconItem = new global::PB.ItemInstance();
        }
        HeadIconItem.MergeFrom(other.HeadIconItem);
      }
      // The frame item follows the same create-then-merge rule.
      if (other.headFrameItem_ != null) {
        if (headFrameItem_ == null) {
          HeadFrameItem = new global::PB.ItemInstance();
        }
        HeadFrameItem.MergeFrom(other.HeadFrameItem);
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            NickName = input.ReadString();
            break;
          }
          case 18: {
            // A target is created on first sight of tag 18.
            if (headIconItem_ == null) {
              HeadIconItem = new global::PB.ItemInstance();
            }
            // ReadMessage merges into the existing object, so a second tag-18 record adds to the
            // first instead of replacing it.
            input.ReadMessage(HeadIconItem);
            break;
          }
          case 26: {
            if (headFrameItem_ == null) {
              HeadFrameItem = new global::PB.ItemInstance();
            }
            // Same merge-into-existing behavior for tag 26.
            input.ReadMessage(HeadFrameItem);
            break;
          }
          case 34: {
            Content = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class GuardRankItem : pb::IMessage<GuardRankItem> {
    /// <summary>
    /// Parser for GuardRankItem: a 64-bit GlobalId, two ints, a nickname and two optional
    /// ItemInstance sub-messages.
    /// </summary>
    private static readonly pb::MessageParser<GuardRankItem> _parser = new pb::MessageParser<GuardRankItem>(() => new GuardRankItem());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuardRankItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 19 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuardRankItem() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuardRankItem(GuardRankItem other) : this() {
      // Value fields are copied directly.
      globalId_ = other.globalId_;
      rankIndex_ = other.rankIndex_;
      guardValue_ = other.guardValue_;
      nickName_ = other.nickName_;
      // Each sub-message is deep-cloned when present and left null when absent.
      headIconItem_ = other.headIconItem_ != null ? other.headIconItem_.Clone() : null;
      headFrameItem_ = other.headFrameItem_ != null ? other.headFrameItem_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuardRankItem Clone() {
      return new GuardRankItem(this);
    }

    /// <summary>Field number for the "globalId" field.</summary>
    public const int GlobalIdFieldNumber = 1;
    /// <summary>
    /// Field 1, unsigned 64-bit varint; zero means unset.
    /// </summary>
    private ulong globalId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong GlobalId {
      get { return globalId_; }
      set {
        globalId_ = value;
      }
    }

    /// <summary>Field number for the "rankIndex" field.</summary>
    public const int RankIndexFieldNumber = 2;
    /// <summary>
    /// Field 2; zero means unset.
    /// </summary>
    private int rankIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankIndex {
      get { return rankIndex_; }
      set {
        rankIndex_ = value;
      }
    }

    /// <summary>Field number for the "guardValue" field.</summary>
    public const int GuardValueFieldNumber = 3;
    /// <summary>
    /// Field 3; zero means unset.
    /// </summary>
    private int guardValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GuardValue {
      get { return guardValue_; }
      set {
        guardValue_ = value;
      }
    }

    /// <summary>Field number for the "nickName" field.</summary>
    public const int NickNameFieldNumber = 4;
    private string nickName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NickName {
      get { return nickName_; }
      set {
        // Field 4; rejects null.
        nickName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "headIconItem" field.</summary>
    public const int HeadIconItemFieldNumber = 5;
    private global::PB.ItemInstance headIconItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance HeadIconItem {
      get { return headIconItem_; }
      set {
        // Field 5; null means absent, and the setter accepts null.
        headIconItem_ = value;
      }
    }

    /// <summary>Field number for the "headFrameItem" field.</summary>
    public const int HeadFrameItemFieldNumber = 6;
    private global::PB.ItemInstance headFrameItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance HeadFrameItem {
      get { return headFrameItem_; }
      set {
        // Field 6; null means absent.
        headFrameItem_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuardRankItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuardRankItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GlobalId != other.GlobalId) return false;
      if (RankIndex != other.RankIndex) return false;
      if (GuardValue != other.GuardValue) return false;
      if (NickName != other.NickName) return false;
      // Null-aware comparison of the sub-messages through object.Equals.
      if (!object.Equals(HeadIconItem, other.HeadIconItem)) return false;
      if (!object.Equals(HeadFrameItem, other.HeadFrameItem)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GlobalId != 0UL) hash ^= GlobalId.GetHashCode();
      if (RankIndex != 0) hash ^= RankIndex.GetHashCode();
      if (GuardValue != 0) hash ^= GuardValue.GetHashCode();
      if (NickName.Length != 0) hash ^= NickName.GetHashCode();
      // Present sub-messages contribute their own hash.
      if (headIconItem_ != null) hash ^= HeadIconItem.GetHashCode();
      if (headFrameItem_ != null) hash ^= HeadFrameItem.GetHashCode();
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
      if (GlobalId != 0UL) {
        output.WriteRawTag(8);
        // Tag 8, field 1 as a varint.
        output.WriteUInt64(GlobalId);
      }
      if (RankIndex != 0) {
        output.WriteRawTag(16);
        // Tag 16, field 2.
        output.WriteInt32(RankIndex);
      }
      if (GuardValue != 0) {
        output.WriteRawTag(24);
        // Tag 24, field 3.
        output.WriteInt32(GuardValue);
      }
      if (NickName.Length != 0) {
        output.WriteRawTag(34);
        // Tag 34, field 4 string.
        output.WriteString(NickName);
      }
      if (headIconItem_ != null) {
        // Tag 42 is (5 << 3) | 2, the head icon sub-message.
        output.WriteRawTag(42);
        output.WriteMessage(HeadIconItem);
      }
      if (headFrameItem_ != null) {
        // Tag 50 is (6 << 3) | 2, the head frame sub-message.
        output.WriteRawTag(50);
        output.WriteMessage(HeadFrameItem);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GlobalId != 0UL) {
        // Example: GlobalId 1 and nothing else set gives 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(GlobalId);
      }
      if (RankIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankIndex);
      }
      if (GuardValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GuardValue);
      }
      if (NickName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NickName);
      }
      if (headIconItem_ != null) {
        // Each present sub-message costs a tag byte, its length prefix and its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeadIconItem);
      }
      if (headFrameItem_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeadFrameItem);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuardRankItem other) {
      if (other == null) {
        return;
      }
      if (other.GlobalId != 0UL) {
        GlobalId = other.GlobalId;
      }
      if (other.RankIndex != 0) {
        RankIndex = other.RankIndex;
      }
      if (other.GuardValue != 0) {
        GuardValue = other.GuardValue;
      }
      if (other.NickName.Length != 0) {
        NickName = other.NickName;
      }
      // Create-then-merge, so the source's ItemInstance is never aliased.
      if (other.headIconItem_ != null) {
        if (headIconItem_ == null) {
          HeadIconItem = new global::PB.ItemInstance();
        }
        HeadIconItem.MergeFrom(other.HeadIconItem);
      }
      // Same rule for the frame item.
      if (other.headFrameItem_ != null) {
        if (headFrameItem_ == null) {
          HeadFrameItem = new global::PB.ItemInstance();
        }
        HeadFrameItem.MergeFrom(other.HeadFrameItem);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // ReadUInt64 reads field 1 as unsigned.
            GlobalId = input.ReadUInt64();
            break;
          }
          case 16: {
            RankIndex = input.ReadInt32();
            break;
          }
          case 24: {
            GuardValue = input.ReadInt32();
            break;
          }
          case 34: {
            NickName = input.ReadString();
            break;
          }
          case 42: {
            if (headIconItem_ == null) {
              HeadIconItem = new global::PB.ItemInstance();
            }
            // Merges into an existing head icon if an earlier tag-42 record created one.
            input.ReadMessage(HeadIconItem);
            break;
          }
          case 50: {
            if (headFrameItem_ == null) {
              HeadFrameItem = new global::PB.ItemInstance();
            }
            // Merges into an existing head frame if an earlier tag-50 record created one.
            input.ReadMessage(HeadFrameItem);
            break;
          }
        }
      }
    }


  }

  public sealed partial class GuardCharacter : pb::IMessage<GuardCharacter> {
    /// <summary>
    /// Parser for GuardCharacter: a CharacterId, a list of GuardCharacterStruct and a
    /// CharacterRankType.
    /// </summary>
    private static readonly pb::MessageParser<GuardCharacter> _parser = new pb::MessageParser<GuardCharacter>(() => new GuardCharacter());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuardCharacter> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 20 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuardCharacter() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuardCharacter(GuardCharacter other) : this() {
      // The int and enum are copied directly; the list is cloned per element.
      characterId_ = other.characterId_;
      itemList_ = other.itemList_.Clone();
      type_ = other.type_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuardCharacter Clone() {
      return new GuardCharacter(this);
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 1;
    /// <summary>
    /// Field 1; zero means unset.
    /// </summary>
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "itemList" field.</summary>
    public const int ItemListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2, once per GuardCharacterStruct.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.GuardCharacterStruct> _repeated_itemList_codec
        = pb::FieldCodec.ForMessage(18, global::PB.GuardCharacterStruct.Parser);
    /// <summary>
    /// Readonly list, never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.GuardCharacterStruct> itemList_ = new pbc::RepeatedField<global::PB.GuardCharacterStruct>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.GuardCharacterStruct> ItemList {
      get { return itemList_; }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 3;
    /// <summary>
    /// Field 3; Week is both the initial value and the unset value.
    /// </summary>
    private global::PB.CharacterRankType type_ = global::PB.CharacterRankType.Week;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CharacterRankType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuardCharacter);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuardCharacter other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CharacterId != other.CharacterId) return false;
      // Order-sensitive list comparison between the two scalar checks.
      if(!itemList_.Equals(other.itemList_)) return false;
      if (Type != other.Type) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      hash ^= itemList_.GetHashCode();
      // Week adds nothing to the hash.
      if (Type != global::PB.CharacterRankType.Week) hash ^= Type.GetHashCode();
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
      if (CharacterId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CharacterId);
      }
      // List entries are written between fields 1 and 3.
      itemList_.WriteTo(output, _repeated_itemList_codec);
      if (Type != global::PB.CharacterRankType.Week) {
        // Tag 24 is (3 << 3) | 0, the enum as a varint, skipped for Week.
        output.WriteRawTag(24);
        output.WriteEnum((int) Type);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CharacterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      // Per-entry tag, length prefix and body.
      size += itemList_.CalculateSize(_repeated_itemList_codec);
      if (Type != global::PB.CharacterRankType.Week) {
        // Enum sizing matches a 32-bit varint.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuardCharacter other) {
      if (other == null) {
        return;
      }
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      // Source entries are appended to this list.
      itemList_.Add(other.itemList_);
      // A source Type of Week cannot overwrite.
      if (other.Type != global::PB.CharacterRankType.Week) {
        Type = other.Type;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            CharacterId = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag-18 record appends a GuardCharacterStruct.
            itemList_.AddEntriesFrom(input, _repeated_itemList_codec);
            break;
          }
          case 24: {
            // Any integer is accepted and cast, including values outside the named members.
            Type = (global::PB.CharacterRankType) input.ReadEnum();
            break;
          }
        }
      }
    }


  }

  public sealed partial class GuardCharacterRet : pb::IMessage<GuardCharacterRet> {
    /// <summary>
    /// Parser for GuardCharacterRet, a pair of strings.
    /// </summary>
    private static readonly pb::MessageParser<GuardCharacterRet> _parser = new pb::MessageParser<GuardCharacterRet>(() => new GuardCharacterRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuardCharacterRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuardCharacterRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuardCharacterRet(GuardCharacterRet other) : this() {
      // Strings are immutable, so sharing the references is an independent copy.
      speakText_ = other.speakText_;
      speakSpine_ = other.speakSpine_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuardCharacterRet Clone() {
      return new GuardCharacterRet(this);
    }

    /// <summary>Field number for the "speakText" field.</summary>
    public const int SpeakTextFieldNumber = 1;
    /// <summary>
    /// Field 1; never null, empty means unset.
    /// </summary>
    private string speakText_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SpeakText {
      get { return speakText_; }
      set {
        // Throws ArgumentNullException on null.
        speakText_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "speakSpine" field.</summary>
    public const int SpeakSpineFieldNumber = 2;
    private string speakSpine_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SpeakSpine {
      get { return speakSpine_; }
      set {
        // Throws ArgumentNullException on null.
        speakSpine_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuardCharacterRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuardCharacterRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ordinal string comparison on both fields.
      if (SpeakText != other.SpeakText) return false;
      if (SpeakSpine != other.SpeakSpine) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings do not change the hash.
      if (SpeakText.Length != 0) hash ^= SpeakText.GetHashCode();
      if (SpeakSpine.Length != 0) hash ^= SpeakSpine.GetHashCode();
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
      if (SpeakText.Length != 0) {
        output.WriteRawTag(10);
        // Tag 10, field 1 string.
        output.WriteString(SpeakText);
      }
      if (SpeakSpine.Length != 0) {
        output.WriteRawTag(18);
        // Tag 18, field 2 string.
        output.WriteString(SpeakSpine);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SpeakText.Length != 0) {
        // Example: SpeakText "hi" costs 1 + 1 + 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SpeakText);
      }
      if (SpeakSpine.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SpeakSpine);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuardCharacterRet other) {
      if (other == null) {
        return;
      }
      // Non-empty source strings overwrite; empty ones leave the value.
      if (other.SpeakText.Length != 0) {
        SpeakText = other.SpeakText;
      }
      if (other.SpeakSpine.Length != 0) {
        SpeakSpine = other.SpeakSpine;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // The last tag-10 occurrence wins.
            SpeakText = input.ReadString();
            break;
          }
          case 18: {
            // The last tag-18 occurrence wins.
            SpeakSpine = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class GetGuardItems : pb::IMessage<GetGuardItems> {
    /// <summary>
    /// Parser for GetGuardItems, another message with no declared fields.
    /// </summary>
    private static readonly pb::MessageParser<GetGuardItems> _parser = new pb::MessageParser<GetGuardItems>(() => new GetGuardItems());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetGuardItems> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetGuardItems() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetGuardItems(GetGuardItems other) : this() {
      // Only the unknown set exists to copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetGuardItems Clone() {
      return new GetGuardItems(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetGuardItems);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetGuardItems other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends solely on the unknown sets, so two empty instances are always equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      // Always 1 when no unknown fields were read.
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An instance with nothing unknown serializes to zero bytes.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetGuardItems other) {
      if (other == null) {
        return;
      }
      // Merging combines unknown fields only.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Every tag falls here, since no case is declared.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class GetGuardItemsRet : pb::IMessage<GetGuardItemsRet> {
    /// <summary>
    /// Parser for GetGuardItemsRet, a list of ItemInstance.
    /// </summary>
    private static readonly pb::MessageParser<GetGuardItemsRet> _parser = new pb::MessageParser<GetGuardItemsRet>(() => new GetGuardItemsRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetGuardItemsRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 23 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetGuardItemsRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetGuardItemsRet(GetGuardItemsRet other) : this() {
      // Each ItemInstance is cloned.
      itemList_ = other.itemList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetGuardItemsRet Clone() {
      return new GetGuardItemsRet(this);
    }

    /// <summary>Field number for the "itemList" field.</summary>
    public const int ItemListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, one length-delimited ItemInstance per entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_itemList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.ItemInstance.Parser);
    /// <summary>
    /// Readonly and never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemInstance> itemList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> ItemList {
      get { return itemList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetGuardItemsRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetGuardItemsRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Positional equality over the items.
      if(!itemList_.Equals(other.itemList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Always mixed into the hash.
      hash ^= itemList_.GetHashCode();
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
      // Nothing is written for an empty list.
      itemList_.WriteTo(output, _repeated_itemList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Per-entry tag, length prefix and body.
      size += itemList_.CalculateSize(_repeated_itemList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetGuardItemsRet other) {
      if (other == null) {
        return;
      }
      // Appends the source items.
      itemList_.Add(other.itemList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // One ItemInstance per tag-10 record, appended in stream order.
            itemList_.AddEntriesFrom(input, _repeated_itemList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class RankRewardView : pb::IMessage<RankRewardView> {
    /// <summary>
    /// Parser for RankRewardView, a message with no declared fields.
    /// </summary>
    private static readonly pb::MessageParser<RankRewardView> _parser = new pb::MessageParser<RankRewardView>(() => new RankRewardView());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RankRewardView> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 24 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankRewardView() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankRewardView(RankRewardView other) : this() {
      // The copy holds only a clone of the unknown set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankRewardView Clone() {
      return new RankRewardView(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RankRewardView);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RankRewardView other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality is decided entirely by unknown fields.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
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
      // Zero bytes unless unknown fields were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RankRewardView other) {
      if (other == null) {
        return;
      }
      // Unknown fields are the only thing merged.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // All tags are stored as unknown.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class RankRewardViewRet : pb::IMessage<RankRewardViewRet> {
    /// <summary>
    /// Parser for RankRewardViewRet, a list of RankRewardInfo.
    /// </summary>
    private static readonly pb::MessageParser<RankRewardViewRet> _parser = new pb::MessageParser<RankRewardViewRet>(() => new RankRewardViewRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RankRewardViewRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 25 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankRewardViewRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankRewardViewRet(RankRewardViewRet other) : this() {
      // Deep copy of every RankRewardInfo.
      basedRewardList_ = other.basedRewardList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankRewardViewRet Clone() {
      return new RankRewardViewRet(this);
    }

    /// <summary>Field number for the "basedRewardList" field.</summary>
    public const int BasedRewardListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, one length-delimited RankRewardInfo per entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.RankRewardInfo> _repeated_basedRewardList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.RankRewardInfo.Parser);
    /// <summary>
    /// Readonly and never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.RankRewardInfo> basedRewardList_ = new pbc::RepeatedField<global::PB.RankRewardInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.RankRewardInfo> BasedRewardList {
      get { return basedRewardList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RankRewardViewRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RankRewardViewRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Same entries in the same order are required for equality.
      if(!basedRewardList_.Equals(other.basedRewardList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash always contributes.
      hash ^= basedRewardList_.GetHashCode();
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
      // One tag-10 record per entry.
      basedRewardList_.WriteTo(output, _repeated_basedRewardList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Per-entry tag, length prefix and body.
      size += basedRewardList_.CalculateSize(_repeated_basedRewardList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RankRewardViewRet other) {
      if (other == null) {
        return;
      }
      // Appends the source entries after the existing ones.
      basedRewardList_.Add(other.basedRewardList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each tag-10 record appends one parsed RankRewardInfo.
            basedRewardList_.AddEntriesFrom(input, _repeated_basedRewardList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class RankRewardInfo : pb::IMessage<RankRewardInfo> {
    /// <summary>
    /// Parser for RankRewardInfo: two integer positions and a list of ItemInstance.
    /// </summary>
    private static readonly pb::MessageParser<RankRewardInfo> _parser = new pb::MessageParser<RankRewardInfo>(() => new RankRewardInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RankRewardInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 26 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankRewardInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankRewardInfo(RankRewardInfo other) : this() {
      // The positions are copied; the item list below is cloned per element.
      beginPosition_ = other.beginPosition_;
      endPosition_ = other.endPosition_;
      // Deep copy of the reward items.
      rewardList_ = other.rewardList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankRewardInfo Clone() {
      return new RankRewardInfo(this);
    }

    /// <summary>Field number for the "beginPosition" field.</summary>
    public const int BeginPositionFieldNumber = 1;
    /// <summary>
    /// Field 1; zero means unset. Nothing here relates BeginPosition to EndPosition, so any pair of
    /// ints round-trips unchanged.
    /// </summary>
    private int beginPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BeginPosition {
      get { return beginPosition_; }
      set {
        beginPosition_ = value;
      }
    }

    /// <summary>Field number for the "endPosition" field.</summary>
    public const int EndPositionFieldNumber = 2;
    /// <summary>
    /// Field 2; zero means unset.
    /// </summary>
    private int endPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EndPosition {
      get { return endPosition_; }
      set {
        endPosition_ = value;
      }
    }

    /// <summary>Field number for the "rewardList" field.</summary>
    public const int RewardListFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2, one ItemInstance per record.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_rewardList_codec
        = pb::FieldCodec.ForMessage(26, global::PB.ItemInstance.Parser);
    /// <summary>
    /// Readonly and never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemInstance> rewardList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> RewardList {
      get { return rewardList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RankRewardInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RankRewardInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both positions must match before the list is compared.
      if (BeginPosition != other.BeginPosition) return false;
      if (EndPosition != other.EndPosition) return false;
      if(!rewardList_.Equals(other.rewardList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Example: BeginPosition 1, EndPosition 3 and an empty list hash to 1 ^ 1 ^ 3 ^ the list
      // hash, which is 3 ^ the list hash.
      if (BeginPosition != 0) hash ^= BeginPosition.GetHashCode();
      if (EndPosition != 0) hash ^= EndPosition.GetHashCode();
      hash ^= rewardList_.GetHashCode();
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
      if (BeginPosition != 0) {
        // Tag 8, field 1 varint.
        output.WriteRawTag(8);
        output.WriteInt32(BeginPosition);
      }
      if (EndPosition != 0) {
        // Tag 16, field 2 varint.
        output.WriteRawTag(16);
        output.WriteInt32(EndPosition);
      }
      // Reward items follow the two positions.
      rewardList_.WriteTo(output, _repeated_rewardList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BeginPosition != 0) {
        // Example: BeginPosition 1 and EndPosition 10 cost 2 + 2 = 4 bytes before any list
        // entries.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BeginPosition);
      }
      if (EndPosition != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EndPosition);
      }
      size += rewardList_.CalculateSize(_repeated_rewardList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RankRewardInfo other) {
      if (other == null) {
        return;
      }
      // Non-zero source positions overwrite; zero leaves the current value.
      if (other.BeginPosition != 0) {
        BeginPosition = other.BeginPosition;
      }
      if (other.EndPosition != 0) {
        EndPosition = other.EndPosition;
      }
      // Source reward items are appended.
      rewardList_.Add(other.rewardList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            BeginPosition = input.ReadInt32();
            break;
          }
          case 16: {
            // The last tag-16 occurrence wins.
            EndPosition = input.ReadInt32();
            break;
          }
          case 26: {
            // Each tag-26 record appends one ItemInstance.
            rewardList_.AddEntriesFrom(input, _repeated_rewardList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class BuyGuardItem : pb::IMessage<BuyGuardItem> {
    /// <summary>
    /// Parser for BuyGuardItem, a list of GuardCharacterStruct.
    /// </summary>
    private static readonly pb::MessageParser<BuyGuardItem> _parser = new pb::MessageParser<BuyGuardItem>(() => new BuyGuardItem());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuyGuardItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 27 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuyGuardItem() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuyGuardItem(BuyGuardItem other) : this() {
      // Deep copy of every GuardCharacterStruct.
      itemList_ = other.itemList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuyGuardItem Clone() {
      return new BuyGuardItem(this);
    }

    /// <summary>Field number for the "itemList" field.</summary>
    public const int ItemListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 here, unlike GuardCharacter where the same element type sits at field 2
    /// with tag 18.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.GuardCharacterStruct> _repeated_itemList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.GuardCharacterStruct.Parser);
    /// <summary>
    /// Readonly and never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.GuardCharacterStruct> itemList_ = new pbc::RepeatedField<global::PB.GuardCharacterStruct>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.GuardCharacterStruct> ItemList {
      get { return itemList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BuyGuardItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuyGuardItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Positional equality.
      if(!itemList_.Equals(other.itemList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Always mixed into the hash.
      hash ^= itemList_.GetHashCode();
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
      // An empty list writes nothing.
      itemList_.WriteTo(output, _repeated_itemList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Per-entry tag, length prefix and body.
      size += itemList_.CalculateSize(_repeated_itemList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuyGuardItem other) {
      if (other == null) {
        return;
      }
      // Appends without merging entries that share an ItemId.
      itemList_.Add(other.itemList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // One GuardCharacterStruct per tag-10 record.
            itemList_.AddEntriesFrom(input, _repeated_itemList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class BuyGuardItemRet : pb::IMessage<BuyGuardItemRet> {
    /// <summary>
    /// Parser for BuyGuardItemRet, which carries two separate ItemInstance lists.
    /// </summary>
    private static readonly pb::MessageParser<BuyGuardItemRet> _parser = new pb::MessageParser<BuyGuardItemRet>(() => new BuyGuardItemRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuyGuardItemRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 28 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuyGuardItemRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuyGuardItemRet(BuyGuardItemRet other) : this() {
      // Both lists are cloned element by element.
      coinItemList_ = other.coinItemList_.Clone();
      itemList_ = other.itemList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuyGuardItemRet Clone() {
      return new BuyGuardItemRet(this);
    }

    /// <summary>Field number for the "coinItemList" field.</summary>
    public const int CoinItemListFieldNumber = 1;
    /// <summary>
    /// Tag 10 marks field 1; each list has its own codec because the tag is part of the codec.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_coinItemList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.ItemInstance.Parser);
    /// <summary>
    /// Readonly and never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemInstance> coinItemList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> CoinItemList {
      get { return coinItemList_; }
    }

    /// <summary>Field number for the "itemList" field.</summary>
    public const int ItemListFieldNumber = 2;
    /// <summary>
    /// Tag 18 marks field 2, keeping these entries apart from CoinItemList on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_itemList_codec
        = pb::FieldCodec.ForMessage(18, global::PB.ItemInstance.Parser);
    /// <summary>
    /// Readonly and never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemInstance> itemList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> ItemList {
      get { return itemList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BuyGuardItemRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuyGuardItemRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both lists must match in order.
      if(!coinItemList_.Equals(other.coinItemList_)) return false;
      if(!itemList_.Equals(other.itemList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Both list hashes always contribute.
      hash ^= coinItemList_.GetHashCode();
      hash ^= itemList_.GetHashCode();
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
      // Coin items are written before the other items, following field numbers.
      coinItemList_.WriteTo(output, _repeated_coinItemList_codec);
      itemList_.WriteTo(output, _repeated_itemList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += coinItemList_.CalculateSize(_repeated_coinItemList_codec);
      // Each list adds its own per-entry tag, length prefix and body.
      size += itemList_.CalculateSize(_repeated_itemList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuyGuardItemRet other) {
      if (other == null) {
        return;
      }
      // Each list appends from the matching source list.
      coinItemList_.Add(other.coinItemList_);
      itemList_.Add(other.itemList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Tag 10 entries go only to CoinItemList.
            coinItemList_.AddEntriesFrom(input, _repeated_coinItemList_codec);
            break;
          }
          case 18: {
            // Tag 18 entries go only to ItemList.
            itemList_.AddEntriesFrom(input, _repeated_itemList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class GuardCharacterStruct : pb::IMessage<GuardCharacterStruct> {
    /// <summary>
    /// Parser for GuardCharacterStruct, an ItemId and Count pair used in GuardCharacter and
    /// BuyGuardItem lists.
    /// </summary>
    private static readonly pb::MessageParser<GuardCharacterStruct> _parser = new pb::MessageParser<GuardCharacterStruct>(() => new GuardCharacterStruct());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuardCharacterStruct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 29 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuardCharacterStruct() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuardCharacterStruct(GuardCharacterStruct other) : this() {
      // Value copies of both ints.
      itemId_ = other.itemId_;
      count_ = other.count_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuardCharacterStruct Clone() {
      return new GuardCharacterStruct(this);
    }

    /// <summary>Field number for the "itemId" field.</summary>
    public const int ItemIdFieldNumber = 1;
    /// <summary>
    /// Field 1; zero means unset.
    /// </summary>
    private int itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 2;
    /// <summary>
    /// Field 2; zero means unset, so an entry with Count 0 writes no count at all.
    /// </summary>
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GuardCharacterStruct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuardCharacterStruct other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both ints and the unknown sets must match.
      if (ItemId != other.ItemId) return false;
      if (Count != other.Count) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Example: ItemId 2 and Count 3 hash to 1 ^ 2 ^ 3 = 0.
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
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
      if (ItemId != 0) {
        output.WriteRawTag(8);
        // Tag 8, field 1 varint.
        output.WriteInt32(ItemId);
      }
      if (Count != 0) {
        output.WriteRawTag(16);
        // Tag 16, field 2 varint.
        output.WriteInt32(Count);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ItemId != 0) {
        // Example: ItemId 5 and Count 1 cost 2 + 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuardCharacterStruct other) {
      if (other == null) {
        return;
      }
      // Non-zero source values overwrite.
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            ItemId = input.ReadInt32();
            break;
          }
          case 16: {
            // The last tag-16 occurrence wins.
            Count = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class RankDiscuss : pb::IMessage<RankDiscuss> {
    /// <summary>
    /// Parser for RankDiscuss, a CharacterId and a Content string.
    /// </summary>
    private static readonly pb::MessageParser<RankDiscuss> _parser = new pb::MessageParser<RankDiscuss>(() => new RankDiscuss());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RankDiscuss> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 30 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankDiscuss() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankDiscuss(RankDiscuss other) : this() {
      // Int and string are copied directly.
      characterId_ = other.characterId_;
      content_ = other.content_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankDiscuss Clone() {
      return new RankDiscuss(this);
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 1;
    /// <summary>
    /// Field 1; zero means unset.
    /// </summary>
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 2;
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        // Rejects null; empty means unset.
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RankDiscuss);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RankDiscuss other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the int, then the string ordinally.
      if (CharacterId != other.CharacterId) return false;
      if (Content != other.Content) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      // Empty Content adds nothing to the hash.
      if (Content.Length != 0) hash ^= Content.GetHashCode();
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
      if (CharacterId != 0) {
        output.WriteRawTag(8);
        // Tag 8, field 1 varint.
        output.WriteInt32(CharacterId);
      }
      if (Content.Length != 0) {
        output.WriteRawTag(18);
        // Tag 18, field 2 string.
        output.WriteString(Content);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CharacterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      if (Content.Length != 0) {
        // Example: Content "ok" costs 1 + 1 + 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RankDiscuss other) {
      if (other == null) {
        return;
      }
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      // An empty source Content leaves the existing value.
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            CharacterId = input.ReadInt32();
            break;
          }
          case 18: {
            // The last tag-18 occurrence wins.
            Content = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class RankDiscussRet : pb::IMessage<RankDiscussRet> {
    /// <summary>
    /// Parser for RankDiscussRet, a message with no declared fields.
    /// </summary>
    private static readonly pb::MessageParser<RankDiscussRet> _parser = new pb::MessageParser<RankDiscussRet>(() => new RankDiscussRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RankDiscussRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 31 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankDiscussRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankDiscussRet(RankDiscussRet other) : this() {
      // The copy clones only the unknown set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankDiscussRet Clone() {
      return new RankDiscussRet(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RankDiscussRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RankDiscussRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests on unknown fields alone.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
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
      // Writes nothing unless unknown fields were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RankDiscussRet other) {
      if (other == null) {
        return;
      }
      // Only unknown fields are merged.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Every tag is kept as unknown.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class RankDiscussInfo : pb::IMessage<RankDiscussInfo> {
    /// <summary>
    /// Parser for RankDiscussInfo, a message with no declared fields.
    /// </summary>
    private static readonly pb::MessageParser<RankDiscussInfo> _parser = new pb::MessageParser<RankDiscussInfo>(() => new RankDiscussInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RankDiscussInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 32 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankDiscussInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankDiscussInfo(RankDiscussInfo other) : this() {
      // The copy clones only the unknown set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankDiscussInfo Clone() {
      return new RankDiscussInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RankDiscussInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RankDiscussInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances without unknown fields are always equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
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
      // Serializes to zero bytes when nothing unknown was read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RankDiscussInfo other) {
      if (other == null) {
        return;
      }
      // Unknown fields are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // All tags are stored as unknown.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class RankDiscussInfoRet : pb::IMessage<RankDiscussInfoRet> {
    /// <summary>
    /// Parser for RankDiscussInfoRet, a list of CharacterDiscussStruct.
    /// </summary>
    private static readonly pb::MessageParser<RankDiscussInfoRet> _parser = new pb::MessageParser<RankDiscussInfoRet>(() => new RankDiscussInfoRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RankDiscussInfoRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 33 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[33]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankDiscussInfoRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankDiscussInfoRet(RankDiscussInfoRet other) : this() {
      // Each entry is deep-cloned.
      discussList_ = other.discussList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RankDiscussInfoRet Clone() {
      return new RankDiscussInfoRet(this);
    }

    /// <summary>Field number for the "discussList" field.</summary>
    public const int DiscussListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, one length-delimited CharacterDiscussStruct per record.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.CharacterDiscussStruct> _repeated_discussList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.CharacterDiscussStruct.Parser);
    /// <summary>
    /// Readonly and never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.CharacterDiscussStruct> discussList_ = new pbc::RepeatedField<global::PB.CharacterDiscussStruct>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.CharacterDiscussStruct> DiscussList {
      get { return discussList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RankDiscussInfoRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RankDiscussInfoRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order-sensitive comparison.
      if(!discussList_.Equals(other.discussList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash always contributes.
      hash ^= discussList_.GetHashCode();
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
      // One tag-10 record per entry.
      discussList_.WriteTo(output, _repeated_discussList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Per-entry tag, length prefix and body.
      size += discussList_.CalculateSize(_repeated_discussList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RankDiscussInfoRet other) {
      if (other == null) {
        return;
      }
      // Appends the source entries.
      discussList_.Add(other.discussList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each tag-10 record appends one CharacterDiscussStruct.
            discussList_.AddEntriesFrom(input, _repeated_discussList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class CharacterDiscussStruct : pb::IMessage<CharacterDiscussStruct> {
    /// <summary>
    /// Parser for CharacterDiscussStruct, a CharacterId followed by four strings.
    /// </summary>
    private static readonly pb::MessageParser<CharacterDiscussStruct> _parser = new pb::MessageParser<CharacterDiscussStruct>(() => new CharacterDiscussStruct());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CharacterDiscussStruct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 34 in RankReflection's descriptor list.
      get { return global::PB.RankReflection.Descriptor.MessageTypes[34]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterDiscussStruct() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterDiscussStruct(CharacterDiscussStruct other) : this() {
      // Int and immutable strings are copied directly, giving an independent instance.
      characterId_ = other.characterId_;
      characterName_ = other.characterName_;
      thumbnail_ = other.thumbnail_;
      resSeriesName_ = other.resSeriesName_;
      content_ = other.content_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterDiscussStruct Clone() {
      return new CharacterDiscussStruct(this);
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 1;
    /// <summary>
    /// Field 1; zero means unset.
    /// </summary>
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "characterName" field.</summary>
    public const int CharacterNameFieldNumber = 2;
    private string characterName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CharacterName {
      get { return characterName_; }
      set {
        // Field 2; rejects null.
        characterName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "thumbnail" field.</summary>
    public const int ThumbnailFieldNumber = 3;
    private string thumbnail_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Thumbnail {
      get { return thumbnail_; }
      set {
        // Field 3; rejects null.
        thumbnail_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "resSeriesName" field.</summary>
    public const int ResSeriesNameFieldNumber = 4;
    private string resSeriesName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResSeriesName {
      get { return resSeriesName_; }
      set {
        // Field 4; rejects null.
        resSeriesName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 5;
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        // Field 5; rejects null.
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CharacterDiscussStruct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CharacterDiscussStruct other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared in field-number order, returning at the first difference.
      if (CharacterId != other.CharacterId) return false;
      if (CharacterName != other.CharacterName) return false;
      if (Thumbnail != other.Thumbnail) return false;
      if (ResSeriesName != other.ResSeriesName) return false;
      if (Content != other.Content) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields enter the XOR hash.
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      if (CharacterName.Length != 0) hash ^= CharacterName.GetHashCode();
      if (Thumbnail.Length != 0) hash ^= Thumbnail.GetHashCode();
      if (ResSeriesName.Length != 0) hash ^= ResSeriesName.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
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
      if (CharacterId != 0) {
        output.WriteRawTag(8);
        // Tag 8, field 1 varint.
        output.WriteInt32(CharacterId);
      }
      if (CharacterName.Length != 0) {
        output.WriteRawTag(18);
        // Tag 18, field 2 string.
        output.WriteString(CharacterName);
      }
      if (Thumbnail.Length != 0) {
        output.WriteRawTag(26);
        // Tag 26, field 3 string.
        output.WriteString(Thumbnail);
      }
      if (ResSeriesName.Length != 0) {
        output.WriteRawTag(34);
        // Tag 34, field 4 string.
        output.WriteString(ResSeriesName);
      }
      if (Content.Length != 0) {
        output.WriteRawTag(42);
        // Tag 42, field 5 string.
        output.WriteString(Content);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CharacterId != 0) {
        // Example: CharacterId 7 and CharacterName "a" cost 2 + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      if (CharacterName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CharacterName);
      }
      if (Thumbnail.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Thumbnail);
      }
      if (ResSeriesName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResSeriesName);
      }
      if (Content.Length != 0) {
        // String sizes count UTF-8 bytes, so non-ASCII text costs more than its character count.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CharacterDiscussStruct other) {
      if (other == null) {
        return;
      }
      // Non-default source fields overwrite; defaults are skipped.
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      if (other.CharacterName.Length != 0) {
        CharacterName = other.CharacterName;
      }
      if (other.Thumbnail.Length != 0) {
        Thumbnail = other.Thumbnail;
      }
      if (other.ResSeriesName.Length != 0) {
        ResSeriesName = other.ResSeriesName;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      // Source unknown fields are added.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Case labels are full tags; a mismatched wire type lands in default.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            CharacterId = input.ReadInt32();
            break;
          }
          case 18: {
            // Each string tag replaces its field, so the last occurrence wins.
            CharacterName = input.ReadString();
            break;
          }
          case 26: {
            Thumbnail = input.ReadString();
            break;
          }
          case 34: {
            ResSeriesName = input.ReadString();
            break;
          }
          case 42: {
            // The last tag-42 occurrence sets Content.
            Content = input.ReadString();
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
