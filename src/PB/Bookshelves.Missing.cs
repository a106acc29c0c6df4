/*
 * Defines a protobuf message with eight scalar fields: three integers, three strings, a BookState
 * and a flag, plus any unrecognised fields kept from parsing. Values go to the wire through
 * CalculateSize and WriteTo. They come back through Parser or MergeFrom(CodedInputStream), which
 * sends each tag to its property setter. Fields at their default (zero, empty string,
 * BookState.Normal, false) are not written, hashed or copied by MergeFrom, so a default field and
 * an absent one look the same. No locking is done, so instances are plain mutable objects.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  #region Messages
  public sealed partial class AvgBookHistory : pb::IMessage<AvgBookHistory> {
    /// <summary>
    /// Shared parser whose factory builds a fresh AvgBookHistory for each parse, which MergeFrom
    /// then fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<AvgBookHistory> _parser = new pb::MessageParser<AvgBookHistory>(() => new AvgBookHistory());
    /// <summary>
    /// Holds fields read from the wire whose tag matched no case in MergeFrom. It stays null until
    /// one arrives and is written back after the known fields, so those fields survive a
    /// parse-and-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AvgBookHistory> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the schema by position, at index 11 of the file descriptor's message types, so it
      // depends on the order in which messages are declared in the schema.
      get { return global::PB.BookshelvesReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgBookHistory() {
      // Hook for other parts of this partial class. If none implements OnConstruction, the call
      // does nothing. The copy constructor also runs it through this().
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgBookHistory(AvgBookHistory other) : this() {
      // Copies field by field. Strings are immutable, so sharing the references is harmless. The
      // unknown-field set is cloned, so merging into the copy leaves the original untouched.
      bookId_ = other.bookId_;
      totalChapter_ = other.totalChapter_;
      currentChapter_ = other.currentChapter_;
      bookCover_ = other.bookCover_;
      bookName_ = other.bookName_;
      state_ = other.state_;
      resSeriesName_ = other.resSeriesName_;
      isRed_ = other.isRed_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgBookHistory Clone() {
      return new AvgBookHistory(this);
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

    /// <summary>Field number for the "totalChapter" field.</summary>
    public const int TotalChapterFieldNumber = 2;
    private int totalChapter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalChapter {
      get { return totalChapter_; }
      set {
        totalChapter_ = value;
      }
    }

    /// <summary>Field number for the "currentChapter" field.</summary>
    public const int CurrentChapterFieldNumber = 3;
    private int currentChapter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentChapter {
      get { return currentChapter_; }
      set {
        currentChapter_ = value;
      }
    }

    /// <summary>Field number for the "bookCover" field.</summary>
    public const int BookCoverFieldNumber = 4;
    private string bookCover_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BookCover {
      get { return bookCover_; }
      set {
        // Null is rejected with an ArgumentNullException rather than stored, so the Length checks
        // in WriteTo, CalculateSize, GetHashCode and MergeFrom can rely on a non-null string.
        // Assign an empty string to clear the field.
        bookCover_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bookName" field.</summary>
    public const int BookNameFieldNumber = 5;
    private string bookName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BookName {
      get { return bookName_; }
      set {
        bookName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 6;
    /// <summary>
    /// Normal acts as the default value: it is the initial state and is skipped on output, hashing
    /// and merging, just as zero and empty are for the other fields.
    /// </summary>
    private global::PB.BookState state_ = global::PB.BookState.Normal;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.BookState State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "resSeriesName" field.</summary>
    public const int ResSeriesNameFieldNumber = 7;
    private string resSeriesName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResSeriesName {
      get { return resSeriesName_; }
      set {
        resSeriesName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isRed" field.</summary>
    public const int IsRedFieldNumber = 8;
    private bool isRed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRed {
      get { return isRed_; }
      set {
        isRed_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any argument that is not an AvgBookHistory, including null, into null,
      // and the typed overload answers that with false.
      return Equals(other as AvgBookHistory);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AvgBookHistory other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BookId != other.BookId) return false;
      if (TotalChapter != other.TotalChapter) return false;
      if (CurrentChapter != other.CurrentChapter) return false;
      if (BookCover != other.BookCover) return false;
      if (BookName != other.BookName) return false;
      if (State != other.State) return false;
      if (ResSeriesName != other.ResSeriesName) return false;
      if (IsRed != other.IsRed) return false;
      // Unknown fields take part in equality, so two messages with equal known fields still differ
      // if one kept extra wire data from parsing.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-default fields are mixed in, which keeps the hash consistent with Equals. Because
      // XOR is used, equal values can cancel: BookId 5 and TotalChapter 5 give 1 ^ 5 ^ 5 = 1, the
      // same hash as an empty message.
      int hash = 1;
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (TotalChapter != 0) hash ^= TotalChapter.GetHashCode();
      if (CurrentChapter != 0) hash ^= CurrentChapter.GetHashCode();
      if (BookCover.Length != 0) hash ^= BookCover.GetHashCode();
      if (BookName.Length != 0) hash ^= BookName.GetHashCode();
      if (State != global::PB.BookState.Normal) hash ^= State.GetHashCode();
      if (ResSeriesName.Length != 0) hash ^= ResSeriesName.GetHashCode();
      if (IsRed != false) hash ^= IsRed.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON text for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each field is written as a one-byte tag followed by its value. The tag is the field number
      // shifted left three bits plus the wire type, so field 1 as a varint gives 1*8+0 = 8. Fields
      // at their default are left out entirely.
      if (BookId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (TotalChapter != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(TotalChapter);
      }
      if (CurrentChapter != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CurrentChapter);
      }
      if (BookCover.Length != 0) {
        // Tag 34 is field 4 with wire type 2 (length-delimited): 4*8+2 = 34. WriteString puts a
        // length prefix before the UTF-8 bytes.
        output.WriteRawTag(34);
        output.WriteString(BookCover);
      }
      if (BookName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(BookName);
      }
      if (State != global::PB.BookState.Normal) {
        output.WriteRawTag(48);
        // The enum goes out as its integer value, so a value created by a cast that BookState does
        // not name is written unchanged.
        output.WriteEnum((int) State);
      }
      if (ResSeriesName.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(ResSeriesName);
      }
      if (IsRed != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsRed);
      }
      // Unknown fields are appended after the known ones.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo exactly, adding the same fields under the same conditions, or a buffer
      // sized from this result will not match what WriteTo writes.
      int size = 0;
      if (BookId != 0) {
        // The leading 1 is the tag byte, which is one byte for every field here because all field
        // numbers are below 16. A negative int32 takes ten bytes as a varint.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (TotalChapter != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalChapter);
      }
      if (CurrentChapter != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentChapter);
      }
      if (BookCover.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BookCover);
      }
      if (BookName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BookName);
      }
      if (State != global::PB.BookState.Normal) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      if (ResSeriesName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResSeriesName);
      }
      if (IsRed != false) {
        // A bool takes one tag byte plus a one-byte varint. Since false is skipped, only true is
        // ever counted.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AvgBookHistory other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging cannot reset a field to zero, empty or
      // Normal. To clear a field, assign it directly.
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      if (other.TotalChapter != 0) {
        TotalChapter = other.TotalChapter;
      }
      if (other.CurrentChapter != 0) {
        CurrentChapter = other.CurrentChapter;
      }
      if (other.BookCover.Length != 0) {
        BookCover = other.BookCover;
      }
      if (other.BookName.Length != 0) {
        BookName = other.BookName;
      }
      if (other.State != global::PB.BookState.Normal) {
        State = other.State;
      }
      if (other.ResSeriesName.Length != 0) {
        ResSeriesName = other.ResSeriesName;
      }
      if (other.IsRed != false) {
        IsRed = other.IsRed;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0, which marks the end of the input. A field that appears
      // twice simply overwrites, so the last value wins.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4, held in the low three bits of the tag, closes a group. Reaching one ends this
      // message's parse and returns control to the caller.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not listed below is kept in the unknown-field set instead of being
            // discarded. This includes a known field number sent with an unexpected wire type,
            // such as tag 10 (field 1, length-delimited).
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            BookId = input.ReadInt32();
            break;
          }
          case 16: {
            TotalChapter = input.ReadInt32();
            break;
          }
          case 24: {
            CurrentChapter = input.ReadInt32();
            break;
          }
          case 34: {
            BookCover = input.ReadString();
            break;
          }
          case 42: {
            BookName = input.ReadString();
            break;
          }
          case 48: {
            // The raw integer is cast without a range check, so a value BookState does not name is
            // still stored and later written back out.
            State = (global::PB.BookState) input.ReadEnum();
            break;
          }
          case 58: {
            ResSeriesName = input.ReadString();
            break;
          }
          case 64: {
            IsRed = input.ReadBool();
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
