/*
 * Defines three protocol buffer messages, HotBooksData, TagType and ChapterInfo, each holding
 * plain fields with proto3 default handling. Every type follows the same cycle.
 * MergeFrom(CodedInputStream) reads tagged fields into private backing fields. WriteTo and
 * CalculateSize emit only non-default values, in field-number order. Unknown tags are kept in
 * _unknownFields so they survive a read and write round trip. HotBooksData nests TagType through
 * its repeated Tags field, encoded with a shared static codec. Descriptors are looked up by index
 * in BookshelvesReflection, so the message order there must match the indices used here.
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
///火热书搜
/// </summary>
public sealed class HotBooksData : pb::IMessage<HotBooksData> {
  /// <summary>
  /// Shared parser whose factory builds an empty HotBooksData for each parse. It is static, so
  /// every use of Parser reuses this one instance.
  /// </summary>
  private static readonly pb::MessageParser<HotBooksData> _parser = new pb::MessageParser<HotBooksData>(() => new HotBooksData());
  /// <summary>
  /// Holds fields whose tags this type does not recognise. It stays null until one is read or
  /// merged, and every method that touches it checks for null first.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Codec for the repeated Tags field. Tag 34 is field 4 shifted left three bits plus wire type 2
  /// (length-delimited), so each TagType is written as its own length-prefixed record.
  /// </summary>
  private static readonly pb::FieldCodec<global::PB.TagType> _repeated_tags_codec
      = pb::FieldCodec.ForMessage(34, global::PB.TagType.Parser);
  /// <summary>
  /// Readonly and exposed only through a getter, so callers add or remove tags in place. The list
  /// object is replaced only in the copy constructor.
  /// </summary>
  private readonly pbc::RepeatedField<global::PB.TagType> tags_ = new pbc::RepeatedField<global::PB.TagType>();

  /// <summary>Field number for the "BookId" field.</summary>
  public const int BookIdFieldNumber = 1;
  private int bookId_;

  /// <summary>Field number for the "State" field.</summary>
  public const int StateFieldNumber = 2;
  /// <summary>
  /// Enum value stored as-is. Zero is treated as the default and is neither hashed nor written.
  /// </summary>
  private global::PB.BookState state_;

  /// <summary>Field number for the "NewChapter" field.</summary>
  public const int NewChapterFieldNumber = 3;
  private int newChapter_;

  /// <summary>Field number for the "Tags" field.</summary>
  public const int TagsFieldNumber = 4;
  /// <summary>Field number for the "ReadNum" field.</summary>
  public const int ReadNumFieldNumber = 5;
  private int readNum_;

  /// <summary>Field number for the "BookCover" field.</summary>
  public const int BookCoverFieldNumber = 6;
  /// <summary>
  /// Strings start empty rather than null, which lets the Length checks in hashing, writing and
  /// merging run without null guards. The setters keep that invariant by rejecting null.
  /// </summary>
  private string bookCover_ = "";

  /// <summary>Field number for the "BookName" field.</summary>
  public const int BookNameFieldNumber = 7;
  private string bookName_ = "";

  /// <summary>Field number for the "ResSeriesName" field.</summary>
  public const int ResSeriesNameFieldNumber = 8;
  private string resSeriesName_ = "";

  /// <summary>Field number for the "IsRed" field.</summary>
  public const int IsRedFieldNumber = 9;
  private bool isRed_;

  /// <summary>Field number for the "HotNum" field.</summary>
  public const int HotNumFieldNumber = 10;
  private int hotNum_;

  /// <summary>Field number for the "ShareNum" field.</summary>
  public const int ShareNumFieldNumber = 11;
  private int shareNum_;

  /// <summary>Field number for the "ChapterNum" field.</summary>
  public const int ChapterNumFieldNumber = 12;
  private int chapterNum_;

  /// <summary>Field number for the "RemindInfo" field.</summary>
  public const int RemindInfoFieldNumber = 13;
  private string remindInfo_ = "";

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public HotBooksData() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public HotBooksData(HotBooksData other) : this() {
    // Value fields and immutable strings are copied directly. The tag list and unknown fields are
    // cloned, so the copy can be changed without touching the source.
    bookId_ = other.bookId_;
    state_ = other.state_;
    newChapter_ = other.newChapter_;
    // RepeatedField.Clone clones each message element, so editing a tag in the copy leaves the
    // original's tags unchanged.
    tags_ = other.tags_.Clone();
    readNum_ = other.readNum_;
    bookCover_ = other.bookCover_;
    bookName_ = other.bookName_;
    resSeriesName_ = other.resSeriesName_;
    isRed_ = other.isRed_;
    hotNum_ = other.hotNum_;
    shareNum_ = other.shareNum_;
    chapterNum_ = other.chapterNum_;
    remindInfo_ = other.remindInfo_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<HotBooksData> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 8 is this message's position in the file descriptor's message list. Reordering
    // messages in the schema without updating this index would return the wrong descriptor.
    get { return global::PB.BookshelvesReflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public HotBooksData Clone() {
    // Delegates to the copy constructor, so the result is as deep as that constructor's copy.
    return new HotBooksData(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int BookId {
    get { return bookId_; }
    set {
      bookId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.BookState State {
    get { return state_; }
    set {
      state_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int NewChapter {
    get { return newChapter_; }
    set {
      newChapter_ = value;
    }
  }

  /// <summary>
  ///标签
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PB.TagType> Tags {
    // There is no setter; to replace the tags, clear the list and add the new entries.
    get { return tags_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ReadNum {
    get { return readNum_; }
    set {
      readNum_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string BookCover {
    get { return bookCover_; }
    set {
      // Null is rejected with an exception, keeping the field non-null for the Length checks
      // elsewhere.
      bookCover_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string BookName {
    get { return bookName_; }
    set {
      bookName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ResSeriesName {
    get { return resSeriesName_; }
    set {
      resSeriesName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsRed {
    get { return isRed_; }
    set {
      isRed_ = value;
    }
  }

  /// <summary>
  ///当前热书值
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int HotNum {
    get { return hotNum_; }
    set {
      hotNum_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ShareNum {
    get { return shareNum_; }
    set {
      shareNum_ = value;
    }
  }

  /// <summary>
  ///章节数量
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ChapterNum {
    get { return chapterNum_; }
    set {
      chapterNum_ = value;
    }
  }

  /// <summary>
  ///提示信息
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string RemindInfo {
    get { return remindInfo_; }
    set {
      remindInfo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Any object that is not a HotBooksData becomes null through the as cast, so it compares
    // unequal.
    return Equals(other as HotBooksData);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(HotBooksData other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (BookId != other.BookId) return false;
    if (State != other.State) return false;
    if (NewChapter != other.NewChapter) return false;
    // RepeatedField equality compares counts and elements in order, so the same tags in a
    // different order make the messages unequal.
    if(!tags_.Equals(other.tags_)) return false;
    if (ReadNum != other.ReadNum) return false;
    if (BookCover != other.BookCover) return false;
    if (BookName != other.BookName) return false;
    if (ResSeriesName != other.ResSeriesName) return false;
    if (IsRed != other.IsRed) return false;
    if (HotNum != other.HotNum) return false;
    if (ShareNum != other.ShareNum) return false;
    if (ChapterNum != other.ChapterNum) return false;
    if (RemindInfo != other.RemindInfo) return false;
    // Unknown fields take part in equality, so two messages with the same known values but
    // different unrecognised data are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-default fields, so a field left at zero, false or empty
    // adds nothing. Equal messages still hash alike because they hold the same values.
    int hash = 1;
    if (BookId != 0) hash ^= BookId.GetHashCode();
    if (State != 0) hash ^= State.GetHashCode();
    if (NewChapter != 0) hash ^= NewChapter.GetHashCode();
    // The tag list is always mixed in, even when it is empty.
    hash ^= tags_.GetHashCode();
    if (ReadNum != 0) hash ^= ReadNum.GetHashCode();
    if (BookCover.Length != 0) hash ^= BookCover.GetHashCode();
    if (BookName.Length != 0) hash ^= BookName.GetHashCode();
    if (ResSeriesName.Length != 0) hash ^= ResSeriesName.GetHashCode();
    if (IsRed != false) hash ^= IsRed.GetHashCode();
    if (HotNum != 0) hash ^= HotNum.GetHashCode();
    if (ShareNum != 0) hash ^= ShareNum.GetHashCode();
    if (ChapterNum != 0) hash ^= ChapterNum.GetHashCode();
    if (RemindInfo.Length != 0) hash ^= RemindInfo.GetHashCode();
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
    // Each scalar is written only when it differs from its default, so a reader sees the field as
    // absent and keeps zero, false or empty. Example: BookId 5 writes tag byte 8 (field 1, varint)
    // followed by the varint 5.
    if (BookId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(BookId);
    }
    if (State != 0) {
      output.WriteRawTag(16);
      output.WriteEnum((int) State);
    }
    if (NewChapter != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(NewChapter);
    }
    // Writes each tag as byte 34, a length, then that TagType's bytes. An empty list writes
    // nothing.
    tags_.WriteTo(output, _repeated_tags_codec);
    if (ReadNum != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(ReadNum);
    }
    if (BookCover.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(BookCover);
    }
    if (BookName.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(BookName);
    }
    if (ResSeriesName.Length != 0) {
      output.WriteRawTag(66);
      output.WriteString(ResSeriesName);
    }
    if (IsRed != false) {
      output.WriteRawTag(72);
      output.WriteBool(IsRed);
    }
    if (HotNum != 0) {
      output.WriteRawTag(80);
      output.WriteInt32(HotNum);
    }
    if (ShareNum != 0) {
      output.WriteRawTag(88);
      output.WriteInt32(ShareNum);
    }
    if (ChapterNum != 0) {
      output.WriteRawTag(96);
      output.WriteInt32(ChapterNum);
    }
    if (RemindInfo.Length != 0) {
      output.WriteRawTag(106);
      output.WriteString(RemindInfo);
    }
    if (_unknownFields != null) {
      // Unknown fields go out last, after every known field.
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must mirror WriteTo field for field. A caller sizing a buffer from this result would fall
    // short if a field written there were skipped here.
    int size = 0;
    if (BookId != 0) {
      // Every field number here is at most 15, so each tag fits in one byte, hence the leading 1.
      // Example: BookId 300 needs a two-byte varint, giving 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
    }
    if (State != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
    }
    if (NewChapter != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NewChapter);
    }
    // Includes each element's tag byte and length prefix along with its body size.
    size += tags_.CalculateSize(_repeated_tags_codec);
    if (ReadNum != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReadNum);
    }
    if (BookCover.Length != 0) {
      // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For "abc" that is 1 + 3,
      // so the whole field costs 5 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(BookCover);
    }
    if (BookName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(BookName);
    }
    if (ResSeriesName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ResSeriesName);
    }
    if (IsRed != false) {
      // One tag byte plus one value byte, since true encodes as the varint 1.
      size += 1 + 1;
    }
    if (HotNum != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(HotNum);
    }
    if (ShareNum != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShareNum);
    }
    if (ChapterNum != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterNum);
    }
    if (RemindInfo.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(RemindInfo);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(HotBooksData other) {
    // A null source is ignored rather than rejected.
    if (other == null) {
      return;
    }
    // Only non-default source values overwrite, so merging can never reset a field to zero, false
    // or empty. To clear a field, set it directly.
    if (other.BookId != 0) {
      BookId = other.BookId;
    }
    if (other.State != 0) {
      State = other.State;
    }
    if (other.NewChapter != 0) {
      NewChapter = other.NewChapter;
    }
    // Tags are appended, not replaced, so merging the same source twice leaves each of its tags in
    // the list twice.
    tags_.Add(other.tags_);
    if (other.ReadNum != 0) {
      ReadNum = other.ReadNum;
    }
    if (other.BookCover.Length != 0) {
      BookCover = other.BookCover;
    }
    if (other.BookName.Length != 0) {
      BookName = other.BookName;
    }
    if (other.ResSeriesName.Length != 0) {
      ResSeriesName = other.ResSeriesName;
    }
    if (other.IsRed != false) {
      IsRed = other.IsRed;
    }
    if (other.HotNum != 0) {
      HotNum = other.HotNum;
    }
    if (other.ShareNum != 0) {
      ShareNum = other.ShareNum;
    }
    if (other.ChapterNum != 0) {
      ChapterNum = other.ChapterNum;
    }
    if (other.RemindInfo.Length != 0) {
      RemindInfo = other.RemindInfo;
    }
    // Unknown fields from both sides are combined rather than one set replacing the other.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or at the current length limit, which ends the
    // loop. Fields may arrive in any order, and a repeated scalar tag overwrites the earlier
    // value.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // The switch matches the full tag, so unrecognised field numbers are stored here, and so
          // are known numbers arriving with another wire type. WriteTo can then emit them again.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          BookId = input.ReadInt32();
          break;
        }
        case 16: {
          // Assigns the backing field directly. A number outside BookState's named values is still
          // stored through the cast.
          state_ = (global::PB.BookState) input.ReadEnum();
          break;
        }
        case 24: {
          NewChapter = input.ReadInt32();
          break;
        }
        case 34: {
          // Each occurrence of tag 34 parses one length-delimited TagType and appends it, so tags
          // accumulate across the stream and onto any already in the list.
          tags_.AddEntriesFrom(input, _repeated_tags_codec);
          break;
        }
        case 40: {
          ReadNum = input.ReadInt32();
          break;
        }
        case 50: {
          // Goes through the setter, so the value passes the same null check as a caller's
          // assignment.
          BookCover = input.ReadString();
          break;
        }
        case 58: {
          BookName = input.ReadString();
          break;
        }
        case 66: {
          ResSeriesName = input.ReadString();
          break;
        }
        case 72: {
          IsRed = input.ReadBool();
          break;
        }
        case 80: {
          HotNum = input.ReadInt32();
          break;
        }
        case 88: {
          ShareNum = input.ReadInt32();
          break;
        }
        case 96: {
          ChapterNum = input.ReadInt32();
          break;
        }
        case 106: {
          RemindInfo = input.ReadString();
          break;
        }
      }
    }
  }
}

/// <summary>
///标签类型
/// </summary>
public sealed class TagType : pb::IMessage<TagType> {
  /// <summary>
  /// TagType.Parser is what HotBooksData's Tags codec uses to read each list element.
  /// </summary>
  private static readonly pb::MessageParser<TagType> _parser = new pb::MessageParser<TagType>(() => new TagType());
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>Field number for the "TagId" field.</summary>
  public const int TagIdFieldNumber = 1;
  /// <summary>
  /// Both fields default to zero and empty and are omitted from output at those values.
  /// </summary>
  private int tagId_;

  /// <summary>Field number for the "TagName" field.</summary>
  public const int TagNameFieldNumber = 2;
  private string tagName_ = "";

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TagType() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TagType(TagType other) : this() {
    // Both fields are value or immutable string copies, so only the unknown fields need cloning.
    tagId_ = other.tagId_;
    tagName_ = other.tagName_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<TagType> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 9 in the same descriptor list, the entry right after HotBooksData.
    get { return global::PB.BookshelvesReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TagType Clone() {
    return new TagType(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int TagId {
    get { return tagId_; }
    set {
      tagId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string TagName {
    get { return tagName_; }
    set {
      // Rejecting null here keeps TagName.Length safe in hashing, sizing and writing.
      tagName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Non-TagType arguments become null through the cast and compare unequal.
    return Equals(other as TagType);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(TagType other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (TagId != other.TagId) return false;
    // String inequality compares ordinally by value, so tags whose names differ only in case are
    // unequal.
    if (TagName != other.TagName) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (TagId != 0) hash ^= TagId.GetHashCode();
    // An empty TagName contributes nothing, exactly like an unset one.
    if (TagName.Length != 0) hash ^= TagName.GetHashCode();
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
    if (TagId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(TagId);
    }
    if (TagName.Length != 0) {
      // Tag 18 is field 2 with wire type 2. Example: TagId 3 and TagName "ab" encode as 8, 3, 18,
      // 2, then the two name bytes, six bytes in total. That matches CalculateSize's 2 + 4.
      output.WriteRawTag(18);
      output.WriteString(TagName);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (TagId != 0) {
      // One tag byte plus the varint size. A negative TagId takes ten bytes as an int32 varint.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(TagId);
    }
    if (TagName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(TagName);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(TagType other) {
    // A null source is a no-op.
    if (other == null) {
      return;
    }
    // A zero TagId or empty TagName in the source leaves the current value in place.
    if (other.TagId != 0) {
      TagId = other.TagId;
    }
    if (other.TagName.Length != 0) {
      TagName = other.TagName;
    }
    // Unknown fields from both messages are combined.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Same loop as in HotBooksData: it stops when ReadTag gives 0 and keeps unknown tags. When a
    // TagType is nested in HotBooksData, the pushed length limit ends the loop at the element's
    // boundary.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          TagId = input.ReadInt32();
          break;
        }
        case 18: {
          TagName = input.ReadString();
          break;
        }
      }
    }
  }
}

/// <summary>
///章节内容
/// </summary>
public sealed class ChapterInfo : pb::IMessage<ChapterInfo> {
  /// <summary>
  /// Parser for ChapterInfo; it builds an empty instance and then merges input into it.
  /// </summary>
  private static readonly pb::MessageParser<ChapterInfo> _parser = new pb::MessageParser<ChapterInfo>(() => new ChapterInfo());
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>Field number for the "ChapterId" field.</summary>
  public const int ChapterIdFieldNumber = 1;
  /// <summary>
  /// Both ints use zero as their default, and zero is skipped when hashing, sizing, writing and
  /// merging.
  /// </summary>
  private int chapterId_;

  /// <summary>Field number for the "BookId" field.</summary>
  public const int BookIdFieldNumber = 2;
  private int bookId_;

  /// <summary>Field number for the "ChapterName" field.</summary>
  public const int ChapterNameFieldNumber = 3;
  /// <summary>
  /// The three string fields start empty and stay non-null through their setters.
  /// </summary>
  private string chapterName_ = "";

  /// <summary>Field number for the "ChapterIntro" field.</summary>
  public const int ChapterIntroFieldNumber = 4;
  private string chapterIntro_ = "";

  /// <summary>Field number for the "ChapterPic" field.</summary>
  public const int ChapterPicFieldNumber = 5;
  private string chapterPic_ = "";

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChapterInfo() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChapterInfo(ChapterInfo other) : this() {
    // All five fields are values or immutable strings, so only the unknown fields are cloned.
    chapterId_ = other.chapterId_;
    bookId_ = other.bookId_;
    chapterName_ = other.chapterName_;
    chapterIntro_ = other.chapterIntro_;
    chapterPic_ = other.chapterPic_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ChapterInfo> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 10, the entry following TagType in the descriptor's message list.
    get { return global::PB.BookshelvesReflection.Descriptor.MessageTypes[10]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ChapterInfo Clone() {
    return new ChapterInfo(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ChapterId {
    get { return chapterId_; }
    set {
      chapterId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int BookId {
    get { return bookId_; }
    set {
      bookId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ChapterName {
    get { return chapterName_; }
    set {
      chapterName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ChapterIntro {
    get { return chapterIntro_; }
    set {
      chapterIntro_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ChapterPic {
    get { return chapterPic_; }
    set {
      // Null throws, so callers wanting no picture should assign an empty string, which also
      // leaves the field out of the output.
      chapterPic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Non-ChapterInfo arguments become null through the cast and compare unequal.
    return Equals(other as ChapterInfo);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ChapterInfo other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ChapterId != other.ChapterId) return false;
    if (BookId != other.BookId) return false;
    if (ChapterName != other.ChapterName) return false;
    if (ChapterIntro != other.ChapterIntro) return false;
    if (ChapterPic != other.ChapterPic) return false;
    // Unknown fields must also match for equality.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Same scheme as the other messages: default fields add nothing, non-default ones are XORed
    // into a hash that starts at 1.
    int hash = 1;
    if (ChapterId != 0) hash ^= ChapterId.GetHashCode();
    if (BookId != 0) hash ^= BookId.GetHashCode();
    if (ChapterName.Length != 0) hash ^= ChapterName.GetHashCode();
    if (ChapterIntro.Length != 0) hash ^= ChapterIntro.GetHashCode();
    if (ChapterPic.Length != 0) hash ^= ChapterPic.GetHashCode();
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
    // Example: ChapterId 1 and BookId 2 write 8, 1, 16, 2. A chapter with only default values
    // writes nothing at all.
    if (ChapterId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(ChapterId);
    }
    if (BookId != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(BookId);
    }
    if (ChapterName.Length != 0) {
      // Tags 26, 34 and 42 are fields 3, 4 and 5 with wire type 2. Tag 34 here means ChapterIntro;
      // it is unrelated to HotBooksData's tag 34 for Tags, because tags are interpreted per
      // message.
      output.WriteRawTag(26);
      output.WriteString(ChapterName);
    }
    if (ChapterIntro.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(ChapterIntro);
    }
    if (ChapterPic.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(ChapterPic);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Mirrors WriteTo: each present field costs one tag byte plus its encoded value, and absent
    // fields cost nothing.
    int size = 0;
    if (ChapterId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterId);
    }
    if (BookId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
    }
    if (ChapterName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ChapterName);
    }
    if (ChapterIntro.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ChapterIntro);
    }
    if (ChapterPic.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ChapterPic);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ChapterInfo other) {
    // A null source is ignored.
    if (other == null) {
      return;
    }
    // Only non-default source values overwrite, so merging cannot clear ChapterName or any other
    // field.
    if (other.ChapterId != 0) {
      ChapterId = other.ChapterId;
    }
    if (other.BookId != 0) {
      BookId = other.BookId;
    }
    if (other.ChapterName.Length != 0) {
      ChapterName = other.ChapterName;
    }
    if (other.ChapterIntro.Length != 0) {
      ChapterIntro = other.ChapterIntro;
    }
    if (other.ChapterPic.Length != 0) {
      ChapterPic = other.ChapterPic;
    }
    // Unknown fields from both messages are combined.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads until ReadTag gives 0. A later copy of any known tag overwrites the earlier value, and
    // unknown tags are kept for rewriting.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        // Tag 8 is field 1 as a varint; an int32 read truncates to 32 bits.
        case 8: {
          ChapterId = input.ReadInt32();
          break;
        }
        case 16: {
          BookId = input.ReadInt32();
          break;
        }
        case 26: {
          ChapterName = input.ReadString();
          break;
        }
        case 34: {
          ChapterIntro = input.ReadString();
          break;
        }
        case 42: {
          ChapterPic = input.ReadString();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
