/*
 * Carries one ranking row as a protobuf message: four integers (RankIndex, CharacterId,
 * AllGuardValue, MyGuardValue), three strings and a repeated list of GuardRankItem messages. The
 * eight fields go through the same steps in the same order in every method, so a new field needs a
 * matching change in the copy constructor, Equals, GetHashCode, WriteTo, CalculateSize and both
 * MergeFrom overloads. Zero integers and empty strings are neither written nor merged, while the
 * list is written element by element and appended on merge rather than replaced. Unrecognised tags
 * are kept in _unknownFields and written back last.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {
#region Messages
public sealed class CharacterRankItem : pb::IMessage<CharacterRankItem> {
  private static readonly pb::MessageParser<CharacterRankItem> _parser = new pb::MessageParser<CharacterRankItem>(() => new CharacterRankItem());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CharacterRankItem> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::PB.RankReflection.Descriptor.MessageTypes[15]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CharacterRankItem() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CharacterRankItem(CharacterRankItem other) : this() {
    rankIndex_ = other.rankIndex_;
    characterId_ = other.characterId_;
    allGuardValue_ = other.allGuardValue_;
    myGuardValue_ = other.myGuardValue_;
    characterName_ = other.characterName_;
    thumbnail_ = other.thumbnail_;
    resSeriesName_ = other.resSeriesName_;
    // The list is cloned rather than shared, so adding to or removing from the copy's list leaves
    // the original's list as it was; the scalar fields can be copied directly because ints and
    // strings cannot be changed in place.
    guardRankList_ = other.guardRankList_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CharacterRankItem Clone() {
    return new CharacterRankItem(this);
  }

  /// <summary>Field number for the "RankIndex" field.</summary>
  public const int RankIndexFieldNumber = 1;
  private int rankIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int RankIndex {
    get { return rankIndex_; }
    set {
      rankIndex_ = value;
    }
  }

  /// <summary>Field number for the "CharacterId" field.</summary>
  public const int CharacterIdFieldNumber = 2;
  private int characterId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CharacterId {
    get { return characterId_; }
    set {
      characterId_ = value;
    }
  }

  /// <summary>Field number for the "AllGuardValue" field.</summary>
  public const int AllGuardValueFieldNumber = 3;
  private int allGuardValue_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int AllGuardValue {
    get { return allGuardValue_; }
    set {
      allGuardValue_ = value;
    }
  }

  /// <summary>Field number for the "MyGuardValue" field.</summary>
  public const int MyGuardValueFieldNumber = 4;
  private int myGuardValue_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int MyGuardValue {
    get { return myGuardValue_; }
    set {
      myGuardValue_ = value;
    }
  }

  /// <summary>Field number for the "CharacterName" field.</summary>
  public const int CharacterNameFieldNumber = 5;
  private string characterName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string CharacterName {
    get { return characterName_; }
    set {
      characterName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "Thumbnail" field.</summary>
  public const int ThumbnailFieldNumber = 6;
  private string thumbnail_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string Thumbnail {
    get { return thumbnail_; }
    set {
      thumbnail_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ResSeriesName" field.</summary>
  public const int ResSeriesNameFieldNumber = 7;
  private string resSeriesName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ResSeriesName {
    get { return resSeriesName_; }
    set {
      resSeriesName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "GuardRankList" field.</summary>
  public const int GuardRankListFieldNumber = 8;
  /// <summary>
  /// Codec for field 8: tag 66 is (8 &lt;&lt; 3) | 2, each GuardRankItem being written as its own
  /// length-delimited entry and read back with GuardRankItem.Parser.
  /// </summary>
  private static readonly pb::FieldCodec<global::PB.GuardRankItem> _repeated_guardRankList_codec
      = pb::FieldCodec.ForMessage(66, global::PB.GuardRankItem.Parser);
  /// <summary>
  /// Readonly and created up front, so GuardRankList is never null and callers change its contents
  /// through the getter; there is no setter to swap the list.
  /// </summary>
  private readonly pbc::RepeatedField<global::PB.GuardRankItem> guardRankList_ = new pbc::RepeatedField<global::PB.GuardRankItem>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::PB.GuardRankItem> GuardRankList {
    get { return guardRankList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as CharacterRankItem);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CharacterRankItem other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (RankIndex != other.RankIndex) return false;
    if (CharacterId != other.CharacterId) return false;
    if (AllGuardValue != other.AllGuardValue) return false;
    if (MyGuardValue != other.MyGuardValue) return false;
    if (CharacterName != other.CharacterName) return false;
    if (Thumbnail != other.Thumbnail) return false;
    if (ResSeriesName != other.ResSeriesName) return false;
    // RepeatedField equality compares counts and then elements in order, so the same items in
    // another order make two rows unequal.
    if(!guardRankList_.Equals(other.guardRankList_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (RankIndex != 0) hash ^= RankIndex.GetHashCode();
    if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
    if (AllGuardValue != 0) hash ^= AllGuardValue.GetHashCode();
    if (MyGuardValue != 0) hash ^= MyGuardValue.GetHashCode();
    if (CharacterName.Length != 0) hash ^= CharacterName.GetHashCode();
    if (Thumbnail.Length != 0) hash ^= Thumbnail.GetHashCode();
    if (ResSeriesName.Length != 0) hash ^= ResSeriesName.GetHashCode();
    // The list hash is mixed in unconditionally; unlike the scalar fields it has no default value
    // to skip.
    hash ^= guardRankList_.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void WriteTo(pb::CodedOutputStream output) {
    if (RankIndex != 0) {
      // Tags 8, 16, 24 and 32 are fields 1 to 4 with wire type 0 (varint), that is the field
      // number shifted left by 3.
      output.WriteRawTag(8);
      // WriteInt32 sends a negative value as a 10-byte varint, so RankIndex = -1 costs 11 bytes
      // with its tag while RankIndex = 5 costs 2.
      output.WriteInt32(RankIndex);
    }
    if (CharacterId != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(CharacterId);
    }
    if (AllGuardValue != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(AllGuardValue);
    }
    if (MyGuardValue != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(MyGuardValue);
    }
    if (CharacterName.Length != 0) {
      // Tags 42, 50 and 58 are fields 5, 6 and 7 with wire type 2, for example (5 << 3) | 2 = 42.
      output.WriteRawTag(42);
      output.WriteString(CharacterName);
    }
    if (Thumbnail.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(Thumbnail);
    }
    if (ResSeriesName.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(ResSeriesName);
    }
    // The codec writes one tag-66 entry per element, and nothing at all for an empty list.
    guardRankList_.WriteTo(output, _repeated_guardRankList_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (RankIndex != 0) {
      // Every field number here is below 16, so each tag fits in the single byte counted as 1;
      // ComputeInt32Size gives the value's varint length, such as 1 for 5 and 10 for -1.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankIndex);
    }
    if (CharacterId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
    }
    if (AllGuardValue != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(AllGuardValue);
    }
    if (MyGuardValue != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MyGuardValue);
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
    // Counts the tag, length prefix and body of each list element, matching the bytes the codec
    // writes in WriteTo.
    size += guardRankList_.CalculateSize(_repeated_guardRankList_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CharacterRankItem other) {
    if (other == null) {
      return;
    }
    // Non-zero numbers and non-empty strings from other overwrite the current ones; zero and empty
    // values cannot clear a field through merging.
    if (other.RankIndex != 0) {
      RankIndex = other.RankIndex;
    }
    if (other.CharacterId != 0) {
      CharacterId = other.CharacterId;
    }
    if (other.AllGuardValue != 0) {
      AllGuardValue = other.AllGuardValue;
    }
    if (other.MyGuardValue != 0) {
      MyGuardValue = other.MyGuardValue;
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
    // Elements of other's list are appended after the current ones, so merging a row holding 2
    // entries with one holding 3 leaves 5.
    guardRankList_.Add(other.guardRankList_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads tags until ReadTag returns 0 at the end of the input; each case must match the tag
    // value WriteTo emits for its field.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags not listed below, including a known field number arriving with another wire type,
          // are kept so WriteTo can send them on.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          RankIndex = input.ReadInt32();
          break;
        }
        case 16: {
          CharacterId = input.ReadInt32();
          break;
        }
        case 24: {
          AllGuardValue = input.ReadInt32();
          break;
        }
        case 32: {
          MyGuardValue = input.ReadInt32();
          break;
        }
        case 42: {
          CharacterName = input.ReadString();
          break;
        }
        case 50: {
          Thumbnail = input.ReadString();
          break;
        }
        case 58: {
          ResSeriesName = input.ReadString();
          break;
        }
        case 66: {
          // Each tag-66 entry adds one GuardRankItem, and entries from separate occurrences of
          // field 8 in the input are all appended.
          guardRankList_.AddEntriesFrom(input, _repeated_guardRankList_codec);
          break;
        }
      }
    }
  }

}

#endregion
}
