/*
 * Defines BookReread, a protobuf message with an int32 BookId (field 1) and an EnterAvgSource
 * Source (field 2), built on Google.Protobuf. MergeFrom(CodedInputStream) parses it, WriteTo
 * writes it, and CalculateSize must match WriteTo field by field. A field at its default (0 for
 * BookId, EasBookList for Source) is skipped when writing, sizing, hashing and merging. Tags the
 * class does not handle are kept and written back after the known fields.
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
    /// 记录重复阅读
    /// </summary>
    public sealed class BookReread : pb::IMessage<BookReread> {
        private static readonly pb::MessageParser<BookReread> _parser = new pb::MessageParser<BookReread>(() => new BookReread());
        /// <summary>
        /// Holds wire fields whose tags this class does not handle. It stays null until one is
        /// read, and every method checks for null before using it.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public BookReread() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public BookReread(BookReread other) : this() {
          // Both fields are value types, so assignment copies them. The unknown-field set is
          // cloned so that merging into the copy leaves the source unchanged.
          bookId_ = other.bookId_;
          source_ = other.source_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<BookReread> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Index 4 is this message's position among the message types of the Bookshelves
          // descriptor. It must follow that order, or reflection and JSON output describe the
          // wrong message.
          get { return global::PB.BookshelvesReflection.Descriptor.MessageTypes[4]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public BookReread Clone() {
          return new BookReread(this);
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

        /// <summary>Field number for the "source" field.</summary>
        public const int SourceFieldNumber = 2;
        private global::PB.EnterAvgSource source_ = global::PB.EnterAvgSource.EasBookList;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::PB.EnterAvgSource Source {
          get { return source_; }
          set {
            source_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as BookReread);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(BookReread other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (BookId != other.BookId) return false;
          if (Source != other.Source) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (BookId != 0) hash ^= BookId.GetHashCode();
          if (Source != global::PB.EnterAvgSource.EasBookList) hash ^= Source.GetHashCode();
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
          // Tag 8 is field 1 shifted left three bits with wire type 0 (varint). A BookId of 0 is
          // not written, and a reader sees it as 0 again.
          if (BookId != 0) {
            output.WriteRawTag(8);
            output.WriteInt32(BookId);
          }
          if (Source != global::PB.EnterAvgSource.EasBookList) {
            output.WriteRawTag(16);
            output.WriteEnum((int) Source);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (BookId != 0) {
            // The size is one tag byte plus the varint length of the value. For example, BookId
            // 300 needs a two-byte varint, giving 3. A negative BookId takes ten bytes.
            size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
          }
          if (Source != global::PB.EnterAvgSource.EasBookList) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Source);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(BookReread other) {
          if (other == null) {
            return;
          }
          // Only non-default values overwrite, so a merge can never reset BookId to 0 or Source
          // back to EasBookList.
          if (other.BookId != 0) {
            BookId = other.BookId;
          }
          if (other.Source != global::PB.EnterAvgSource.EasBookList) {
            Source = other.Source;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          switch(tag) {
              default:
                // An unrecognised tag is stored and re-emitted by WriteTo. This includes a known
                // field number arriving with another wire type.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                break;
              case 8: {
                BookId = input.ReadInt32();
                break;
              }
              case 16: {
                // Assigns the backing field directly and casts the number unchecked, so a value
                // that EnterAvgSource does not name is kept as is.
                source_ = (global::PB.EnterAvgSource) input.ReadEnum();
                break;
              }
            }
          }
        }

      }

#endregion

}

#endregion Designer generated code
