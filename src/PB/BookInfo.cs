/*
 * Defines BookInfo, a protobuf message with one int32 field, BookId, built on the Google.Protobuf
 * message interface. The static Parser creates empty instances, and MergeFrom(CodedInputStream)
 * fills them tag by tag. WriteTo and CalculateSize skip the same default values, so a size
 * computed first matches the bytes later written. Tags the class does not recognize are kept in
 * _unknownFields and carried through cloning, merging, equality, hashing and re-serialization.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BookInfo : pb::IMessage<BookInfo> {
    /// <summary>
    /// The parser's factory starts from a new, empty instance and then fills it, so the
    /// parameterless constructor must keep every field at its default.
    /// </summary>
    private static readonly pb::MessageParser<BookInfo> _parser = new pb::MessageParser<BookInfo>(() => new BookInfo());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<BookInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches BookInfo's place as the first message entry registered in
      // BookshelvesReflection's static constructor.
      get { return global::PB.BookshelvesReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BookInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BookInfo(BookInfo other) : this() {
      bookId_ = other.bookId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public BookInfo Clone() {
      return new BookInfo(this);
    }

    /// <summary>Field number for the "bookId" field.</summary>
    public const int BookIdFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default: it is never written to the wire and never overrides another
    /// value in MergeFrom.
    /// </summary>
    private int bookId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int BookId {
      get { return bookId_; }
      set {
        bookId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as BookInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(BookInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BookId != other.BookId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-zero BookId contributes, mirroring WriteTo, so an instance with no fields set
      // and no unknown data hashes to 1.
      if (BookId != 0) hash ^= BookId.GetHashCode();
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
      if (BookId != 0) {
        // Tag 8 is field number 1 with wire type 0 (varint): (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (BookId != 0) {
        // One byte for the tag plus the varint length: BookId 300 gives 1 + 2 = 3 bytes, and any
        // negative value gives 1 + 10 = 11, because int32 varints are sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(BookInfo other) {
      if (other == null) {
        return;
      }
      // A zero BookId in the source reads the same as unset, so merging can never clear a non-zero
      // value here.
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; if field 1 appears more
      // than once, the last value wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 8, including field 1 sent with a different wire type, is kept as
            // an unknown field rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            BookId = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
