/*
 * Defines seventeen wire message classes for user ids, nicknames, head image and head frame items,
 * collection lists and a repeated history list. It also defines UserInfoReflection, whose
 * descriptor each class reads by a fixed position. The descriptor imports the Bookshelves and Item
 * files, and their ItemInstance and AvgBookHistory types appear here as nested and repeated
 * fields. Every class is written with CalculateSize and WriteTo and read with its Parser or
 * MergeFrom(CodedInputStream). Scalars at zero or empty are skipped, sub-messages are written only
 * when non-null, and repeated entries are appended. Some classes declare no fields and only carry
 * unknown fields through.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>Holder for reflection information generated from protocol/UserInfo.proto</summary>
  public static partial class UserInfoReflection {

    #region Descriptor
    /// <summary>File descriptor for protocol/UserInfo.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first read of Descriptor. The FromGeneratedCode call below reads
    /// BookshelvesReflection.Descriptor and ItemReflection.Descriptor, which runs their static
    /// constructors first, so the imported descriptors exist before this one is linked to them.
    /// </summary>
    static UserInfoReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chdwcm90b2NvbC9Vc2VySW5mby5wcm90bxIRUHJvdG9idWYuVXNlckluZm8a",
            "GnByb3RvY29sL0Jvb2tzaGVsdmVzLnByb3RvGhNwcm90b2NvbC9JdGVtLnBy",
            "b3RvIiMKD1VzZXJJbmZvUmVxdWVzdBIQCghnbG9iYWxJZBgBIAEoBCKeAQoS",
            "VXNlckluZm9SZXF1ZXN0UmV0EhAKCGdsb2JhbElkGAEgASgEEhAKCG5pY2tO",
            "YW1lGAIgASgJEjAKC2hlYWRJbWdJdGVtGAMgASgLMhsuUHJvdG9idWYuSXRl",
            "bS5JdGVtSW5zdGFuY2USMgoNaGVhZEZyYW1lSXRlbRgEIAEoCzIbLlByb3Rv",
            "YnVmLkl0ZW0uSXRlbUluc3RhbmNlIiIKDk1vZGlmeU5pY2tOYW1lEhAKCG5p",
            "Y2tOYW1lGAEgASgJIl4KEU1vZGlmeU5pY2tOYW1lUmV0EjEKDGNvaW5JdGVt",
            "TGlzdBgBIAMoCzIbLlByb3RvYnVmLkl0ZW0uSXRlbUluc3RhbmNlEhYKDm1v",
            "ZGlmeU5hbWVDb3N0GAIgASgFIiYKD01vZGlmeUhlYWRGcmFtZRITCgtoZWFk",
            "RnJhbWVJZBgBIAEoBSIUChJNb2RpZnlIZWFkRnJhbWVSZXQiIgoNTW9kaWZ5",
            "SGVhZEltZxIRCgloZWFkSW1nSWQYASABKAUiEgoQTW9kaWZ5SGVhZEltZ1Jl",
            "dCJQChJVc2VyQ29sbGVjdGlvbkxpc3QSKgoFaXRlbXMYASADKAsyGy5Qcm90",
            "b2J1Zi5JdGVtLkl0ZW1JbnN0YW5jZRIOCgZtYXhOdW0YAiABKAUiJgoSVXNl",
            "ckluZm9Db2xsZWN0aW9uEhAKCGdsb2JhbElkGAEgASgEIsIBChVVc2VySW5m",
            "b0NvbGxlY3Rpb25SZXQSNQoGY2dMaXN0GAEgASgLMiUuUHJvdG9idWYuVXNl",
            "ckluZm8uVXNlckNvbGxlY3Rpb25MaXN0EjgKCXZvaWNlTGlzdBgCIAEoCzIl",
            "LlByb3RvYnVmLlVzZXJJbmZvLlVzZXJDb2xsZWN0aW9uTGlzdBI4CglzdG9y",
            "eUxpc3QYAyABKAsyJS5Qcm90b2J1Zi5Vc2VySW5mby5Vc2VyQ29sbGVjdGlv",
            "bkxpc3QiEgoQR2V0VXNlckhlYWRGcmFtZSJzChNHZXRVc2VySGVhZEZyYW1l",
            "UmV0Ei4KCWhlYWRGcmFtZRgBIAMoCzIbLlByb3RvYnVmLkl0ZW0uSXRlbUlu",
            "c3RhbmNlEiwKB2hlYWRJbWcYAiADKAsyGy5Qcm90b2J1Zi5JdGVtLkl0ZW1J",
            "bnN0YW5jZSIRCg9SZXF1ZXN0UGVyc29uYWwiSwoSUmVxdWVzdFBlcnNvbmFs",
            "UmV0EjUKB2hpc3RvcnkYASADKAsyJC5Qcm90b2J1Zi5Cb29rc2hlbHZlcy5B",
            "dmdCb29rSGlzdG9yeSIeCg9SZXF1ZXN0VXNlckluZm8SCwoDdWlkGAEgASgE",
            "It8CChJSZXF1ZXN0VXNlckluZm9SZXQSEAoIZ2xvYmFsSWQYASABKAQSEAoI",
            "bmlja05hbWUYAiABKAkSFAoMY2FuQWRkRnJpZW5kGAMgASgFEjUKBmNnTGlz",
            "dBgEIAEoCzIlLlByb3RvYnVmLlVzZXJJbmZvLlVzZXJDb2xsZWN0aW9uTGlz",
            "dBI4Cgl2b2ljZUxpc3QYBSABKAsyJS5Qcm90b2J1Zi5Vc2VySW5mby5Vc2Vy",
            "Q29sbGVjdGlvbkxpc3QSOAoJc3RvcnlMaXN0GAYgASgLMiUuUHJvdG9idWYu",
            "VXNlckluZm8uVXNlckNvbGxlY3Rpb25MaXN0EjAKC2hlYWRJbWdJdGVtGAcg",
            "ASgLMhsuUHJvdG9idWYuSXRlbS5JdGVtSW5zdGFuY2USMgoNaGVhZEZyYW1l",
            "SXRlbRgIIAEoCzIbLlByb3RvYnVmLkl0ZW0uSXRlbUluc3RhbmNlQgWqAgJQ",
            "QmIGcHJvdG8z"));
      // The dependency array supplies the imported files that the ItemInstance and AvgBookHistory
      // fields refer to. The enum slot is null because this file registers no enums, and entries
      // with a null property-name array are the messages with no fields. Entries follow descriptor
      // order, which lets each class read MessageTypes at a fixed index from 0 to 16. Inserting or
      // reordering an entry shifts every index after it.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PB.BookshelvesReflection.Descriptor, global::PB.ItemReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.UserInfoRequest), global::PB.UserInfoRequest.Parser, new[]{ "GlobalId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.UserInfoRequestRet), global::PB.UserInfoRequestRet.Parser, new[]{ "GlobalId", "NickName", "HeadImgItem", "HeadFrameItem" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ModifyNickName), global::PB.ModifyNickName.Parser, new[]{ "NickName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ModifyNickNameRet), global::PB.ModifyNickNameRet.Parser, new[]{ "CoinItemList", "ModifyNameCost" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ModifyHeadFrame), global::PB.ModifyHeadFrame.Parser, new[]{ "HeadFrameId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ModifyHeadFrameRet), global::PB.ModifyHeadFrameRet.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ModifyHeadImg), global::PB.ModifyHeadImg.Parser, new[]{ "HeadImgId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ModifyHeadImgRet), global::PB.ModifyHeadImgRet.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.UserCollectionList), global::PB.UserCollectionList.Parser, new[]{ "Items", "MaxNum" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.UserInfoCollection), global::PB.UserInfoCollection.Parser, new[]{ "GlobalId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.UserInfoCollectionRet), global::PB.UserInfoCollectionRet.Parser, new[]{ "CgList", "VoiceList", "StoryList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetUserHeadFrame), global::PB.GetUserHeadFrame.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetUserHeadFrameRet), global::PB.GetUserHeadFrameRet.Parser, new[]{ "HeadFrame", "HeadImg" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.RequestPersonal), global::PB.RequestPersonal.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.RequestPersonalRet), global::PB.RequestPersonalRet.Parser, new[]{ "History" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.RequestUserInfo), global::PB.RequestUserInfo.Parser, new[]{ "Uid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.RequestUserInfoRet), global::PB.RequestUserInfoRet.Parser, new[]{ "GlobalId", "NickName", "CanAddFriend", "CgList", "VoiceList", "StoryList", "HeadImgItem", "HeadFrameItem" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class UserInfoRequest : pb::IMessage<UserInfoRequest> {
    /// <summary>
    /// The parser is shared by all callers. Its factory creates a fresh UserInfoRequest for each
    /// parse, so ParseFrom never changes an existing instance.
    /// </summary>
    private static readonly pb::MessageParser<UserInfoRequest> _parser = new pb::MessageParser<UserInfoRequest>(() => new UserInfoRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UserInfoRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 0 matches the first entry registered in UserInfoReflection. This index has to
      // move if that list is reordered.
      get { return global::PB.UserInfoReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// OnConstruction is a partial hook that another part of this partial class may implement; if
    /// none does, it has no effect. The copy constructor chains here through this(), so the hook
    /// runs for copies as well.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserInfoRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copy constructor. The ulong is copied by value and the unknown-field set is cloned, so later
    /// merges into either instance leave the other unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserInfoRequest(UserInfoRequest other) : this() {
      globalId_ = other.globalId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserInfoRequest Clone() {
      return new UserInfoRequest(this);
    }

    /// <summary>Field number for the "globalId" field.</summary>
    public const int GlobalIdFieldNumber = 1;
    /// <summary>
    /// Zero means unset. Proto3 scalars carry no presence, so a GlobalId of 0 is never written, and
    /// the reader sees 0 whether or not the field was sent.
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
      return Equals(other as UserInfoRequest);
    }

    /// <summary>
    /// Returns false for null and true for the same reference; otherwise GlobalId and the unknown
    /// fields must both match. Equals(object) routes here through an as-cast, so an object of
    /// another type yields false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UserInfoRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GlobalId != other.GlobalId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in GlobalId only when it is non-zero, then the unknown fields. Equal
      // messages therefore hash equally, and a fresh instance hashes to 1.
      int hash = 1;
      if (GlobalId != 0UL) hash ^= GlobalId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 with wire type 0 (varint). WriteUInt64 stores 7 bits per byte, so a
    /// GlobalId of 300 takes two bytes after the tag.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GlobalId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(GlobalId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Must agree byte for byte with WriteTo. The leading 1 is the tag byte. For GlobalId = 300
    /// this gives 1 + 2 = 3. Values of 2^63 or more need the 10-byte varint maximum, 11 bytes in
    /// all.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GlobalId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(GlobalId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merging null is a no-op. A non-zero GlobalId in other overwrites this one and a zero leaves
    /// it as is, so a merge cannot clear the field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UserInfoRequest other) {
      if (other == null) {
        return;
      }
      if (other.GlobalId != 0UL) {
        GlobalId = other.GlobalId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag yields 0 once the input or the enclosing length limit is used up, which is the
      // normal exit. The check below masks the low three bits of the tag to get its wire type.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag without a case goes to _unknownFields and is written back later by WriteTo.
            // This includes field 1 sent with a wire type other than varint.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // If field 1 appears more than once, each read replaces the last, so the final
          // occurrence wins.
          case 8: {
            GlobalId = input.ReadUInt64();
            break;
          }
        }
      }
    }


  }

  public sealed partial class UserInfoRequestRet : pb::IMessage<UserInfoRequestRet> {
    /// <summary>
    /// The parser is shared. Each parse starts from a fresh instance in which both ItemInstance
    /// fields are null.
    /// </summary>
    private static readonly pb::MessageParser<UserInfoRequestRet> _parser = new pb::MessageParser<UserInfoRequestRet>(() => new UserInfoRequestRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UserInfoRequestRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, the second message registered in the descriptor.
      get { return global::PB.UserInfoReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserInfoRequestRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copy constructor. The ulong and the nickname string are copied directly, since strings
    /// cannot change in place. Each ItemInstance is cloned, or left null when the source has none,
    /// so presence survives the copy and the two instances share no nested object.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserInfoRequestRet(UserInfoRequestRet other) : this() {
      globalId_ = other.globalId_;
      nickName_ = other.nickName_;
      headImgItem_ = other.headImgItem_ != null ? other.headImgItem_.Clone() : null;
      headFrameItem_ = other.headFrameItem_ != null ? other.headFrameItem_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserInfoRequestRet Clone() {
      return new UserInfoRequestRet(this);
    }

    /// <summary>Field number for the "globalId" field.</summary>
    public const int GlobalIdFieldNumber = 1;
    private ulong globalId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong GlobalId {
      get { return globalId_; }
      set {
        globalId_ = value;
      }
    }

    /// <summary>Field number for the "nickName" field.</summary>
    public const int NickNameFieldNumber = 2;
    /// <summary>
    /// Starts empty, and the setter below throws on null, so NickName.Length can be read everywhere
    /// without a null check.
    /// </summary>
    private string nickName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NickName {
      get { return nickName_; }
      set {
        nickName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "headImgItem" field.</summary>
    public const int HeadImgItemFieldNumber = 3;
    /// <summary>
    /// Null means the field is absent. Unlike the scalar fields, an item that is present but holds
    /// only defaults still counts as set and is written.
    /// </summary>
    private global::PB.ItemInstance headImgItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance HeadImgItem {
      get { return headImgItem_; }
      set {
        headImgItem_ = value;
      }
    }

    /// <summary>Field number for the "headFrameItem" field.</summary>
    public const int HeadFrameItemFieldNumber = 4;
    private global::PB.ItemInstance headFrameItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance HeadFrameItem {
      get { return headFrameItem_; }
      set {
        headFrameItem_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UserInfoRequestRet);
    }

    /// <summary>
    /// object.Equals treats two null items as equal, and a null against a non-null as different,
    /// before it calls ItemInstance.Equals; so presence counts toward equality.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UserInfoRequestRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GlobalId != other.GlobalId) return false;
      if (NickName != other.NickName) return false;
      if (!object.Equals(HeadImgItem, other.HeadImgItem)) return false;
      if (!object.Equals(HeadFrameItem, other.HeadFrameItem)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Each nested item adds to the hash only when its backing field is non-null, which is the same
    /// presence test that WriteTo and CalculateSize use.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GlobalId != 0UL) hash ^= GlobalId.GetHashCode();
      if (NickName.Length != 0) hash ^= NickName.GetHashCode();
      if (headImgItem_ != null) hash ^= HeadImgItem.GetHashCode();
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

    /// <summary>
    /// Fields are written in field-number order. Tags 26 and 34 are fields 3 and 4 with wire type
    /// 2. WriteMessage writes the item's size as a varint and then its bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GlobalId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(GlobalId);
      }
      if (NickName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(NickName);
      }
      if (headImgItem_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(HeadImgItem);
      }
      if (headFrameItem_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(HeadFrameItem);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// ComputeMessageSize adds the varint length prefix to the item's own size. An item with no set
    /// fields still costs 2 bytes: the tag and a length of zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GlobalId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(GlobalId);
      }
      if (NickName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NickName);
      }
      if (headImgItem_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeadImgItem);
      }
      if (headFrameItem_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeadFrameItem);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Items merge recursively rather than being replaced. A missing target is created first, then
    /// other's item merges into it, so fields set only in this instance's item survive. A non-empty
    /// nickname in other replaces this one; an empty one does not clear it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UserInfoRequestRet other) {
      if (other == null) {
        return;
      }
      if (other.GlobalId != 0UL) {
        GlobalId = other.GlobalId;
      }
      if (other.NickName.Length != 0) {
        NickName = other.NickName;
      }
      if (other.headImgItem_ != null) {
        if (headImgItem_ == null) {
          HeadImgItem = new global::PB.ItemInstance();
        }
        HeadImgItem.MergeFrom(other.HeadImgItem);
      }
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
            GlobalId = input.ReadUInt64();
            break;
          }
          case 18: {
            NickName = input.ReadString();
            break;
          }
          // If field 3 occurs again in the input, it merges into the item built by the first
          // occurrence instead of replacing it, which gives the same result as MergeFrom(other).
          case 26: {
            if (headImgItem_ == null) {
              HeadImgItem = new global::PB.ItemInstance();
            }
            input.ReadMessage(HeadImgItem);
            break;
          }
          // Field 4 follows the same create-then-merge rule as field 3. Tag 34 is field 4 with
          // wire type 2.
          case 34: {
            if (headFrameItem_ == null) {
              HeadFrameItem = new global::PB.ItemInstance();
            }
            input.ReadMessage(HeadFrameItem);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ModifyNickName : pb::IMessage<ModifyNickName> {
    /// <summary>
    /// The parser is shared. Each parse starts from an instance whose NickName is the empty string.
    /// </summary>
    private static readonly pb::MessageParser<ModifyNickName> _parser = new pb::MessageParser<ModifyNickName>(() => new ModifyNickName());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ModifyNickName> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the file's message list.
      get { return global::PB.UserInfoReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyNickName() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copy constructor. The string reference is shared, which is fine because strings are
    /// immutable. The unknown fields are cloned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyNickName(ModifyNickName other) : this() {
      nickName_ = other.nickName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyNickName Clone() {
      return new ModifyNickName(this);
    }

    /// <summary>Field number for the "nickName" field.</summary>
    public const int NickNameFieldNumber = 1;
    /// <summary>
    /// Never null: the field starts empty and the setter runs CheckNotNull. Every method below
    /// treats an empty value as unset.
    /// </summary>
    private string nickName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NickName {
      get { return nickName_; }
      set {
        nickName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ModifyNickName);
    }

    /// <summary>
    /// On strings, != compares contents ordinally, not references, so two separately built equal
    /// nicknames compare equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ModifyNickName other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (NickName != other.NickName) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (NickName.Length != 0) hash ^= NickName.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited). Nothing is written for an empty
    /// nickname, so a reader cannot tell empty from absent.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (NickName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(NickName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// ComputeStringSize counts the UTF-8 bytes plus their length prefix. For "abc" that is 1 + 3,
    /// or 5 with the tag byte. A non-ASCII character costs two to four bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (NickName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NickName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Only a non-empty nickname in other replaces this one. An empty one leaves the current value
    /// in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ModifyNickName other) {
      if (other == null) {
        return;
      }
      if (other.NickName.Length != 0) {
        NickName = other.NickName;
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
          // ReadString reads a length prefix and decodes that many bytes as UTF-8. A second
          // occurrence of the field replaces the first.
          case 10: {
            NickName = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ModifyNickNameRet : pb::IMessage<ModifyNickNameRet> {
    /// <summary>
    /// The parser is shared. Each parse starts from an instance with an empty coin list and a cost
    /// of 0.
    /// </summary>
    private static readonly pb::MessageParser<ModifyNickNameRet> _parser = new pb::MessageParser<ModifyNickNameRet>(() => new ModifyNickNameRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ModifyNickNameRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the descriptor's message list.
      get { return global::PB.UserInfoReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyNickNameRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copy constructor. The coin list is copied into a new RepeatedField, so adding to or removing
    /// from one instance's list leaves the other's alone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyNickNameRet(ModifyNickNameRet other) : this() {
      coinItemList_ = other.coinItemList_.Clone();
      modifyNameCost_ = other.modifyNameCost_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyNickNameRet Clone() {
      return new ModifyNickNameRet(this);
    }

    /// <summary>Field number for the "coinItemList" field.</summary>
    public const int CoinItemListFieldNumber = 1;
    /// <summary>
    /// Codec for field 1: tag 10 (field 1, wire type 2), with ItemInstance.Parser building each
    /// element. WriteTo, CalculateSize and AddEntriesFrom all take this one codec, which keeps
    /// writing, sizing and reading in agreement.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_coinItemList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.ItemInstance.Parser);
    /// <summary>
    /// readonly with a getter only. Callers can change the list's contents but cannot replace the
    /// list, so it is never null, and copying and merging go through Clone and Add.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemInstance> coinItemList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> CoinItemList {
      get { return coinItemList_; }
    }

    /// <summary>Field number for the "modifyNameCost" field.</summary>
    public const int ModifyNameCostFieldNumber = 2;
    private int modifyNameCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ModifyNameCost {
      get { return modifyNameCost_; }
      set {
        modifyNameCost_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ModifyNickNameRet);
    }

    /// <summary>
    /// The lists compare element by element in order, so the same coins in a different order make
    /// the messages unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ModifyNickNameRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!coinItemList_.Equals(other.coinItemList_)) return false;
      if (ModifyNameCost != other.ModifyNameCost) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The list's hash is XORed in even when the list is empty; the cost contributes only when it
    /// is non-zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= coinItemList_.GetHashCode();
      if (ModifyNameCost != 0) hash ^= ModifyNameCost.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The list writes one tag, length and body per element, and nothing when empty. ModifyNameCost
    /// follows as tag 16, which is field 2 as a varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      coinItemList_.WriteTo(output, _repeated_coinItemList_codec);
      if (ModifyNameCost != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ModifyNameCost);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// For the repeated field, the size is the sum over elements of one tag byte plus the element's
    /// length-prefixed size. Two coins with no set fields give 2 + 2 = 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += coinItemList_.CalculateSize(_repeated_coinItemList_codec);
      if (ModifyNameCost != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ModifyNameCost);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Add appends other's entries after the existing ones, so a merge concatenates the lists: two
    /// coins merged with three gives five, in that order. A cost of zero in other leaves
    /// ModifyNameCost unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ModifyNickNameRet other) {
      if (other == null) {
        return;
      }
      coinItemList_.Add(other.coinItemList_);
      if (other.ModifyNameCost != 0) {
        ModifyNameCost = other.ModifyNameCost;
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
          // Each occurrence of tag 10 carries one element. AddEntriesFrom appends it, so elements
          // spread across the stream are collected in arrival order.
          case 10: {
            coinItemList_.AddEntriesFrom(input, _repeated_coinItemList_codec);
            break;
          }
          // Read as an int32 varint. A negative cost was written as a sign-extended ten-byte
          // varint and reads back as the same negative value.
          case 16: {
            ModifyNameCost = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ModifyHeadFrame : pb::IMessage<ModifyHeadFrame> {
    /// <summary>
    /// The parser is shared. Each parse starts from an instance whose HeadFrameId is 0.
    /// </summary>
    private static readonly pb::MessageParser<ModifyHeadFrame> _parser = new pb::MessageParser<ModifyHeadFrame>(() => new ModifyHeadFrame());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ModifyHeadFrame> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in MessageTypes.
      get { return global::PB.UserInfoReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyHeadFrame() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copy constructor: one int32 copied by value, plus a clone of the unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyHeadFrame(ModifyHeadFrame other) : this() {
      headFrameId_ = other.headFrameId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyHeadFrame Clone() {
      return new ModifyHeadFrame(this);
    }

    /// <summary>Field number for the "headFrameId" field.</summary>
    public const int HeadFrameIdFieldNumber = 1;
    /// <summary>
    /// An int32 whose default 0 doubles as its unset state, so a frame id of 0 is never written and
    /// always reads back as 0.
    /// </summary>
    private int headFrameId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeadFrameId {
      get { return headFrameId_; }
      set {
        headFrameId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ModifyHeadFrame);
    }

    /// <summary>
    /// Instances are equal when the ids match and the unknown-field sets match. A null argument
    /// gives false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ModifyHeadFrame other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HeadFrameId != other.HeadFrameId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// An id of 0 adds nothing, so a fresh instance hashes to 1 unless it holds unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (HeadFrameId != 0) hash ^= HeadFrameId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 as a varint. A negative id is written sign-extended to ten bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HeadFrameId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(HeadFrameId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// One tag byte plus the varint. An id of 5 gives 2 bytes, 200 gives 3, and any negative id
    /// gives 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HeadFrameId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeadFrameId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A non-zero id in other replaces this one; a zero id leaves it alone. Unknown fields from
    /// both sides are combined.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ModifyHeadFrame other) {
      if (other == null) {
        return;
      }
      if (other.HeadFrameId != 0) {
        HeadFrameId = other.HeadFrameId;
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
          // A repeated field 1 overwrites, so the last id read is kept.
          case 8: {
            HeadFrameId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ModifyHeadFrameRet : pb::IMessage<ModifyHeadFrameRet> {
    /// <summary>
    /// Parser for a message with no declared fields; parsing fills only the unknown-field set.
    /// </summary>
    private static readonly pb::MessageParser<ModifyHeadFrameRet> _parser = new pb::MessageParser<ModifyHeadFrameRet>(() => new ModifyHeadFrameRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ModifyHeadFrameRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in the descriptor's message list.
      get { return global::PB.UserInfoReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyHeadFrameRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// The unknown-field set is the only state this message holds, so cloning it copies the whole
    /// message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyHeadFrameRet(ModifyHeadFrameRet other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyHeadFrameRet Clone() {
      return new ModifyHeadFrameRet(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ModifyHeadFrameRet);
    }

    /// <summary>
    /// With no declared fields, equality comes down to the unknown-field sets. Two fresh instances
    /// both hold null and compare equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ModifyHeadFrameRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Returns 1 for any instance without unknown fields.
    /// </summary>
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

    /// <summary>
    /// Writes nothing unless unknown fields were kept, so a fresh instance serializes to zero
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Gives 0 for a fresh instance, which matches the empty output of WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Only unknown fields can be merged. UnknownFieldSet.MergeFrom returns the combined set, which
    /// may be a new object, hence the reassignment.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ModifyHeadFrameRet other) {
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
      // Every tag reaches the default branch, so everything read is kept as unknown fields and
      // written back unchanged.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class ModifyHeadImg : pb::IMessage<ModifyHeadImg> {
    /// <summary>
    /// The parser is shared. Each parse starts with HeadImgId at 0.
    /// </summary>
    private static readonly pb::MessageParser<ModifyHeadImg> _parser = new pb::MessageParser<ModifyHeadImg>(() => new ModifyHeadImg());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ModifyHeadImg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in MessageTypes.
      get { return global::PB.UserInfoReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyHeadImg() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copy constructor: the image id is copied by value and the unknown fields are cloned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyHeadImg(ModifyHeadImg other) : this() {
      headImgId_ = other.headImgId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyHeadImg Clone() {
      return new ModifyHeadImg(this);
    }

    /// <summary>Field number for the "headImgId" field.</summary>
    public const int HeadImgIdFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the unset state, so an image id of 0 never reaches the wire.
    /// </summary>
    private int headImgId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HeadImgId {
      get { return headImgId_; }
      set {
        headImgId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ModifyHeadImg);
    }

    /// <summary>
    /// The ids and the unknown-field sets must both match; a null argument gives false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ModifyHeadImg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HeadImgId != other.HeadImgId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// A zero id leaves the hash at 1 before the unknown fields are mixed in.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (HeadImgId != 0) hash ^= HeadImgId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 (field 1, varint) is followed by the id. A negative id takes ten bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (HeadImgId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(HeadImgId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// An id of 127 costs 2 bytes and 128 costs 3, because each varint byte holds 7 bits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HeadImgId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HeadImgId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Only a non-zero id in other overwrites this one. Merging null returns at once.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ModifyHeadImg other) {
      if (other == null) {
        return;
      }
      if (other.HeadImgId != 0) {
        HeadImgId = other.HeadImgId;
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
          // The last occurrence of field 1 in the input wins.
          case 8: {
            HeadImgId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ModifyHeadImgRet : pb::IMessage<ModifyHeadImgRet> {
    private static readonly pb::MessageParser<ModifyHeadImgRet> _parser = new pb::MessageParser<ModifyHeadImgRet>(() => new ModifyHeadImgRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ModifyHeadImgRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in MessageTypes. This message declares no fields.
      get { return global::PB.UserInfoReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyHeadImgRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copying consists only of cloning the unknown fields, since there is nothing else to copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyHeadImgRet(ModifyHeadImgRet other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ModifyHeadImgRet Clone() {
      return new ModifyHeadImgRet(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ModifyHeadImgRet);
    }

    /// <summary>
    /// Equal whenever the unknown-field sets are equal; two fresh instances are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ModifyHeadImgRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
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

    /// <summary>
    /// Produces zero bytes unless unknown fields were read in earlier.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Always matches WriteTo, which is 0 for an instance without unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ModifyHeadImgRet other) {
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
      // With no cases, the whole input is kept as unknown fields.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class UserCollectionList : pb::IMessage<UserCollectionList> {
    /// <summary>
    /// The parser is shared. Each parse starts with an empty Items list and MaxNum at 0.
    /// </summary>
    private static readonly pb::MessageParser<UserCollectionList> _parser = new pb::MessageParser<UserCollectionList>(() => new UserCollectionList());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UserCollectionList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 in MessageTypes. This message is used as a nested field by the collection messages
      // below.
      get { return global::PB.UserInfoReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserCollectionList() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copy constructor. The items go into a new list, so later changes to either list do not
    /// affect the other. MaxNum and the unknown fields are copied too.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserCollectionList(UserCollectionList other) : this() {
      items_ = other.items_.Clone();
      maxNum_ = other.maxNum_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserCollectionList Clone() {
      return new UserCollectionList(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Codec for Items: tag 10 (field 1, wire type 2), with each element parsed by
    /// ItemInstance.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::PB.ItemInstance.Parser);
    /// <summary>
    /// A readonly list with no setter, so Items is never null and can only change through its own
    /// methods.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemInstance> items_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> Items {
      get { return items_; }
    }

    /// <summary>Field number for the "maxNum" field.</summary>
    public const int MaxNumFieldNumber = 2;
    /// <summary>
    /// Stored on its own. Nothing in this class compares it with Items.Count.
    /// </summary>
    private int maxNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxNum {
      get { return maxNum_; }
      set {
        maxNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UserCollectionList);
    }

    /// <summary>
    /// Items must match in order and count, MaxNum must match, and the unknown fields must match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UserCollectionList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!items_.Equals(other.items_)) return false;
      if (MaxNum != other.MaxNum) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The list hash is always XORed in; MaxNum contributes only when it is non-zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= items_.GetHashCode();
      if (MaxNum != 0) hash ^= MaxNum.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// All items are written first, one tag 10 entry each, and then MaxNum as tag 16 (field 2,
    /// varint) if it is non-zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
      if (MaxNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MaxNum);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// The items cost one tag byte plus a length-prefixed body each. MaxNum = 50 adds 2 more bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      if (MaxNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxNum);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Items are appended and a non-zero MaxNum replaces the current one. Merging two lists of 4
    /// items each gives 8 items whatever MaxNum says.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UserCollectionList other) {
      if (other == null) {
        return;
      }
      items_.Add(other.items_);
      if (other.MaxNum != 0) {
        MaxNum = other.MaxNum;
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
          // Each tag 10 adds one item in arrival order, so the items may be spread across the
          // input.
          case 10: {
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
          // MaxNum is a plain int32 varint, and the last occurrence wins.
          case 16: {
            MaxNum = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class UserInfoCollection : pb::IMessage<UserInfoCollection> {
    /// <summary>
    /// The parser is shared. Each parse starts with GlobalId at 0.
    /// </summary>
    private static readonly pb::MessageParser<UserInfoCollection> _parser = new pb::MessageParser<UserInfoCollection>(() => new UserInfoCollection());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UserInfoCollection> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in MessageTypes.
      get { return global::PB.UserInfoReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserInfoCollection() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserInfoCollection(UserInfoCollection other) : this() {
      globalId_ = other.globalId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserInfoCollection Clone() {
      return new UserInfoCollection(this);
    }

    /// <summary>Field number for the "globalId" field.</summary>
    public const int GlobalIdFieldNumber = 1;
    /// <summary>
    /// An unsigned 64-bit id for which 0 means unset; the comparisons below use 0UL to match its
    /// type.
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
      return Equals(other as UserInfoCollection);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UserInfoCollection other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GlobalId != other.GlobalId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Only a non-zero id enters the hash, so a fresh instance hashes to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GlobalId != 0UL) hash ^= GlobalId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 (field 1, varint) is followed by the id as an unsigned varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GlobalId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(GlobalId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// An id below 128 takes one byte, so with the tag the field costs 2. The largest ids cost 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GlobalId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(GlobalId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A zero id in other cannot clear this one; any other value replaces it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UserInfoCollection other) {
      if (other == null) {
        return;
      }
      if (other.GlobalId != 0UL) {
        GlobalId = other.GlobalId;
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
          // A repeated field 1 overwrites, so the last id read is kept.
          case 8: {
            GlobalId = input.ReadUInt64();
            break;
          }
        }
      }
    }


  }

  public sealed partial class UserInfoCollectionRet : pb::IMessage<UserInfoCollectionRet> {
    /// <summary>
    /// The parser is shared. All three list fields start null in each new instance.
    /// </summary>
    private static readonly pb::MessageParser<UserInfoCollectionRet> _parser = new pb::MessageParser<UserInfoCollectionRet>(() => new UserInfoCollectionRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UserInfoCollectionRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 in MessageTypes.
      get { return global::PB.UserInfoReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserInfoCollectionRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copy constructor. Each list is cloned when present and left null otherwise, so the copy has
    /// the same fields present and shares no UserCollectionList with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserInfoCollectionRet(UserInfoCollectionRet other) : this() {
      cgList_ = other.cgList_ != null ? other.cgList_.Clone() : null;
      voiceList_ = other.voiceList_ != null ? other.voiceList_.Clone() : null;
      storyList_ = other.storyList_ != null ? other.storyList_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserInfoCollectionRet Clone() {
      return new UserInfoCollectionRet(this);
    }

    /// <summary>Field number for the "cgList" field.</summary>
    public const int CgListFieldNumber = 1;
    /// <summary>
    /// Null when absent. The three list fields share one type and are told apart on the wire only
    /// by field numbers 1, 2 and 3.
    /// </summary>
    private global::PB.UserCollectionList cgList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.UserCollectionList CgList {
      get { return cgList_; }
      set {
        cgList_ = value;
      }
    }

    /// <summary>Field number for the "voiceList" field.</summary>
    public const int VoiceListFieldNumber = 2;
    private global::PB.UserCollectionList voiceList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.UserCollectionList VoiceList {
      get { return voiceList_; }
      set {
        voiceList_ = value;
      }
    }

    /// <summary>Field number for the "storyList" field.</summary>
    public const int StoryListFieldNumber = 3;
    private global::PB.UserCollectionList storyList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.UserCollectionList StoryList {
      get { return storyList_; }
      set {
        storyList_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UserInfoCollectionRet);
    }

    /// <summary>
    /// object.Equals compares each pair of lists, where two nulls are equal, and then the unknown
    /// fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UserInfoCollectionRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(CgList, other.CgList)) return false;
      if (!object.Equals(VoiceList, other.VoiceList)) return false;
      if (!object.Equals(StoryList, other.StoryList)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Only the lists that are present enter the hash, through UserCollectionList.GetHashCode.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (cgList_ != null) hash ^= CgList.GetHashCode();
      if (voiceList_ != null) hash ^= VoiceList.GetHashCode();
      if (storyList_ != null) hash ^= StoryList.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 10, 18 and 26 are fields 1 to 3, length-delimited. A list that is present but empty is
    /// still written, as its tag plus a zero length.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (cgList_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(CgList);
      }
      if (voiceList_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(VoiceList);
      }
      if (storyList_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(StoryList);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Each present list costs its tag byte plus its length-prefixed size. An empty list therefore
    /// adds 2 bytes, and an absent one adds none.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (cgList_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CgList);
      }
      if (voiceList_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(VoiceList);
      }
      if (storyList_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StoryList);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Each present list in other merges into the matching list here, which is created first if
    /// missing. Its items are appended and a non-zero MaxNum wins.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UserInfoCollectionRet other) {
      if (other == null) {
        return;
      }
      if (other.cgList_ != null) {
        if (cgList_ == null) {
          CgList = new global::PB.UserCollectionList();
        }
        CgList.MergeFrom(other.CgList);
      }
      if (other.voiceList_ != null) {
        if (voiceList_ == null) {
          VoiceList = new global::PB.UserCollectionList();
        }
        VoiceList.MergeFrom(other.VoiceList);
      }
      if (other.storyList_ != null) {
        if (storyList_ == null) {
          StoryList = new global::PB.UserCollectionList();
        }
        StoryList.MergeFrom(other.StoryList);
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
          // A list sent twice under tag 10 merges into the one built first, so its items
          // accumulate instead of being replaced; tags 18 and 26 behave the same way.
          case 10: {
            if (cgList_ == null) {
              CgList = new global::PB.UserCollectionList();
            }
            input.ReadMessage(CgList);
            break;
          }
          case 18: {
            if (voiceList_ == null) {
              VoiceList = new global::PB.UserCollectionList();
            }
            input.ReadMessage(VoiceList);
            break;
          }
          case 26: {
            if (storyList_ == null) {
              StoryList = new global::PB.UserCollectionList();
            }
            input.ReadMessage(StoryList);
            break;
          }
        }
      }
    }


  }

  public sealed partial class GetUserHeadFrame : pb::IMessage<GetUserHeadFrame> {
    /// <summary>
    /// Parser for a message with no declared fields; only unknown fields are ever filled.
    /// </summary>
    private static readonly pb::MessageParser<GetUserHeadFrame> _parser = new pb::MessageParser<GetUserHeadFrame>(() => new GetUserHeadFrame());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetUserHeadFrame> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 in MessageTypes.
      get { return global::PB.UserInfoReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetUserHeadFrame() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// The only state is the unknown-field set, which is cloned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetUserHeadFrame(GetUserHeadFrame other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetUserHeadFrame Clone() {
      return new GetUserHeadFrame(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetUserHeadFrame);
    }

    /// <summary>
    /// Two instances are equal when their unknown-field sets are; fresh instances compare equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetUserHeadFrame other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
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

    /// <summary>
    /// A fresh instance writes zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Gives 0 unless unknown fields were kept, in agreement with WriteTo.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetUserHeadFrame other) {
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
      // Every tag goes to the default branch and is kept unchanged.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class GetUserHeadFrameRet : pb::IMessage<GetUserHeadFrameRet> {
    /// <summary>
    /// The parser is shared. Both lists start empty.
    /// </summary>
    private static readonly pb::MessageParser<GetUserHeadFrameRet> _parser = new pb::MessageParser<GetUserHeadFrameRet>(() => new GetUserHeadFrameRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetUserHeadFrameRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 in MessageTypes.
      get { return global::PB.UserInfoReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetUserHeadFrameRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copy constructor. Both lists are copied into new RepeatedField instances, so the copy and
    /// the source can be changed independently.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetUserHeadFrameRet(GetUserHeadFrameRet other) : this() {
      headFrame_ = other.headFrame_.Clone();
      headImg_ = other.headImg_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetUserHeadFrameRet Clone() {
      return new GetUserHeadFrameRet(this);
    }

    /// <summary>Field number for the "headFrame" field.</summary>
    public const int HeadFrameFieldNumber = 1;
    /// <summary>
    /// Codec for HeadFrame: tag 10, which is field 1 with wire type 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_headFrame_codec
        = pb::FieldCodec.ForMessage(10, global::PB.ItemInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.ItemInstance> headFrame_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> HeadFrame {
      get { return headFrame_; }
    }

    /// <summary>Field number for the "headImg" field.</summary>
    public const int HeadImgFieldNumber = 2;
    /// <summary>
    /// Same element type as HeadFrame, but tag 18 (field 2, wire type 2). The differing tag is what
    /// keeps the two lists apart on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_headImg_codec
        = pb::FieldCodec.ForMessage(18, global::PB.ItemInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.ItemInstance> headImg_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> HeadImg {
      get { return headImg_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetUserHeadFrameRet);
    }

    /// <summary>
    /// Both lists must match element by element in order, and the unknown fields must match too.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetUserHeadFrameRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!headFrame_.Equals(other.headFrame_)) return false;
      if(!headImg_.Equals(other.headImg_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Both list hashes are XORed in even when the lists are empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= headFrame_.GetHashCode();
      hash ^= headImg_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// All HeadFrame entries are written before all HeadImg entries, whatever order they were read
    /// in.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      headFrame_.WriteTo(output, _repeated_headFrame_codec);
      headImg_.WriteTo(output, _repeated_headImg_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// The total is each list's sum of per-element tag bytes and length-prefixed bodies, plus the
    /// unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += headFrame_.CalculateSize(_repeated_headFrame_codec);
      size += headImg_.CalculateSize(_repeated_headImg_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Both lists append other's entries after their own; nothing is replaced or removed.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetUserHeadFrameRet other) {
      if (other == null) {
        return;
      }
      headFrame_.Add(other.headFrame_);
      headImg_.Add(other.headImg_);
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
          // Each tag 10 appends one entry to HeadFrame.
          case 10: {
            headFrame_.AddEntriesFrom(input, _repeated_headFrame_codec);
            break;
          }
          // Each tag 18 appends one entry to HeadImg. The two tags may be interleaved in the
          // input.
          case 18: {
            headImg_.AddEntriesFrom(input, _repeated_headImg_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class RequestPersonal : pb::IMessage<RequestPersonal> {
    /// <summary>
    /// Parser for a message with no declared fields.
    /// </summary>
    private static readonly pb::MessageParser<RequestPersonal> _parser = new pb::MessageParser<RequestPersonal>(() => new RequestPersonal());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RequestPersonal> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 in MessageTypes.
      get { return global::PB.UserInfoReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestPersonal() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copying means cloning the unknown fields, the only state held.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestPersonal(RequestPersonal other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestPersonal Clone() {
      return new RequestPersonal(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RequestPersonal);
    }

    /// <summary>
    /// Equality rests on the unknown-field sets alone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RequestPersonal other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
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

    /// <summary>
    /// Writes nothing for a fresh instance, so the encoded message is empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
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
    public void MergeFrom(RequestPersonal other) {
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
      // With no cases, the whole input is kept as unknown fields.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class RequestPersonalRet : pb::IMessage<RequestPersonalRet> {
    /// <summary>
    /// The parser is shared. Each parse starts with an empty History list.
    /// </summary>
    private static readonly pb::MessageParser<RequestPersonalRet> _parser = new pb::MessageParser<RequestPersonalRet>(() => new RequestPersonalRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RequestPersonalRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 14 in MessageTypes.
      get { return global::PB.UserInfoReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestPersonalRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copy constructor. History goes into a new list, so appending to the copy leaves the source
    /// unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestPersonalRet(RequestPersonalRet other) : this() {
      history_ = other.history_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestPersonalRet Clone() {
      return new RequestPersonalRet(this);
    }

    /// <summary>Field number for the "history" field.</summary>
    public const int HistoryFieldNumber = 1;
    /// <summary>
    /// Codec for History: tag 10 (field 1, wire type 2), with AvgBookHistory.Parser from the
    /// imported Bookshelves file building each element.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.AvgBookHistory> _repeated_history_codec
        = pb::FieldCodec.ForMessage(10, global::PB.AvgBookHistory.Parser);
    /// <summary>
    /// A readonly list with no setter, so History is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.AvgBookHistory> history_ = new pbc::RepeatedField<global::PB.AvgBookHistory>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.AvgBookHistory> History {
      get { return history_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RequestPersonalRet);
    }

    /// <summary>
    /// The entries must match in order and count, and the unknown fields must match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RequestPersonalRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!history_.Equals(other.history_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The list hash is always mixed in, even when the list is empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= history_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// One tag-10 entry is written per history element, and nothing when the list is empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      history_.WriteTo(output, _repeated_history_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Each element costs a tag byte plus its length-prefixed size.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += history_.CalculateSize(_repeated_history_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merging appends: three entries merged into two gives five, with the existing ones first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RequestPersonalRet other) {
      if (other == null) {
        return;
      }
      history_.Add(other.history_);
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
          // Each tag 10 appends one AvgBookHistory, keeping arrival order.
          case 10: {
            history_.AddEntriesFrom(input, _repeated_history_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class RequestUserInfo : pb::IMessage<RequestUserInfo> {
    /// <summary>
    /// The parser is shared. Each parse starts with Uid at 0.
    /// </summary>
    private static readonly pb::MessageParser<RequestUserInfo> _parser = new pb::MessageParser<RequestUserInfo>(() => new RequestUserInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RequestUserInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 in MessageTypes.
      get { return global::PB.UserInfoReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestUserInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copy constructor: the ulong is copied and the unknown fields are cloned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestUserInfo(RequestUserInfo other) : this() {
      uid_ = other.uid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestUserInfo Clone() {
      return new RequestUserInfo(this);
    }

    /// <summary>Field number for the "uid" field.</summary>
    public const int UidFieldNumber = 1;
    /// <summary>
    /// A uid of 0 counts as unset, so it is neither written nor merged.
    /// </summary>
    private ulong uid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Uid {
      get { return uid_; }
      set {
        uid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RequestUserInfo);
    }

    /// <summary>
    /// The uids and the unknown-field sets must both match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RequestUserInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uid != other.Uid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// A zero uid leaves the hash at 1 before the unknown fields are mixed in.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Uid != 0UL) hash ^= Uid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 (field 1, varint) is followed by the uid as an unsigned varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uid != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(Uid);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// For a uid of 1000 the varint takes 2 bytes, so the field costs 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Uid != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Uid);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Only a non-zero uid in other replaces this one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RequestUserInfo other) {
      if (other == null) {
        return;
      }
      if (other.Uid != 0UL) {
        Uid = other.Uid;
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
          // The last field 1 read is the one kept.
          case 8: {
            Uid = input.ReadUInt64();
            break;
          }
        }
      }
    }


  }

  public sealed partial class RequestUserInfoRet : pb::IMessage<RequestUserInfoRet> {
    /// <summary>
    /// The parser is shared. Each parse starts with the scalars at their defaults and all five
    /// sub-message fields null.
    /// </summary>
    private static readonly pb::MessageParser<RequestUserInfoRet> _parser = new pb::MessageParser<RequestUserInfoRet>(() => new RequestUserInfoRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RequestUserInfoRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 16, the last entry registered in UserInfoReflection.
      get { return global::PB.UserInfoReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestUserInfoRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copy constructor. The three scalars are copied directly. The three collection lists and the
    /// two items are cloned when present and left null when absent, so the copy shares no nested
    /// message with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestUserInfoRet(RequestUserInfoRet other) : this() {
      globalId_ = other.globalId_;
      nickName_ = other.nickName_;
      canAddFriend_ = other.canAddFriend_;
      cgList_ = other.cgList_ != null ? other.cgList_.Clone() : null;
      voiceList_ = other.voiceList_ != null ? other.voiceList_.Clone() : null;
      storyList_ = other.storyList_ != null ? other.storyList_.Clone() : null;
      headImgItem_ = other.headImgItem_ != null ? other.headImgItem_.Clone() : null;
      headFrameItem_ = other.headFrameItem_ != null ? other.headFrameItem_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RequestUserInfoRet Clone() {
      return new RequestUserInfoRet(this);
    }

    /// <summary>Field number for the "globalId" field.</summary>
    public const int GlobalIdFieldNumber = 1;
    private ulong globalId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong GlobalId {
      get { return globalId_; }
      set {
        globalId_ = value;
      }
    }

    /// <summary>Field number for the "nickName" field.</summary>
    public const int NickNameFieldNumber = 2;
    private string nickName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NickName {
      get { return nickName_; }
      set {
        nickName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "canAddFriend" field.</summary>
    public const int CanAddFriendFieldNumber = 3;
    /// <summary>
    /// An int32 that is written only when non-zero. Any non-zero value is kept as received, since
    /// nothing here limits it to particular values.
    /// </summary>
    private int canAddFriend_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CanAddFriend {
      get { return canAddFriend_; }
      set {
        canAddFriend_ = value;
      }
    }

    /// <summary>Field number for the "cgList" field.</summary>
    public const int CgListFieldNumber = 4;
    /// <summary>
    /// Null when absent. The three list fields use field numbers 4, 5 and 6 here, not the 1 to 3
    /// they use in UserInfoCollectionRet.
    /// </summary>
    private global::PB.UserCollectionList cgList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.UserCollectionList CgList {
      get { return cgList_; }
      set {
        cgList_ = value;
      }
    }

    /// <summary>Field number for the "voiceList" field.</summary>
    public const int VoiceListFieldNumber = 5;
    private global::PB.UserCollectionList voiceList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.UserCollectionList VoiceList {
      get { return voiceList_; }
      set {
        voiceList_ = value;
      }
    }

    /// <summary>Field number for the "storyList" field.</summary>
    public const int StoryListFieldNumber = 6;
    private global::PB.UserCollectionList storyList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.UserCollectionList StoryList {
      get { return storyList_; }
      set {
        storyList_ = value;
      }
    }

    /// <summary>Field number for the "headImgItem" field.</summary>
    public const int HeadImgItemFieldNumber = 7;
    /// <summary>
    /// Field 7 holds a nested ItemInstance, and null means it was not sent.
    /// </summary>
    private global::PB.ItemInstance headImgItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance HeadImgItem {
      get { return headImgItem_; }
      set {
        headImgItem_ = value;
      }
    }

    /// <summary>Field number for the "headFrameItem" field.</summary>
    public const int HeadFrameItemFieldNumber = 8;
    private global::PB.ItemInstance headFrameItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance HeadFrameItem {
      get { return headFrameItem_; }
      set {
        headFrameItem_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RequestUserInfoRet);
    }

    /// <summary>
    /// The scalars are compared directly, and each sub-message with object.Equals, where two nulls
    /// are equal. All eight fields and the unknown fields must match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RequestUserInfoRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (GlobalId != other.GlobalId) return false;
      if (NickName != other.NickName) return false;
      if (CanAddFriend != other.CanAddFriend) return false;
      if (!object.Equals(CgList, other.CgList)) return false;
      if (!object.Equals(VoiceList, other.VoiceList)) return false;
      if (!object.Equals(StoryList, other.StoryList)) return false;
      if (!object.Equals(HeadImgItem, other.HeadImgItem)) return false;
      if (!object.Equals(HeadFrameItem, other.HeadFrameItem)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Scalars count only when non-default and sub-messages only when non-null, which is the same
    /// presence rule WriteTo uses.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GlobalId != 0UL) hash ^= GlobalId.GetHashCode();
      if (NickName.Length != 0) hash ^= NickName.GetHashCode();
      if (CanAddFriend != 0) hash ^= CanAddFriend.GetHashCode();
      if (cgList_ != null) hash ^= CgList.GetHashCode();
      if (voiceList_ != null) hash ^= VoiceList.GetHashCode();
      if (storyList_ != null) hash ^= StoryList.GetHashCode();
      if (headImgItem_ != null) hash ^= HeadImgItem.GetHashCode();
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

    /// <summary>
    /// The tags are field number times 8 plus the wire type. Fields 1 and 3 are varints (8 and 24),
    /// and fields 2 and 4 to 8 are length-delimited (18, 34, 42, 50, 58, 66); for example, field 7
    /// gives 7 × 8 + 2 = 58.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GlobalId != 0UL) {
        output.WriteRawTag(8);
        output.WriteUInt64(GlobalId);
      }
      if (NickName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(NickName);
      }
      if (CanAddFriend != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CanAddFriend);
      }
      if (cgList_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(CgList);
      }
      if (voiceList_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(VoiceList);
      }
      if (storyList_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(StoryList);
      }
      if (headImgItem_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(HeadImgItem);
      }
      if (headFrameItem_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(HeadFrameItem);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Each term matches a branch of WriteTo. For example, CanAddFriend = 1 adds 2 bytes, and an
    /// empty CgList adds 2 (its tag and a zero length).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GlobalId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(GlobalId);
      }
      if (NickName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NickName);
      }
      if (CanAddFriend != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CanAddFriend);
      }
      if (cgList_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CgList);
      }
      if (voiceList_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(VoiceList);
      }
      if (storyList_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StoryList);
      }
      if (headImgItem_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeadImgItem);
      }
      if (headFrameItem_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeadFrameItem);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Scalars are replaced only by non-default values in other. Each sub-message present in other
    /// is merged into this one, which is created first if missing, so list items accumulate and the
    /// item fields combine.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RequestUserInfoRet other) {
      if (other == null) {
        return;
      }
      if (other.GlobalId != 0UL) {
        GlobalId = other.GlobalId;
      }
      if (other.NickName.Length != 0) {
        NickName = other.NickName;
      }
      if (other.CanAddFriend != 0) {
        CanAddFriend = other.CanAddFriend;
      }
      if (other.cgList_ != null) {
        if (cgList_ == null) {
          CgList = new global::PB.UserCollectionList();
        }
        CgList.MergeFrom(other.CgList);
      }
      if (other.voiceList_ != null) {
        if (voiceList_ == null) {
          VoiceList = new global::PB.UserCollectionList();
        }
        VoiceList.MergeFrom(other.VoiceList);
      }
      if (other.storyList_ != null) {
        if (storyList_ == null) {
          StoryList = new global::PB.UserCollectionList();
        }
        StoryList.MergeFrom(other.StoryList);
      }
      if (other.headImgItem_ != null) {
        if (headImgItem_ == null) {
          HeadImgItem = new global::PB.ItemInstance();
        }
        HeadImgItem.MergeFrom(other.HeadImgItem);
      }
      if (other.headFrameItem_ != null) {
        if (headFrameItem_ == null) {
          HeadFrameItem = new global::PB.ItemInstance();
        }
        HeadFrameItem.MergeFrom(other.HeadFrameItem);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The loop reads until the tag is 0. Each sub-message case creates its target only when it is
    /// missing, so repeated occurrences of a field merge instead of replacing.
    /// </summary>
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
            GlobalId = input.ReadUInt64();
            break;
          }
          case 18: {
            NickName = input.ReadString();
            break;
          }
          // Tag 24 is field 3 as a varint, and the last value read wins.
          case 24: {
            CanAddFriend = input.ReadInt32();
            break;
          }
          // Tag 34 reads field 4 into CgList. Tags 42 and 50 do the same for VoiceList and
          // StoryList.
          case 34: {
            if (cgList_ == null) {
              CgList = new global::PB.UserCollectionList();
            }
            input.ReadMessage(CgList);
            break;
          }
          case 42: {
            if (voiceList_ == null) {
              VoiceList = new global::PB.UserCollectionList();
            }
            input.ReadMessage(VoiceList);
            break;
          }
          case 50: {
            if (storyList_ == null) {
              StoryList = new global::PB.UserCollectionList();
            }
            input.ReadMessage(StoryList);
            break;
          }
          // Tag 58 is field 7. A second occurrence merges into the HeadImgItem built from the
          // first; tag 66 treats HeadFrameItem the same way.
          case 58: {
            if (headImgItem_ == null) {
              HeadImgItem = new global::PB.ItemInstance();
            }
            input.ReadMessage(HeadImgItem);
            break;
          }
          case 66: {
            if (headFrameItem_ == null) {
              HeadFrameItem = new global::PB.ItemInstance();
            }
            input.ReadMessage(HeadFrameItem);
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
