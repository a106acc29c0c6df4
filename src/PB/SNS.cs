/*
 * Builds the reflection descriptor for the SNS protocol file and defines its Friend message.
 * SNSReflection's static constructor turns an embedded base64 descriptor into a FileDescriptor
 * linked to the Item and Share descriptors and to the listed CLR message and enum types.
 * Friend.Descriptor reads index 0 of that descriptor's message list. Friend carries an id, a read
 * count, a name, a head icon and an optional nested ItemInstance. Like the payment messages, it
 * writes and sizes only non-default fields, merges field by field, and keeps unrecognized tags so
 * they round-trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>Holder for reflection information generated from protocol/SNS.proto</summary>
  public static class SNSReflection {

    #region Descriptor
    /// <summary>File descriptor for protocol/SNS.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor, which the runtime runs before the first access to
    /// Descriptor, so the getter never sees it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static SNSReflection() {
      // The concatenated base64 text decodes to the serialized descriptor bytes for this file;
      // their content must agree with the enum and message type lists passed below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJwcm90b2NvbC9TTlMucHJvdG8SDFByb3RvYnVmLlNOUxoTcHJvdG9jb2wv",
            "SXRlbS5wcm90bxoUcHJvdG9jb2wvU2hhcmUucHJvdG8iewoGRnJpZW5kEgoK",
            "AmlkGAEgASgEEhEKCXJlYWRDb3VudBgCIAEoBRIMCgRuYW1lGAQgASgJEhAK",
            "CGhlYWRJY29uGAUgASgJEjIKDWhlYWRGcmFtZUl0ZW0YBiABKAsyGy5Qcm90",
            "b2J1Zi5JdGVtLkl0ZW1JbnN0YW5jZSIzChFHZXQzcmRGcmllbmRzTGlzdBIO",
            "CgZvZmZzZXQYASABKAUSDgoGbGVuZ3RoGAIgASgFIkEKFEdldDNyZEZyaWVu",
            "ZHNMaXN0UmV0EikKC2ZyaWVuZHNMaXN0GAEgAygLMhQuUHJvdG9idWYuU05T",
            "LkZyaWVuZCI0ChJHZXRHYW1lRnJpZW5kc0xpc3QSDgoGb2Zmc2V0GAEgASgF",
            "Eg4KBmxlbmd0aBgCIAEoBSJwChVHZXRHYW1lRnJpZW5kc0xpc3RSZXQSKQoL",
            "ZnJpZW5kc0xpc3QYASADKAsyFC5Qcm90b2J1Zi5TTlMuRnJpZW5kEiwKCXNo",
            "YXJlSW5mbxgCIAEoCzIZLlByb3RvYnVmLlNoYXJlLlNoYXJlSW5mbyITChFS",
            "ZWZyZXNoR2FtZUZyaWVuZCJHChRSZWZyZXNoR2FtZUZyaWVuZFJldBIvCgtm",
            "cmllbmRzTGlzdBgBIAMoCzIaLlByb3RvYnVmLlNOUy5TZWFyY2hGcmllbmQi",
            "JgoQU2VhcmNoR2FtZUZyaWVuZBISCgppZGVudGlmaWVyGAEgASgJIpUBCgxT",
            "ZWFyY2hGcmllbmQSCgoCaWQYASABKAQSEQoJcmVhZENvdW50GAIgASgFEgwK",
            "BG5hbWUYBCABKAkSEAoIaGVhZEljb24YBSABKAkSMgoNaGVhZEZyYW1lSXRl",
            "bRgGIAEoCzIbLlByb3RvYnVmLkl0ZW0uSXRlbUluc3RhbmNlEhIKCklzU3Ry",
            "YW5nZXIYByABKAgiRgoTU2VhcmNoR2FtZUZyaWVuZFJldBIvCgtmcmllbmRz",
            "TGlzdBgBIAMoCzIaLlByb3RvYnVmLlNOUy5TZWFyY2hGcmllbmQiGwoNQWRk",
            "R2FtZUZyaWVuZBIKCgJpZBgBIAEoBCIiChBBZGRHYW1lRnJpZW5kUmV0Eg4K",
            "BnN0YXR1cxgBIAEoCCJMChBEZWxldGVHYW1lRnJpZW5kEgoKAmlkGAEgASgE",
            "EiwKCmRlbGV0ZVR5cGUYAiABKA4yGC5Qcm90b2J1Zi5TTlMuRGVsZXRlVHlw",
            "ZSIlChNEZWxldGVHYW1lRnJpZW5kUmV0Eg4KBnJlc3VsdBgBIAEoCCofCgpG",
            "cmllbmRUeXBlEgcKA1NOUxAAEggKBEdhbWUQASoxCgpEZWxldGVUeXBlEg4K",
            "Ck9ubHlEZWxldGUQABITCg9EZWxldGVBbmRTaGllbGQQAUImChRjb20ubGdy",
            "YXNzLmxvdmV3b3JsZFoJbG92ZXdvcmxkqgICUEJiBnByb3RvMw=="));
      // Reading ItemReflection.Descriptor and ShareReflection.Descriptor here forces those
      // descriptors to be built before FromGeneratedCode links this file to them. The enum types
      // and message entries must follow the order of the descriptor data, because that position is
      // what MessageTypes indexes. Each name array lists the C# property names in field order, and
      // a null array, as for RefreshGameFriend, maps no fields to properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PB.ItemReflection.Descriptor, global::PB.ShareReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PB.FriendType), typeof(global::PB.DeleteType), }, new pbr::GeneratedClrTypeInfo[] {
           new pbr::GeneratedClrTypeInfo(typeof(global::PB.Friend), global::PB.Friend.Parser, new[]{ "Id", "ReadCount", "Name", "HeadIcon", "HeadFrameItem" }, null, null, null),
           new pbr::GeneratedClrTypeInfo(typeof(global::PB.Get3rdFriendsList), global::PB.Get3rdFriendsList.Parser, new[]{ "Offset", "Length" }, null, null, null),
           new pbr::GeneratedClrTypeInfo(typeof(global::PB.Get3rdFriendsListRet), global::PB.Get3rdFriendsListRet.Parser, new[]{ "FriendsList" }, null, null, null),
           new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetGameFriendsList), global::PB.GetGameFriendsList.Parser, new[]{ "Offset", "Length" }, null, null, null),
           new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetGameFriendsListRet), global::PB.GetGameFriendsListRet.Parser, new[]{ "FriendsList", "ShareInfo" }, null, null, null),
           new pbr::GeneratedClrTypeInfo(typeof(global::PB.RefreshGameFriend), global::PB.RefreshGameFriend.Parser, null, null, null, null),
           new pbr::GeneratedClrTypeInfo(typeof(global::PB.RefreshGameFriendRet), global::PB.RefreshGameFriendRet.Parser, new[]{ "FriendsList" }, null, null, null),
           new pbr::GeneratedClrTypeInfo(typeof(global::PB.SearchGameFriend), global::PB.SearchGameFriend.Parser, new[]{ "Identifier" }, null, null, null),
           new pbr::GeneratedClrTypeInfo(typeof(global::PB.SearchFriend), global::PB.SearchFriend.Parser, new[]{ "Id", "ReadCount", "Name", "HeadIcon", "HeadFrameItem", "IsStranger" }, null, null, null),
           new pbr::GeneratedClrTypeInfo(typeof(global::PB.SearchGameFriendRet), global::PB.SearchGameFriendRet.Parser, new[]{ "FriendsList" }, null, null, null),
           new pbr::GeneratedClrTypeInfo(typeof(global::PB.AddGameFriend), global::PB.AddGameFriend.Parser, new[]{ "Id" }, null, null, null),
           new pbr::GeneratedClrTypeInfo(typeof(global::PB.AddGameFriendRet), global::PB.AddGameFriendRet.Parser, new[]{ "Status" }, null, null, null),
           new pbr::GeneratedClrTypeInfo(typeof(global::PB.DeleteGameFriend), global::PB.DeleteGameFriend.Parser, new[]{ "Id", "DeleteType" }, null, null, null),
           new pbr::GeneratedClrTypeInfo(typeof(global::PB.DeleteGameFriendRet), global::PB.DeleteGameFriendRet.Parser, new[]{ "Result" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class Friend : pb::IMessage<Friend> {
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Friend() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Friend(Friend other) : this() {
      id_ = other.id_;
      readCount_ = other.readCount_;
      name_ = other.name_;
      headIcon_ = other.headIcon_;
      // HeadFrameItem is the only reference-type message field, so it is cloned when present to
      // keep the copy independent; strings are immutable and are shared as they are.
      headFrameItem_ = other.headFrameItem_ != null ? other.headFrameItem_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<Friend> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches Friend's first place in the message list passed to FromGeneratedCode.
      get { return global::PB.SNSReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Friend Clone() {
      return new Friend(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// An id of 0 is the default and is not written, so on the wire 0 cannot be told apart from an
    /// unset id.
    /// </summary>
    private ulong id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ulong Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "readCount" field.</summary>
    public const int ReadCountFieldNumber = 2;
    private int readCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ReadCount {
      get { return readCount_; }
      set {
        readCount_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 4;
    /// <summary>
    /// Starts as an empty string rather than null, and the setter rejects null through
    /// CheckNotNull, so Name.Length can be read safely in the methods below.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "headIcon" field.</summary>
    public const int HeadIconFieldNumber = 5;
    private string headIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string HeadIcon {
      get { return headIcon_; }
      set {
        headIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "headFrameItem" field.</summary>
    public const int HeadFrameItemFieldNumber = 6;
    /// <summary>
    /// Null means absent: unlike the scalar fields, presence is tracked by null rather than by a
    /// default value, and the setter accepts null to clear it.
    /// </summary>
    private global::PB.ItemInstance headFrameItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::PB.ItemInstance HeadFrameItem {
      get { return headFrameItem_; }
      set {
        headFrameItem_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as Friend);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(Friend other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (ReadCount != other.ReadCount) return false;
      if (Name != other.Name) return false;
      if (HeadIcon != other.HeadIcon) return false;
      // object.Equals treats two null frames as equal and otherwise calls ItemInstance's own
      // Equals.
      if (!object.Equals(HeadFrameItem, other.HeadFrameItem)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0UL) hash ^= Id.GetHashCode();
      if (ReadCount != 0) hash ^= ReadCount.GetHashCode();
      // Strings contribute only when non-empty, mirroring the Length checks in WriteTo, so an
      // empty string and the default hash alike.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (HeadIcon.Length != 0) hash ^= HeadIcon.GetHashCode();
      if (headFrameItem_ != null) hash ^= HeadFrameItem.GetHashCode();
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
      // Field numbers skip 3, so the tags go 8 and 16, then 34 for field 4 ((4 << 3) | 2 for a
      // length-delimited string), 42 for field 5, and 50 for the nested message at field 6.
      if (Id != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Id);
      }
      if (ReadCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ReadCount);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      if (HeadIcon.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(HeadIcon);
      }
      if (headFrameItem_ != null) {
        output.WriteRawTag(50);
        // WriteMessage writes the nested message's length before its bytes, which is why
        // CalculateSize uses ComputeMessageSize for this field.
        output.WriteMessage(HeadFrameItem);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Id);
      }
      if (ReadCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReadCount);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its varint prefix; for example, a
        // five-letter ASCII name adds 1 + (1 + 5) = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (HeadIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HeadIcon);
      }
      if (headFrameItem_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeadFrameItem);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(Friend other) {
      if (other == null) {
        return;
      }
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
      // The nested frame is merged recursively into an existing or newly created ItemInstance
      // rather than replaced, so fields set here that the other frame leaves at default survive.
      if (other.headFrameItem_ != null) {
        if (headFrameItem_ == null) {
          headFrameItem_ = new global::PB.ItemInstance();
        }
        HeadFrameItem.MergeFrom(other.HeadFrameItem);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reading stops when ReadTag returns 0; a later id, count or string overwrites an earlier
      // one.
      while ((tag = input.ReadTag()) != 0) {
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
            // A second occurrence of field 6 merges into the frame already read instead of
            // replacing it, the same rule MergeFrom(Friend) follows.
            if (headFrameItem_ == null) {
              headFrameItem_ = new global::PB.ItemInstance();
            }
            // ReadMessage reads the length prefix and limits parsing of the nested message to that
            // many bytes.
            input.ReadMessage(headFrameItem_);
            break;
          }
        }
      }
    }

    private static readonly global::Google.Protobuf.MessageParser<Friend> _parser = new pb::MessageParser<Friend>(() => new Friend());
  }
  #endregion
}

#endregion Designer generated code
#pragma warning restore 1591, 0612, 3021
