/*
 * Holds two text values, ShowContent and KeyContent, as a protobuf message that can be cloned,
 * compared, sized, written to a CodedOutputStream and read back from a CodedInputStream. A field
 * left at the empty string is omitted on the wire, skipped in the hash and never copied by
 * MergeFrom, so an empty value and an absent one look the same. Tags this class does not recognise
 * are kept in _unknownFields when read and written back after the known fields, so a round trip
 * keeps them.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {
#region Messages
public sealed class CharacterRankHistoryStruct : pb::IMessage<CharacterRankHistoryStruct> {
  /// <summary>
  /// The parser builds each parsed message from a fresh instance made by this factory, then fills
  /// it through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<CharacterRankHistoryStruct> _parser = new pb::MessageParser<CharacterRankHistoryStruct>(() => new CharacterRankHistoryStruct());
  /// <summary>
  /// Stays null until an unknown tag is read or merged in; WriteTo, CalculateSize and GetHashCode
  /// check it for null before using it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<CharacterRankHistoryStruct> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // The descriptor is found by position, entry 14 of RankReflection's message types, so this
    // class depends on that list keeping its order.
    get { return global::PB.RankReflection.Descriptor.MessageTypes[14]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CharacterRankHistoryStruct() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CharacterRankHistoryStruct(CharacterRankHistoryStruct other) : this() {
    showContent_ = other.showContent_;
    keyContent_ = other.keyContent_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public CharacterRankHistoryStruct Clone() {
    return new CharacterRankHistoryStruct(this);
  }

  /// <summary>Field number for the "ShowContent" field.</summary>
  public const int ShowContentFieldNumber = 1;
  private string showContent_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string ShowContent {
    get { return showContent_; }
    set {
      // A null value throws ArgumentNullException here, which keeps the Length checks elsewhere
      // from ever meeting null; clear the field with an empty string instead.
      showContent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "KeyContent" field.</summary>
  public const int KeyContentFieldNumber = 2;
  private string keyContent_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public string KeyContent {
    get { return keyContent_; }
    set {
      keyContent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as CharacterRankHistoryStruct);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(CharacterRankHistoryStruct other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ShowContent != other.ShowContent) return false;
    if (KeyContent != other.KeyContent) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Only non-empty strings feed the hash, matching how WriteTo leaves empty ones out.
    if (ShowContent.Length != 0) hash ^= ShowContent.GetHashCode();
    if (KeyContent.Length != 0) hash ^= KeyContent.GetHashCode();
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
    if (ShowContent.Length != 0) {
      // Tag 10 is field 1 with wire type 2 (length-delimited), that is (1 << 3) | 2; KeyContent's
      // 18 below is (2 << 3) | 2.
      output.WriteRawTag(10);
      output.WriteString(ShowContent);
    }
    if (KeyContent.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(KeyContent);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (ShowContent.Length != 0) {
      // One byte for the tag plus the length prefix and UTF-8 bytes; for ShowContent = "abc" that
      // is 1 + 1 + 3 = 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ShowContent);
    }
    if (KeyContent.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(KeyContent);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(CharacterRankHistoryStruct other) {
    if (other == null) {
      return;
    }
    if (other.ShowContent.Length != 0) {
      // A non-empty value from other overwrites this one and an empty one leaves the current value
      // alone, so merging cannot clear a field.
      ShowContent = other.ShowContent;
    }
    if (other.KeyContent.Length != 0) {
      KeyContent = other.KeyContent;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; any tag other than 10 or 18,
    // including a known field sent with another wire type, goes into _unknownFields.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          ShowContent = input.ReadString();
          break;
        }
        case 18: {
          KeyContent = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion
}
