/*
 * Defines the wire message PbUgcBookData, which has two int32 and two string fields numbered 1 to
 * 4, and UGCReflection, which builds the file descriptor that the message and the BookOperateType
 * enum are registered under. A message is written by sizing it with CalculateSize and then calling
 * WriteTo. It is read through Parser or MergeFrom(CodedInputStream), which fills an instance tag
 * by tag. Every path treats a zero number or an empty string as unset, so those values are never
 * written and cannot be told apart from an absent field. Tags that have no case are kept in
 * _unknownFields and written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>Holder for reflection information generated from protocol/UGC.proto</summary>
  public static partial class UGCReflection {

    #region Descriptor
    /// <summary>File descriptor for protocol/UGC.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The static constructor runs once, before the first access to Descriptor. It decodes the
    /// embedded descriptor bytes and links them with no dependencies, as the empty FileDescriptor
    /// array shows.
    /// </summary>
    static UGCReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJwcm90b2NvbC9VR0MucHJvdG8SDFByb3RvYnVmLlVHQyJPCg1QYlVnY0Jv",
            "b2tEYXRhEg4KBmJvb2tJZBgBIAEoBRIQCghib29rTmFtZRgCIAEoCRINCgVj",
            "b3ZlchgDIAEoCRINCgV0aGVtZRgEIAEoBSoyCg9Cb29rT3BlcmF0ZVR5cGUS",
            "CgoGQ3JlYXRlEAASEwoPTW9kaWZ5QXR0cmlidXRlEAFCBaoCAlBCYgZwcm90",
            "bzM="));
      // Binds each CLR type to its descriptor entry: BookOperateType goes in the enum slot, and
      // PbUgcBookData is bound with its parser and its property names in field order. Reflection
      // uses those names to find the property behind each field.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PB.BookOperateType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.PbUgcBookData), global::PB.PbUgcBookData.Parser, new[]{ "BookId", "BookName", "Cover", "Theme" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class PbUgcBookData : pb::IMessage<PbUgcBookData> {
    /// <summary>
    /// One parser is shared by all callers. Its factory creates a fresh PbUgcBookData for every
    /// parse, so parsing never changes an existing instance.
    /// </summary>
    private static readonly pb::MessageParser<PbUgcBookData> _parser = new pb::MessageParser<PbUgcBookData>(() => new PbUgcBookData());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PbUgcBookData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the first message in the descriptor, and per the type info above it is the only
      // one; the index must match that registration order.
      get { return global::PB.UGCReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PbUgcBookData() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copy constructor. this() runs OnConstruction first, then the fields are copied. The strings
    /// are shared by reference, which is fine because .NET strings cannot change in place. The
    /// unknown-field set is cloned, so a later merge into the copy leaves the original untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PbUgcBookData(PbUgcBookData other) : this() {
      bookId_ = other.bookId_;
      bookName_ = other.bookName_;
      cover_ = other.cover_;
      theme_ = other.theme_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PbUgcBookData Clone() {
      return new PbUgcBookData(this);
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
    private string bookName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BookName {
      get { return bookName_; }
      set {
        // CheckNotNull throws on null. Together with the "" initializer this keeps bookName_
        // non-null, which the Length checks in GetHashCode, WriteTo, CalculateSize and MergeFrom
        // rely on; Cover follows the same rule.
        bookName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cover" field.</summary>
    public const int CoverFieldNumber = 3;
    private string cover_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Cover {
      get { return cover_; }
      set {
        cover_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "theme" field.</summary>
    public const int ThemeFieldNumber = 4;
    private int theme_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Theme {
      get { return theme_; }
      set {
        theme_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PbUgcBookData);
    }

    /// <summary>
    /// Returns false for null and true for the same reference; otherwise all four fields and the
    /// unknown-field sets must match. Equals(object) reaches this method through an as-cast, so an
    /// object of any other type compares unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PbUgcBookData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BookId != other.BookId) return false;
      if (BookName != other.BookName) return false;
      if (Cover != other.Cover) return false;
      if (Theme != other.Theme) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1, and each field adds its hash by XOR only when it is non-default. A
      // fresh instance therefore hashes to 1.
      int hash = 1;
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (BookName.Length != 0) hash ^= BookName.GetHashCode();
      if (Cover.Length != 0) hash ^= Cover.GetHashCode();
      if (Theme != 0) hash ^= Theme.GetHashCode();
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
      // Each raw tag is the field number shifted left three bits, ORed with the wire type. So 8 is
      // field 1 as a varint, 18 and 26 are fields 2 and 3 length-delimited, and 32 is field 4 as a
      // varint.
      if (BookId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (BookName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(BookName);
      }
      if (Cover.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Cover);
      }
      if (Theme != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Theme);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The size must equal the byte count WriteTo emits, under the same conditions. Each field
      // costs one tag byte because field numbers below 16 fit in a single varint byte. For BookId
      // = 300 the varint takes 2 bytes, so the field adds 3. A negative int32 is sign-extended to
      // 10 bytes, 11 with its tag.
      int size = 0;
      if (BookId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (BookName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BookName);
      }
      if (Cover.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Cover);
      }
      if (Theme != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Theme);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PbUgcBookData other) {
      // Merging null does nothing. Only non-default values in other overwrite this instance, so a
      // merge can never reset a field to 0 or to empty.
      if (other == null) {
        return;
      }
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      if (other.BookName.Length != 0) {
        BookName = other.BookName;
      }
      if (other.Cover.Length != 0) {
        Cover = other.Cover;
      }
      if (other.Theme != 0) {
        Theme = other.Theme;
      }
      // UnknownFieldSet.MergeFrom returns the combined set, which may be a new object; that is why
      // the result is assigned back.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, and that ends
      // the loop normally.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // A tag with no case is stored in _unknownFields, not dropped. This includes a known
            // field sent with another wire type, such as tag 10 (field 1, length-delimited).
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // If a scalar field occurs more than once, each read overwrites the previous one, so the
          // last occurrence wins.
          case 8: {
            BookId = input.ReadInt32();
            break;
          }
          case 18: {
            BookName = input.ReadString();
            break;
          }
          case 26: {
            Cover = input.ReadString();
            break;
          }
          case 32: {
            Theme = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
