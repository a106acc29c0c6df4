/*
 * Holds the message classes for one set of play requests and replies, built on the protobuf
 * library. Their fields are book, chapter, story and save-slot ids, enum choices, flags, strings
 * and lists of ItemInstance values. Each class keeps its values in private backing fields. WriteTo
 * writes them as one-byte wire tags plus values, and CalculateSize returns the same byte count.
 * MergeFrom(CodedInputStream) reads them back, driven by the static Parser. A field holding its
 * default (0, false, empty string, or the enum member named in its initializer) is not written,
 * merged or hashed. Tags a class does not handle are kept in _unknownFields and written back after
 * the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  #region Messages
  public sealed partial class ReadBook : pb::IMessage<ReadBook> {
    /// <summary>
    /// Shared parser for ReadBook. Its factory makes a fresh instance for each parse and fills it
    /// through MergeFrom(CodedInputStream), so parsing always starts from all defaults.
    /// </summary>
    private static readonly pb::MessageParser<ReadBook> _parser = new pb::MessageParser<ReadBook>(() => new ReadBook());
    /// <summary>
    /// Holds wire fields whose tags ReadBook does not handle. It stays null until one arrives,
    /// which is why every method below null-checks it before use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ReadBook> Parser { get { return _parser; } }

    /// <summary>
    /// Entry 0 of the AvgPlayReflection descriptor's message list. This index must match that
    /// list's order, or reflection and JSON output would describe another message's fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit IMessage member that forwards to the static Descriptor, so code holding only the
    /// interface sees the same metadata.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Calls OnConstruction. If no partial part supplies a body, C# removes the call entirely.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReadBook() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Used by Clone. It chains to this() so OnConstruction also runs for copies. All six fields
    /// are value types, so plain assignment copies them; only the unknown-field set needs its own
    /// Clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReadBook(ReadBook other) : this() {
      bookId_ = other.bookId_;
      chapterId_ = other.chapterId_;
      lastStoryId_ = other.lastStoryId_;
      saveIndex_ = other.saveIndex_;
      moneyType_ = other.moneyType_;
      source_ = other.source_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Returns an independent copy. Setting a field on the clone leaves this instance unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ReadBook Clone() {
      return new ReadBook(this);
    }

    /// <summary>Field number for the "bookId" field.</summary>
    public const int BookIdFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8, that is (1 &lt;&lt; 3) | 0 for the varint wire type. Zero counts as unset.
    /// </summary>
    private int bookId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BookId {
      get { return bookId_; }
      set {
        bookId_ = value;
      }
    }

    /// <summary>Field number for the "chapterId" field.</summary>
    public const int ChapterIdFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 16 = (2 &lt;&lt; 3) | 0; zero means unset.
    /// </summary>
    private int chapterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = value;
      }
    }

    /// <summary>Field number for the "lastStoryId" field.</summary>
    public const int LastStoryIdFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 24 = (3 &lt;&lt; 3) | 0; zero means unset.
    /// </summary>
    private int lastStoryId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastStoryId {
      get { return lastStoryId_; }
      set {
        lastStoryId_ = value;
      }
    }

    /// <summary>Field number for the "saveIndex" field.</summary>
    public const int SaveIndexFieldNumber = 4;
    /// <summary>
    /// Field 4, tag 32 = (4 &lt;&lt; 3) | 0; zero means unset.
    /// </summary>
    private int saveIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SaveIndex {
      get { return saveIndex_; }
      set {
        saveIndex_ = value;
      }
    }

    /// <summary>Field number for the "moneyType" field.</summary>
    public const int MoneyTypeFieldNumber = 5;
    /// <summary>
    /// Field 5, tag 40. Starts at CostType.Key, which every method below treats as unset. A message
    /// whose MoneyType is Key writes no bytes for it, and MergeFrom(ReadBook) never copies Key over
    /// another value.
    /// </summary>
    private global::PB.CostType moneyType_ = global::PB.CostType.Key;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CostType MoneyType {
      get { return moneyType_; }
      set {
        moneyType_ = value;
      }
    }

    /// <summary>Field number for the "source" field.</summary>
    public const int SourceFieldNumber = 6;
    /// <summary>
    /// Field 6, tag 48, starting at EnterAvgSource.BookInfo. It follows the same unset rule as
    /// MoneyType.
    /// </summary>
    private global::PB.EnterAvgSource source_ = global::PB.EnterAvgSource.BookInfo;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.EnterAvgSource Source {
      get { return source_; }
      set {
        source_ = value;
      }
    }

    /// <summary>
    /// Routes to the typed overload. The as-cast turns any argument that is not a ReadBook into
    /// null, which yields false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ReadBook);
    }

    /// <summary>
    /// Compares the fields in declaration order and stops at the first difference. It then compares
    /// the unknown-field sets, so two messages with equal known values but different unrecognised
    /// bytes are unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ReadBook other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BookId != other.BookId) return false;
      if (ChapterId != other.ChapterId) return false;
      if (LastStoryId != other.LastStoryId) return false;
      if (SaveIndex != other.SaveIndex) return false;
      if (MoneyType != other.MoneyType) return false;
      if (Source != other.Source) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field; an int hashes to its own value,
    /// so BookId 3 alone gives 1 ^ 3 = 2. Equal values in two fields cancel: BookId 3 with
    /// ChapterId 3 gives 1 ^ 3 ^ 3 = 1, the same as an empty message. Equals settles such
    /// collisions.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (ChapterId != 0) hash ^= ChapterId.GetHashCode();
      if (LastStoryId != 0) hash ^= LastStoryId.GetHashCode();
      if (SaveIndex != 0) hash ^= SaveIndex.GetHashCode();
      if (MoneyType != global::PB.CostType.Key) hash ^= MoneyType.GetHashCode();
      if (Source != global::PB.EnterAvgSource.BookInfo) hash ^= Source.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Renders the message as diagnostic JSON through the library's JsonFormatter, for logging and
    /// debugging.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each non-default field as its tag byte followed by its value, in field-number order,
    /// then appends unknown fields. An all-default message writes nothing. The conditions here must
    /// match CalculateSize exactly, because a caller sizing a buffer or a length prefix relies on
    /// both giving the same count.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag byte, then the varint value: BookId 5 writes the bytes 8 and 5.
      if (BookId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (ChapterId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ChapterId);
      }
      if (LastStoryId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(LastStoryId);
      }
      if (SaveIndex != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(SaveIndex);
      }
      // The enum goes out as its int through WriteEnum, so a number that names no CostType member
      // still round-trips unchanged.
      if (MoneyType != global::PB.CostType.Key) {
        output.WriteRawTag(40);
        output.WriteEnum((int) MoneyType);
      }
      if (Source != global::PB.EnterAvgSource.BookInfo) {
        output.WriteRawTag(48);
        output.WriteEnum((int) Source);
      }
      // Unknown fields always come last, after the known ones, wherever they appeared in the
      // input.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Sums the bytes WriteTo emits. Each present field costs one tag byte, since field numbers up
    /// to 15 fit in a single tag byte, plus the varint length of its value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // BookId 300 needs a two-byte varint, so it costs 1 + 2 = 3. A negative int32 is
      // sign-extended to ten varint bytes, so BookId -1 costs 1 + 10 = 11.
      if (BookId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (ChapterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterId);
      }
      if (LastStoryId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastStoryId);
      }
      if (SaveIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SaveIndex);
      }
      // ComputeEnumSize sizes the enum's int as an int32 varint, with the same ten-byte case for
      // negatives.
      if (MoneyType != global::PB.CostType.Key) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MoneyType);
      }
      if (Source != global::PB.EnterAvgSource.BookInfo) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Source);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this, copying a field only when other holds a non-default value. Merging
    /// can therefore set fields but never reset one to 0 or to the default enum member. With
    /// this.BookId 7 and other.BookId 0, BookId stays 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ReadBook other) {
      // A null source is ignored, not thrown on.
      if (other == null) {
        return;
      }
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      if (other.ChapterId != 0) {
        ChapterId = other.ChapterId;
      }
      if (other.LastStoryId != 0) {
        LastStoryId = other.LastStoryId;
      }
      if (other.SaveIndex != 0) {
        SaveIndex = other.SaveIndex;
      }
      if (other.MoneyType != global::PB.CostType.Key) {
        MoneyType = other.MoneyType;
      }
      if (other.Source != global::PB.EnterAvgSource.BookInfo) {
        Source = other.Source;
      }
      // Unknown fields from both messages are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, at the end of the input or of an enclosing
    /// length-limited message. A field seen twice keeps the last value read, the usual protobuf
    /// rule for scalars.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag hold the wire type; 4 marks the end of a group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Any tag not listed goes to the default branch and is stored as an unknown field. This
      // includes a known field number sent with an unexpected wire type, such as field 1 with tag
      // 10.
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
            LastStoryId = input.ReadInt32();
            break;
          }
          case 32: {
            SaveIndex = input.ReadInt32();
            break;
          }
          // The int read is cast straight to CostType without a membership check, so numbers with
          // no named member are kept as they are.
          case 40: {
            MoneyType = (global::PB.CostType) input.ReadEnum();
            break;
          }
          case 48: {
            Source = (global::PB.EnterAvgSource) input.ReadEnum();
            break;
          }
        }
      }
    }


  }

  public sealed partial class AvgPlayBusinessRet : pb::IMessage<AvgPlayBusinessRet> {
    /// <summary>
    /// Reply that wraps one nested AvgStoryPlay as field 1. Here absence means null rather than a
    /// default value, so every method below null-checks the nested message before touching it.
    /// </summary>
    private static readonly pb::MessageParser<AvgPlayBusinessRet> _parser = new pb::MessageParser<AvgPlayBusinessRet>(() => new AvgPlayBusinessRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AvgPlayBusinessRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 4 of the AvgPlayReflection descriptor's message list; it must stay in step with that
      // list's order.
      get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgPlayBusinessRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Deep-copies StoryPlay through its own Clone, so the copy and the original never share the
    /// sub-message; null stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgPlayBusinessRet(AvgPlayBusinessRet other) : this() {
      storyPlay_ = other.storyPlay_ != null ? other.storyPlay_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgPlayBusinessRet Clone() {
      return new AvgPlayBusinessRet(this);
    }

    /// <summary>Field number for the "storyPlay" field.</summary>
    public const int StoryPlayFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 10 = (1 &lt;&lt; 3) | 2, the length-delimited wire type. Null means not
    /// present, and the setter accepts null.
    /// </summary>
    private global::PB.AvgStoryPlay storyPlay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.AvgStoryPlay StoryPlay {
      get { return storyPlay_; }
      set {
        storyPlay_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AvgPlayBusinessRet);
    }

    /// <summary>
    /// object.Equals handles null on either side and otherwise calls AvgStoryPlay's own Equals. Two
    /// replies are equal when both lack StoryPlay or both hold equal ones.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AvgPlayBusinessRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(StoryPlay, other.StoryPlay)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The nested hash is included only when StoryPlay is present; an empty reply with no unknown
    /// fields hashes to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (storyPlay_ != null) hash ^= StoryPlay.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// WriteMessage writes a length prefix taken from the nested CalculateSize, then the nested
    /// bytes. AvgStoryPlay's WriteTo and CalculateSize must therefore agree.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (storyPlay_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(StoryPlay);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// StoryPlay costs one tag byte plus ComputeMessageSize, which covers the length varint and the
    /// body. A 200-byte body needs a two-byte length, giving 1 + 2 + 200 = 203.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (storyPlay_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StoryPlay);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges the nested message field by field instead of replacing it. If this has no StoryPlay,
    /// an empty one is created first and other's is merged into it, so the two replies never share
    /// one instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AvgPlayBusinessRet other) {
      if (other == null) {
        return;
      }
      if (other.storyPlay_ != null) {
        if (storyPlay_ == null) {
          StoryPlay = new global::PB.AvgStoryPlay();
        }
        StoryPlay.MergeFrom(other.StoryPlay);
      }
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
          // A repeated tag 10 merges into the StoryPlay already present instead of replacing it,
          // which is protobuf's rule for embedded messages. ReadMessage reads the length first and
          // stops the nested read at that limit.
          case 10: {
            if (storyPlay_ == null) {
              StoryPlay = new global::PB.AvgStoryPlay();
            }
            input.ReadMessage(StoryPlay);
            break;
          }
        }
      }
    }


  }

  public sealed partial class AvgClose : pb::IMessage<AvgClose> {
    /// <summary>
    /// Message with no declared fields. Its only state is _unknownFields, so whatever bytes it
    /// receives are kept and written back unchanged.
    /// </summary>
    private static readonly pb::MessageParser<AvgClose> _parser = new pb::MessageParser<AvgClose>(() => new AvgClose());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AvgClose> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 5 of the AvgPlayReflection descriptor's message list.
      get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgClose() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Only the unknown-field set exists to copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgClose(AvgClose other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgClose Clone() {
      return new AvgClose(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AvgClose);
    }

    /// <summary>
    /// With no known fields, equality reduces to comparing unknown-field sets, so two newly
    /// constructed instances are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AvgClose other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// An instance with no unknown fields always hashes to 1.
    /// </summary>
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

    /// <summary>
    /// An instance built in code writes zero bytes; only received unknown fields produce output.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Returns 0 unless unknown fields were read in, matching what WriteTo emits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Only other's unknown fields can be carried over.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AvgClose other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// No case besides default exists, so every field in the input lands in _unknownFields.
    /// </summary>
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
        }
      }
    }


  }

  public sealed partial class AvgCloseRet : pb::IMessage<AvgCloseRet> {
    /// <summary>
    /// Field-less reply, shaped like AvgClose. Its state is only the unknown fields it may pick up
    /// while parsing.
    /// </summary>
    private static readonly pb::MessageParser<AvgCloseRet> _parser = new pb::MessageParser<AvgCloseRet>(() => new AvgCloseRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AvgCloseRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 6 of the AvgPlayReflection descriptor's message list.
      get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgCloseRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgCloseRet(AvgCloseRet other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgCloseRet Clone() {
      return new AvgCloseRet(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AvgCloseRet);
    }

    /// <summary>
    /// Two instances compare equal exactly when their unknown-field sets do, including both being
    /// null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AvgCloseRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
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

    /// <summary>
    /// With nothing known to write, output is only the preserved unknown fields, so a fresh
    /// instance serializes to an empty byte sequence.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AvgCloseRet other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Every tag falls through to the default branch and is preserved as an unknown field.
    /// </summary>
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
        }
      }
    }


  }

  public sealed partial class AvgStoryFriendHelp : pb::IMessage<AvgStoryFriendHelp> {
    /// <summary>
    /// Three independent boolean flags, fields 1 to 3. False is the unset value, so only flags set
    /// to true reach the wire.
    /// </summary>
    private static readonly pb::MessageParser<AvgStoryFriendHelp> _parser = new pb::MessageParser<AvgStoryFriendHelp>(() => new AvgStoryFriendHelp());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AvgStoryFriendHelp> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 7 of the AvgPlayReflection descriptor's message list.
      get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgStoryFriendHelp() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Flags are value types; copying them needs no cloning.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgStoryFriendHelp(AvgStoryFriendHelp other) : this() {
      friendKeyCanUse_ = other.friendKeyCanUse_;
      friendKeyReady_ = other.friendKeyReady_;
      friendKeyDialogShow_ = other.friendKeyDialogShow_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgStoryFriendHelp Clone() {
      return new AvgStoryFriendHelp(this);
    }

    /// <summary>Field number for the "friendKeyCanUse" field.</summary>
    public const int FriendKeyCanUseFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8; bools use the varint wire type.
    /// </summary>
    private bool friendKeyCanUse_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool FriendKeyCanUse {
      get { return friendKeyCanUse_; }
      set {
        friendKeyCanUse_ = value;
      }
    }

    /// <summary>Field number for the "friendKeyReady" field.</summary>
    public const int FriendKeyReadyFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 16 = (2 &lt;&lt; 3) | 0.
    /// </summary>
    private bool friendKeyReady_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool FriendKeyReady {
      get { return friendKeyReady_; }
      set {
        friendKeyReady_ = value;
      }
    }

    /// <summary>Field number for the "friendKeyDialogShow" field.</summary>
    public const int FriendKeyDialogShowFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 24 = (3 &lt;&lt; 3) | 0.
    /// </summary>
    private bool friendKeyDialogShow_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool FriendKeyDialogShow {
      get { return friendKeyDialogShow_; }
      set {
        friendKeyDialogShow_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AvgStoryFriendHelp);
    }

    /// <summary>
    /// Compares the three flags in order, then the unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AvgStoryFriendHelp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FriendKeyCanUse != other.FriendKeyCanUse) return false;
      if (FriendKeyReady != other.FriendKeyReady) return false;
      if (FriendKeyDialogShow != other.FriendKeyDialogShow) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// A true bool hashes to 1. With FriendKeyCanUse and FriendKeyReady both true, 1 ^ 1 ^ 1 = 1,
    /// the same hash as no flags set; Equals separates them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (FriendKeyCanUse != false) hash ^= FriendKeyCanUse.GetHashCode();
      if (FriendKeyReady != false) hash ^= FriendKeyReady.GetHashCode();
      if (FriendKeyDialogShow != false) hash ^= FriendKeyDialogShow.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// A true flag writes exactly two bytes, the tag and the value 1; FriendKeyReady alone writes
    /// 16, 1. All flags false gives an empty message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FriendKeyCanUse != false) {
        output.WriteRawTag(8);
        output.WriteBool(FriendKeyCanUse);
      }
      if (FriendKeyReady != false) {
        output.WriteRawTag(16);
        output.WriteBool(FriendKeyReady);
      }
      if (FriendKeyDialogShow != false) {
        output.WriteRawTag(24);
        output.WriteBool(FriendKeyDialogShow);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Each true flag costs one tag byte plus one value byte, so all three set gives 6.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FriendKeyCanUse != false) {
        size += 1 + 1;
      }
      if (FriendKeyReady != false) {
        size += 1 + 1;
      }
      if (FriendKeyDialogShow != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Only true values are copied, so merging can raise a flag but never clear one: true merged
    /// with false stays true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AvgStoryFriendHelp other) {
      if (other == null) {
        return;
      }
      if (other.FriendKeyCanUse != false) {
        FriendKeyCanUse = other.FriendKeyCanUse;
      }
      if (other.FriendKeyReady != false) {
        FriendKeyReady = other.FriendKeyReady;
      }
      if (other.FriendKeyDialogShow != false) {
        FriendKeyDialogShow = other.FriendKeyDialogShow;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// ReadBool returns true for any nonzero varint.
    /// </summary>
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
            FriendKeyCanUse = input.ReadBool();
            break;
          }
          case 16: {
            FriendKeyReady = input.ReadBool();
            break;
          }
          case 24: {
            FriendKeyDialogShow = input.ReadBool();
            break;
          }
        }
      }
    }


  }

  public sealed partial class BuySave : pb::IMessage<BuySave> {
    /// <summary>
    /// Request carrying a single int, BookId, as field 1.
    /// </summary>
    private static readonly pb::MessageParser<BuySave> _parser = new pb::MessageParser<BuySave>(() => new BuySave());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuySave> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 8 of the AvgPlayReflection descriptor's message list.
      get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuySave() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuySave(BuySave other) : this() {
      bookId_ = other.bookId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuySave Clone() {
      return new BuySave(this);
    }

    /// <summary>Field number for the "bookId" field.</summary>
    public const int BookIdFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8. Zero is unset, and a BuySave with BookId 0 serializes to nothing.
    /// </summary>
    private int bookId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BookId {
      get { return bookId_; }
      set {
        bookId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BuySave);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuySave other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BookId != other.BookId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// An int hashes to its value, so BookId 6 gives 1 ^ 6 = 7.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// BookId 100 writes the bytes 8 and 100; values from 128 upward take more varint bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BookId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// BookId 100 gives 1 + 1 = 2; BookId 128 gives 1 + 2 = 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BookId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A zero BookId in other leaves this one unchanged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuySave other) {
      if (other == null) {
        return;
      }
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Repeated tag 8 entries overwrite each other; the last one read wins.
    /// </summary>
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
            BookId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class BuySaveRet : pb::IMessage<BuySaveRet> {
    /// <summary>
    /// Reply that holds one nested BookSaveInfo as field 1, null when absent; it is handled the
    /// same way as StoryPlay in AvgPlayBusinessRet.
    /// </summary>
    private static readonly pb::MessageParser<BuySaveRet> _parser = new pb::MessageParser<BuySaveRet>(() => new BuySaveRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BuySaveRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 9 of the AvgPlayReflection descriptor's message list.
      get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuySaveRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Clones SaveInfo so the copy owns its own nested message; null is kept as null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuySaveRet(BuySaveRet other) : this() {
      saveInfo_ = other.saveInfo_ != null ? other.saveInfo_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BuySaveRet Clone() {
      return new BuySaveRet(this);
    }

    /// <summary>Field number for the "saveInfo" field.</summary>
    public const int SaveInfoFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 10, length-delimited; null means not present.
    /// </summary>
    private global::PB.BookSaveInfo saveInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.BookSaveInfo SaveInfo {
      get { return saveInfo_; }
      set {
        saveInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BuySaveRet);
    }

    /// <summary>
    /// object.Equals treats two null SaveInfo values as equal and otherwise defers to
    /// BookSaveInfo's comparison.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BuySaveRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(SaveInfo, other.SaveInfo)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (saveInfo_ != null) hash ^= SaveInfo.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The nested message goes out as tag 10, its CalculateSize as a varint length, then its own
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (saveInfo_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SaveInfo);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// One tag byte plus the nested length prefix and body.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (saveInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SaveInfo);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges into the existing SaveInfo, creating an empty one first when this has none, instead
    /// of taking other's instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BuySaveRet other) {
      if (other == null) {
        return;
      }
      if (other.saveInfo_ != null) {
        if (saveInfo_ == null) {
          SaveInfo = new global::PB.BookSaveInfo();
        }
        SaveInfo.MergeFrom(other.SaveInfo);
      }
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
          // A second tag 10 is merged into the SaveInfo already read, not substituted for it.
          case 10: {
            if (saveInfo_ == null) {
              SaveInfo = new global::PB.BookSaveInfo();
            }
            input.ReadMessage(SaveInfo);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ChangeSave : pb::IMessage<ChangeSave> {
    /// <summary>
    /// Request with two ints, BookId as field 1 and SaveIndex as field 2, each omitted when zero.
    /// </summary>
    private static readonly pb::MessageParser<ChangeSave> _parser = new pb::MessageParser<ChangeSave>(() => new ChangeSave());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeSave> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 10 of the AvgPlayReflection descriptor's message list.
      get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeSave() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeSave(ChangeSave other) : this() {
      bookId_ = other.bookId_;
      saveIndex_ = other.saveIndex_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeSave Clone() {
      return new ChangeSave(this);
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

    /// <summary>Field number for the "saveIndex" field.</summary>
    public const int SaveIndexFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 16. A save index of 0 writes nothing, so on the wire it is indistinguishable
    /// from an absent one.
    /// </summary>
    private int saveIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SaveIndex {
      get { return saveIndex_; }
      set {
        saveIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChangeSave);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChangeSave other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BookId != other.BookId) return false;
      if (SaveIndex != other.SaveIndex) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// BookId 5 with SaveIndex 2 gives 1 ^ 5 ^ 2 = 6.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (SaveIndex != 0) hash ^= SaveIndex.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// BookId 5 and SaveIndex 2 write the bytes 8, 5, 16, 2, followed by any unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BookId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (SaveIndex != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SaveIndex);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// For the BookId 5, SaveIndex 2 case this returns 2 + 2 = 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BookId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (SaveIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SaveIndex);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Each field is taken from other only when non-zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChangeSave other) {
      if (other == null) {
        return;
      }
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      if (other.SaveIndex != 0) {
        SaveIndex = other.SaveIndex;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Fields may arrive in any order; each case sets only its own field.
    /// </summary>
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
            BookId = input.ReadInt32();
            break;
          }
          case 16: {
            SaveIndex = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ChangeSaveRet : pb::IMessage<ChangeSaveRet> {
    /// <summary>
    /// Reply holding a single SaveIndex. Here it is field 1 with tag 8, unlike ChangeSave where
    /// SaveIndex is field 2 with tag 16.
    /// </summary>
    private static readonly pb::MessageParser<ChangeSaveRet> _parser = new pb::MessageParser<ChangeSaveRet>(() => new ChangeSaveRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeSaveRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 11 of the AvgPlayReflection descriptor's message list.
      get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeSaveRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeSaveRet(ChangeSaveRet other) : this() {
      saveIndex_ = other.saveIndex_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeSaveRet Clone() {
      return new ChangeSaveRet(this);
    }

    /// <summary>Field number for the "saveIndex" field.</summary>
    public const int SaveIndexFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8; zero is unset.
    /// </summary>
    private int saveIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SaveIndex {
      get { return saveIndex_; }
      set {
        saveIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChangeSaveRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChangeSaveRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SaveIndex != other.SaveIndex) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SaveIndex != 0) hash ^= SaveIndex.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// A zero SaveIndex produces no bytes for the field.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (SaveIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SaveIndex);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// One tag byte plus the varint size, or nothing when SaveIndex is 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SaveIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SaveIndex);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A zero SaveIndex in other keeps the current one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChangeSaveRet other) {
      if (other == null) {
        return;
      }
      if (other.SaveIndex != 0) {
        SaveIndex = other.SaveIndex;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The last tag 8 read decides SaveIndex.
    /// </summary>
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
            SaveIndex = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ResetChapter : pb::IMessage<ResetChapter> {
    /// <summary>
    /// Request with BookId, SaveIndex, ChapterId and an EnterAvgSource. Here SaveIndex is field 2
    /// and ChapterId field 3, unlike ReadBook's numbering, so each class's tag constants must be
    /// read from its own code.
    /// </summary>
    private static readonly pb::MessageParser<ResetChapter> _parser = new pb::MessageParser<ResetChapter>(() => new ResetChapter());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResetChapter> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 12 of the AvgPlayReflection descriptor's message list.
      get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResetChapter() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// All four fields are value types, copied by assignment.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResetChapter(ResetChapter other) : this() {
      bookId_ = other.bookId_;
      saveIndex_ = other.saveIndex_;
      chapterId_ = other.chapterId_;
      source_ = other.source_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResetChapter Clone() {
      return new ResetChapter(this);
    }

    /// <summary>Field number for the "bookId" field.</summary>
    public const int BookIdFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8.
    /// </summary>
    private int bookId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BookId {
      get { return bookId_; }
      set {
        bookId_ = value;
      }
    }

    /// <summary>Field number for the "saveIndex" field.</summary>
    public const int SaveIndexFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 16.
    /// </summary>
    private int saveIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SaveIndex {
      get { return saveIndex_; }
      set {
        saveIndex_ = value;
      }
    }

    /// <summary>Field number for the "chapterId" field.</summary>
    public const int ChapterIdFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 24.
    /// </summary>
    private int chapterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = value;
      }
    }

    /// <summary>Field number for the "source" field.</summary>
    public const int SourceFieldNumber = 4;
    /// <summary>
    /// Field 4, tag 32 = (4 &lt;&lt; 3) | 0, starting at BookInfo, which is treated as unset. In
    /// ReadBook the same enum is field 6 with tag 48.
    /// </summary>
    private global::PB.EnterAvgSource source_ = global::PB.EnterAvgSource.BookInfo;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.EnterAvgSource Source {
      get { return source_; }
      set {
        source_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResetChapter);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResetChapter other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BookId != other.BookId) return false;
      if (SaveIndex != other.SaveIndex) return false;
      if (ChapterId != other.ChapterId) return false;
      if (Source != other.Source) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Source contributes only when it differs from BookInfo, matching WriteTo and MergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (SaveIndex != 0) hash ^= SaveIndex.GetHashCode();
      if (ChapterId != 0) hash ^= ChapterId.GetHashCode();
      if (Source != global::PB.EnterAvgSource.BookInfo) hash ^= Source.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes in field-number order: BookId, SaveIndex, ChapterId, then Source as its int.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BookId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (SaveIndex != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SaveIndex);
      }
      if (ChapterId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ChapterId);
      }
      if (Source != global::PB.EnterAvgSource.BookInfo) {
        output.WriteRawTag(32);
        output.WriteEnum((int) Source);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// BookId 1, SaveIndex 1, ChapterId 1 and Source at BookInfo give 2 + 2 + 2 + 0 = 6.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BookId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (SaveIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SaveIndex);
      }
      if (ChapterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterId);
      }
      if (Source != global::PB.EnterAvgSource.BookInfo) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Source);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A Source of BookInfo in other never overrides a different Source here; zero ints likewise
    /// leave fields untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResetChapter other) {
      if (other == null) {
        return;
      }
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      if (other.SaveIndex != 0) {
        SaveIndex = other.SaveIndex;
      }
      if (other.ChapterId != 0) {
        ChapterId = other.ChapterId;
      }
      if (other.Source != global::PB.EnterAvgSource.BookInfo) {
        Source = other.Source;
      }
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
            BookId = input.ReadInt32();
            break;
          }
          case 16: {
            SaveIndex = input.ReadInt32();
            break;
          }
          case 24: {
            ChapterId = input.ReadInt32();
            break;
          }
          // The enum number is cast without a membership check, so unnamed values are kept.
          case 32: {
            Source = (global::PB.EnterAvgSource) input.ReadEnum();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ResetChapterRet : pb::IMessage<ResetChapterRet> {
    /// <summary>
    /// Reply with a single StoryOverType value, CurrentChapterEnd, as field 1.
    /// </summary>
    private static readonly pb::MessageParser<ResetChapterRet> _parser = new pb::MessageParser<ResetChapterRet>(() => new ResetChapterRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResetChapterRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 13 of the AvgPlayReflection descriptor's message list.
      get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResetChapterRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResetChapterRet(ResetChapterRet other) : this() {
      currentChapterEnd_ = other.currentChapterEnd_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResetChapterRet Clone() {
      return new ResetChapterRet(this);
    }

    /// <summary>Field number for the "CurrentChapterEnd" field.</summary>
    public const int CurrentChapterEndFieldNumber = 1;
    /// <summary>
    /// Starts at StoryOverType.NotOver, which counts as unset. A reply carrying NotOver serializes
    /// to zero bytes and parses back as NotOver.
    /// </summary>
    private global::PB.StoryOverType currentChapterEnd_ = global::PB.StoryOverType.NotOver;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.StoryOverType CurrentChapterEnd {
      get { return currentChapterEnd_; }
      set {
        currentChapterEnd_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ResetChapterRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResetChapterRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CurrentChapterEnd != other.CurrentChapterEnd) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a value other than NotOver is mixed into the hash.
      if (CurrentChapterEnd != global::PB.StoryOverType.NotOver) hash ^= CurrentChapterEnd.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8, then the enum's int as a varint, skipped for NotOver.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CurrentChapterEnd != global::PB.StoryOverType.NotOver) {
        output.WriteRawTag(8);
        output.WriteEnum((int) CurrentChapterEnd);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// One tag byte plus the enum's varint size when the value is not NotOver.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CurrentChapterEnd != global::PB.StoryOverType.NotOver) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CurrentChapterEnd);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// NotOver in other never overwrites a value here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ResetChapterRet other) {
      if (other == null) {
        return;
      }
      if (other.CurrentChapterEnd != global::PB.StoryOverType.NotOver) {
        CurrentChapterEnd = other.CurrentChapterEnd;
      }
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
          // The int is cast straight to StoryOverType, keeping numbers that name no member.
          case 8: {
            CurrentChapterEnd = (global::PB.StoryOverType) input.ReadEnum();
            break;
          }
        }
      }
    }


  }

  public sealed partial class AvgStoryEndStatus : pb::IMessage<AvgStoryEndStatus> {
    /// <summary>
    /// Carries three ints, two lists of ItemInstance, two strings and a flag. The lists are
    /// read-only properties over RepeatedField instances created with the message, so callers fill
    /// them in place rather than assigning new ones.
    /// </summary>
    private static readonly pb::MessageParser<AvgStoryEndStatus> _parser = new pb::MessageParser<AvgStoryEndStatus>(() => new AvgStoryEndStatus());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AvgStoryEndStatus> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 14 of the AvgPlayReflection descriptor's message list.
      get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgStoryEndStatus() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Both lists are cloned, and cloning a list of messages clones each ItemInstance, so the copy
    /// shares no list or element with the original. Strings are immutable and can be shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgStoryEndStatus(AvgStoryEndStatus other) : this() {
      bookId_ = other.bookId_;
      currChapterId_ = other.currChapterId_;
      nextChapterId_ = other.nextChapterId_;
      firstReadAwardList_ = other.firstReadAwardList_.Clone();
      unlockList_ = other.unlockList_.Clone();
      content_ = other.content_;
      newCollection_ = other.newCollection_;
      hornContent_ = other.hornContent_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgStoryEndStatus Clone() {
      return new AvgStoryEndStatus(this);
    }

    /// <summary>Field number for the "bookId" field.</summary>
    public const int BookIdFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8.
    /// </summary>
    private int bookId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BookId {
      get { return bookId_; }
      set {
        bookId_ = value;
      }
    }

    /// <summary>Field number for the "currChapterId" field.</summary>
    public const int CurrChapterIdFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 16.
    /// </summary>
    private int currChapterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrChapterId {
      get { return currChapterId_; }
      set {
        currChapterId_ = value;
      }
    }

    /// <summary>Field number for the "nextChapterId" field.</summary>
    public const int NextChapterIdFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 24.
    /// </summary>
    private int nextChapterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NextChapterId {
      get { return nextChapterId_; }
      set {
        nextChapterId_ = value;
      }
    }

    /// <summary>Field number for the "firstReadAwardList" field.</summary>
    public const int FirstReadAwardListFieldNumber = 4;
    /// <summary>
    /// Codec for field 4 with tag 34 = (4 &lt;&lt; 3) | 2. Each element is written as its own tag
    /// plus a length-delimited ItemInstance and read back with ItemInstance.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_firstReadAwardList_codec
        = pb::FieldCodec.ForMessage(34, global::PB.ItemInstance.Parser);
    /// <summary>
    /// readonly and created with the message, so FirstReadAwardList is never null and merging
    /// appends to it rather than swapping it.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemInstance> firstReadAwardList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    /// <summary>
    /// Has no setter; change the contents through the list itself, for example Clear and Add.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> FirstReadAwardList {
      get { return firstReadAwardList_; }
    }

    /// <summary>Field number for the "unlockList" field.</summary>
    public const int UnlockListFieldNumber = 5;
    /// <summary>
    /// Codec for field 5 with tag 42 = (5 &lt;&lt; 3) | 2; encoded per element like the award list.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_unlockList_codec
        = pb::FieldCodec.ForMessage(42, global::PB.ItemInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.ItemInstance> unlockList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> UnlockList {
      get { return unlockList_; }
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 6;
    /// <summary>
    /// Field 6, tag 50 = (6 &lt;&lt; 3) | 2. It starts empty and the setter rejects null through
    /// CheckNotNull, so Content.Length can be read without a null check.
    /// </summary>
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "newCollection" field.</summary>
    public const int NewCollectionFieldNumber = 8;
    /// <summary>
    /// Field 8, tag 64 = (8 &lt;&lt; 3) | 0.
    /// </summary>
    private bool newCollection_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NewCollection {
      get { return newCollection_; }
      set {
        newCollection_ = value;
      }
    }

    /// <summary>Field number for the "hornContent" field.</summary>
    public const int HornContentFieldNumber = 9;
    /// <summary>
    /// Field 9, tag 74 = (9 &lt;&lt; 3) | 2, under the same non-null rule as Content.
    /// </summary>
    private string hornContent_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HornContent {
      get { return hornContent_; }
      set {
        hornContent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AvgStoryEndStatus);
    }

    /// <summary>
    /// Lists compare element by element in order, so the same items in a different order make two
    /// messages unequal. Strings compare with ordinal ==.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AvgStoryEndStatus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BookId != other.BookId) return false;
      if (CurrChapterId != other.CurrChapterId) return false;
      if (NextChapterId != other.NextChapterId) return false;
      if(!firstReadAwardList_.Equals(other.firstReadAwardList_)) return false;
      if(!unlockList_.Equals(other.unlockList_)) return false;
      if (Content != other.Content) return false;
      if (NewCollection != other.NewCollection) return false;
      if (HornContent != other.HornContent) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The list hashes are XORed in without a presence check, since an empty list is the unset
    /// state. The strings count only when non-empty.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (CurrChapterId != 0) hash ^= CurrChapterId.GetHashCode();
      if (NextChapterId != 0) hash ^= NextChapterId.GetHashCode();
      hash ^= firstReadAwardList_.GetHashCode();
      hash ^= unlockList_.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (NewCollection != false) hash ^= NewCollection.GetHashCode();
      if (HornContent.Length != 0) hash ^= HornContent.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes in field-number order: the three ints, every award entry, every unlock entry, then
    /// Content, NewCollection and HornContent. An empty list writes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BookId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (CurrChapterId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CurrChapterId);
      }
      if (NextChapterId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(NextChapterId);
      }
      // Writes tag 34 followed by a length-prefixed ItemInstance for each element in list order.
      firstReadAwardList_.WriteTo(output, _repeated_firstReadAwardList_codec);
      unlockList_.WriteTo(output, _repeated_unlockList_codec);
      // Strings are written as UTF-8 bytes after a varint byte length.
      if (Content.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Content);
      }
      if (NewCollection != false) {
        output.WriteRawTag(64);
        output.WriteBool(NewCollection);
      }
      if (HornContent.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(HornContent);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Each list adds, per element, one tag byte plus the element's length prefix and body. A
    /// string adds its UTF-8 byte count plus its length varint, so Content "abc" costs 1 + 1 + 3 =
    /// 5.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BookId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (CurrChapterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrChapterId);
      }
      if (NextChapterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NextChapterId);
      }
      size += firstReadAwardList_.CalculateSize(_repeated_firstReadAwardList_codec);
      size += unlockList_.CalculateSize(_repeated_unlockList_codec);
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (NewCollection != false) {
        size += 1 + 1;
      }
      if (HornContent.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HornContent);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Scalars and strings follow the non-default rule, but lists are concatenated: other's
    /// elements are added after this message's own, so two messages with two awards each merge into
    /// one with four.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AvgStoryEndStatus other) {
      if (other == null) {
        return;
      }
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      if (other.CurrChapterId != 0) {
        CurrChapterId = other.CurrChapterId;
      }
      if (other.NextChapterId != 0) {
        NextChapterId = other.NextChapterId;
      }
      firstReadAwardList_.Add(other.firstReadAwardList_);
      unlockList_.Add(other.unlockList_);
      // An empty string in other leaves this message's string as it is.
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      if (other.NewCollection != false) {
        NewCollection = other.NewCollection;
      }
      if (other.HornContent.Length != 0) {
        HornContent = other.HornContent;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until the input ends. List tags may repeat and interleave with other fields, and
    /// each occurrence appends.
    /// </summary>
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
            BookId = input.ReadInt32();
            break;
          }
          case 16: {
            CurrChapterId = input.ReadInt32();
            break;
          }
          case 24: {
            NextChapterId = input.ReadInt32();
            break;
          }
          // Each tag 34 parses one ItemInstance from its length-delimited bytes and adds it to the
          // end of the list, keeping input order.
          case 34: {
            firstReadAwardList_.AddEntriesFrom(input, _repeated_firstReadAwardList_codec);
            break;
          }
          case 42: {
            unlockList_.AddEntriesFrom(input, _repeated_unlockList_codec);
            break;
          }
          // ReadString decodes UTF-8 and never returns null, so the CheckNotNull setter accepts
          // it.
          case 50: {
            Content = input.ReadString();
            break;
          }
          case 64: {
            NewCollection = input.ReadBool();
            break;
          }
          case 74: {
            HornContent = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class GDataValue : pb::IMessage<GDataValue> {
    /// <summary>
    /// Pairs an int Index (field 1) with an int Value (field 2).
    /// </summary>
    private static readonly pb::MessageParser<GDataValue> _parser = new pb::MessageParser<GDataValue>(() => new GDataValue());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GDataValue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 15 of the AvgPlayReflection descriptor's message list.
      get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GDataValue() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GDataValue(GDataValue other) : this() {
      index_ = other.index_;
      value_ = other.value_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GDataValue Clone() {
      return new GDataValue(this);
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8; zero is unset.
    /// </summary>
    private int index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 16. An entry with Value 0 writes only its Index.
    /// </summary>
    private int value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GDataValue);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GDataValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Index != other.Index) return false;
      if (Value != other.Value) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Index 2 with Value 2 gives 1 ^ 2 ^ 2 = 1, the same as an empty pair; Equals resolves the
    /// tie.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Index != 0) hash ^= Index.GetHashCode();
      if (Value != 0) hash ^= Value.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Index 3 with Value -1 writes 8, 3, then 16 and ten bytes for the sign-extended -1, thirteen
    /// bytes in all.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Index != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Index);
      }
      if (Value != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Value);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// For Index 3, Value -1 this returns (1 + 1) + (1 + 10) = 13.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (Value != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Value);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A zero Index or Value in other leaves the current one in place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GDataValue other) {
      if (other == null) {
        return;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.Value != 0) {
        Value = other.Value;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// A later tag 8 or 16 overwrites the earlier value.
    /// </summary>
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
            Index = input.ReadInt32();
            break;
          }
          case 16: {
            Value = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class GNameValue : pb::IMessage<GNameValue> {
    /// <summary>
    /// Same layout as GDataValue, except that Value is a string stored as field 2.
    /// </summary>
    private static readonly pb::MessageParser<GNameValue> _parser = new pb::MessageParser<GNameValue>(() => new GNameValue());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GNameValue> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 16 of the AvgPlayReflection descriptor's message list.
      get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GNameValue() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GNameValue(GNameValue other) : this() {
      index_ = other.index_;
      value_ = other.value_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GNameValue Clone() {
      return new GNameValue(this);
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 1;
    private int index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 18 = (2 &lt;&lt; 3) | 2. It starts empty and the setter refuses null.
    /// </summary>
    private string value_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Value {
      get { return value_; }
      set {
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GNameValue);
    }

    /// <summary>
    /// The string comparison is ordinal, so case or normalization differences make two values
    /// unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GNameValue other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Index != other.Index) return false;
      if (Value != other.Value) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The string hash is used only for a non-empty Value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Index != 0) hash ^= Index.GetHashCode();
      if (Value.Length != 0) hash ^= Value.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Value "ab" writes tag 18, length 2, then its two UTF-8 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Index != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Index);
      }
      if (Value.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Value);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Sizes by UTF-8 bytes, not characters: "é" is two bytes, so it costs 1 + 1 + 2 = 4.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (Value.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Value);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// An empty Value in other does not clear this one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GNameValue other) {
      if (other == null) {
        return;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.Value.Length != 0) {
        Value = other.Value;
      }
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
            Index = input.ReadInt32();
            break;
          }
          // Each tag 18 replaces Value with the newly decoded string.
          case 18: {
            Value = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class PurchasedOption : pb::IMessage<PurchasedOption> {
    /// <summary>
    /// Pairs an int StoryId with a list of int Index values.
    /// </summary>
    private static readonly pb::MessageParser<PurchasedOption> _parser = new pb::MessageParser<PurchasedOption>(() => new PurchasedOption());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PurchasedOption> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 17 of the AvgPlayReflection descriptor's message list.
      get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PurchasedOption() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Clones index_ so the copy's list changes independently; ints need no further copying.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PurchasedOption(PurchasedOption other) : this() {
      storyId_ = other.storyId_;
      index_ = other.index_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PurchasedOption Clone() {
      return new PurchasedOption(this);
    }

    /// <summary>Field number for the "storyId" field.</summary>
    public const int StoryIdFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8.
    /// </summary>
    private int storyId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StoryId {
      get { return storyId_; }
      set {
        storyId_ = value;
      }
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 with tag 18 = (2 &lt;&lt; 3) | 2. The whole list is written packed: one
    /// tag, one byte length, then each value as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_index_codec
        = pb::FieldCodec.ForInt32(18);
    /// <summary>
    /// readonly and never null; an empty list is the unset state.
    /// </summary>
    private readonly pbc::RepeatedField<int> index_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> Index {
      get { return index_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PurchasedOption);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PurchasedOption other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (StoryId != other.StoryId) return false;
      if(!index_.Equals(other.index_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The list hash is always mixed in; StoryId only when non-zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (StoryId != 0) hash ^= StoryId.GetHashCode();
      hash ^= index_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// StoryId goes first, then the packed Index block, then unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (StoryId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(StoryId);
      }
      // [1, 2, 300] writes tag 18, length 4, then 1, 2 and the two bytes of 300, six bytes in all.
      // An empty list writes nothing.
      index_.WriteTo(output, _repeated_index_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// The list's CalculateSize covers the tag, the length prefix and the packed varints, matching
    /// what WriteTo emits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (StoryId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StoryId);
      }
      size += index_.CalculateSize(_repeated_index_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// StoryId is overwritten only when other's is non-zero, while other's Index values are
    /// appended after this message's.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PurchasedOption other) {
      if (other == null) {
        return;
      }
      if (other.StoryId != 0) {
        StoryId = other.StoryId;
      }
      index_.Add(other.index_);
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
            StoryId = input.ReadInt32();
            break;
          }
          // Tag 18 is the packed form and tag 16 = (2 << 3) | 0 the unpacked form of the same
          // field. Both go to AddEntriesFrom, which reads whichever form the tag signals, so
          // either encoding parses.
          case 18:
          case 16: {
            index_.AddEntriesFrom(input, _repeated_index_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class AvgRoleNameCheckRet : pb::IMessage<AvgRoleNameCheckRet> {
    /// <summary>
    /// Result of a name check: an IsPass flag, a FilterStr string and a list of strings in
    /// DirtyWorld.
    /// </summary>
    private static readonly pb::MessageParser<AvgRoleNameCheckRet> _parser = new pb::MessageParser<AvgRoleNameCheckRet>(() => new AvgRoleNameCheckRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AvgRoleNameCheckRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 24 of the AvgPlayReflection descriptor's message list.
      get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgRoleNameCheckRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgRoleNameCheckRet(AvgRoleNameCheckRet other) : this() {
      // The flag and string are copied directly; the string list is cloned so the two messages do
      // not share it.
      isPass_ = other.isPass_;
      filterStr_ = other.filterStr_;
      dirtyWorld_ = other.dirtyWorld_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgRoleNameCheckRet Clone() {
      return new AvgRoleNameCheckRet(this);
    }

    /// <summary>Field number for the "isPass" field.</summary>
    public const int IsPassFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8; false is unset.
    /// </summary>
    private bool isPass_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsPass {
      get { return isPass_; }
      set {
        isPass_ = value;
      }
    }

    /// <summary>Field number for the "filterStr" field.</summary>
    public const int FilterStrFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 18; never null, empty when unset.
    /// </summary>
    private string filterStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FilterStr {
      get { return filterStr_; }
      set {
        filterStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "dirtyWorld" field.</summary>
    public const int DirtyWorldFieldNumber = 3;
    /// <summary>
    /// Codec for field 3, tag 26 = (3 &lt;&lt; 3) | 2. Strings cannot be packed, so each element
    /// gets its own tag, length and UTF-8 bytes.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_dirtyWorld_codec
        = pb::FieldCodec.ForString(26);
    /// <summary>
    /// readonly and never null; fill it through DirtyWorld.
    /// </summary>
    private readonly pbc::RepeatedField<string> dirtyWorld_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> DirtyWorld {
      get { return dirtyWorld_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AvgRoleNameCheckRet);
    }

    /// <summary>
    /// The list comparison is ordered and uses ordinal string equality.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AvgRoleNameCheckRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsPass != other.IsPass) return false;
      if (FilterStr != other.FilterStr) return false;
      if(!dirtyWorld_.Equals(other.dirtyWorld_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The list hash is included unconditionally; IsPass and FilterStr only when set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (IsPass != false) hash ^= IsPass.GetHashCode();
      if (FilterStr.Length != 0) hash ^= FilterStr.GetHashCode();
      hash ^= dirtyWorld_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// DirtyWorld ["x", "yz"] writes 26, 1, x, then 26, 2, y, z, seven bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IsPass != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsPass);
      }
      if (FilterStr.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(FilterStr);
      }
      dirtyWorld_.WriteTo(output, _repeated_dirtyWorld_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Each list string costs 1 tag byte + its length varint + its UTF-8 bytes, which gives 3 + 4 =
    /// 7 for ["x", "yz"].
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IsPass != false) {
        size += 1 + 1;
      }
      if (FilterStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FilterStr);
      }
      size += dirtyWorld_.CalculateSize(_repeated_dirtyWorld_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// IsPass can only be raised by merging, never cleared. DirtyWorld entries from other are
    /// appended.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AvgRoleNameCheckRet other) {
      if (other == null) {
        return;
      }
      if (other.IsPass != false) {
        IsPass = other.IsPass;
      }
      if (other.FilterStr.Length != 0) {
        FilterStr = other.FilterStr;
      }
      dirtyWorld_.Add(other.dirtyWorld_);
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
            IsPass = input.ReadBool();
            break;
          }
          case 18: {
            FilterStr = input.ReadString();
            break;
          }
          // Each tag 26 appends one decoded string.
          case 26: {
            dirtyWorld_.AddEntriesFrom(input, _repeated_dirtyWorld_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class AvgRoleName : pb::IMessage<AvgRoleName> {
    /// <summary>
    /// Request carrying only a BookId as field 1.
    /// </summary>
    private static readonly pb::MessageParser<AvgRoleName> _parser = new pb::MessageParser<AvgRoleName>(() => new AvgRoleName());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AvgRoleName> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 25 of the AvgPlayReflection descriptor's message list.
      get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgRoleName() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgRoleName(AvgRoleName other) : this() {
      bookId_ = other.bookId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgRoleName Clone() {
      return new AvgRoleName(this);
    }

    /// <summary>Field number for the "bookId" field.</summary>
    public const int BookIdFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8; zero leaves the message empty on the wire.
    /// </summary>
    private int bookId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BookId {
      get { return bookId_; }
      set {
        bookId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AvgRoleName);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AvgRoleName other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BookId != other.BookId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// A non-zero BookId writes tag 8 and its varint; nothing else is known to this message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (BookId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// One tag byte plus the varint size, or 0 when BookId is 0 and no unknown fields exist.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BookId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A zero BookId in other does not overwrite this one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AvgRoleName other) {
      if (other == null) {
        return;
      }
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Only tag 8 is known; everything else is kept as unknown fields.
    /// </summary>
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
            BookId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class AvgRoleNameRet : pb::IMessage<AvgRoleNameRet> {
    /// <summary>
    /// Reply whose only known content is a list of strings in RoleName, field 1.
    /// </summary>
    private static readonly pb::MessageParser<AvgRoleNameRet> _parser = new pb::MessageParser<AvgRoleNameRet>(() => new AvgRoleNameRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AvgRoleNameRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 26 of the AvgPlayReflection descriptor's message list.
      get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgRoleNameRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Clones the list so the copy can be changed without affecting the original.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgRoleNameRet(AvgRoleNameRet other) : this() {
      roleName_ = other.roleName_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgRoleNameRet Clone() {
      return new AvgRoleNameRet(this);
    }

    /// <summary>Field number for the "roleName" field.</summary>
    public const int RoleNameFieldNumber = 1;
    /// <summary>
    /// Codec for field 1, tag 10 = (1 &lt;&lt; 3) | 2, one tag and length prefix per string.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_roleName_codec
        = pb::FieldCodec.ForString(10);
    /// <summary>
    /// readonly and never null; an empty list means no names.
    /// </summary>
    private readonly pbc::RepeatedField<string> roleName_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> RoleName {
      get { return roleName_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AvgRoleNameRet);
    }

    /// <summary>
    /// Two empty lists compare equal; otherwise the same strings must appear in the same order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AvgRoleNameRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!roleName_.Equals(other.roleName_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= roleName_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// An empty list with no unknown fields writes zero bytes, which parses back to an equal empty
    /// message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      roleName_.WriteTo(output, _repeated_roleName_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Sums, per name, one tag byte, the length varint and the UTF-8 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += roleName_.CalculateSize(_repeated_roleName_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Names from other are appended after the existing ones, so duplicates are kept.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AvgRoleNameRet other) {
      if (other == null) {
        return;
      }
      roleName_.Add(other.roleName_);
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
          // Each tag 10 adds one name, in the order the names arrive.
          case 10: {
            roleName_.AddEntriesFrom(input, _repeated_roleName_codec);
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
