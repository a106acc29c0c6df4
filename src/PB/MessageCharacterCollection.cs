/*
 * Defines three protobuf messages for the character collection area: GetRomanticRet, SetNew and
 * SetNewRet. Each one is written by WriteTo, sized by CalculateSize, and read by
 * MergeFrom(CodedInputStream) through its static Parser. It can also be combined with another
 * instance through MergeFrom(other). A field that holds its starting value (zero, empty string,
 * null, or the enum value it starts at) is left out of the output, the hash and the merge. Tags
 * the reader does not know are kept in _unknownFields and written back after the known fields.
 * Because of this, a decode and re-encode round trip keeps them.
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
/// Holds a character id, a repeated list of ItemInstance entries, an optional Story item, two
/// strings and a book id.
/// </summary>
public sealed class GetRomanticRet : pb::IMessage<GetRomanticRet> {
  /// <summary>
  /// The parser builds an empty instance through this factory and then fills it with MergeFrom, so
  /// every parsed message starts from default values.
  /// </summary>
  private static readonly pb::MessageParser<GetRomanticRet> _parser = new pb::MessageParser<GetRomanticRet>(() => new GetRomanticRet());
  private pb::UnknownFieldSet _unknownFields;
  public static pb::MessageParser<GetRomanticRet> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    // Index 9 is this message's position in the CharacterCollectionReflection descriptor, so the
    // order of message types there must match.
    get { return global::PB.CharacterCollectionReflection.Descriptor.MessageTypes[9]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public GetRomanticRet() {
  }

  /// <summary>
  /// The list and Story are cloned rather than shared, so changing the copy's items leaves the
  /// source unchanged. Strings and ints are immutable values and can be assigned directly.
  /// </summary>
  public GetRomanticRet(GetRomanticRet other) : this() {
    characterId_ = other.characterId_;
    collectionList_ = other.collectionList_.Clone();
    story_ = other.story_ != null ? other.story_.Clone() : null;
    bg_ = other.bg_;
    resSeriesName_ = other.resSeriesName_;
    bookId_ = other.bookId_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  public GetRomanticRet Clone() {
    return new GetRomanticRet(this);
  }

  /// <summary>Field number for the "CharacterId" field.</summary>
  public const int CharacterIdFieldNumber = 1;
  private int characterId_;
  public int CharacterId {
    get { return characterId_; }
    set {
      characterId_ = value;
    }
  }

  /// <summary>Field number for the "CollectionList" field.</summary>
  public const int CollectionListFieldNumber = 2;
  /// <summary>
  /// The tag 18 comes from field number 2 shifted left by 3, combined with wire type 2
  /// (length-delimited): 2*8+2 = 18.
  /// </summary>
  private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_collectionList_codec
      = pb::FieldCodec.ForMessage(18, global::PB.ItemInstance.Parser);
  /// <summary>
  /// The field is readonly and the property has no setter, so the list is never null; callers add
  /// to it or clear it in place.
  /// </summary>
  private readonly pbc::RepeatedField<global::PB.ItemInstance> collectionList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
  public pbc::RepeatedField<global::PB.ItemInstance> CollectionList {
    get { return collectionList_; }
  }

  /// <summary>Field number for the "Story" field.</summary>
  public const int StoryFieldNumber = 3;
  private global::PB.ItemInstance story_;
  public global::PB.ItemInstance Story {
    get { return story_; }
    set {
      story_ = value;
    }
  }

  /// <summary>Field number for the "Bg" field.</summary>
  public const int BgFieldNumber = 4;
  /// <summary>
  /// Strings start as "" and the setter rejects null through CheckNotNull. Because of this, the
  /// Length checks in WriteTo, CalculateSize and GetHashCode never see null.
  /// </summary>
  private string bg_ = "";
  public string Bg {
    get { return bg_; }
    set {
      bg_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ResSeriesName" field.</summary>
  public const int ResSeriesNameFieldNumber = 5;
  private string resSeriesName_ = "";
  public string ResSeriesName {
    get { return resSeriesName_; }
    set {
      resSeriesName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "BookId" field.</summary>
  public const int BookIdFieldNumber = 6;
  private int bookId_;
  public int BookId {
    get { return bookId_; }
    set {
      bookId_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as GetRomanticRet);
  }

  /// <summary>
  /// Every field is compared, including unknown fields. Story uses object.Equals, so two null
  /// stories count as equal, while one null and one empty ItemInstance do not.
  /// </summary>
  public bool Equals(GetRomanticRet other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (CharacterId != other.CharacterId) return false;
    if(!collectionList_.Equals(other.collectionList_)) return false;
    if (!object.Equals(Story, other.Story)) return false;
    if (Bg != other.Bg) return false;
    if (ResSeriesName != other.ResSeriesName) return false;
    if (BookId != other.BookId) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// The hash starts at 1 and XORs in only the fields that differ from their defaults. The list's
  /// hash is always mixed in, whether or not it is empty.
  /// </summary>
  public override int GetHashCode() {
    int hash = 1;
    if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
    hash ^= collectionList_.GetHashCode();
    if (story_ != null) hash ^= Story.GetHashCode();
    if (Bg.Length != 0) hash ^= Bg.GetHashCode();
    if (ResSeriesName.Length != 0) hash ^= ResSeriesName.GetHashCode();
    if (BookId != 0) hash ^= BookId.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Fields are written in ascending field-number order with tag = number*8 + wire type: 8 for
  /// field 1 varint, 26 for field 3 message, 34 and 42 for the strings, 48 for field 6 varint.
  /// Default values are skipped, so a reader treats an absent field as zero or empty.
  /// </summary>
  public void WriteTo(pb::CodedOutputStream output) {
    if (CharacterId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(CharacterId);
    }
    collectionList_.WriteTo(output, _repeated_collectionList_codec);
    if (story_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(Story);
    }
    if (Bg.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(Bg);
    }
    if (ResSeriesName.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(ResSeriesName);
    }
    if (BookId != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(BookId);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  /// <summary>
  /// Must match WriteTo exactly. Each leading 1 is the one-byte tag, valid because every field
  /// number is below 16. For example, CharacterId 300 costs 1 + 2 = 3 bytes, while a negative Int32
  /// costs 1 + 10.
  /// </summary>
  public int CalculateSize() {
    int size = 0;
    if (CharacterId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
    }
    size += collectionList_.CalculateSize(_repeated_collectionList_codec);
    if (story_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Story);
    }
    if (Bg.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Bg);
    }
    if (ResSeriesName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ResSeriesName);
    }
    if (BookId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Scalars and strings are overwritten only when the other value is non-default, so a merge can
  /// never reset a field to zero or "". The list is appended, not replaced. Story is merged field
  /// by field into an existing or newly created item.
  /// </summary>
  public void MergeFrom(GetRomanticRet other) {
    if (other == null) {
      return;
    }
    if (other.CharacterId != 0) {
      CharacterId = other.CharacterId;
    }
    collectionList_.Add(other.collectionList_);
    if (other.story_ != null) {
      if (story_ == null) {
        story_ = new global::PB.ItemInstance();
      }
      Story.MergeFrom(other.Story);
    }
    if (other.Bg.Length != 0) {
      Bg = other.Bg;
    }
    if (other.ResSeriesName.Length != 0) {
      ResSeriesName = other.ResSeriesName;
    }
    if (other.BookId != 0) {
      BookId = other.BookId;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Reads tags until ReadTag returns 0 at the end of input. A scalar or string that appears twice
  /// keeps the last value, and any tag not listed here is kept in _unknownFields.
  /// </summary>
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          CharacterId = input.ReadInt32();
          break;
        }
        case 18: {
          // Each tag-18 entry appends one ItemInstance, so repeated occurrences build up the list
          // in the order they are read.
          collectionList_.AddEntriesFrom(input, _repeated_collectionList_codec);
          break;
        }
        case 26: {
          // Story is created only when needed. If tag 26 appears twice, the second occurrence
          // merges into the same item instead of replacing it.
          if (story_ == null) {
            story_ = new global::PB.ItemInstance();
          }
          input.ReadMessage(story_);
          break;
        }
        case 34: {
          Bg = input.ReadString();
          break;
        }
        case 42: {
          ResSeriesName = input.ReadString();
          break;
        }
        case 48: {
          BookId = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Carries a character id, an ItemType collection type and a collection id. Its descriptor is at
/// index 10.
/// </summary>
public sealed class SetNew : pb::IMessage<SetNew> {
  private static readonly pb::MessageParser<SetNew> _parser = new pb::MessageParser<SetNew>(() => new SetNew());
  private pb::UnknownFieldSet _unknownFields;
  public static pb::MessageParser<SetNew> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::PB.CharacterCollectionReflection.Descriptor.MessageTypes[10]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public SetNew() {
  }

  public SetNew(SetNew other) : this() {
    characterId_ = other.characterId_;
    collectionType_ = other.collectionType_;
    collectionId_ = other.collectionId_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  public SetNew Clone() {
    return new SetNew(this);
  }

  /// <summary>Field number for the "CharacterId" field.</summary>
  public const int CharacterIdFieldNumber = 1;
  private int characterId_;
  public int CharacterId {
    get { return characterId_; }
    set {
      characterId_ = value;
    }
  }

  /// <summary>Field number for the "CollectionType" field.</summary>
  public const int CollectionTypeFieldNumber = 2;
  /// <summary>
  /// ItRandomchest is the starting value and counts as unset. It is never written, hashed or
  /// merged, so sending it cannot be told apart from leaving the field out.
  /// </summary>
  private global::PB.ItemType collectionType_ = global::PB.ItemType.ItRandomchest;
  public global::PB.ItemType CollectionType {
    get { return collectionType_; }
    set {
      collectionType_ = value;
    }
  }

  /// <summary>Field number for the "CollectionId" field.</summary>
  public const int CollectionIdFieldNumber = 3;
  private int collectionId_;
  public int CollectionId {
    get { return collectionId_; }
    set {
      collectionId_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as SetNew);
  }

  public bool Equals(SetNew other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (CharacterId != other.CharacterId) return false;
    if (CollectionType != other.CollectionType) return false;
    if (CollectionId != other.CollectionId) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  public override int GetHashCode() {
    int hash = 1;
    if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
    if (CollectionType != global::PB.ItemType.ItRandomchest) hash ^= CollectionType.GetHashCode();
    if (CollectionId != 0) hash ^= CollectionId.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    if (CharacterId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(CharacterId);
    }
    // Tag 16 is field 2 as a varint (2*8+0), and tag 24 is field 3 (3*8+0). The enum is written as
    // its int value.
    if (CollectionType != global::PB.ItemType.ItRandomchest) {
      output.WriteRawTag(16);
      output.WriteEnum((int) CollectionType);
    }
    if (CollectionId != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(CollectionId);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (CharacterId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
    }
    if (CollectionType != global::PB.ItemType.ItRandomchest) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CollectionType);
    }
    if (CollectionId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CollectionId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  public void MergeFrom(SetNew other) {
    if (other == null) {
      return;
    }
    if (other.CharacterId != 0) {
      CharacterId = other.CharacterId;
    }
    // As with the other scalars, only a non-default type overwrites this instance's value.
    if (other.CollectionType != global::PB.ItemType.ItRandomchest) {
      CollectionType = other.CollectionType;
    }
    if (other.CollectionId != 0) {
      CollectionId = other.CollectionId;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          CharacterId = input.ReadInt32();
          break;
        }
        case 16: {
          // The backing field is assigned directly with a cast from the raw int. A number that
          // matches no named ItemType is still stored and written back unchanged.
          collectionType_ = (global::PB.ItemType) input.ReadEnum();
          break;
        }
        case 24: {
          CollectionId = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Carries a single NewStatus value. Its descriptor is at index 11.
/// </summary>
public sealed class SetNewRet : pb::IMessage<SetNewRet> {
  private static readonly pb::MessageParser<SetNewRet> _parser = new pb::MessageParser<SetNewRet>(() => new SetNewRet());
  private pb::UnknownFieldSet _unknownFields;
  public static pb::MessageParser<SetNewRet> Parser { get { return _parser; } }

  public static pbr::MessageDescriptor Descriptor {
    get { return global::PB.CharacterCollectionReflection.Descriptor.MessageTypes[11]; }
  }

  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  public SetNewRet() {
  }

  public SetNewRet(SetNewRet other) : this() {
    newStatus_ = other.newStatus_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  public SetNewRet Clone() {
    return new SetNewRet(this);
  }

  /// <summary>Field number for the "NewStatus" field.</summary>
  public const int NewStatusFieldNumber = 1;
  /// <summary>
  /// NsRemove is the starting value and is treated as unset. A message carrying it encodes to zero
  /// bytes unless unknown fields are present.
  /// </summary>
  private global::PB.NewStatus newStatus_ = global::PB.NewStatus.NsRemove;
  public global::PB.NewStatus NewStatus {
    get { return newStatus_; }
    set {
      newStatus_ = value;
    }
  }

  public override bool Equals(object other) {
    return Equals(other as SetNewRet);
  }

  public bool Equals(SetNewRet other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (NewStatus != other.NewStatus) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  public override int GetHashCode() {
    int hash = 1;
    if (NewStatus != global::PB.NewStatus.NsRemove) hash ^= NewStatus.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is field 1 as a varint. Skipping the default here is why CalculateSize returns 0 for a
    // fresh instance.
    if (NewStatus != global::PB.NewStatus.NsRemove) {
      output.WriteRawTag(8);
      output.WriteEnum((int) NewStatus);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  public int CalculateSize() {
    int size = 0;
    if (NewStatus != global::PB.NewStatus.NsRemove) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NewStatus);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  public void MergeFrom(SetNewRet other) {
    if (other == null) {
      return;
    }
    // A merge from a message whose status is NsRemove leaves the current status as it is.
    if (other.NewStatus != global::PB.NewStatus.NsRemove) {
      NewStatus = other.NewStatus;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // The raw int is cast to NewStatus without a range check, so values that match no named
          // member survive the round trip.
          newStatus_ = (global::PB.NewStatus) input.ReadEnum();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
