/*
 * Defines thirteen protobuf message classes in namespace PB. Most carry a few ids, offsets, flags
 * or a list of Friend or SearchFriend entries, and SearchFriend is itself the entry type for two
 * of those lists. Every class follows the same cycle: its static Parser creates an empty instance
 * and fills it through MergeFrom(CodedInputStream), which dispatches on each wire tag and keeps
 * unrecognized fields in _unknownFields. WriteTo emits the set fields in ascending field-number
 * order and then the unknown fields, and CalculateSize must predict exactly the byte count WriteTo
 * produces. Scalar fields at their default (zero, false or empty string) are never written, hashed
 * or merged, so such a value looks the same as one never set. Descriptor finds each class by its
 * position in SNSReflection's message list.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  #region Messages
  public sealed partial class Get3rdFriendsList : pb::IMessage<Get3rdFriendsList> {
    /// <summary>
    /// Shared, stateless parser: each parse runs the lambda to get a fresh Get3rdFriendsList and
    /// then fills it through MergeFrom(CodedInputStream), so parsed instances never share state.
    /// </summary>
    private static readonly pb::MessageParser<Get3rdFriendsList> _parser = new pb::MessageParser<Get3rdFriendsList>(() => new Get3rdFriendsList());
    /// <summary>
    /// Holds wire fields whose tags this class does not know. It stays null until the first such
    /// field arrives, and the null checks in Equals, GetHashCode, WriteTo and CalculateSize rely on
    /// that to skip work.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Get3rdFriendsList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looked up by position: entry 1 of SNSReflection's message types must describe this class,
      // so reordering that list would pair this class with another message's descriptor.
      get { return global::PB.SNSReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Get3rdFriendsList() {
      // OnConstruction has no body in this part of the class, so by C# partial-method rules the
      // call does nothing unless another part of the partial class supplies one.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Get3rdFriendsList(Get3rdFriendsList other) : this() {
      offset_ = other.offset_;
      length_ = other.length_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Get3rdFriendsList Clone() {
      return new Get3rdFriendsList(this);
    }

    /// <summary>Field number for the "offset" field.</summary>
    public const int OffsetFieldNumber = 1;
    /// <summary>
    /// Field 1, int32. A value of 0 is the proto default: WriteTo skips it and MergeFrom(other)
    /// will not copy it over an existing value.
    /// </summary>
    private int offset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Offset {
      get { return offset_; }
      set {
        // Any int is accepted, including negatives. A negative int32 takes 10 bytes as a varint,
        // so Offset = -1 costs 1 tag byte plus 10 value bytes in CalculateSize.
        offset_ = value;
      }
    }

    /// <summary>Field number for the "length" field.</summary>
    public const int LengthFieldNumber = 2;
    /// <summary>
    /// Field 2, int32, with the same default-zero rules as offset_: 0 is neither written nor
    /// merged.
    /// </summary>
    private int length_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Length {
      get { return length_; }
      set {
        length_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The cast with 'as' yields null for any other type, and the typed overload returns false on
      // null.
      return Equals(other as Get3rdFriendsList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Get3rdFriendsList other) {
      // Null check first so the typed Equals can be called with any reference; the reference check
      // after it is a shortcut for comparing an instance with itself.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Offset != other.Offset) return false;
      if (Length != other.Length) return false;
      // Unknown fields count toward equality, so two messages with equal Offset and Length but
      // different unrecognized wire data are not equal. Equals on two null sets is true.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default field's hash. Int32 hashes to its own value, so
      // Offset = 5 and Length = 5 give 1 ^ 5 ^ 5 = 1, the same as an empty message; Equals still
      // tells them apart.
      int hash = 1;
      if (Offset != 0) hash ^= Offset.GetHashCode();
      if (Length != 0) hash ^= Length.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON diagnostic text of the message, including the unknown fields when
      // present.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (field 1 << 3) | wire type 0 (varint). The field is emitted only when non-zero,
      // matching the check in CalculateSize.
      if (Offset != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Offset);
      }
      if (Length != 0) {
        // Tag 16 is (field 2 << 3) | wire type 0, the varint tag for Length.
        output.WriteRawTag(16);
        output.WriteInt32(Length);
      }
      if (_unknownFields != null) {
        // Unknown fields are written back unchanged after the known ones, so data from a newer
        // sender survives a parse and write round trip.
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field by field: 1 byte for the tag plus the varint length of the value.
      // Offset = 300 needs a 2-byte varint, giving 3 bytes; a zero Length adds nothing. Any change
      // to WriteTo must be made here too.
      int size = 0;
      if (Offset != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Offset);
      }
      if (Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Length);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this instance. A null other is ignored, and only non-zero values
    /// overwrite, so merging a message whose Offset is 0 cannot reset a non-zero Offset.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Get3rdFriendsList other) {
      if (other == null) {
        return;
      }
      if (other.Offset != 0) {
        Offset = other.Offset;
      }
      if (other.Length != 0) {
        Length = other.Length;
      }
      // Appends other's unknown fields to this instance's set, creating the set if this instance
      // had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of the input or of the current
      // nested message's length limit.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are the wire type; type 4 ends a group, which this message
      // never starts, so reading stops and control returns to the caller.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not listed below, including a known field number sent with an unexpected
            // wire type, is stored whole in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If field 1 appears more than once, each read overwrites the last, so the final
            // occurrence wins.
            Offset = input.ReadInt32();
            break;
          }
          case 16: {
            Length = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class Get3rdFriendsListRet : pb::IMessage<Get3rdFriendsListRet> {
    /// <summary>
    /// Stateless parser shared by all callers; it creates an empty Get3rdFriendsListRet and merges
    /// the input into it.
    /// </summary>
    private static readonly pb::MessageParser<Get3rdFriendsListRet> _parser = new pb::MessageParser<Get3rdFriendsListRet>(() => new Get3rdFriendsListRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Get3rdFriendsListRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 2 of SNSReflection's message types must describe this class.
      get { return global::PB.SNSReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Get3rdFriendsListRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Get3rdFriendsListRet(Get3rdFriendsListRet other) : this() {
      // friendsList_ is readonly but may still be assigned here. The field initializer first
      // creates an empty list, which this line replaces with the result of Clone on other's list.
      friendsList_ = other.friendsList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Get3rdFriendsListRet Clone() {
      return new Get3rdFriendsListRet(this);
    }

    /// <summary>Field number for the "friendsList" field.</summary>
    public const int FriendsListFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 with tag 10, which is (1 &lt;&lt; 3) | wire type 2 (length-delimited).
    /// Each Friend is written as its own tag, length and body and read back with Friend.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.Friend> _repeated_friendsList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.Friend.Parser);
    /// <summary>
    /// The list reference never changes after construction and FriendsList has no setter, so
    /// callers change the contents by adding to or removing from the returned list.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.Friend> friendsList_ = new pbc::RepeatedField<global::PB.Friend>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.Friend> FriendsList {
      get { return friendsList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Get3rdFriendsListRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Get3rdFriendsListRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are compared element by element in order, so the same friends in a different
      // order make the messages unequal.
      if(!friendsList_.Equals(other.friendsList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is mixed in even when empty, unlike scalar fields, which are skipped at
      // their default.
      hash ^= friendsList_.GetHashCode();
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
      // Writes one tag-10 record per entry; an empty list writes nothing, so an empty reply with
      // no unknown fields is zero bytes long.
      friendsList_.WriteTo(output, _repeated_friendsList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums the tag, length prefix and body size of every entry using the same codec that WriteTo
      // uses, keeping the two in step.
      size += friendsList_.CalculateSize(_repeated_friendsList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Get3rdFriendsListRet other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: merging the same reply twice leaves every friend in the list
      // twice.
      friendsList_.Add(other.friendsList_);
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
            // Each tag-10 record adds one Friend, so entries accumulate in wire order across
            // repeated occurrences of field 1.
            friendsList_.AddEntriesFrom(input, _repeated_friendsList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class GetGameFriendsList : pb::IMessage<GetGameFriendsList> {
    /// <summary>
    /// Shared parser for GetGameFriendsList; each parse starts from a new empty instance.
    /// </summary>
    private static readonly pb::MessageParser<GetGameFriendsList> _parser = new pb::MessageParser<GetGameFriendsList>(() => new GetGameFriendsList());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetGameFriendsList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 3 of SNSReflection's message types must describe this class.
      get { return global::PB.SNSReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetGameFriendsList() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetGameFriendsList(GetGameFriendsList other) : this() {
      // Value copies of both ints; only the unknown-field set needs cloning.
      offset_ = other.offset_;
      length_ = other.length_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetGameFriendsList Clone() {
      return new GetGameFriendsList(this);
    }

    /// <summary>Field number for the "offset" field.</summary>
    public const int OffsetFieldNumber = 1;
    /// <summary>
    /// Field 1, int32; 0 is the default, so it is neither written nor copied by MergeFrom(other).
    /// </summary>
    private int offset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Offset {
      get { return offset_; }
      set {
        offset_ = value;
      }
    }

    /// <summary>Field number for the "length" field.</summary>
    public const int LengthFieldNumber = 2;
    /// <summary>
    /// Field 2, int32, under the same zero-default rules as offset_.
    /// </summary>
    private int length_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Length {
      get { return length_; }
      set {
        length_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetGameFriendsList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetGameFriendsList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Offset != other.Offset) return false;
      if (Length != other.Length) return false;
      // Unknown fields take part in equality alongside Offset and Length.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at 0 are left out of the hash so an unset field and an explicit 0 hash alike,
      // consistent with Equals treating them as the same value.
      if (Offset != 0) hash ^= Offset.GetHashCode();
      if (Length != 0) hash ^= Length.GetHashCode();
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
      if (Offset != 0) {
        // Tag 8: field 1 as a varint; tag 16 below is field 2 as a varint.
        output.WriteRawTag(8);
        output.WriteInt32(Offset);
      }
      if (Length != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Length);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Offset != 0) {
        // Each set field costs 1 tag byte plus its varint size; for example Offset = 10 and Length
        // = 20 give 2 + 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Offset);
      }
      if (Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Length);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetGameFriendsList other) {
      if (other == null) {
        return;
      }
      // Zero in other means not set, so it never overwrites this instance's value.
      if (other.Offset != 0) {
        Offset = other.Offset;
      }
      if (other.Length != 0) {
        Length = other.Length;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // A group-end wire type (4) stops reading and returns to the caller.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized fields are kept so they are written back out by WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A repeated field 1 on the wire leaves the last value read.
            Offset = input.ReadInt32();
            break;
          }
          case 16: {
            Length = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class GetGameFriendsListRet : pb::IMessage<GetGameFriendsListRet> {
    /// <summary>
    /// Shared parser for GetGameFriendsListRet.
    /// </summary>
    private static readonly pb::MessageParser<GetGameFriendsListRet> _parser = new pb::MessageParser<GetGameFriendsListRet>(() => new GetGameFriendsListRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetGameFriendsListRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 4 of SNSReflection's message types must describe this class.
      get { return global::PB.SNSReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetGameFriendsListRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetGameFriendsListRet(GetGameFriendsListRet other) : this() {
      // The list is replaced with the result of Clone on other's list, and ShareInfo is cloned
      // when present; a null ShareInfo stays null.
      friendsList_ = other.friendsList_.Clone();
      shareInfo_ = other.shareInfo_ != null ? other.shareInfo_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetGameFriendsListRet Clone() {
      return new GetGameFriendsListRet(this);
    }

    /// <summary>Field number for the "friendsList" field.</summary>
    public const int FriendsListFieldNumber = 1;
    /// <summary>
    /// Tag 10 codec: field 1, length-delimited, one Friend per record, parsed with Friend.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.Friend> _repeated_friendsList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.Friend.Parser);
    /// <summary>
    /// Readonly list with no setter on FriendsList; contents change only through the returned list.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.Friend> friendsList_ = new pbc::RepeatedField<global::PB.Friend>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.Friend> FriendsList {
      get { return friendsList_; }
    }

    /// <summary>Field number for the "shareInfo" field.</summary>
    public const int ShareInfoFieldNumber = 2;
    /// <summary>
    /// Field 2, a nested message. Null means the field is absent; no default instance is created
    /// until a merge or a parse needs one.
    /// </summary>
    private global::PB.ShareInfo shareInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ShareInfo ShareInfo {
      get { return shareInfo_; }
      set {
        // Stores the reference as given, so a caller that keeps its ShareInfo and changes it later
        // changes this message too. Null clears the field.
        shareInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetGameFriendsListRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetGameFriendsListRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!friendsList_.Equals(other.friendsList_)) return false;
      // object.Equals treats two nulls as equal and a null against a non-null as unequal before
      // calling ShareInfo's own Equals.
      if (!object.Equals(ShareInfo, other.ShareInfo)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= friendsList_.GetHashCode();
      // ShareInfo contributes to the hash only when present, matching WriteTo, which also skips a
      // null ShareInfo.
      if (shareInfo_ != null) hash ^= ShareInfo.GetHashCode();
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
      // Friends are written first as tag-10 records, then ShareInfo, keeping ascending
      // field-number order.
      friendsList_.WriteTo(output, _repeated_friendsList_codec);
      if (shareInfo_ != null) {
        // Tag 18 is (2 << 3) | wire type 2; WriteMessage then writes a length prefix and the
        // nested message's bytes.
        output.WriteRawTag(18);
        output.WriteMessage(ShareInfo);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += friendsList_.CalculateSize(_repeated_friendsList_codec);
      if (shareInfo_ != null) {
        // ComputeMessageSize includes the nested message's length prefix, so together with the 1
        // tag byte this matches what WriteTo emits for ShareInfo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ShareInfo);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetGameFriendsListRet other) {
      if (other == null) {
        return;
      }
      // Friends from other are appended after this instance's own.
      friendsList_.Add(other.friendsList_);
      // A present ShareInfo is merged into the existing one field by field instead of replacing
      // it; an empty instance is created first when this side has none.
      if (other.shareInfo_ != null) {
        if (shareInfo_ == null) {
          ShareInfo = new global::PB.ShareInfo();
        }
        ShareInfo.MergeFrom(other.ShareInfo);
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
            friendsList_.AddEntriesFrom(input, _repeated_friendsList_codec);
            break;
          }
          case 18: {
            // If field 2 appears more than once, later occurrences merge into the instance built
            // by the first rather than starting fresh.
            if (shareInfo_ == null) {
              ShareInfo = new global::PB.ShareInfo();
            }
            input.ReadMessage(ShareInfo);
            break;
          }
        }
      }
    }


  }

  public sealed partial class RefreshGameFriend : pb::IMessage<RefreshGameFriend> {
    /// <summary>
    /// Shared parser for RefreshGameFriend, a message with no declared fields.
    /// </summary>
    private static readonly pb::MessageParser<RefreshGameFriend> _parser = new pb::MessageParser<RefreshGameFriend>(() => new RefreshGameFriend());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RefreshGameFriend> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 5 of SNSReflection's message types must describe this class.
      get { return global::PB.SNSReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RefreshGameFriend() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RefreshGameFriend(RefreshGameFriend other) : this() {
      // With no declared fields, copying reduces to cloning whatever unknown fields were read.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RefreshGameFriend Clone() {
      return new RefreshGameFriend(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RefreshGameFriend);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RefreshGameFriend other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal when both have no unknown fields or their unknown fields match.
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
      // With no unknown fields nothing is written, so a default RefreshGameFriend serializes to
      // zero bytes.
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
      // Returns 0 for an instance built in code, since only unknown fields can add bytes.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RefreshGameFriend other) {
      if (other == null) {
        return;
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
            // With no cases besides default, every field read from the wire is kept as an unknown
            // field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class RefreshGameFriendRet : pb::IMessage<RefreshGameFriendRet> {
    /// <summary>
    /// Shared parser for RefreshGameFriendRet.
    /// </summary>
    private static readonly pb::MessageParser<RefreshGameFriendRet> _parser = new pb::MessageParser<RefreshGameFriendRet>(() => new RefreshGameFriendRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RefreshGameFriendRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 6 of SNSReflection's message types must describe this class.
      get { return global::PB.SNSReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RefreshGameFriendRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RefreshGameFriendRet(RefreshGameFriendRet other) : this() {
      // The list is replaced with the result of Clone on other's list, so adding to the copy does
      // not change the source list.
      friendsList_ = other.friendsList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RefreshGameFriendRet Clone() {
      return new RefreshGameFriendRet(this);
    }

    /// <summary>Field number for the "friendsList" field.</summary>
    public const int FriendsListFieldNumber = 1;
    /// <summary>
    /// Tag 10 codec for field 1, reading each entry with SearchFriend.Parser, not Friend.Parser as
    /// the list-reply classes above do.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.SearchFriend> _repeated_friendsList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.SearchFriend.Parser);
    private readonly pbc::RepeatedField<global::PB.SearchFriend> friendsList_ = new pbc::RepeatedField<global::PB.SearchFriend>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.SearchFriend> FriendsList {
      get { return friendsList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RefreshGameFriendRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RefreshGameFriendRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Entries are compared in order; length or order differences make the replies unequal.
      if(!friendsList_.Equals(other.friendsList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= friendsList_.GetHashCode();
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
      // One tag-10 record per SearchFriend; an empty list emits nothing.
      friendsList_.WriteTo(output, _repeated_friendsList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += friendsList_.CalculateSize(_repeated_friendsList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RefreshGameFriendRet other) {
      if (other == null) {
        return;
      }
      // Appending means repeated merges add duplicate SearchFriend entries.
      friendsList_.Add(other.friendsList_);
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
            // Each tag-10 record parses one SearchFriend and appends it.
            friendsList_.AddEntriesFrom(input, _repeated_friendsList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class SearchGameFriend : pb::IMessage<SearchGameFriend> {
    /// <summary>
    /// Shared parser for SearchGameFriend.
    /// </summary>
    private static readonly pb::MessageParser<SearchGameFriend> _parser = new pb::MessageParser<SearchGameFriend>(() => new SearchGameFriend());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SearchGameFriend> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 7 of SNSReflection's message types must describe this class.
      get { return global::PB.SNSReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SearchGameFriend() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SearchGameFriend(SearchGameFriend other) : this() {
      // Strings are immutable, so sharing other's identifier_ reference is enough for the copy.
      identifier_ = other.identifier_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SearchGameFriend Clone() {
      return new SearchGameFriend(this);
    }

    /// <summary>Field number for the "identifier" field.</summary>
    public const int IdentifierFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, not null; the Length checks below depend on identifier_ never
    /// being null.
    /// </summary>
    private string identifier_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Identifier {
      get { return identifier_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null rule that
        // the Length checks need; to clear the field, assign "".
        identifier_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SearchGameFriend);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SearchGameFriend other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String comparison is ordinal and case-sensitive, so identifiers differing only in case are
      // unequal.
      if (Identifier != other.Identifier) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty Identifier is treated as unset and left out of the hash.
      if (Identifier.Length != 0) hash ^= Identifier.GetHashCode();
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
      if (Identifier.Length != 0) {
        // Tag 10 is field 1 with wire type 2; WriteString writes a varint byte-length prefix
        // followed by the UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(Identifier);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Identifier.Length != 0) {
        // ComputeStringSize counts the length prefix plus UTF-8 bytes: "abc" gives 1 + 3, so with
        // the tag byte the field costs 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Identifier);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SearchGameFriend other) {
      if (other == null) {
        return;
      }
      // An empty string in other never overwrites a non-empty Identifier here.
      if (other.Identifier.Length != 0) {
        Identifier = other.Identifier;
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
            // ReadString decodes the UTF-8 bytes; passing the result through the setter keeps the
            // non-null rule.
            Identifier = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class SearchFriend : pb::IMessage<SearchFriend> {
    /// <summary>
    /// Shared parser for SearchFriend, the entry type used in the RefreshGameFriendRet and
    /// SearchGameFriendRet lists.
    /// </summary>
    private static readonly pb::MessageParser<SearchFriend> _parser = new pb::MessageParser<SearchFriend>(() => new SearchFriend());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SearchFriend> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 8 of SNSReflection's message types must describe this class.
      get { return global::PB.SNSReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SearchFriend() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SearchFriend(SearchFriend other) : this() {
      // Scalars and strings are copied as values or immutable references; HeadFrameItem, the only
      // nested message, is cloned when present and left null otherwise.
      id_ = other.id_;
      readCount_ = other.readCount_;
      name_ = other.name_;
      headIcon_ = other.headIcon_;
      headFrameItem_ = other.headFrameItem_ != null ? other.headFrameItem_.Clone() : null;
      isStranger_ = other.isStranger_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SearchFriend Clone() {
      return new SearchFriend(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1, uint64. Zero is the default and is neither written nor merged.
    /// </summary>
    private ulong id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "readCount" field.</summary>
    public const int ReadCountFieldNumber = 2;
    /// <summary>
    /// Field 2, int32, under the usual zero-default rules.
    /// </summary>
    private int readCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReadCount {
      get { return readCount_; }
      set {
        readCount_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 4;
    /// <summary>
    /// Field 4; no field 3 is declared in this class, so a field-3 record on the wire ends up in
    /// _unknownFields.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // Null is rejected with ArgumentNullException; the empty string is the unset value.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "headIcon" field.</summary>
    public const int HeadIconFieldNumber = 5;
    /// <summary>
    /// Field 5, a string with the same non-null rule as name_.
    /// </summary>
    private string headIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HeadIcon {
      get { return headIcon_; }
      set {
        headIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "headFrameItem" field.</summary>
    public const int HeadFrameItemFieldNumber = 6;
    /// <summary>
    /// Field 6, a nested ItemInstance; null means absent.
    /// </summary>
    private global::PB.ItemInstance headFrameItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance HeadFrameItem {
      get { return headFrameItem_; }
      set {
        // The reference is stored as given, with no copy, and null is allowed here, unlike the
        // string setters.
        headFrameItem_ = value;
      }
    }

    /// <summary>Field number for the "IsStranger" field.</summary>
    public const int IsStrangerFieldNumber = 7;
    /// <summary>
    /// Field 7, bool; false is the default, so only true is written.
    /// </summary>
    private bool isStranger_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsStranger {
      get { return isStranger_; }
      set {
        isStranger_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SearchFriend);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SearchFriend other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order and the first mismatch returns false;
      // HeadFrameItem uses object.Equals so a pair of nulls counts as equal.
      if (Id != other.Id) return false;
      if (ReadCount != other.ReadCount) return false;
      if (Name != other.Name) return false;
      if (HeadIcon != other.HeadIcon) return false;
      if (!object.Equals(HeadFrameItem, other.HeadFrameItem)) return false;
      if (IsStranger != other.IsStranger) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each field joins the hash only when set, matching which fields WriteTo would emit.
      if (Id != 0UL) hash ^= Id.GetHashCode();
      if (ReadCount != 0) hash ^= ReadCount.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (HeadIcon.Length != 0) hash ^= HeadIcon.GetHashCode();
      if (headFrameItem_ != null) hash ^= HeadFrameItem.GetHashCode();
      if (IsStranger != false) hash ^= IsStranger.GetHashCode();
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
      if (Id != 0UL) {
        // Tag 8: field 1 as a varint holding the uint64 Id.
        output.WriteRawTag(8);
        output.WriteUInt64(Id);
      }
      if (ReadCount != 0) {
        // Tag 16: field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(ReadCount);
      }
      if (Name.Length != 0) {
        // Tag 34 is (4 << 3) | 2: field 4, length-delimited string.
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      if (HeadIcon.Length != 0) {
        // Tag 42 is (5 << 3) | 2: field 5, length-delimited string.
        output.WriteRawTag(42);
        output.WriteString(HeadIcon);
      }
      if (headFrameItem_ != null) {
        // Tag 50 is (6 << 3) | 2: field 6; WriteMessage adds the nested length prefix.
        output.WriteRawTag(50);
        output.WriteMessage(HeadFrameItem);
      }
      if (IsStranger != false) {
        // Tag 56 is (7 << 3) | 0: field 7 as a one-byte varint.
        output.WriteRawTag(56);
        output.WriteBool(IsStranger);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0UL) {
        // A uint64 varint takes 1 to 10 bytes; Id = 1 gives 1 tag byte + 1 value byte.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Id);
      }
      if (ReadCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReadCount);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (HeadIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HeadIcon);
      }
      if (headFrameItem_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeadFrameItem);
      }
      if (IsStranger != false) {
        // A true bool always encodes as the single varint byte 1, so the field costs a fixed 1 + 1
        // bytes.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SearchFriend other) {
      if (other == null) {
        return;
      }
      // Only set fields in other overwrite; zero, empty or false values leave this instance
      // unchanged, so a merge cannot clear a field.
      if (other.Id != 0UL) {
        Id = other.Id;
      }
      if (other.ReadCount != 0) {
        ReadCount = other.ReadCount;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.HeadIcon.Length != 0) {
        HeadIcon = other.HeadIcon;
      }
      // A present HeadFrameItem is merged into the existing one, or into a new empty ItemInstance
      // when this side has none, rather than replacing the reference.
      if (other.headFrameItem_ != null) {
        if (headFrameItem_ == null) {
          HeadFrameItem = new global::PB.ItemInstance();
        }
        HeadFrameItem.MergeFrom(other.HeadFrameItem);
      }
      if (other.IsStranger != false) {
        IsStranger = other.IsStranger;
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
      // Tags for fields 1, 2, 4, 5, 6 and 7 are handled below; any other tag, field 3 included,
      // goes to the default branch.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadUInt64();
            break;
          }
          case 16: {
            ReadCount = input.ReadInt32();
            break;
          }
          case 34: {
            Name = input.ReadString();
            break;
          }
          case 42: {
            HeadIcon = input.ReadString();
            break;
          }
          case 50: {
            // A repeated field 6 merges into the instance created for the first occurrence.
            if (headFrameItem_ == null) {
              HeadFrameItem = new global::PB.ItemInstance();
            }
            input.ReadMessage(HeadFrameItem);
            break;
          }
          case 56: {
            IsStranger = input.ReadBool();
            break;
          }
        }
      }
    }


  }

  public sealed partial class SearchGameFriendRet : pb::IMessage<SearchGameFriendRet> {
    /// <summary>
    /// Shared parser for SearchGameFriendRet.
    /// </summary>
    private static readonly pb::MessageParser<SearchGameFriendRet> _parser = new pb::MessageParser<SearchGameFriendRet>(() => new SearchGameFriendRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SearchGameFriendRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 9 of SNSReflection's message types must describe this class.
      get { return global::PB.SNSReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SearchGameFriendRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SearchGameFriendRet(SearchGameFriendRet other) : this() {
      // The list is replaced with the result of Clone on other's list; unknown fields are cloned
      // as well.
      friendsList_ = other.friendsList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SearchGameFriendRet Clone() {
      return new SearchGameFriendRet(this);
    }

    /// <summary>Field number for the "friendsList" field.</summary>
    public const int FriendsListFieldNumber = 1;
    /// <summary>
    /// Tag 10 codec for field 1, one SearchFriend per length-delimited record.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.SearchFriend> _repeated_friendsList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.SearchFriend.Parser);
    /// <summary>
    /// Readonly list exposed without a setter; replies are built by adding entries to FriendsList.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.SearchFriend> friendsList_ = new pbc::RepeatedField<global::PB.SearchFriend>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.SearchFriend> FriendsList {
      get { return friendsList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SearchGameFriendRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SearchGameFriendRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!friendsList_.Equals(other.friendsList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always included, empty or not.
      hash ^= friendsList_.GetHashCode();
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
      // Entries are written in list order, each as its own tag-10 record.
      friendsList_.WriteTo(output, _repeated_friendsList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += friendsList_.CalculateSize(_repeated_friendsList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SearchGameFriendRet other) {
      if (other == null) {
        return;
      }
      // Merging appends other's entries, so the resulting count is the sum of both lists.
      friendsList_.Add(other.friendsList_);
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
            // Each tag-10 record appends one parsed SearchFriend.
            friendsList_.AddEntriesFrom(input, _repeated_friendsList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class AddGameFriend : pb::IMessage<AddGameFriend> {
    /// <summary>
    /// Shared parser for AddGameFriend.
    /// </summary>
    private static readonly pb::MessageParser<AddGameFriend> _parser = new pb::MessageParser<AddGameFriend>(() => new AddGameFriend());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AddGameFriend> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 10 of SNSReflection's message types must describe this class.
      get { return global::PB.SNSReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddGameFriend() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddGameFriend(AddGameFriend other) : this() {
      id_ = other.id_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddGameFriend Clone() {
      return new AddGameFriend(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1, uint64; 0 is the default and is omitted from the wire.
    /// </summary>
    private ulong id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AddGameFriend);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AddGameFriend other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Only Id and the unknown fields decide equality.
      if (Id != other.Id) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0UL) hash ^= Id.GetHashCode();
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
      if (Id != 0UL) {
        // Tag 8 followed by Id as a varint; a message with Id = 0 and no unknown fields is empty
        // on the wire.
        output.WriteRawTag(8);
        output.WriteUInt64(Id);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0UL) {
        // For example Id = 200 needs a 2-byte varint, so the field costs 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Id);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AddGameFriend other) {
      if (other == null) {
        return;
      }
      // An Id of 0 in other leaves this instance's Id unchanged.
      if (other.Id != 0UL) {
        Id = other.Id;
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
            // The last field-1 value on the wire wins.
            Id = input.ReadUInt64();
            break;
          }
        }
      }
    }


  }

  public sealed partial class AddGameFriendRet : pb::IMessage<AddGameFriendRet> {
    /// <summary>
    /// Shared parser for AddGameFriendRet.
    /// </summary>
    private static readonly pb::MessageParser<AddGameFriendRet> _parser = new pb::MessageParser<AddGameFriendRet>(() => new AddGameFriendRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AddGameFriendRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 11 of SNSReflection's message types must describe this class.
      get { return global::PB.SNSReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddGameFriendRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddGameFriendRet(AddGameFriendRet other) : this() {
      status_ = other.status_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AddGameFriendRet Clone() {
      return new AddGameFriendRet(this);
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 1;
    /// <summary>
    /// Field 1, bool; false is the default and is not written, so an empty payload parses to Status
    /// = false.
    /// </summary>
    private bool status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AddGameFriendRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AddGameFriendRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Status != other.Status) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // False is left out of the hash, as it is left out of the wire.
      if (Status != false) hash ^= Status.GetHashCode();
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
      if (Status != false) {
        // Tag 8 and a one-byte varint, emitted only for true.
        output.WriteRawTag(8);
        output.WriteBool(Status);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Status != false) {
        // A true Status always costs 2 bytes: tag plus value.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AddGameFriendRet other) {
      if (other == null) {
        return;
      }
      // Only true is copied, so merging can set Status but never reset it to false.
      if (other.Status != false) {
        Status = other.Status;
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
            // ReadBool treats any non-zero varint as true.
            Status = input.ReadBool();
            break;
          }
        }
      }
    }


  }

  public sealed partial class DeleteGameFriend : pb::IMessage<DeleteGameFriend> {
    /// <summary>
    /// Shared parser for DeleteGameFriend.
    /// </summary>
    private static readonly pb::MessageParser<DeleteGameFriend> _parser = new pb::MessageParser<DeleteGameFriend>(() => new DeleteGameFriend());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeleteGameFriend> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 12 of SNSReflection's message types must describe this class.
      get { return global::PB.SNSReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeleteGameFriend() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeleteGameFriend(DeleteGameFriend other) : this() {
      id_ = other.id_;
      // Both fields are value types, so plain assignment copies them.
      deleteType_ = other.deleteType_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeleteGameFriend Clone() {
      return new DeleteGameFriend(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private ulong id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "deleteType" field.</summary>
    public const int DeleteTypeFieldNumber = 2;
    /// <summary>
    /// Field 2, an enum that starts as DeleteType.OnlyDelete; that member is the one skipped when
    /// writing, hashing and merging.
    /// </summary>
    private global::PB.DeleteType deleteType_ = global::PB.DeleteType.OnlyDelete;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.DeleteType DeleteType {
      get { return deleteType_; }
      set {
        // Any DeleteType value is stored, including integers cast to the enum that match no named
        // member.
        deleteType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DeleteGameFriend);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DeleteGameFriend other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // Enums compare by their underlying integer.
      if (DeleteType != other.DeleteType) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0UL) hash ^= Id.GetHashCode();
      // OnlyDelete is treated as unset, so an explicit OnlyDelete and a never-set field hash the
      // same.
      if (DeleteType != global::PB.DeleteType.OnlyDelete) hash ^= DeleteType.GetHashCode();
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
      if (Id != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Id);
      }
      // Skipped when DeleteType is OnlyDelete, so the receiver sees only field 1 and falls back to
      // its own default.
      if (DeleteType != global::PB.DeleteType.OnlyDelete) {
        output.WriteRawTag(16);
        // Tag 16: field 2 as a varint carrying the enum's integer value.
        output.WriteEnum((int) DeleteType);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Id);
      }
      if (DeleteType != global::PB.DeleteType.OnlyDelete) {
        // ComputeEnumSize sizes the integer value as a varint, matching the WriteEnum call above.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DeleteType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DeleteGameFriend other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0UL) {
        Id = other.Id;
      }
      // A DeleteType of OnlyDelete in other is treated as unset and does not overwrite this
      // instance's value.
      if (other.DeleteType != global::PB.DeleteType.OnlyDelete) {
        DeleteType = other.DeleteType;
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
            Id = input.ReadUInt64();
            break;
          }
          case 16: {
            // The integer read is cast straight to DeleteType, so an unrecognized number is kept
            // as an unnamed enum value rather than rejected.
            DeleteType = (global::PB.DeleteType) input.ReadEnum();
            break;
          }
        }
      }
    }


  }

  public sealed partial class DeleteGameFriendRet : pb::IMessage<DeleteGameFriendRet> {
    /// <summary>
    /// Shared parser for DeleteGameFriendRet.
    /// </summary>
    private static readonly pb::MessageParser<DeleteGameFriendRet> _parser = new pb::MessageParser<DeleteGameFriendRet>(() => new DeleteGameFriendRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeleteGameFriendRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 13 of SNSReflection's message types must describe this class.
      get { return global::PB.SNSReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeleteGameFriendRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeleteGameFriendRet(DeleteGameFriendRet other) : this() {
      result_ = other.result_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeleteGameFriendRet Clone() {
      return new DeleteGameFriendRet(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Field 1, bool; only true reaches the wire, so a reply with Result = false is empty unless
    /// unknown fields are present.
    /// </summary>
    private bool result_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Result {
      get { return result_; }
      set {
        result_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DeleteGameFriendRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DeleteGameFriendRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Result != other.Result) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Result joins the hash only when true.
      if (Result != false) hash ^= Result.GetHashCode();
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
      if (Result != false) {
        // Tag 8 and a one-byte varint, written only for true.
        output.WriteRawTag(8);
        output.WriteBool(Result);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result != false) {
        // A true Result always costs 2 bytes: one tag byte and one value byte.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DeleteGameFriendRet other) {
      if (other == null) {
        return;
      }
      // Only a true Result in other is copied; false never overwrites.
      if (other.Result != false) {
        Result = other.Result;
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
            // Any non-zero varint decodes as true; a later field-1 record replaces an earlier one.
            Result = input.ReadBool();
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
