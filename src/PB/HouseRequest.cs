/*
 * Holds a protobuf message with a single int32 field, characterId, as field 1. It writes and reads
 * that field in the wire format through Google.Protobuf streams. A value of 0 counts as unset and
 * is never written. Unrecognised fields read from input are kept and written back out unchanged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {
#region Messages
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public sealed class HouseRequest : pb::IMessage<HouseRequest> {
  /// <summary>
  /// A single parser shared by all callers; each parse starts from a fresh, empty instance.
  /// </summary>
  private static readonly pb::MessageParser<HouseRequest> _parser = new pb::MessageParser<HouseRequest>(() => new HouseRequest());
  /// <summary>
  /// Stays null until a tag with no matching case is read; null means there are no unknown fields.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public HouseRequest() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public HouseRequest(HouseRequest other) : this() {
    characterId_ = other.characterId_;
    // The unknown fields are cloned so that later merges into the copy do not change the original.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<HouseRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 matches HouseRequest's place as the first message in HouseReflection's type list.
    get { return global::PB.HouseReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public HouseRequest Clone() {
    return new HouseRequest(this);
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

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as HouseRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(HouseRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (CharacterId != other.CharacterId) return false;
    // Two messages with the same CharacterId but different unknown fields are not equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Skipping zero keeps the hash of a default instance at 1, in line with zero being omitted on
    // the wire.
    if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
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
      // Tag 8 is field number 1 shifted left by three, combined with wire type 0 (varint).
      output.WriteRawTag(8);
      output.WriteInt32(CharacterId);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (CharacterId != 0) {
      // One byte for the tag plus the varint length. For example, 300 encodes in 2 bytes for a
      // total of 3, while any negative value takes 10 bytes, giving 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(HouseRequest other) {
    if (other == null) {
      return;
    }
    // A zero in other is treated as unset, so merging can never reset an existing nonzero
    // CharacterId back to 0.
    if (other.CharacterId != 0) {
      CharacterId = other.CharacterId;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at end of input, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag other than 8 is preserved, including field 1 sent with a different wire type.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // If the field occurs more than once in the input, the last value read wins.
          CharacterId = input.ReadInt32();
          break;
        }
      }
    }
  }
}

#endregion
}
#endregion Designer generated code
