/*
 * Defines three message types: one carrying a chapter re-read request (book, chapter, payment
 * type, source) and two reply types, each holding an optional nested ReadBookRet and an integer
 * count. Each type converts between its fields and the protobuf binary format through paired
 * members: WriteTo and CalculateSize must agree on what gets written, and
 * MergeFrom(CodedInputStream) reads the same tags back. Fields left at zero or null are skipped on
 * write and treated as unset on merge. Tags the code does not recognise are collected into
 * _unknownFields and written out again unchanged.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
namespace PB {

  /// <summary>
  ///重新阅读返回值
  /// </summary>
  public sealed class BookRereadRet : pb::IMessage<BookRereadRet> {
    /// <summary>
    /// One shared parser per type; its factory lambda creates an empty instance into which parsed
    /// bytes are merged.
    /// </summary>
    private static readonly pb::MessageParser<BookRereadRet> _parser = new pb::MessageParser<BookRereadRet>(() => new BookRereadRet());
    /// <summary>
    /// Holds any fields read from the wire that no case in MergeFrom recognises; stays null until
    /// one appears, so each use checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<BookRereadRet> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Position 5 in the descriptor's message list must match where this message is declared
      // there; reflection and the JSON formatter in ToString resolve field names through it.
      get { return global::PB.BookshelvesReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BookRereadRet() {
    }

    public BookRereadRet(BookRereadRet other) : this() {
      // The nested message is cloned so the copy and the original do not share a mutable
      // ReadBookRet; the int field is copied by value.
      bookRet_ = other.bookRet_ != null ? other.bookRet_.Clone() : null;
      regainTime_ = other.regainTime_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public BookRereadRet Clone() {
      return new BookRereadRet(this);
    }

    /// <summary>Field number for the "bookRet" field.</summary>
    public const int BookRetFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent: WriteTo omits it, and MergeFrom creates an instance only
    /// when incoming data contains it.
    /// </summary>
    private global::PB.ReadBookRet bookRet_;
    /// <summary>
    ///任务返回信息
    /// </summary>
    public global::PB.ReadBookRet BookRet {
      get { return bookRet_; }
      set {
        bookRet_ = value;
      }
    }

    /// <summary>Field number for the "regainTime" field.</summary>
    public const int RegainTimeFieldNumber = 2;
    private int regainTime_;
    /// <summary>
    ///补签次数
    /// </summary>
    public int RegainTime {
      get { return regainTime_; }
      set {
        regainTime_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BookRereadRet);
    }
    public bool Equals(BookRereadRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals tolerates null on either side and otherwise uses ReadBookRet's own value
      // equality, so two separately parsed but identical replies compare equal.
      if (!object.Equals(BookRet, other.BookRet)) return false;
      if (RegainTime != other.RegainTime) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that are set, so a message with every field at its
      // default hashes to 1, consistent with Equals treating such messages as equal.
      int hash = 1;
      if (bookRet_ != null) hash ^= BookRet.GetHashCode();
      if (RegainTime != 0) hash ^= RegainTime.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (bookRet_ != null) {
        // Tag 10 is field 1 shifted left three bits with wire type 2 (length-delimited): (1<<3)|2
        // = 10; WriteMessage then emits the nested size followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(BookRet);
      }
      if (RegainTime != 0) {
        // Tag 16 is (2<<3)|0, field 2 as a varint; for RegainTime = 3 this writes the two bytes
        // 16, 3.
        output.WriteRawTag(16);
        output.WriteInt32(RegainTime);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (bookRet_ != null) {
        // The leading 1 counts the one-byte tag; ComputeMessageSize already includes the length
        // prefix and the nested body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BookRet);
      }
      if (RegainTime != 0) {
        // For RegainTime = 3 this adds 1 + 1 = 2, matching the two bytes WriteTo emits; a negative
        // int32 takes 10 varint bytes, so -1 adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RegainTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(BookRereadRet other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // A nested message is merged field by field into the existing one instead of being replaced,
      // so values already set here survive wherever the incoming nested message leaves a field at
      // its default.
      if (other.bookRet_ != null) {
        if (bookRet_ == null) {
          bookRet_ = new global::PB.ReadBookRet();
        }
        BookRet.MergeFrom(other.BookRet);
      }
      // A zero count cannot overwrite a nonzero one, because zero is indistinguishable from unset
      // in this format.
      if (other.RegainTime != 0) {
        RegainTime = other.RegainTime;
      }
      // Unknown fields from both sides are combined rather than one set replacing the other.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; fields may arrive in any
      // order, and a repeated scalar tag keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are kept rather than dropped, so a message produced with newer
            // fields round-trips through this type without loss.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (bookRet_ == null) {
              // Repeated occurrences of field 1 on the wire merge into the same instance,
              // following the protobuf rule for embedded messages.
              bookRet_ = new global::PB.ReadBookRet();
            }
            input.ReadMessage(bookRet_);
            break;
          }
          case 16: {
            RegainTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///阅读一章需求
  /// </summary>
  public sealed class ChapterReread : pb::IMessage<ChapterReread> {
    /// <summary>
    /// Parser for the request message; Parser.ParseFrom builds a fresh ChapterReread and feeds it
    /// the input.
    /// </summary>
    private static readonly pb::MessageParser<ChapterReread> _parser = new pb::MessageParser<ChapterReread>(() => new ChapterReread());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ChapterReread> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in the same descriptor's message list; it has to line up with the declaration
      // order there.
      get { return global::PB.BookshelvesReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ChapterReread() {
    }

    /// <summary>
    /// Every field is a value type (two ints and two enums), so a plain field copy gives an
    /// independent instance; only the unknown-field set needs an explicit clone.
    /// </summary>
    public ChapterReread(ChapterReread other) : this() {
      bookId_ = other.bookId_;
      chapterId_ = other.chapterId_;
      moneyType_ = other.moneyType_;
      source_ = other.source_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ChapterReread Clone() {
      return new ChapterReread(this);
    }

    /// <summary>Field number for the "bookId" field.</summary>
    public const int BookIdFieldNumber = 1;
    private int bookId_;
    /// <summary>
    ///书本编号
    /// </summary>
    public int BookId {
      get { return bookId_; }
      set {
        bookId_ = value;
      }
    }

    /// <summary>Field number for the "chapterId" field.</summary>
    public const int ChapterIdFieldNumber = 2;
    private int chapterId_;
    /// <summary>
    ///章节编号
    /// </summary>
    public int ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = value;
      }
    }

    /// <summary>Field number for the "moneyType" field.</summary>
    public const int MoneyTypeFieldNumber = 3;
    private global::PB.CostType moneyType_;
    /// <summary>
    ///扣取钱币类型
    /// </summary>
    public global::PB.CostType MoneyType {
      get { return moneyType_; }
      set {
        moneyType_ = value;
      }
    }

    /// <summary>Field number for the "source" field.</summary>
    public const int SourceFieldNumber = 4;
    private global::PB.EnterAvgSource source_;
    /// <summary>
    ///场景
    /// </summary>
    public global::PB.EnterAvgSource Source {
      get { return source_; }
      set {
        source_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ChapterReread);
    }
    public bool Equals(ChapterReread other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BookId != other.BookId) return false;
      if (ChapterId != other.ChapterId) return false;
      if (MoneyType != other.MoneyType) return false;
      if (Source != other.Source) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Each int and enum is XORed in only when nonzero; for example BookId = 5 and ChapterId = 3
      // with both enums at 0 gives 1 ^ 5 ^ 3 = 7.
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (ChapterId != 0) hash ^= ChapterId.GetHashCode();
      if (MoneyType != 0) hash ^= MoneyType.GetHashCode();
      if (Source != 0) hash ^= Source.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are written in field-number order, skipping zeros; BookId = 5 alone produces the
    /// bytes 8, 5.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (BookId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (ChapterId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ChapterId);
      }
      if (MoneyType != 0) {
        // Enums are written as their underlying int in varint form under tag 24, that is (3<<3)|0.
        output.WriteRawTag(24);
        output.WriteEnum((int) MoneyType);
      }
      if (Source != 0) {
        output.WriteRawTag(32);
        output.WriteEnum((int) Source);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (BookId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (ChapterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterId);
      }
      if (MoneyType != 0) {
        // An enum is sized by the same varint rule as its int value, so an enum value of 1 adds 1
        // + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MoneyType);
      }
      if (Source != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Source);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Only nonzero incoming values overwrite; a request that merges in MoneyType 0 leaves the
    /// current type in place.
    /// </summary>
    public void MergeFrom(ChapterReread other) {
      if (other == null) {
        return;
      }
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      if (other.ChapterId != 0) {
        ChapterId = other.ChapterId;
      }
      if (other.MoneyType != 0) {
        MoneyType = other.MoneyType;
      }
      if (other.Source != 0) {
        Source = other.Source;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags 8, 16, 24 and 32 (fields 1 to 4, all varints); any other tag goes to the
    /// unknown-field set.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            BookId = input.ReadInt32();
            break;
          }
          case 16: {
            ChapterId = input.ReadInt32();
            break;
          }
          case 24: {
            // The raw int is cast without a range check, so a number outside the CostType members
            // is still stored and written back as is.
            moneyType_ = (global::PB.CostType) input.ReadEnum();
            break;
          }
          case 32: {
            source_ = (global::PB.EnterAvgSource) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///重阅读一章
  /// </summary>
  public sealed class ChapterRereadRet : pb::IMessage<ChapterRereadRet> {
    /// <summary>
    /// Parser for the chapter-level reply, which has the same two fields and tags as BookRereadRet.
    /// </summary>
    private static readonly pb::MessageParser<ChapterRereadRet> _parser = new pb::MessageParser<ChapterRereadRet>(() => new ChapterRereadRet());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ChapterRereadRet> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in the descriptor's message list; despite the matching fields, the two reply types
      // are separate messages and do not compare equal to each other.
      get { return global::PB.BookshelvesReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ChapterRereadRet() {
    }

    public ChapterRereadRet(ChapterRereadRet other) : this() {
      // As in BookRereadRet, the nested result is cloned so that changing the copy does not change
      // the source.
      bookRet_ = other.bookRet_ != null ? other.bookRet_.Clone() : null;
      regainTime_ = other.regainTime_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ChapterRereadRet Clone() {
      return new ChapterRereadRet(this);
    }

    /// <summary>Field number for the "bookRet" field.</summary>
    public const int BookRetFieldNumber = 1;
    private global::PB.ReadBookRet bookRet_;
    /// <summary>
    ///任务返回信息
    /// </summary>
    public global::PB.ReadBookRet BookRet {
      get { return bookRet_; }
      set {
        bookRet_ = value;
      }
    }

    /// <summary>Field number for the "regainTime" field.</summary>
    public const int RegainTimeFieldNumber = 2;
    private int regainTime_;
    /// <summary>
    ///补签次数
    /// </summary>
    public int RegainTime {
      get { return regainTime_; }
      set {
        regainTime_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ChapterRereadRet);
    }
    public bool Equals(ChapterRereadRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The nested message takes part in equality, so replies with the same count but different
      // ReadBookRet contents are unequal.
      if (!object.Equals(BookRet, other.BookRet)) return false;
      if (RegainTime != other.RegainTime) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (bookRet_ != null) hash ^= BookRet.GetHashCode();
      if (RegainTime != 0) hash ^= RegainTime.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // A null BookRet writes nothing, so a reply carrying only RegainTime = 2 serialises to the
      // bytes 16, 2.
      if (bookRet_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(BookRet);
      }
      if (RegainTime != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RegainTime);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (bookRet_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(BookRet);
      }
      if (RegainTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RegainTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ChapterRereadRet other) {
      if (other == null) {
        return;
      }
      // Creates the nested message only when the other side has one, then merges into it; a null
      // here never clears an existing value.
      if (other.bookRet_ != null) {
        if (bookRet_ == null) {
          bookRet_ = new global::PB.ReadBookRet();
        }
        BookRet.MergeFrom(other.BookRet);
      }
      if (other.RegainTime != 0) {
        RegainTime = other.RegainTime;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0, placing field 1 into the nested message and field 2 into
      // RegainTime, in whatever order they arrive.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // An existing nested instance is reused, so parsing into a message that already holds a
          // BookRet merges into it rather than replacing it.
          case 10: {
            if (bookRet_ == null) {
              bookRet_ = new global::PB.ReadBookRet();
            }
            input.ReadMessage(bookRet_);
            break;
          }
          case 16: {
            RegainTime = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}
#endregion
