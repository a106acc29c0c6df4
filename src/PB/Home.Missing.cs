/*
 * Defines five protobuf message types, whose descriptors sit at positions 2 through 5 of
 * HomeReflection.Descriptor. HomeRequestRet ties them together: it holds a repeated FocusGraph
 * list, two optional BookInfoList sub-messages and an optional LastReadBook. HomeBookInfo carries
 * a book's scalar and string fields plus repeated TagType entries and a BookState value, and
 * HomeRequest has no fields. Scalar and string fields count as unset when they hold their default,
 * and then they are neither written, hashed nor merged. Sub-message fields count as unset when
 * null, and they are created only when a merge or parse needs them. Fields with unrecognised tags
 * are kept in an UnknownFieldSet and written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  #region Messages
  public sealed partial class HomeBookInfo : pb::IMessage<HomeBookInfo> {
    /// <summary>
    /// Shared parser. Its factory creates an empty HomeBookInfo, which MergeFrom(CodedInputStream)
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<HomeBookInfo> _parser = new pb::MessageParser<HomeBookInfo>(() => new HomeBookInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HomeBookInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 of HomeReflection's message types. The class relies on that slot being
      // HomeBookInfo's descriptor.
      get { return global::PB.HomeReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeBookInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeBookInfo(HomeBookInfo other) : this() {
      bookId_ = other.bookId_;
      coverSeries_ = other.coverSeries_;
      coverAsset_ = other.coverAsset_;
      title_ = other.title_;
      copywriting_ = other.copywriting_;
      newChapter_ = other.newChapter_;
      // Only the tag list needs its own copy. The other fields are ints, an enum or immutable
      // strings, so copying them directly is enough.
      tags_ = other.tags_.Clone();
      hotNum_ = other.hotNum_;
      readNum_ = other.readNum_;
      state_ = other.state_;
      biInfo_ = other.biInfo_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeBookInfo Clone() {
      return new HomeBookInfo(this);
    }

    /// <summary>Field number for the "bookId" field.</summary>
    public const int BookIdFieldNumber = 1;
    /// <summary>
    /// Like NewChapter, HotNum and ReadNum, 0 counts as unset here and is left out of the encoding.
    /// </summary>
    private int bookId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BookId {
      get { return bookId_; }
      set {
        bookId_ = value;
      }
    }

    /// <summary>Field number for the "coverSeries" field.</summary>
    public const int CoverSeriesFieldNumber = 2;
    /// <summary>
    /// All five string fields start as empty strings and reject null in their setters, so the
    /// Length checks never see null.
    /// </summary>
    private string coverSeries_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CoverSeries {
      get { return coverSeries_; }
      set {
        coverSeries_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "coverAsset" field.</summary>
    public const int CoverAssetFieldNumber = 3;
    private string coverAsset_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CoverAsset {
      get { return coverAsset_; }
      set {
        coverAsset_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 4;
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title {
      get { return title_; }
      set {
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "copywriting" field.</summary>
    public const int CopywritingFieldNumber = 5;
    private string copywriting_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Copywriting {
      get { return copywriting_; }
      set {
        copywriting_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "newChapter" field.</summary>
    public const int NewChapterFieldNumber = 6;
    private int newChapter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NewChapter {
      get { return newChapter_; }
      set {
        newChapter_ = value;
      }
    }

    /// <summary>Field number for the "tags" field.</summary>
    public const int TagsFieldNumber = 7;
    /// <summary>
    /// The codec is bound to tag 58 = (7 &lt;&lt; 3) | 2. Each TagType is a length-prefixed entry
    /// read back through TagType.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.TagType> _repeated_tags_codec
        = pb::FieldCodec.ForMessage(58, global::PB.TagType.Parser);
    /// <summary>
    /// readonly and get-only, so the list is changed in place and is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.TagType> tags_ = new pbc::RepeatedField<global::PB.TagType>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.TagType> Tags {
      get { return tags_; }
    }

    /// <summary>Field number for the "hotNum" field.</summary>
    public const int HotNumFieldNumber = 8;
    private int hotNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HotNum {
      get { return hotNum_; }
      set {
        hotNum_ = value;
      }
    }

    /// <summary>Field number for the "readNum" field.</summary>
    public const int ReadNumFieldNumber = 9;
    private int readNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReadNum {
      get { return readNum_; }
      set {
        readNum_ = value;
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 10;
    /// <summary>
    /// BookState.Normal is the starting value and counts as unset: when State equals Normal, it is
    /// not written, hashed or merged in.
    /// </summary>
    private global::PB.BookState state_ = global::PB.BookState.Normal;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.BookState State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "biInfo" field.</summary>
    public const int BiInfoFieldNumber = 11;
    private string biInfo_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BiInfo {
      get { return biInfo_; }
      set {
        biInfo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HomeBookInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HomeBookInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BookId != other.BookId) return false;
      if (CoverSeries != other.CoverSeries) return false;
      if (CoverAsset != other.CoverAsset) return false;
      if (Title != other.Title) return false;
      if (Copywriting != other.Copywriting) return false;
      if (NewChapter != other.NewChapter) return false;
      // The tag lists compare element by element, in order. The same tags in a different order
      // make the messages unequal.
      if(!tags_.Equals(other.tags_)) return false;
      if (HotNum != other.HotNum) return false;
      if (ReadNum != other.ReadNum) return false;
      if (State != other.State) return false;
      if (BiInfo != other.BiInfo) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each field is mixed in only when it differs from its default, matching WriteTo, so equal
      // messages hash alike.
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (CoverSeries.Length != 0) hash ^= CoverSeries.GetHashCode();
      if (CoverAsset.Length != 0) hash ^= CoverAsset.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      if (Copywriting.Length != 0) hash ^= Copywriting.GetHashCode();
      if (NewChapter != 0) hash ^= NewChapter.GetHashCode();
      hash ^= tags_.GetHashCode();
      if (HotNum != 0) hash ^= HotNum.GetHashCode();
      if (ReadNum != 0) hash ^= ReadNum.GetHashCode();
      // State is compared against Normal instead of 0 because Normal is the value this class
      // treats as unset.
      if (State != global::PB.BookState.Normal) hash ^= State.GetHashCode();
      if (BiInfo.Length != 0) hash ^= BiInfo.GetHashCode();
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
      // Fields are written in ascending field-number order. Tag 8 is field 1 as a varint.
      if (BookId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (CoverSeries.Length != 0) {
        output.WriteRawTag(18);
        // 18 = (2 << 3) | 2, a length-delimited string.
        output.WriteString(CoverSeries);
      }
      if (CoverAsset.Length != 0) {
        output.WriteRawTag(26);
        // 26 = (3 << 3) | 2.
        output.WriteString(CoverAsset);
      }
      if (Title.Length != 0) {
        // 34 = (4 << 3) | 2, field 4 as a string.
        output.WriteRawTag(34);
        output.WriteString(Title);
      }
      if (Copywriting.Length != 0) {
        // 42 = (5 << 3) | 2, field 5 as a string.
        output.WriteRawTag(42);
        output.WriteString(Copywriting);
      }
      if (NewChapter != 0) {
        // 48 = (6 << 3) | 0, field 6 as a varint.
        output.WriteRawTag(48);
        output.WriteInt32(NewChapter);
      }
      // Field 7 sits between NewChapter and HotNum in field order. Each TagType is written under
      // tag 58, and an empty list writes nothing.
      tags_.WriteTo(output, _repeated_tags_codec);
      if (HotNum != 0) {
        // 64 = (8 << 3) | 0, field 8 as a varint.
        output.WriteRawTag(64);
        output.WriteInt32(HotNum);
      }
      if (ReadNum != 0) {
        // 72 = (9 << 3) | 0, field 9 as a varint.
        output.WriteRawTag(72);
        output.WriteInt32(ReadNum);
      }
      if (State != global::PB.BookState.Normal) {
        // 80 = (10 << 3) | 0. The enum is written as its integer value in varint form.
        output.WriteRawTag(80);
        output.WriteEnum((int) State);
      }
      if (BiInfo.Length != 0) {
        // 90 = (11 << 3) | 2, still a single tag byte because 90 is below 128.
        output.WriteRawTag(90);
        output.WriteString(BiInfo);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field for field. Every fixed 1 is the tag byte, since all of these tags
      // are below 128.
      int size = 0;
      if (BookId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (CoverSeries.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CoverSeries);
      }
      if (CoverAsset.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CoverAsset);
      }
      if (Title.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (Copywriting.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Copywriting);
      }
      if (NewChapter != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NewChapter);
      }
      // The codec's tag byte and each entry's length prefix are included along with the entry
      // sizes.
      size += tags_.CalculateSize(_repeated_tags_codec);
      if (HotNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HotNum);
      }
      if (ReadNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReadNum);
      }
      if (State != global::PB.BookState.Normal) {
        // The enum's integer value is sized as an int32 varint, so a negative value would take 10
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      if (BiInfo.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BiInfo);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HomeBookInfo other) {
      if (other == null) {
        return;
      }
      // Only non-default values in the source overwrite, so a merge can change fields but never
      // reset one to 0, an empty string or Normal.
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      if (other.CoverSeries.Length != 0) {
        CoverSeries = other.CoverSeries;
      }
      if (other.CoverAsset.Length != 0) {
        CoverAsset = other.CoverAsset;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      if (other.Copywriting.Length != 0) {
        Copywriting = other.Copywriting;
      }
      if (other.NewChapter != 0) {
        NewChapter = other.NewChapter;
      }
      // Tags are appended after this instance's own, never deduplicated. Merging two copies of one
      // message doubles the list.
      tags_.Add(other.tags_);
      if (other.HotNum != 0) {
        HotNum = other.HotNum;
      }
      if (other.ReadNum != 0) {
        ReadNum = other.ReadNum;
      }
      // A source State of Normal is skipped, so a merge cannot move State back to Normal.
      if (other.State != global::PB.BookState.Normal) {
        State = other.State;
      }
      if (other.BiInfo.Length != 0) {
        BiInfo = other.BiInfo;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of the input. Repeated scalar tags
      // overwrite, and the last value wins.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unmatched tags, including a known field number sent with a different wire type, are
            // stored and re-emitted.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Tag 8 = field 1 varint. ReadInt32 reads the varint and keeps its low 32 bits.
            BookId = input.ReadInt32();
            break;
          }
          case 18: {
            CoverSeries = input.ReadString();
            break;
          }
          case 26: {
            CoverAsset = input.ReadString();
            break;
          }
          case 34: {
            Title = input.ReadString();
            break;
          }
          case 42: {
            Copywriting = input.ReadString();
            break;
          }
          case 48: {
            NewChapter = input.ReadInt32();
            break;
          }
          case 58: {
            // Tag 58 = field 7. Each occurrence carries one TagType, which is appended.
            tags_.AddEntriesFrom(input, _repeated_tags_codec);
            break;
          }
          case 64: {
            HotNum = input.ReadInt32();
            break;
          }
          case 72: {
            ReadNum = input.ReadInt32();
            break;
          }
          case 80: {
            // ReadEnum returns a plain int, and the cast accepts it without a range check, so
            // numbers with no named BookState member are kept as they are.
            State = (global::PB.BookState) input.ReadEnum();
            break;
          }
          case 90: {
            // Tag 90 = field 11 as a length-delimited string.
            BiInfo = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class LastReadBook : pb::IMessage<LastReadBook> {
    /// <summary>
    /// Shared parser. Its factory creates an empty LastReadBook.
    /// </summary>
    private static readonly pb::MessageParser<LastReadBook> _parser = new pb::MessageParser<LastReadBook>(() => new LastReadBook());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LastReadBook> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 of HomeReflection's message types, which holds LastReadBook's descriptor.
      get { return global::PB.HomeReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LastReadBook() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LastReadBook(LastReadBook other) : this() {
      // The int and the immutable string are copied as they are. Nothing here needs a deeper copy.
      bookId_ = other.bookId_;
      bookName_ = other.bookName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LastReadBook Clone() {
      return new LastReadBook(this);
    }

    /// <summary>Field number for the "bookId" field.</summary>
    public const int BookIdFieldNumber = 1;
    private int bookId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BookId {
      get { return bookId_; }
      set {
        bookId_ = value;
      }
    }

    /// <summary>Field number for the "bookName" field.</summary>
    public const int BookNameFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string, and the setter rejects null, so BookName.Length is always safe to
    /// read.
    /// </summary>
    private string bookName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BookName {
      get { return bookName_; }
      set {
        bookName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LastReadBook);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LastReadBook other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares BookId, then the string contents, then the unknown fields.
      if (BookId != other.BookId) return false;
      if (BookName != other.BookName) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero id and an empty name are skipped, just as WriteTo leaves them out.
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (BookName.Length != 0) hash ^= BookName.GetHashCode();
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
      if (BookId != 0) {
        // Tag 8 = (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (BookName.Length != 0) {
        // Tag 18 = (2 << 3) | 2. The string is written with a length prefix.
        output.WriteRawTag(18);
        output.WriteString(BookName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BookId != 0) {
        // For BookId 5 and BookName "ab" the size is (1 + 1) + (1 + 1 + 2) = 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (BookName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BookName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LastReadBook other) {
      if (other == null) {
        return;
      }
      // A zero id or an empty name in the source leaves this instance's value unchanged.
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      if (other.BookName.Length != 0) {
        BookName = other.BookName;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until the end of input or an end-group tag.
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
            // Tag 8 is field 1. A second occurrence replaces the first.
            BookId = input.ReadInt32();
            break;
          }
          case 18: {
            // Tag 18 is field 2, decoded from UTF-8.
            BookName = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class HomeRequest : pb::IMessage<HomeRequest> {
    /// <summary>
    /// Shared parser. Its factory creates an empty HomeRequest.
    /// </summary>
    private static readonly pb::MessageParser<HomeRequest> _parser = new pb::MessageParser<HomeRequest>(() => new HomeRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HomeRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 of HomeReflection's message types.
      get { return global::PB.HomeReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeRequest(HomeRequest other) : this() {
      // HomeRequest declares no fields, so a copy only clones the unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeRequest Clone() {
      return new HomeRequest(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HomeRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HomeRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no declared fields, equality depends only on the unknown fields, and two null sets
      // count as equal.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An instance with no unknown fields encodes to zero bytes.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Always 0 unless unknown fields were picked up while parsing or merging.
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HomeRequest other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input. A wire type of 4 (end group) stops parsing for the
      // caller.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // No field numbers are declared, so every field read is kept as an unknown field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class HomeRequestRet : pb::IMessage<HomeRequestRet> {
    /// <summary>
    /// Shared parser. Its factory creates an empty HomeRequestRet.
    /// </summary>
    private static readonly pb::MessageParser<HomeRequestRet> _parser = new pb::MessageParser<HomeRequestRet>(() => new HomeRequestRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HomeRequestRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 of HomeReflection's message types.
      get { return global::PB.HomeReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeRequestRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeRequestRet(HomeRequestRet other) : this() {
      // The repeated list is cloned, so the copy has its own list.
      focusGraphList_ = other.focusGraphList_.Clone();
      // Each sub-message is cloned only when present. A null stays null, so the copy keeps the
      // same set of present fields.
      hotBookList_ = other.hotBookList_ != null ? other.hotBookList_.Clone() : null;
      extraBookList_ = other.extraBookList_ != null ? other.extraBookList_.Clone() : null;
      lastBook_ = other.lastBook_ != null ? other.lastBook_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HomeRequestRet Clone() {
      return new HomeRequestRet(this);
    }

    /// <summary>Field number for the "focusGraphList" field.</summary>
    public const int FocusGraphListFieldNumber = 1;
    /// <summary>
    /// The codec is bound to tag 10 = (1 &lt;&lt; 3) | 2. Each FocusGraph is a length-prefixed
    /// entry parsed through FocusGraph.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.FocusGraph> _repeated_focusGraphList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.FocusGraph.Parser);
    /// <summary>
    /// readonly and get-only, so it is never null and is changed only in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.FocusGraph> focusGraphList_ = new pbc::RepeatedField<global::PB.FocusGraph>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.FocusGraph> FocusGraphList {
      get { return focusGraphList_; }
    }

    /// <summary>Field number for the "hotBookList" field.</summary>
    public const int HotBookListFieldNumber = 2;
    /// <summary>
    /// Sub-message presence is tracked by null rather than by a default value. An empty but
    /// non-null BookInfoList is still written.
    /// </summary>
    private global::PB.BookInfoList hotBookList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.BookInfoList HotBookList {
      get { return hotBookList_; }
      set {
        // Assigning null clears the field, so it is left out of WriteTo, CalculateSize and
        // hashing.
        hotBookList_ = value;
      }
    }

    /// <summary>Field number for the "extraBookList" field.</summary>
    public const int ExtraBookListFieldNumber = 3;
    private global::PB.BookInfoList extraBookList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.BookInfoList ExtraBookList {
      get { return extraBookList_; }
      set {
        extraBookList_ = value;
      }
    }

    /// <summary>Field number for the "lastBook" field.</summary>
    public const int LastBookFieldNumber = 4;
    private global::PB.LastReadBook lastBook_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.LastReadBook LastBook {
      get { return lastBook_; }
      set {
        lastBook_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HomeRequestRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HomeRequestRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!focusGraphList_.Equals(other.focusGraphList_)) return false;
      // object.Equals treats two nulls as equal and one null as unequal. Otherwise it calls
      // BookInfoList's own Equals.
      if (!object.Equals(HotBookList, other.HotBookList)) return false;
      if (!object.Equals(ExtraBookList, other.ExtraBookList)) return false;
      if (!object.Equals(LastBook, other.LastBook)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in. Each sub-message's hash is mixed in only when that
      // sub-message is present.
      hash ^= focusGraphList_.GetHashCode();
      if (hotBookList_ != null) hash ^= HotBookList.GetHashCode();
      if (extraBookList_ != null) hash ^= ExtraBookList.GetHashCode();
      if (lastBook_ != null) hash ^= LastBook.GetHashCode();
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
      // Field 1 is written first, one tag 10 entry per FocusGraph, and nothing at all when the
      // list is empty.
      focusGraphList_.WriteTo(output, _repeated_focusGraphList_codec);
      if (hotBookList_ != null) {
        // 18 = (2 << 3) | 2. WriteMessage writes the sub-message's length prefix and then its
        // bytes.
        output.WriteRawTag(18);
        output.WriteMessage(HotBookList);
      }
      if (extraBookList_ != null) {
        // 26 = (3 << 3) | 2, for the extra list.
        output.WriteRawTag(26);
        output.WriteMessage(ExtraBookList);
      }
      if (lastBook_ != null) {
        // 34 = (4 << 3) | 2, for the last-read book.
        output.WriteRawTag(34);
        output.WriteMessage(LastBook);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += focusGraphList_.CalculateSize(_repeated_focusGraphList_codec);
      if (hotBookList_ != null) {
        // ComputeMessageSize counts the length prefix plus the sub-message's own size. An empty,
        // non-null BookInfoList costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HotBookList);
      }
      if (extraBookList_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExtraBookList);
      }
      if (lastBook_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LastBook);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HomeRequestRet other) {
      if (other == null) {
        return;
      }
      // Focus graphs from the source are appended after the existing ones.
      focusGraphList_.Add(other.focusGraphList_);
      if (other.hotBookList_ != null) {
        // When the source has a hot list and this instance does not, an empty one is created first
        // and the source is merged into it. An existing list is merged field by field rather than
        // replaced.
        if (hotBookList_ == null) {
          HotBookList = new global::PB.BookInfoList();
        }
        HotBookList.MergeFrom(other.HotBookList);
      }
      if (other.extraBookList_ != null) {
        // Same lazy creation and recursive merge as for HotBookList.
        if (extraBookList_ == null) {
          ExtraBookList = new global::PB.BookInfoList();
        }
        ExtraBookList.MergeFrom(other.ExtraBookList);
      }
      if (other.lastBook_ != null) {
        if (lastBook_ == null) {
          // Same pattern: the existing LastReadBook keeps any field the source leaves at its
          // default.
          LastBook = new global::PB.LastReadBook();
        }
        LastBook.MergeFrom(other.LastBook);
      }
      // Unknown fields from both sides are combined.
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
            // Tag 10 is field 1. Each occurrence adds one FocusGraph.
            focusGraphList_.AddEntriesFrom(input, _repeated_focusGraphList_codec);
            break;
          }
          case 18: {
            // If tag 18 appears twice, the second occurrence merges into the instance made for the
            // first instead of replacing it.
            if (hotBookList_ == null) {
              HotBookList = new global::PB.BookInfoList();
            }
            // ReadMessage reads the length prefix and parses exactly that many bytes into the
            // existing instance.
            input.ReadMessage(HotBookList);
            break;
          }
          case 26: {
            // Same lazy creation for field 3, so repeated occurrences merge.
            if (extraBookList_ == null) {
              ExtraBookList = new global::PB.BookInfoList();
            }
            input.ReadMessage(ExtraBookList);
            break;
          }
          case 34: {
            if (lastBook_ == null) {
              // Same lazy creation for field 4. LastReadBook's MergeFrom lets later values
              // overwrite earlier ones, except for zero or empty ones.
              LastBook = new global::PB.LastReadBook();
            }
            input.ReadMessage(LastBook);
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
