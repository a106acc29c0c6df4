/*
 * Declares two protocol-buffer message classes, FocusGraph and BookInfoList, and the static
 * HomeReflection holder that builds their shared file descriptor. HomeReflection's static
 * constructor parses the embedded descriptor bytes, links them to the Bookshelves and Common
 * descriptors, and registers one enum and six message types by CLR type, parser and property name.
 * Each message's static Descriptor reads its entry from that file descriptor by position, so first
 * use of either class runs the reflection setup. A message is encoded with CalculateSize and
 * WriteTo and decoded through Parser or MergeFrom(CodedInputStream), and unrecognised fields are
 * kept and written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>Holder for reflection information generated from protocol/Home.proto</summary>
  public static class HomeReflection {
    #region Descriptor
    /// <summary>File descriptor for protocol/Home.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, inside the static constructor; C# runs that constructor before the first read
    /// of Descriptor, so callers never see null here.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// If the bytes below fail to decode or the descriptor cannot be built, the type initializer
    /// fails and every later use of HomeReflection, and of any Descriptor that reads it, throws a
    /// TypeInitializationException.
    /// </summary>
    static HomeReflection() {
      // The concatenated Base64 text is a serialized file descriptor; it must stay byte-for-byte
      // consistent with the field numbers, names and tags used by the message classes below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNwcm90b2NvbC9Ib21lLnByb3RvEg1Qcm90b2J1Zi5Ib21lGhpwcm90b2Nv",
            "bC9Cb29rc2hlbHZlcy5wcm90bxoVcHJvdG9jb2wvQ29tbW9uLnByb3RvIqYB",
            "CgpGb2N1c0dyYXBoEhUKDWZvY3VzQmdTZXJpZXMYASABKAkSGAoQZm9jdXNC",
            "Z0Fzc2V0TmFtZRgCIAEoCRITCgtjb3B5d3JpdGluZxgDIAEoCRIzCgxza2lw",
            "SW5zdGFuY2UYBCABKAsyHS5Qcm90b2J1Zi5Db21tb24uU2tpcEluc3RhbmNl",
            "Eg4KBmJpSW5mbxgFIAEoCRINCgV0aXRsZRgGIAEoCSJTCgxCb29rSW5mb0xp",
            "c3QSFAoMdGl0bGVDb250ZW50GAEgASgJEi0KCGJvb2tMaXN0GAIgAygLMhsu",
            "UHJvdG9idWYuSG9tZS5Ib21lQm9va0luZm8ijQIKDEhvbWVCb29rSW5mbxIO",
            "CgZib29rSWQYASABKAUSEwoLY292ZXJTZXJpZXMYAiABKAkSEgoKY292ZXJB",
            "c3NldBgDIAEoCRINCgV0aXRsZRgEIAEoCRITCgtjb3B5d3JpdGluZxgFIAEo",
            "CRISCgpuZXdDaGFwdGVyGAYgASgFEisKBHRhZ3MYByADKAsyHS5Qcm90b2J1",
            "Zi5Cb29rc2hlbHZlcy5UYWdUeXBlEg4KBmhvdE51bRgIIAEoBRIPCgdyZWFk",
            "TnVtGAkgASgFEi4KBXN0YXRlGAogASgOMh8uUHJvdG9idWYuQm9va3NoZWx2",
            "ZXMuQm9va1N0YXRlEg4KBmJpSW5mbxgLIAEoCSIwCgxMYXN0UmVhZEJvb2sS",
            "DgoGYm9va0lkGAEgASgFEhAKCGJvb2tOYW1lGAIgASgJIg0KC0hvbWVSZXF1",
            "ZXN0ItgBCg5Ib21lUmVxdWVzdFJldBIxCg5mb2N1c0dyYXBoTGlzdBgBIAMo",
            "CzIZLlByb3RvYnVmLkhvbWUuRm9jdXNHcmFwaBIwCgtob3RCb29rTGlzdBgC",
            "IAEoCzIbLlByb3RvYnVmLkhvbWUuQm9va0luZm9MaXN0EjIKDWV4dHJhQm9v",
            "a0xpc3QYAyABKAsyGy5Qcm90b2J1Zi5Ib21lLkJvb2tJbmZvTGlzdBItCghs",
            "YXN0Qm9vaxgEIAEoCzIbLlByb3RvYnVmLkhvbWUuTGFzdFJlYWRCb29rKiIK",
            "DEJvb2tTaG93VHlwZRIHCgNob3QQABIJCgVleHRyYRABQiYKFGNvbS5sZ3Jh",
            "c3MubG92ZXdvcmxkWglsb3Zld29ybGSqAgJQQmIGcHJvdG8z"));
      // The dependency array names the two descriptors the embedded bytes import; reading them
      // here runs their own static setup first. The message list order must match the declaration
      // order in the bytes, because each class's Descriptor looks itself up by index into
      // MessageTypes.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PB.BookshelvesReflection.Descriptor, global::PB.CommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PB.BookShowType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.FocusGraph), global::PB.FocusGraph.Parser, new[]{ "FocusBgSeries", "FocusBgAssetName", "Copywriting", "SkipInstance", "BiInfo", "Title" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.BookInfoList), global::PB.BookInfoList.Parser, new[]{ "TitleContent", "BookList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.HomeBookInfo), global::PB.HomeBookInfo.Parser, new[]{ "BookId", "CoverSeries", "CoverAsset", "Title", "Copywriting", "NewChapter", "Tags", "HotNum", "ReadNum", "State", "BiInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.LastReadBook), global::PB.LastReadBook.Parser, new[]{ "BookId", "BookName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.HomeRequest), global::PB.HomeRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.HomeRequestRet), global::PB.HomeRequestRet.Parser, new[]{ "FocusGraphList", "HotBookList", "ExtraBookList", "LastBook" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  /// <summary>
  /// Six-field message: five strings and one nested SkipInstance message. Strings default to empty
  /// and are left off the wire when empty; SkipInstance is left off only when null.
  /// </summary>
  public sealed class FocusGraph : pb::IMessage<FocusGraph> {
    /// <summary>
    /// Parser builds an empty FocusGraph through this factory and then fills it with
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<FocusGraph> _parser = new pb::MessageParser<FocusGraph>(() => new FocusGraph());
    /// <summary>
    /// Stays null until a tag with no matching case is read, which is why every use below checks
    /// for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FocusGraph> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 corresponds to the first GeneratedClrTypeInfo entry registered in HomeReflection.
      get { return global::PB.HomeReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FocusGraph() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FocusGraph(FocusGraph other) : this() {
      focusBgSeries_ = other.focusBgSeries_;
      focusBgAssetName_ = other.focusBgAssetName_;
      copywriting_ = other.copywriting_;
      skipInstance_ = other.skipInstance_ != null ? other.skipInstance_.Clone() : null;
      biInfo_ = other.biInfo_;
      title_ = other.title_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FocusGraph Clone() {
      return new FocusGraph(this);
    }

    /// <summary>Field number for the "focusBgSeries" field.</summary>
    public const int FocusBgSeriesFieldNumber = 1;
    /// <summary>
    /// Empty string is the default value; an empty value is treated as unset by WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom.
    /// </summary>
    private string focusBgSeries_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FocusBgSeries {
      get { return focusBgSeries_; }
      set {
        // Null is rejected with an ArgumentNullException; assign "" to clear the field.
        focusBgSeries_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "focusBgAssetName" field.</summary>
    public const int FocusBgAssetNameFieldNumber = 2;
    private string focusBgAssetName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FocusBgAssetName {
      get { return focusBgAssetName_; }
      set {
        focusBgAssetName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "copywriting" field.</summary>
    public const int CopywritingFieldNumber = 3;
    private string copywriting_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Copywriting {
      get { return copywriting_; }
      set {
        copywriting_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "skipInstance" field.</summary>
    public const int SkipInstanceFieldNumber = 4;
    /// <summary>
    /// Null means the field is absent. Unlike the string fields, a present-but-empty SkipInstance
    /// is still distinct from an absent one.
    /// </summary>
    private global::PB.SkipInstance skipInstance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.SkipInstance SkipInstance {
      get { return skipInstance_; }
      set {
        // No null check: assigning null clears the nested message.
        skipInstance_ = value;
      }
    }

    /// <summary>Field number for the "biInfo" field.</summary>
    public const int BiInfoFieldNumber = 5;
    private string biInfo_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BiInfo {
      get { return biInfo_; }
      set {
        biInfo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 6;
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title {
      get { return title_; }
      set {
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast yields null for any other type, so the typed overload returns false for it.
      return Equals(other as FocusGraph);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FocusGraph other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String `!=` compares by value, so two separately built messages with equal text compare
      // equal.
      if (FocusBgSeries != other.FocusBgSeries) return false;
      if (FocusBgAssetName != other.FocusBgAssetName) return false;
      if (Copywriting != other.Copywriting) return false;
      // object.Equals handles a null on either side before calling SkipInstance's own Equals.
      if (!object.Equals(SkipInstance, other.SkipInstance)) return false;
      if (BiInfo != other.BiInfo) return false;
      if (Title != other.Title) return false;
      // Retained unknown fields take part in equality, so two messages that differ only in
      // unrecognised data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields holding the default value are skipped, so an untouched instance always hashes to 1
      // plus nothing.
      int hash = 1;
      if (FocusBgSeries.Length != 0) hash ^= FocusBgSeries.GetHashCode();
      if (FocusBgAssetName.Length != 0) hash ^= FocusBgAssetName.GetHashCode();
      if (Copywriting.Length != 0) hash ^= Copywriting.GetHashCode();
      if (skipInstance_ != null) hash ^= SkipInstance.GetHashCode();
      if (BiInfo.Length != 0) hash ^= BiInfo.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON diagnostic form through the protobuf JsonFormatter rather than a
      // field-by-field string.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order. Each raw tag is (field number << 3) | wire type 2 for
      // length-delimited data, e.g. field 1 gives 8 + 2 = 10 and field 6 gives 48 + 2 = 50.
      if (FocusBgSeries.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(FocusBgSeries);
      }
      if (FocusBgAssetName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(FocusBgAssetName);
      }
      if (Copywriting.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Copywriting);
      }
      if (skipInstance_ != null) {
        // Tag 34 is field 4, length-delimited; an empty but non-null SkipInstance still writes
        // this tag followed by a zero length.
        output.WriteRawTag(34);
        output.WriteMessage(SkipInstance);
      }
      if (BiInfo.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(BiInfo);
      }
      if (Title.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Title);
      }
      // Unknown fields are appended after the known ones, so data this class does not recognise
      // survives a read-then-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must add up exactly what WriteTo emits. Each 1 is the single tag byte, which is enough
      // because all field numbers here are below 16.
      int size = 0;
      if (FocusBgSeries.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes; for "ab" that is 1 + 2
        // = 3, so this field adds 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FocusBgSeries);
      }
      if (FocusBgAssetName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FocusBgAssetName);
      }
      if (Copywriting.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Copywriting);
      }
      if (skipInstance_ != null) {
        // ComputeMessageSize likewise counts the nested message's length prefix plus its own
        // CalculateSize result.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SkipInstance);
      }
      if (BiInfo.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BiInfo);
      }
      if (Title.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FocusGraph other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-empty strings overwrite, so merging a message whose fields are empty leaves this
      // instance's values in place.
      if (other.FocusBgSeries.Length != 0) {
        FocusBgSeries = other.FocusBgSeries;
      }
      if (other.FocusBgAssetName.Length != 0) {
        FocusBgAssetName = other.FocusBgAssetName;
      }
      if (other.Copywriting.Length != 0) {
        Copywriting = other.Copywriting;
      }
      // The nested message is merged into rather than replaced: fields set in the source win,
      // fields unset there keep this instance's values.
      if (other.skipInstance_ != null) {
        if (skipInstance_ == null) {
          SkipInstance = new global::PB.SkipInstance();
        }
        SkipInstance.MergeFrom(other.SkipInstance);
      }
      if (other.BiInfo.Length != 0) {
        BiInfo = other.BiInfo;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      // Unknown fields from both sides are combined; the result stays null only when both are
      // null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed, including a known field number sent with an unexpected wire
            // type, is stored in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            FocusBgSeries = input.ReadString();
            break;
          }
          case 18: {
            FocusBgAssetName = input.ReadString();
            break;
          }
          case 26: {
            Copywriting = input.ReadString();
            break;
          }
          case 34: {
            // An existing SkipInstance is reused, so a second occurrence of tag 34 merges into the
            // first instead of replacing it.
            if (skipInstance_ == null) {
              skipInstance_ = new global::PB.SkipInstance();
            }
            input.ReadMessage(skipInstance_);
            break;
          }
          case 42: {
            BiInfo = input.ReadString();
            break;
          }
          case 50: {
            Title = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message holding a title string (field 1) and a repeated list of HomeBookInfo entries (field
  /// 2).
  /// </summary>
  public sealed class BookInfoList : pb::IMessage<BookInfoList> {
    private static readonly pb::MessageParser<BookInfoList> _parser = new pb::MessageParser<BookInfoList>(() => new BookInfoList());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BookInfoList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 corresponds to the second GeneratedClrTypeInfo entry registered in HomeReflection.
      get { return global::PB.HomeReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BookInfoList() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BookInfoList(BookInfoList other) : this() {
      titleContent_ = other.titleContent_;
      // The copy gets its own RepeatedField instance, so adding to or removing from one list does
      // not change the other.
      bookList_ = other.bookList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BookInfoList Clone() {
      return new BookInfoList(this);
    }

    /// <summary>Field number for the "titleContent" field.</summary>
    public const int TitleContentFieldNumber = 1;
    private string titleContent_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TitleContent {
      get { return titleContent_; }
      set {
        titleContent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bookList" field.</summary>
    public const int BookListFieldNumber = 2;
    /// <summary>
    /// Codec used for every element of the list: each HomeBookInfo is written and read as a
    /// length-delimited entry with tag 18, i.e. field 2, wire type 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.HomeBookInfo> _repeated_bookList_codec
        = pb::FieldCodec.ForMessage(18, global::PB.HomeBookInfo.Parser);
    /// <summary>
    /// Readonly and without a setter: callers change the contents through Add, Remove or Clear
    /// rather than replacing the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.HomeBookInfo> bookList_ = new pbc::RepeatedField<global::PB.HomeBookInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.HomeBookInfo> BookList {
      get { return bookList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BookInfoList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BookInfoList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TitleContent != other.TitleContent) return false;
      // Lists are equal only when they have the same count and pairwise-equal elements in the same
      // order.
      if(!bookList_.Equals(other.bookList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TitleContent.Length != 0) hash ^= TitleContent.GetHashCode();
      // The list's hash is always mixed in; an empty list still contributes its own hash value.
      hash ^= bookList_.GetHashCode();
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
      if (TitleContent.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(TitleContent);
      }
      // Each element is written with tag 18 followed by its length and bytes; an empty list writes
      // nothing.
      bookList_.WriteTo(output, _repeated_bookList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TitleContent.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TitleContent);
      }
      // Counts the tag byte, length prefix and body for each element, matching what WriteTo emits
      // for the list.
      size += bookList_.CalculateSize(_repeated_bookList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BookInfoList other) {
      if (other == null) {
        return;
      }
      if (other.TitleContent.Length != 0) {
        TitleContent = other.TitleContent;
      }
      // Elements from the source are appended after the existing ones; duplicates are kept and
      // nothing is merged by position.
      bookList_.Add(other.bookList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            TitleContent = input.ReadString();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 decodes one HomeBookInfo and appends it, so list entries
            // may be spread across the stream.
            bookList_.AddEntriesFrom(input, _repeated_bookList_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
