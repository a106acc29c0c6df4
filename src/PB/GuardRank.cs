/*
 * Pairs a character id with a CharacterRankType value as a small protobuf message that can be
 * copied, compared, sized, written and parsed. A zero value in either field is left off the wire
 * and not merged, and tags it does not recognise are held in _unknownFields and written back after
 * the two known fields.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {
#region Messages
public sealed class GuardRank : pb::IMessage<GuardRank> {
  private static readonly pb::MessageParser<GuardRank> _parser = new pb::MessageParser<GuardRank>(() => new GuardRank());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GuardRank> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::PB.RankReflection.Descriptor.MessageTypes[16]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuardRank() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuardRank(GuardRank other) : this() {
    characterId_ = other.characterId_;
    type_ = other.type_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GuardRank Clone() {
    return new GuardRank(this);
  }

  /// <summary>Field number for the "characterId" field.</summary>
  public const int CharacterIdFieldNumber = 1;
  private int characterId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CharacterId {
    get { return characterId_; }
    set {
      characterId_ = value;
    }
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 2;
  /// <summary>
  /// Starts at the enum's zero value, which WriteTo, CalculateSize, GetHashCode and MergeFrom all
  /// treat as unset.
  /// </summary>
  private global::PB.CharacterRankType type_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::PB.CharacterRankType Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GuardRank);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GuardRank other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (CharacterId != other.CharacterId) return false;
    if (Type != other.Type) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
    // The enum is compared with 0 through its underlying integer, so whichever CharacterRankType
    // member has value 0 counts as the default here.
    if (Type != 0) hash ^= Type.GetHashCode();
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
    if (CharacterId != 0) {
      // Tag 8 is field 1 with wire type 0 (varint).
      output.WriteRawTag(8);
      output.WriteInt32(CharacterId);
    }
    if (Type != 0) {
      output.WriteRawTag(16);
      // Tag 16 is field 2 as a varint; the enum goes out as its integer value, so reading it back
      // depends only on that number, not on the member's name.
      output.WriteEnum((int) Type);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (CharacterId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
    }
    if (Type != 0) {
      // One tag byte plus the varint length of the enum's integer; a value of 3 gives 1 + 1 = 2
      // bytes.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GuardRank other) {
    if (other == null) {
      return;
    }
    if (other.CharacterId != 0) {
      CharacterId = other.CharacterId;
    }
    if (other.Type != 0) {
      // Type is copied only when other's is non-zero, so merging cannot reset Type to its zero
      // value.
      Type = other.Type;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag other than 8 or 16 is kept rather than dropped.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          CharacterId = input.ReadInt32();
          break;
        }
        case 16: {
          // The integer is cast straight to CharacterRankType, so a number with no matching member
          // is still stored and written back unchanged.
          type_ = (global::PB.CharacterRankType) input.ReadEnum();
          break;
        }
      }
    }
  }

}

#endregion
}
