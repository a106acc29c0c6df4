/*
 * Eight mail message classes, each encoding to and decoding from the Protocol Buffers wire format:
 * a full mail record with attached items, a smaller thumbnail of it, three field-less request
 * types, and three replies carrying lists of thumbnails, items or mail ids. Each class keeps
 * values in private backing fields and repeats one cycle. MergeFrom(CodedInputStream) reads tags
 * and fills fields, WriteTo emits every field that differs from its default in field-number order,
 * and CalculateSize predicts exactly the bytes WriteTo will produce. Tags a class does not handle
 * are kept in a per-instance UnknownFieldSet and written back after the known fields, so such data
 * passes through a parse and re-send unchanged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  #region Messages
  public sealed partial class MailStruct : pb::IMessage<MailStruct> {
    /// <summary>
    /// MailStruct is the full mail record, with nine fields. This parser is shared by all callers;
    /// its factory lambda builds an empty instance for each parse, and MergeFrom(CodedInputStream)
    /// then fills it.
    /// </summary>
    private static readonly pb::MessageParser<MailStruct> _parser = new pb::MessageParser<MailStruct>(() => new MailStruct());
    /// <summary>
    /// Holds fields that arrived with tags no case in MergeFrom(CodedInputStream) handles. It stays
    /// null until such a field is read or merged in, which is why every method below checks it for
    /// null before use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MailStruct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must match this message's position in the MailReflection file descriptor.
      // Reflection-based tools, such as the JsonFormatter used by ToString, find field names and
      // numbers through it.
      get { return global::PB.MailReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailStruct() {
      // Hook for another partial part of the class; if none implements it, the language drops the
      // call. The copy constructor chains to this constructor, so the hook runs before any field
      // is copied.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailStruct(MailStruct other) : this() {
      // Scalars, enums and strings are copied by plain assignment. Strings are immutable, so
      // sharing the reference cannot let a change in one copy show in the other.
      mailId_ = other.mailId_;
      title_ = other.title_;
      content_ = other.content_;
      mailType_ = other.mailType_;
      fromWho_ = other.fromWho_;
      // The item list is cloned rather than shared, so adding to or removing from the copy's list
      // leaves the source's list as it was.
      itemList_ = other.itemList_.Clone();
      readState_ = other.readState_;
      sendTime_ = other.sendTime_;
      url_ = other.url_;
      // Unknown fields are cloned too, so the copy writes the same unrecognised data back out as
      // the source would.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailStruct Clone() {
      return new MailStruct(this);
    }

    /// <summary>Field number for the "mailId" field.</summary>
    public const int MailIdFieldNumber = 1;
    /// <summary>
    /// Zero is this field's default: WriteTo and CalculateSize skip it, and MergeFrom(MailStruct)
    /// treats it as not set.
    /// </summary>
    private int mailId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MailId {
      get { return mailId_; }
      set {
        mailId_ = value;
      }
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string rather than null, and the setter rejects null through
    /// CheckNotNull. This is why the Length checks in the other methods can run without a null
    /// check.
    /// </summary>
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title {
      get { return title_; }
      set {
        // Assigning null throws at once instead of storing it, so a bad value fails here rather
        // than later during WriteTo.
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 3;
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mailType" field.</summary>
    public const int MailTypeFieldNumber = 4;
    /// <summary>
    /// SystemMail is the value this class treats as the default: it is never written, and it never
    /// overwrites an existing value in MergeFrom(MailStruct).
    /// </summary>
    private global::PB.MailType mailType_ = global::PB.MailType.SystemMail;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.MailType MailType {
      get { return mailType_; }
      set {
        mailType_ = value;
      }
    }

    /// <summary>Field number for the "fromWho" field.</summary>
    public const int FromWhoFieldNumber = 5;
    private string fromWho_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FromWho {
      get { return fromWho_; }
      set {
        fromWho_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "itemList" field.</summary>
    public const int ItemListFieldNumber = 6;
    /// <summary>
    /// Codec tag 50 is field 6 with wire type 2 (6 &lt;&lt; 3 | 2). Each item goes out as its own
    /// length-prefixed ItemInstance record carrying this tag, and is read back one record at a
    /// time.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_itemList_codec
        = pb::FieldCodec.ForMessage(50, global::PB.ItemInstance.Parser);
    /// <summary>
    /// Readonly and exposed through a getter only, so callers edit the list in place and cannot
    /// replace it; it is therefore never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemInstance> itemList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> ItemList {
      get { return itemList_; }
    }

    /// <summary>Field number for the "readState" field.</summary>
    public const int ReadStateFieldNumber = 7;
    /// <summary>
    /// UnRead is the default read state, so like every other default it is left off the wire.
    /// </summary>
    private global::PB.MailReadState readState_ = global::PB.MailReadState.UnRead;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.MailReadState ReadState {
      get { return readState_; }
      set {
        readState_ = value;
      }
    }

    /// <summary>Field number for the "sendTime" field.</summary>
    public const int SendTimeFieldNumber = 8;
    /// <summary>
    /// A negative value is still legal, but as an int32 varint it costs ten bytes on the wire.
    /// </summary>
    private int sendTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SendTime {
      get { return sendTime_; }
      set {
        sendTime_ = value;
      }
    }

    /// <summary>Field number for the "url" field.</summary>
    public const int UrlFieldNumber = 9;
    /// <summary>
    /// Same empty-string default and null rejection as the other string fields.
    /// </summary>
    private string url_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Url {
      get { return url_; }
      set {
        url_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as-cast turns an object of any other type into null, and the typed overload answers
      // null with false.
      return Equals(other as MailStruct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MailStruct other) {
      // Null is never equal. The reference check that follows is a shortcut for comparing an
      // instance with itself.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference ends the check.
      // Strings are compared by ordinal value through the != operator.
      if (MailId != other.MailId) return false;
      if (Title != other.Title) return false;
      if (Content != other.Content) return false;
      if (MailType != other.MailType) return false;
      if (FromWho != other.FromWho) return false;
      // List equality goes element by element in order, so the same items in a different order
      // make two records unequal.
      if(!itemList_.Equals(other.itemList_)) return false;
      if (ReadState != other.ReadState) return false;
      if (SendTime != other.SendTime) return false;
      if (Url != other.Url) return false;
      // Unknown fields take part as well: two records that match in every known field still differ
      // if only one carries extra unrecognised data.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their default, which matches Equals,
      // where a default field and an unset one look the same.
      int hash = 1;
      if (MailId != 0) hash ^= MailId.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (MailType != global::PB.MailType.SystemMail) hash ^= MailType.GetHashCode();
      if (FromWho.Length != 0) hash ^= FromWho.GetHashCode();
      // The list is mixed in unconditionally, whether or not it has elements.
      hash ^= itemList_.GetHashCode();
      if (ReadState != global::PB.MailReadState.UnRead) hash ^= ReadState.GetHashCode();
      if (SendTime != 0) hash ^= SendTime.GetHashCode();
      if (Url.Length != 0) hash ^= Url.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through JsonFormatter's diagnostic mode, which suits logs and
      // debugging; it is not the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each raw tag is the field number shifted left three bits, ORed with the wire type. Here 8
      // is field 1 as a varint (1 << 3 | 0).
      if (MailId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MailId);
      }
      if (Title.Length != 0) {
        // 18 is field 2, length-delimited (2 << 3 | 2). WriteString writes a byte-length prefix
        // followed by the UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(Title);
      }
      if (Content.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Content);
      }
      if (MailType != global::PB.MailType.SystemMail) {
        // 32 is field 4 as a varint. The enum is written as its int value, so a number outside the
        // declared members still round-trips.
        output.WriteRawTag(32);
        output.WriteEnum((int) MailType);
      }
      if (FromWho.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(FromWho);
      }
      // There is no default check here: an empty list writes nothing, and each element gets its
      // own tag-50 record.
      itemList_.WriteTo(output, _repeated_itemList_codec);
      if (ReadState != global::PB.MailReadState.UnRead) {
        // 56 is field 7 as a varint; the next two tags follow the same rule, with 64 for field 8
        // as a varint and 74 for field 9 length-delimited.
        output.WriteRawTag(56);
        output.WriteEnum((int) ReadState);
      }
      if (SendTime != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(SendTime);
      }
      if (Url.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Url);
      }
      // Unknown fields are written last, after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The total must equal what WriteTo emits, because callers use it to size buffers and length
      // prefixes. A field added to or removed from one of the two methods must change in both.
      int size = 0;
      if (MailId != 0) {
        // The leading 1 is the tag byte, since field numbers up to 15 fit their tag in one byte.
        // For example, MailId 300 is a two-byte varint, so this adds 3, while MailId 5 adds 2.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MailId);
      }
      if (Title.Length != 0) {
        // ComputeStringSize includes the length prefix. A 4-character ASCII title therefore costs
        // 1 + (1 + 4) = 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (MailType != global::PB.MailType.SystemMail) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MailType);
      }
      if (FromWho.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FromWho);
      }
      // The codec counts tag, length prefix and body for each element, and an empty list adds 0.
      size += itemList_.CalculateSize(_repeated_itemList_codec);
      if (ReadState != global::PB.MailReadState.UnRead) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ReadState);
      }
      if (SendTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SendTime);
      }
      if (Url.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Url);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MailStruct other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field to its default.
      // Merging a source whose Title is "" into a target whose Title is "Hi" leaves "Hi".
      if (other.MailId != 0) {
        MailId = other.MailId;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      if (other.MailType != global::PB.MailType.SystemMail) {
        MailType = other.MailType;
      }
      if (other.FromWho.Length != 0) {
        FromWho = other.FromWho;
      }
      // Items are appended, not replaced. Merging a source with 2 items into a target with 3 gives
      // 5, and merging the same source twice duplicates its items.
      itemList_.Add(other.itemList_);
      if (other.ReadState != global::PB.MailReadState.UnRead) {
        ReadState = other.ReadState;
      }
      if (other.SendTime != 0) {
        SendTime = other.SendTime;
      }
      if (other.Url.Length != 0) {
        Url = other.Url;
      }
      // The two unknown-field sets are combined into this instance, and the result is stored back
      // because the left-hand set may be null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group. Returning here leaves the rest of the input to
      // whichever caller opened the group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag without a case is kept as an unknown field rather than dropped. That
            // includes a known field number sent with an unexpected wire type, such as field 1
            // arriving as tag 10 instead of 8.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // When a field appears more than once, each read overwrites the last, so the final
            // value wins.
            MailId = input.ReadInt32();
            break;
          }
          case 18: {
            Title = input.ReadString();
            break;
          }
          case 26: {
            Content = input.ReadString();
            break;
          }
          case 32: {
            // The cast does not check the number against the declared members, so an unrecognised
            // value is stored as-is and written back unchanged.
            MailType = (global::PB.MailType) input.ReadEnum();
            break;
          }
          case 42: {
            FromWho = input.ReadString();
            break;
          }
          case 50: {
            // Each tag-50 record parses one ItemInstance and appends it, so items build up across
            // repeated tags and across calls.
            itemList_.AddEntriesFrom(input, _repeated_itemList_codec);
            break;
          }
          case 56: {
            ReadState = (global::PB.MailReadState) input.ReadEnum();
            break;
          }
          case 64: {
            SendTime = input.ReadInt32();
            break;
          }
          case 74: {
            Url = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class MailThumbnail : pb::IMessage<MailThumbnail> {
    /// <summary>
    /// MailThumbnail carries five of the record's values: id, type, title, read state and send
    /// time. Its field numbers differ from MailStruct's, so the two types' bytes are not
    /// interchangeable.
    /// </summary>
    private static readonly pb::MessageParser<MailThumbnail> _parser = new pb::MessageParser<MailThumbnail>(() => new MailThumbnail());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MailThumbnail> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in the MailReflection descriptor, which must stay aligned with the message order
      // there.
      get { return global::PB.MailReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailThumbnail() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailThumbnail(MailThumbnail other) : this() {
      // Only scalars, an enum and one string are copied, so plain assignment already gives an
      // independent copy of the known fields.
      mailId_ = other.mailId_;
      mailType_ = other.mailType_;
      title_ = other.title_;
      readState_ = other.readState_;
      sendTime_ = other.sendTime_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MailThumbnail Clone() {
      return new MailThumbnail(this);
    }

    /// <summary>Field number for the "mailId" field.</summary>
    public const int MailIdFieldNumber = 1;
    private int mailId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MailId {
      get { return mailId_; }
      set {
        mailId_ = value;
      }
    }

    /// <summary>Field number for the "mailType" field.</summary>
    public const int MailTypeFieldNumber = 2;
    /// <summary>
    /// MailType is field 2 here but field 4 in MailStruct. Parsing bytes of one type with the
    /// other's parser therefore routes values into the wrong fields or into unknown fields.
    /// </summary>
    private global::PB.MailType mailType_ = global::PB.MailType.SystemMail;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.MailType MailType {
      get { return mailType_; }
      set {
        mailType_ = value;
      }
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 3;
    /// <summary>
    /// Title is field 3 here. In MailStruct, field 3 holds Content, so MailStruct bytes parsed as a
    /// thumbnail put the content into Title.
    /// </summary>
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title {
      get { return title_; }
      set {
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "readState" field.</summary>
    public const int ReadStateFieldNumber = 4;
    /// <summary>
    /// Field 4 here. MailStruct's tag 32 (its MailType) would be read into ReadState by this class.
    /// </summary>
    private global::PB.MailReadState readState_ = global::PB.MailReadState.UnRead;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.MailReadState ReadState {
      get { return readState_; }
      set {
        readState_ = value;
      }
    }

    /// <summary>Field number for the "sendTime" field.</summary>
    public const int SendTimeFieldNumber = 5;
    private int sendTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SendTime {
      get { return sendTime_; }
      set {
        sendTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Any object that is not a MailThumbnail becomes null and compares unequal.
      return Equals(other as MailThumbnail);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MailThumbnail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and unknown fields are compared last.
      if (MailId != other.MailId) return false;
      if (MailType != other.MailType) return false;
      if (Title != other.Title) return false;
      if (ReadState != other.ReadState) return false;
      if (SendTime != other.SendTime) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // As in MailStruct, only non-default fields feed the hash, so an instance with every field
      // at its default and no unknown fields hashes to 1.
      if (MailId != 0) hash ^= MailId.GetHashCode();
      if (MailType != global::PB.MailType.SystemMail) hash ^= MailType.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      if (ReadState != global::PB.MailReadState.UnRead) hash ^= ReadState.GetHashCode();
      if (SendTime != 0) hash ^= SendTime.GetHashCode();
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
      if (MailId != 0) {
        // 8 is field 1 as a varint, the same tag MailStruct uses for its id.
        output.WriteRawTag(8);
        output.WriteInt32(MailId);
      }
      if (MailType != global::PB.MailType.SystemMail) {
        // 16 is field 2 as a varint (2 << 3 | 0); the same enum uses tag 32 in MailStruct.
        output.WriteRawTag(16);
        output.WriteEnum((int) MailType);
      }
      if (Title.Length != 0) {
        // 26 is field 3, length-delimited; in MailStruct tag 26 carries Content instead.
        output.WriteRawTag(26);
        output.WriteString(Title);
      }
      if (ReadState != global::PB.MailReadState.UnRead) {
        // 32 is field 4 and 40 is field 5, both varints.
        output.WriteRawTag(32);
        output.WriteEnum((int) ReadState);
      }
      if (SendTime != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(SendTime);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MailId != 0) {
        // Every field number here is 5 or less, so each tag costs one byte. With all defaults and
        // no unknown fields the size is 0.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MailId);
      }
      if (MailType != global::PB.MailType.SystemMail) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MailType);
      }
      if (Title.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (ReadState != global::PB.MailReadState.UnRead) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ReadState);
      }
      if (SendTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SendTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MailThumbnail other) {
      if (other == null) {
        return;
      }
      // Same rule as MailStruct: a default value in the source never overwrites this instance.
      if (other.MailId != 0) {
        MailId = other.MailId;
      }
      if (other.MailType != global::PB.MailType.SystemMail) {
        MailType = other.MailType;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      if (other.ReadState != global::PB.MailReadState.UnRead) {
        ReadState = other.ReadState;
      }
      if (other.SendTime != 0) {
        SendTime = other.SendTime;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // An end-group marker stops parsing here and returns to the caller.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // A tag from MailStruct's layout that has no case here, such as 18 or 42, is kept as
            // an unknown field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            MailId = input.ReadInt32();
            break;
          }
          // Only tag 16 fills MailType; a varint for field 2 arriving under any other tag takes
          // the default branch.
          case 16: {
            MailType = (global::PB.MailType) input.ReadEnum();
            break;
          }
          case 26: {
            Title = input.ReadString();
            break;
          }
          case 32: {
            ReadState = (global::PB.MailReadState) input.ReadEnum();
            break;
          }
          case 40: {
            SendTime = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class GetMailList : pb::IMessage<GetMailList> {
    /// <summary>
    /// GetMailList declares no fields, so its parse, write, size and equality logic all rest on
    /// unknown fields alone.
    /// </summary>
    private static readonly pb::MessageParser<GetMailList> _parser = new pb::MessageParser<GetMailList>(() => new GetMailList());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetMailList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the MailReflection descriptor.
      get { return global::PB.MailReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetMailList() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetMailList(GetMailList other) : this() {
      // With no declared fields, copying the unknown-field set is all there is to copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetMailList Clone() {
      return new GetMailList(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetMailList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetMailList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests entirely on unknown fields, so two freshly built instances are equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // An instance with no unknown fields always hashes to 1.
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
      // Writes nothing when no unknown fields are present, so a plain instance serialises to zero
      // bytes.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Returns 0 unless unknown fields were read or merged in.
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetMailList other) {
      if (other == null) {
        return;
      }
      // Only unknown fields can be merged, since there are no declared fields.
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
            // Every incoming field lands here because no field numbers are declared. It is kept
            // and written back out by WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class GetMailListRet : pb::IMessage<GetMailListRet> {
    /// <summary>
    /// GetMailListRet carries one repeated field holding thumbnails.
    /// </summary>
    private static readonly pb::MessageParser<GetMailListRet> _parser = new pb::MessageParser<GetMailListRet>(() => new GetMailListRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetMailListRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the MailReflection descriptor.
      get { return global::PB.MailReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetMailListRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetMailListRet(GetMailListRet other) : this() {
      // The thumbnail list is cloned so the copy's list can change without touching the source's
      // list.
      mailThumbnailList_ = other.mailThumbnailList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetMailListRet Clone() {
      return new GetMailListRet(this);
    }

    /// <summary>Field number for the "mailThumbnailList" field.</summary>
    public const int MailThumbnailListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2. Each thumbnail is a separate record, so the order on the
    /// wire becomes the list order after parsing.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.MailThumbnail> _repeated_mailThumbnailList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.MailThumbnail.Parser);
    /// <summary>
    /// Readonly and never null; callers fill it through the getter.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.MailThumbnail> mailThumbnailList_ = new pbc::RepeatedField<global::PB.MailThumbnail>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.MailThumbnail> MailThumbnailList {
      get { return mailThumbnailList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetMailListRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetMailListRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality is ordered and element-wise, so the same thumbnails in a different order do
      // not match.
      if(!mailThumbnailList_.Equals(other.mailThumbnailList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list is mixed in even when it is empty.
      hash ^= mailThumbnailList_.GetHashCode();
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
      // An empty list writes nothing, so an empty reply with no unknown fields is zero bytes.
      mailThumbnailList_.WriteTo(output, _repeated_mailThumbnailList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The size includes a tag and a length prefix for every thumbnail record.
      size += mailThumbnailList_.CalculateSize(_repeated_mailThumbnailList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetMailListRet other) {
      if (other == null) {
        return;
      }
      // Appends the other reply's thumbnails after this one's, without removing duplicate MailId
      // values.
      mailThumbnailList_.Add(other.mailThumbnailList_);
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
            // Each tag-10 record adds one thumbnail, so a reply split across several records still
            // builds a single list.
            mailThumbnailList_.AddEntriesFrom(input, _repeated_mailThumbnailList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class DeleteAllReadMail : pb::IMessage<DeleteAllReadMail> {
    /// <summary>
    /// DeleteAllReadMail declares no fields; like GetMailList it only holds unknown fields.
    /// </summary>
    private static readonly pb::MessageParser<DeleteAllReadMail> _parser = new pb::MessageParser<DeleteAllReadMail>(() => new DeleteAllReadMail());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeleteAllReadMail> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 in the MailReflection descriptor.
      get { return global::PB.MailReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeleteAllReadMail() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeleteAllReadMail(DeleteAllReadMail other) : this() {
      // The unknown-field set is the only state to copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeleteAllReadMail Clone() {
      return new DeleteAllReadMail(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DeleteAllReadMail);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DeleteAllReadMail other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Instances without unknown fields are always equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Hashes to 1 unless unknown fields are present.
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
      // Emits nothing for a plain instance.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Returns 0 unless unknown fields were read or merged in.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DeleteAllReadMail other) {
      if (other == null) {
        return;
      }
      // Merging combines the unknown-field sets and nothing else.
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
            // Every field read here is unknown to this class and is kept for WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class DeleteAllReadMailRet : pb::IMessage<DeleteAllReadMailRet> {
    /// <summary>
    /// DeleteAllReadMailRet carries one repeated list of int32 mail ids.
    /// </summary>
    private static readonly pb::MessageParser<DeleteAllReadMailRet> _parser = new pb::MessageParser<DeleteAllReadMailRet>(() => new DeleteAllReadMailRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeleteAllReadMailRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 in the MailReflection descriptor.
      get { return global::PB.MailReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeleteAllReadMailRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeleteAllReadMailRet(DeleteAllReadMailRet other) : this() {
      // The id list is cloned so the copy and the source do not share it.
      mailIdList_ = other.mailIdList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeleteAllReadMailRet Clone() {
      return new DeleteAllReadMailRet(this);
    }

    /// <summary>Field number for the "mailIdList" field.</summary>
    public const int MailIdListFieldNumber = 1;
    /// <summary>
    /// ForInt32 with tag 10 (field 1, wire type 2) writes the ids packed: one tag, one byte-length,
    /// then all varints back to back. For ids 1, 2 and 300 that is 1 + 1 + (1 + 1 + 2) = 6 bytes.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_mailIdList_codec
        = pb::FieldCodec.ForInt32(10);
    /// <summary>
    /// Readonly and never null; ids are added through the getter.
    /// </summary>
    private readonly pbc::RepeatedField<int> mailIdList_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> MailIdList {
      get { return mailIdList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DeleteAllReadMailRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DeleteAllReadMailRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order matters here, so the lists [1, 2] and [2, 1] compare unequal.
      if(!mailIdList_.Equals(other.mailIdList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is mixed in whether or not the list has ids.
      hash ^= mailIdList_.GetHashCode();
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
      // An empty list writes nothing; otherwise one packed block is written.
      mailIdList_.WriteTo(output, _repeated_mailIdList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // With the packed codec, the tag and length prefix are counted once for the whole list
      // rather than once per id.
      size += mailIdList_.CalculateSize(_repeated_mailIdList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DeleteAllReadMailRet other) {
      if (other == null) {
        return;
      }
      // Appends the other list's ids, keeping any duplicates.
      mailIdList_.Add(other.mailIdList_);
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
          // Both encodings are accepted. Tag 10 is a packed block of ids, while tag 8 (field 1 as
          // a single varint) carries one id per tag; either way the ids are appended in arrival
          // order.
          case 10:
          case 8: {
            mailIdList_.AddEntriesFrom(input, _repeated_mailIdList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class GetAllAwards : pb::IMessage<GetAllAwards> {
    /// <summary>
    /// GetAllAwards declares no fields, so it only holds unknown fields.
    /// </summary>
    private static readonly pb::MessageParser<GetAllAwards> _parser = new pb::MessageParser<GetAllAwards>(() => new GetAllAwards());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetAllAwards> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 in the MailReflection descriptor.
      get { return global::PB.MailReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetAllAwards() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetAllAwards(GetAllAwards other) : this() {
      // Only the unknown-field set is copied.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetAllAwards Clone() {
      return new GetAllAwards(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetAllAwards);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetAllAwards other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends on unknown fields alone.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hashes to 1 when no unknown fields are present.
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
      // A plain instance encodes to zero bytes.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Returns 0 unless unknown fields exist.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetAllAwards other) {
      if (other == null) {
        return;
      }
      // Merges unknown fields only.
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
            // Every field read is stored as unknown and written back by WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class GetAllAwardsRet : pb::IMessage<GetAllAwardsRet> {
    /// <summary>
    /// GetAllAwardsRet carries three repeated fields: two item lists and one list of int32 ids.
    /// </summary>
    private static readonly pb::MessageParser<GetAllAwardsRet> _parser = new pb::MessageParser<GetAllAwardsRet>(() => new GetAllAwardsRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetAllAwardsRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 in the MailReflection descriptor.
      get { return global::PB.MailReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetAllAwardsRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetAllAwardsRet(GetAllAwardsRet other) : this() {
      // All three lists are cloned, so the copy owns its own lists.
      awardList_ = other.awardList_.Clone();
      coinItemList_ = other.coinItemList_.Clone();
      mailIdList_ = other.mailIdList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetAllAwardsRet Clone() {
      return new GetAllAwardsRet(this);
    }

    /// <summary>Field number for the "awardList" field.</summary>
    public const int AwardListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited, with one ItemInstance record per award.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_awardList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.ItemInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.ItemInstance> awardList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> AwardList {
      get { return awardList_; }
    }

    /// <summary>Field number for the "coinItemList" field.</summary>
    public const int CoinItemListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 (2 &lt;&lt; 3 | 2), also with one record per item.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_coinItemList_codec
        = pb::FieldCodec.ForMessage(18, global::PB.ItemInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.ItemInstance> coinItemList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> CoinItemList {
      get { return coinItemList_; }
    }

    /// <summary>Field number for the "mailIdList" field.</summary>
    public const int MailIdListFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 with wire type 2, so the ids are written as one packed block.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_mailIdList_codec
        = pb::FieldCodec.ForInt32(26);
    private readonly pbc::RepeatedField<int> mailIdList_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> MailIdList {
      get { return mailIdList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetAllAwardsRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetAllAwardsRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are compared in field order, and each comparison is ordered and element-wise.
      if(!awardList_.Equals(other.awardList_)) return false;
      if(!coinItemList_.Equals(other.coinItemList_)) return false;
      if(!mailIdList_.Equals(other.mailIdList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // All three list hashes are mixed in unconditionally.
      hash ^= awardList_.GetHashCode();
      hash ^= coinItemList_.GetHashCode();
      hash ^= mailIdList_.GetHashCode();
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
      // Written in field order: awards, then coin items, then the packed id block, then any
      // unknown fields.
      awardList_.WriteTo(output, _repeated_awardList_codec);
      coinItemList_.WriteTo(output, _repeated_coinItemList_codec);
      mailIdList_.WriteTo(output, _repeated_mailIdList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each list adds 0 when empty. The two item lists count a tag and length per element, while
      // the id list counts one tag and length for the whole block.
      size += awardList_.CalculateSize(_repeated_awardList_codec);
      size += coinItemList_.CalculateSize(_repeated_coinItemList_codec);
      size += mailIdList_.CalculateSize(_repeated_mailIdList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetAllAwardsRet other) {
      if (other == null) {
        return;
      }
      // Each list appends the other's entries, so items and ids build up across merges and
      // duplicates are kept.
      awardList_.Add(other.awardList_);
      coinItemList_.Add(other.coinItemList_);
      mailIdList_.Add(other.mailIdList_);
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
            // Each tag-10 record appends one award item.
            awardList_.AddEntriesFrom(input, _repeated_awardList_codec);
            break;
          }
          case 18: {
            // Each tag-18 record appends one coin item.
            coinItemList_.AddEntriesFrom(input, _repeated_coinItemList_codec);
            break;
          }
          // Tag 26 reads a packed block of ids and tag 24 (3 << 3 | 0) reads one unpacked id; both
          // append to the same list.
          case 26:
          case 24: {
            mailIdList_.AddEntriesFrom(input, _repeated_mailIdList_codec);
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
