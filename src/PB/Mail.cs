/*
 * Defines protobuf message classes for mail requests and their replies. Four of them carry only an
 * int32 mail id, one wraps a nested MailStruct, and one holds two repeated lists of ItemInstance.
 * Every class follows the same path: MergeFrom(CodedInputStream) reads tags until the stream ends
 * and fills fields, any tag it does not recognise is kept in _unknownFields, and WriteTo writes
 * that back out after the known fields. CalculateSize must account for exactly the bytes WriteTo
 * emits. Each Descriptor is fetched by position (4 through 9) from
 * MailReflection.Descriptor.MessageTypes, so those positions must match the order of messages
 * there. Zero, null and empty values are never written, and merging from another instance copies
 * only values that are not zero or null.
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
/// Request message holding a single mail id. Its layout is the same as GetMailAward and
/// DeleteSingleMail, which differ only in class name and descriptor index.
/// </summary>
public sealed class GetMailInfo : pb::IMessage<GetMailInfo> {
  /// <summary>
  /// Stays null until an unrecognised field is read or merged in. Every null check on it below
  /// relies on that.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetMailInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetMailInfo(GetMailInfo other) : this() {
    // An int is a value type, so copying the field is enough; the unknown-field set is cloned
    // separately so the copy does not share it.
    mailId_ = other.mailId_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetMailInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 4 in the file descriptor's message list. If messages are reordered there, this
    // index must move with them or reflection will describe the wrong type.
    get { return global::PB.MailReflection.Descriptor.MessageTypes[4]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetMailInfo Clone() {
    return new GetMailInfo(this);
  }

  /// <summary>Field number for the "mail_id" field.</summary>
  public const int MailIdFieldNumber = 1;
  /// <summary>
  /// Zero doubles as "not set": it is skipped on write, on merge and in the hash.
  /// </summary>
  private int mailId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int MailId {
    get { return mailId_; }
    set {
      mailId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    // The cast gives null for any other type, and the typed overload then returns false.
    return Equals(other as GetMailInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetMailInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // A shortcut only; the field comparison below would give the same answer.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MailId != other.MailId) return false;
    // The static object.Equals returns true when both sets are null, so two messages that never
    // saw unknown fields compare equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Zero is left out of the hash so that it matches the rule that zero is never written.
    // Starting from 1 keeps an empty message's hash at 1.
    if (MailId != 0) hash ^= MailId.GetHashCode();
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
    if (MailId != 0) {
      // Tag 8 is field number 1 shifted left by three with wire type 0 (varint), so 1 << 3 | 0 =
      // 8.
      output.WriteRawTag(8);
      output.WriteInt32(MailId);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (MailId != 0) {
      // One byte for the tag plus the varint length of the value. For example, MailId 300 needs
      // two varint bytes, giving 3, while any negative int32 is sign-extended and takes ten bytes,
      // giving 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MailId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetMailInfo other) {
    if (other == null) {
      return;
    }
    // A zero in the source is treated as unset, so merging can never reset a non-zero id back to
    // 0.
    if (other.MailId != 0) {
      MailId = other.MailId;
    }
    // Appends the other message's unknown fields to this one's, creating the set if this side had
    // none.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. A field that appears more
    // than once simply overwrites the earlier value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags are read and stored rather than skipped, so a newer sender's extra
          // fields survive a read followed by a write.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          MailId = input.ReadInt32();
          break;
        }
      }
    }
  }

  /// <summary>
  /// The parser builds a fresh empty instance and then calls MergeFrom(CodedInputStream) on it.
  /// </summary>
  private static readonly pb::MessageParser<GetMailInfo> _parser = new pb::MessageParser<GetMailInfo>(() => new GetMailInfo());
}

/// <summary>
/// Reply message that wraps one MailStruct, which may be absent (null).
/// </summary>
public sealed class GetMailInfoRet : pb::IMessage<GetMailInfoRet> {
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetMailInfoRet() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetMailInfoRet(GetMailInfoRet other) : this() {
    // The nested message is cloned instead of shared, so changing the copy's Mail does not affect
    // the original.
    mail_ = other.mail_ != null ? other.mail_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetMailInfoRet> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 5 in MailReflection's message list.
    get { return global::PB.MailReflection.Descriptor.MessageTypes[5]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetMailInfoRet Clone() {
    return new GetMailInfoRet(this);
  }

  /// <summary>Field number for the "mail" field.</summary>
  public const int MailFieldNumber = 1;
  /// <summary>
  /// Null means the field is absent. Unlike the int fields there is no zero value, so presence is
  /// tested with a null check.
  /// </summary>
  private global::PB.MailStruct mail_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public global::PB.MailStruct Mail {
    get { return mail_; }
    set {
      mail_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetMailInfoRet);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetMailInfoRet other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // object.Equals treats two nulls as equal and one null as unequal; otherwise it calls
    // MailStruct's own Equals.
    if (!object.Equals(Mail, other.Mail)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // An absent Mail leaves the hash untouched, matching the fact that it is not written.
    if (mail_ != null) hash ^= Mail.GetHashCode();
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
    if (mail_ != null) {
      // Tag 10 is field 1 with wire type 2 (length-delimited); WriteMessage writes the nested
      // message's length before its bytes.
      output.WriteRawTag(10);
      output.WriteMessage(Mail);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (mail_ != null) {
      // ComputeMessageSize includes both the length prefix and the nested body; the extra 1 is the
      // tag byte.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Mail);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetMailInfoRet other) {
    if (other == null) {
      return;
    }
    if (other.mail_ != null) {
      // Creates an empty target only when none exists, so the incoming MailStruct is merged field
      // by field into any existing one instead of replacing it.
      if (mail_ == null) {
        Mail = new global::PB.MailStruct();
      }
      Mail.MergeFrom(other.Mail);
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // If field 1 occurs several times in the input, each occurrence is merged into the same
          // MailStruct rather than discarding the earlier one.
          if (mail_ == null) {
            Mail = new global::PB.MailStruct();
          }
          // ReadMessage reads the length prefix and limits MailStruct's parsing to that many
          // bytes.
          input.ReadMessage(Mail);
          break;
        }
      }
    }
  }

  private static readonly pb::MessageParser<GetMailInfoRet> _parser = new pb::MessageParser<GetMailInfoRet>(() => new GetMailInfoRet());
}

/// <summary>
/// Request message with a single mail id; its wire format matches GetMailInfo.
/// </summary>
public sealed class GetMailAward : pb::IMessage<GetMailAward> {
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetMailAward() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetMailAward(GetMailAward other) : this() {
    mailId_ = other.mailId_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetMailAward> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 6 in MailReflection's message list.
    get { return global::PB.MailReflection.Descriptor.MessageTypes[6]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetMailAward Clone() {
    return new GetMailAward(this);
  }

  /// <summary>Field number for the "mail_id" field.</summary>
  public const int MailIdFieldNumber = 1;
  /// <summary>
  /// As in GetMailInfo, zero is the unset value and is omitted on the wire.
  /// </summary>
  private int mailId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int MailId {
    get { return mailId_; }
    set {
      mailId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetMailAward);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetMailAward other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MailId != other.MailId) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (MailId != 0) hash ^= MailId.GetHashCode();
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
    if (MailId != 0) {
      // Same tag 8 as the other id messages, because the field is again number 1 with varint
      // encoding.
      output.WriteRawTag(8);
      output.WriteInt32(MailId);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (MailId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MailId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetMailAward other) {
    if (other == null) {
      return;
    }
    // Only a non-zero id is copied, so merging a default instance changes nothing.
    if (other.MailId != 0) {
      MailId = other.MailId;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // Reads a varint and truncates it to 32 bits, which is how protobuf decodes int32.
          MailId = input.ReadInt32();
          break;
        }
      }
    }
  }

  private static readonly pb::MessageParser<GetMailAward> _parser = new pb::MessageParser<GetMailAward>(() => new GetMailAward());
}

/// <summary>
/// Reply message carrying two independent lists of ItemInstance, field 1 and field 2.
/// </summary>
public sealed class GetMailAwardRet : pb::IMessage<GetMailAwardRet> {
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetMailAwardRet() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetMailAwardRet(GetMailAwardRet other) : this() {
    // The lists are readonly and created with the object, so they are never null and can be cloned
    // without a check.
    awardList_ = other.awardList_.Clone();
    coinItemList_ = other.coinItemList_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<GetMailAwardRet> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 7 in MailReflection's message list.
    get { return global::PB.MailReflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public GetMailAwardRet Clone() {
    return new GetMailAwardRet(this);
  }

  /// <summary>Field number for the "award_list" field.</summary>
  public const int AwardListFieldNumber = 1;
  /// <summary>
  /// The codec carries tag 10 (field 1, length-delimited) and is used both to read and to write
  /// each element of AwardList.
  /// </summary>
  private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_awardList_codec
      = pb::FieldCodec.ForMessage(10, global::PB.ItemInstance.Parser);
  /// <summary>
  /// Readonly with a getter only, so callers change the contents in place and can never replace the
  /// list or set it to null.
  /// </summary>
  private readonly pbc::RepeatedField<global::PB.ItemInstance> awardList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::PB.ItemInstance> AwardList {
    get { return awardList_; }
  }

  /// <summary>Field number for the "coin_item_list" field.</summary>
  public const int CoinItemListFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2: 2 &lt;&lt; 3 | 2 = 18.
  /// </summary>
  private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_coinItemList_codec
      = pb::FieldCodec.ForMessage(18, global::PB.ItemInstance.Parser);
  private readonly pbc::RepeatedField<global::PB.ItemInstance> coinItemList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public pbc::RepeatedField<global::PB.ItemInstance> CoinItemList {
    get { return coinItemList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as GetMailAwardRet);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(GetMailAwardRet other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // RepeatedField equality compares element by element in order, so the same items in a
    // different order count as unequal.
    if(!awardList_.Equals(other.awardList_)) return false;
    if(!coinItemList_.Equals(other.coinItemList_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Both lists always feed the hash, even when empty, because they can never be null.
    hash ^= awardList_.GetHashCode();
    hash ^= coinItemList_.GetHashCode();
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
    // Each element is written with its own tag and length, and an empty list writes nothing. Award
    // entries always come before coin entries in the output.
    awardList_.WriteTo(output, _repeated_awardList_codec);
    coinItemList_.WriteTo(output, _repeated_coinItemList_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    // Sums the tag, length prefix and body of every element, using the same codec as WriteTo so
    // the two totals agree.
    size += awardList_.CalculateSize(_repeated_awardList_codec);
    size += coinItemList_.CalculateSize(_repeated_coinItemList_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(GetMailAwardRet other) {
    if (other == null) {
      return;
    }
    // Merging appends instead of replacing. For example, 2 awards here plus 3 in the other message
    // give 5, and duplicates are kept.
    awardList_.Add(other.awardList_);
    coinItemList_.Add(other.coinItemList_);
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          // Appends one ItemInstance for each occurrence of tag 10, so entries from several places
          // in the stream accumulate in arrival order.
          awardList_.AddEntriesFrom(input, _repeated_awardList_codec);
          break;
        }
        case 18: {
          // Coin items use tag 18 and go to their own list; the two lists never mix even if their
          // tags are interleaved in the input.
          coinItemList_.AddEntriesFrom(input, _repeated_coinItemList_codec);
          break;
        }
      }
    }
  }

  private static readonly pb::MessageParser<GetMailAwardRet> _parser = new pb::MessageParser<GetMailAwardRet>(() => new GetMailAwardRet());
}

/// <summary>
/// Request message with a single mail id; same layout as GetMailInfo.
/// </summary>
public sealed class DeleteSingleMail : pb::IMessage<DeleteSingleMail> {
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DeleteSingleMail() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DeleteSingleMail(DeleteSingleMail other) : this() {
    mailId_ = other.mailId_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<DeleteSingleMail> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 8 in MailReflection's message list.
    get { return global::PB.MailReflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DeleteSingleMail Clone() {
    return new DeleteSingleMail(this);
  }

  /// <summary>Field number for the "mail_id" field.</summary>
  public const int MailIdFieldNumber = 1;
  /// <summary>
  /// Zero is treated as unset here too, so a request with id 0 arrives with no field bytes at all.
  /// </summary>
  private int mailId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int MailId {
    get { return mailId_; }
    set {
      mailId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as DeleteSingleMail);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(DeleteSingleMail other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (MailId != other.MailId) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    if (MailId != 0) hash ^= MailId.GetHashCode();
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
    if (MailId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(MailId);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (MailId != 0) {
      // Same sizing as the other id messages: tag byte plus varint length, 0 when the id is zero.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MailId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(DeleteSingleMail other) {
    if (other == null) {
      return;
    }
    // A zero id in the source leaves this instance's id unchanged.
    if (other.MailId != 0) {
      MailId = other.MailId;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // A later occurrence of tag 8 in the same input replaces an earlier one.
          MailId = input.ReadInt32();
          break;
        }
      }
    }
  }

  private static readonly pb::MessageParser<DeleteSingleMail> _parser = new pb::MessageParser<DeleteSingleMail>(() => new DeleteSingleMail());
}

/// <summary>
/// Reply carrying a single mail id, with a wire format identical to its request. Bytes from one
/// therefore parse as the other; only the descriptor differs.
/// </summary>
public sealed class DeleteSingleMailRet : pb::IMessage<DeleteSingleMailRet> {
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DeleteSingleMailRet() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DeleteSingleMailRet(DeleteSingleMailRet other) : this() {
    mailId_ = other.mailId_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pb::MessageParser<DeleteSingleMailRet> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static pbr::MessageDescriptor Descriptor {
    // Position 9 in MailReflection's message list, the last of the indices used here.
    get { return global::PB.MailReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public DeleteSingleMailRet Clone() {
    return new DeleteSingleMailRet(this);
  }

  /// <summary>Field number for the "mail_id" field.</summary>
  public const int MailIdFieldNumber = 1;
  /// <summary>
  /// Zero is the unset value and is not written.
  /// </summary>
  private int mailId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int MailId {
    get { return mailId_; }
    set {
      mailId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override bool Equals(object other) {
    return Equals(other as DeleteSingleMailRet);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public bool Equals(DeleteSingleMailRet other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Equality needs both the same id and equal unknown-field sets; a reply with extra unknown
    // bytes is not equal to one without.
    if (MailId != other.MailId) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public override int GetHashCode() {
    int hash = 1;
    // Consistent with Equals: equal messages skip zero the same way and so get the same hash.
    if (MailId != 0) hash ^= MailId.GetHashCode();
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
    if (MailId != 0) {
      // Tag 8, field 1 as a varint, matching the request message.
      output.WriteRawTag(8);
      output.WriteInt32(MailId);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public int CalculateSize() {
    int size = 0;
    if (MailId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(MailId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(DeleteSingleMailRet other) {
    if (other == null) {
      return;
    }
    if (other.MailId != 0) {
      // A non-zero id from the other message overwrites this one; zero is ignored.
      MailId = other.MailId;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Tags other than 8 are stored, not dropped, so they are written again by WriteTo.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          MailId = input.ReadInt32();
          break;
        }
      }
    }
  }

  /// <summary>
  /// Shared static parser; each parse starts from a new empty instance, so no state carries over
  /// between parses.
  /// </summary>
  private static readonly pb::MessageParser<DeleteSingleMailRet> _parser = new pb::MessageParser<DeleteSingleMailRet>(() => new DeleteSingleMailRet());
}

#endregion

}

#endregion Designer generated code
