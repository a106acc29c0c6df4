/*
 * Defines three protobuf message types and the reflection holder that builds their shared file
 * descriptor. The static constructor of GuideReflection decodes the embedded descriptor bytes and
 * binds each message class to its parser and property names. Each message's Descriptor property
 * looks up its own entry in that descriptor by position. Each message serializes with
 * CalculateSize and WriteTo and parses through MergeFrom(CodedInputStream), which it reaches
 * through its shared Parser. Any field whose tag the class does not recognise is kept in an
 * UnknownFieldSet and written back out, so it survives a round trip. RegisterGuide carries a
 * repeated list of RegisterBook entries, and GuideFinish has no fields of its own.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>Holder for reflection information generated from protocol/Guide.proto</summary>
  public static partial class GuideReflection {

    #region Descriptor
    /// <summary>File descriptor for protocol/Guide.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has finished by the time this getter runs, so it returns the
      // descriptor that the constructor assigned.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor and only read after that; every message Descriptor
    /// property in this namespace for Guide.proto goes through it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first access to GuideReflection, for example when a message's
    /// Descriptor property first reads GuideReflection.Descriptor.
    /// </summary>
    static GuideReflection() {
      // The concatenated pieces form one Base64 string, which is decoded to the serialized
      // descriptor bytes before the library parses them.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRwcm90b2NvbC9HdWlkZS5wcm90bxIOUHJvdG9idWYuR3VpZGUiDQoLR3Vp",
            "ZGVGaW5pc2giSAoMUmVnaXN0ZXJCb29rEg4KBmJvb2tJZBgBIAEoBRISCgpi",
            "b29rU2VyaWVzGAIgASgJEhQKDGJvb2tTaG93TmFtZRgDIAEoCSJaCg1SZWdp",
            "c3Rlckd1aWRlEhkKEXNob3dSZWdpc3Rlckd1aWRlGAEgASgIEi4KCGJvb2tM",
            "aXN0GAIgAygLMhwuUHJvdG9idWYuR3VpZGUuUmVnaXN0ZXJCb29rQgWqAgJQ",
            "QmIGcHJvdG8z"));
      // Builds the descriptor with an empty dependency array and binds the CLR types in the order
      // the descriptor lists its messages. The MessageTypes[0], [1] and [2] lookups in the message
      // classes rely on that order. Each names array gives property names in field order, for
      // example BookId, BookSeries, BookShowName for fields 1 to 3. Reordering either side breaks
      // reflection and JSON formatting.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GuideFinish), global::PB.GuideFinish.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.RegisterBook), global::PB.RegisterBook.Parser, new[]{ "BookId", "BookSeries", "BookShowName" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.RegisterGuide), global::PB.RegisterGuide.Parser, new[]{ "ShowRegisterGuide", "BookList" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class GuideFinish : pb::IMessage<GuideFinish> {
    /// <summary>
    /// One parser is shared by all callers. Its factory makes an empty GuideFinish, which the
    /// parser then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<GuideFinish> _parser = new pb::MessageParser<GuideFinish>(() => new GuideFinish());
    /// <summary>
    /// Holds wire fields this class does not recognise. It stays null until the first such field
    /// arrives, which is why every use checks for null or passes it to a null-tolerant
    /// UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GuideFinish> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches GuideFinish's position, first in the type list registered in
      // GuideReflection's static constructor.
      get { return global::PB.GuideReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuideFinish() {
      // OnConstruction is a partial-method hook. When no part of the class supplies a body, C#
      // removes the call.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuideFinish(GuideFinish other) : this() {
      // GuideFinish declares no fields, so the copy constructor only needs to clone the unknown
      // fields. Clone is given other's set whether or not it is null.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GuideFinish Clone() {
      return new GuideFinish(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any object that is not a GuideFinish, and the typed overload
      // then returns false.
      return Equals(other as GuideFinish);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GuideFinish other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no declared fields, two instances are equal exactly when their unknown fields are
      // equal. object.Equals treats two null sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only what is present, so any two empty instances hash to 1, which
      // agrees with Equals.
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for debugging output; this is not the binary wire form.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Only preserved unknown fields are written, so a freshly built GuideFinish encodes to zero
      // bytes.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly the bytes WriteTo emits, since callers use it to size buffers and
      // length prefixes. For an empty instance it is 0.
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GuideFinish other) {
      // A null source is ignored rather than rejected.
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag hold the wire type, and type 4 marks the end of a group.
      // Returning here stops this message's parse and leaves the rest of the stream to the caller.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // With no known field numbers, every incoming field lands here. MergeFieldFrom reads
            // the field's value and stores it, so WriteTo can emit it again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class RegisterBook : pb::IMessage<RegisterBook> {
    /// <summary>
    /// Shared parser. Its factory creates an empty RegisterBook for MergeFrom to fill.
    /// </summary>
    private static readonly pb::MessageParser<RegisterBook> _parser = new pb::MessageParser<RegisterBook>(() => new RegisterBook());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RegisterBook> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches RegisterBook's place in the type list registered by GuideReflection.
      get { return global::PB.GuideReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterBook() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterBook(RegisterBook other) : this() {
      // The int and the two strings are copied as they are. Strings are immutable, so sharing them
      // between copies is harmless.
      bookId_ = other.bookId_;
      bookSeries_ = other.bookSeries_;
      bookShowName_ = other.bookShowName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterBook Clone() {
      return new RegisterBook(this);
    }

    /// <summary>Field number for the "bookId" field.</summary>
    public const int BookIdFieldNumber = 1;
    /// <summary>
    /// In proto3 terms 0 counts as unset: WriteTo skips it, GetHashCode ignores it and MergeFrom
    /// never copies it.
    /// </summary>
    private int bookId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BookId {
      get { return bookId_; }
      set {
        bookId_ = value;
      }
    }

    /// <summary>Field number for the "bookSeries" field.</summary>
    public const int BookSeriesFieldNumber = 2;
    /// <summary>
    /// Starts as an empty string, and the setter rejects null, so the Length checks elsewhere never
    /// meet null.
    /// </summary>
    private string bookSeries_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BookSeries {
      get { return bookSeries_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null rule that
        // the rest of the class relies on.
        bookSeries_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bookShowName" field.</summary>
    public const int BookShowNameFieldNumber = 3;
    private string bookShowName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BookShowName {
      get { return bookShowName_; }
      set {
        bookShowName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RegisterBook);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RegisterBook other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BookId != other.BookId) return false;
      // The C# string != operator compares contents ordinally, not by reference.
      if (BookSeries != other.BookSeries) return false;
      if (BookShowName != other.BookShowName) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields are mixed in, the same rule WriteTo uses to leave fields out, so
      // equal messages always hash alike.
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (BookSeries.Length != 0) hash ^= BookSeries.GetHashCode();
      if (BookShowName.Length != 0) hash ^= BookShowName.GetHashCode();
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
        // 8 = (1 << 3) | 0, which is field 1 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (BookSeries.Length != 0) {
        // 18 = (2 << 3) | 2. Wire type 2 is length-delimited, which is how strings are written.
        output.WriteRawTag(18);
        output.WriteString(BookSeries);
      }
      if (BookShowName.Length != 0) {
        // 26 = (3 << 3) | 2, field 3 as a length-delimited string.
        output.WriteRawTag(26);
        output.WriteString(BookShowName);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after all known fields, in the order they were read.
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BookId != 0) {
        // The 1 counts the tag byte, because tags for field numbers 1 to 15 fit in one byte.
        // ComputeInt32Size gives the varint length: BookId 300 takes 2 bytes, so 3 in total, and a
        // negative value takes 10 bytes, so 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (BookSeries.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. For "abc" that is 1 +
        // 3, and the tag makes 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BookSeries);
      }
      if (BookShowName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BookShowName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RegisterBook other) {
      if (other == null) {
        return;
      }
      // A 0 in the source counts as unset, so merging can never reset BookId to 0. Any nonzero
      // value overwrites.
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      // An empty source string is skipped in the same way, so a merge cannot blank out BookSeries
      // or BookShowName.
      if (other.BookSeries.Length != 0) {
        BookSeries = other.BookSeries;
      }
      if (other.BookShowName.Length != 0) {
        BookShowName = other.BookShowName;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until the end of the input. A field that repeats is read again, and the last
      // value wins.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags not matched below land here and are kept. That includes a known field number
            // arriving with another wire type, such as field 1 as tag 10.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Tag 8 = field 1 as a varint.
            BookId = input.ReadInt32();
            break;
          }
          case 18: {
            // Tag 18 = field 2 as length-delimited. ReadString decodes UTF-8.
            BookSeries = input.ReadString();
            break;
          }
          case 26: {
            BookShowName = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class RegisterGuide : pb::IMessage<RegisterGuide> {
    /// <summary>
    /// Shared parser. Its factory creates an empty RegisterGuide for MergeFrom to fill.
    /// </summary>
    private static readonly pb::MessageParser<RegisterGuide> _parser = new pb::MessageParser<RegisterGuide>(() => new RegisterGuide());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RegisterGuide> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 matches RegisterGuide's place, third in the type list in GuideReflection.
      get { return global::PB.GuideReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterGuide() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterGuide(RegisterGuide other) : this() {
      showRegisterGuide_ = other.showRegisterGuide_;
      // The list is cloned so the copy has its own list, and adding to or removing from one list
      // does not change the other.
      bookList_ = other.bookList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterGuide Clone() {
      return new RegisterGuide(this);
    }

    /// <summary>Field number for the "showRegisterGuide" field.</summary>
    public const int ShowRegisterGuideFieldNumber = 1;
    /// <summary>
    /// false is the default, so false is never written, hashed or merged in.
    /// </summary>
    private bool showRegisterGuide_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ShowRegisterGuide {
      get { return showRegisterGuide_; }
      set {
        showRegisterGuide_ = value;
      }
    }

    /// <summary>Field number for the "bookList" field.</summary>
    public const int BookListFieldNumber = 2;
    /// <summary>
    /// The codec is bound to tag 18 = (2 &lt;&lt; 3) | 2. Each RegisterBook is written as its own
    /// tagged, length-prefixed entry and read back through RegisterBook.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.RegisterBook> _repeated_bookList_codec
        = pb::FieldCodec.ForMessage(18, global::PB.RegisterBook.Parser);
    /// <summary>
    /// The field is readonly and the property is get-only, so callers change the list in place but
    /// never replace it, and it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.RegisterBook> bookList_ = new pbc::RepeatedField<global::PB.RegisterBook>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.RegisterBook> BookList {
      get { return bookList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RegisterGuide);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RegisterGuide other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ShowRegisterGuide != other.ShowRegisterGuide) return false;
      // RepeatedField.Equals compares the elements one by one, in order.
      if(!bookList_.Equals(other.bookList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ShowRegisterGuide != false) hash ^= ShowRegisterGuide.GetHashCode();
      // The list's hash is always mixed in, even when the list is empty.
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
      if (ShowRegisterGuide != false) {
        // Tag 8 is field 1 as a varint. A bool is written as one byte, 0 or 1.
        output.WriteRawTag(8);
        output.WriteBool(ShowRegisterGuide);
      }
      // Writes each element under tag 18, in list order. An empty list writes nothing.
      bookList_.WriteTo(output, _repeated_bookList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ShowRegisterGuide != false) {
        // One tag byte plus one byte for the true value.
        size += 1 + 1;
      }
      // The codec's tag byte and each element's length prefix are counted along with the element
      // sizes.
      size += bookList_.CalculateSize(_repeated_bookList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RegisterGuide other) {
      if (other == null) {
        return;
      }
      // Only true is copied, so a merge cannot turn a true ShowRegisterGuide back to false.
      if (other.ShowRegisterGuide != false) {
        ShowRegisterGuide = other.ShowRegisterGuide;
      }
      // Appends the other list's entries after this list's own. Merging a guide with 2 books into
      // one with 3 gives 5, in that order.
      bookList_.Add(other.bookList_);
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
            // Tag 8 = field 1. ReadBool treats any nonzero varint as true.
            ShowRegisterGuide = input.ReadBool();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 carries one length-prefixed RegisterBook, which is parsed
            // and appended. Occurrences spread across the input add up in the order they arrive.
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
