/*
 * Defines six message types, arranged as three pairs where each has a Ret counterpart, plus a
 * reflection holder whose static constructor builds the one file descriptor that every message's
 * Descriptor property indexes into. Each message fills itself from a CodedInputStream by switching
 * on wire tags. WriteTo writes the message back out, and CalculateSize must predict that byte
 * count exactly. Tags a message does not handle go into an UnknownFieldSet, so they survive a
 * parse and re-serialize round trip. Scalars at zero or false are neither written nor merged, and
 * repeated fields are appended on merge rather than replaced.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>Holder for reflection information generated from protocol/ToyGacha.proto</summary>
  public static partial class ToyGachaReflection {

    #region Descriptor
    /// <summary>File descriptor for protocol/ToyGacha.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor, which the runtime runs before the Descriptor getter
    /// can first return. The getter therefore never sees it unset unless that constructor throws.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of ToyGachaReflection. Every message's Descriptor getter reads
    /// Descriptor.MessageTypes, so the first access to any of them goes through here.
    /// </summary>
    static ToyGachaReflection() {
      // The serialized descriptor is Base64 text split across literals. Concat joins the pieces
      // before decoding, so the pieces only have meaning together and cannot be edited one at a
      // time.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chdwcm90b2NvbC9Ub3lHYWNoYS5wcm90bxIRUHJvdG9idWYuVG95R2FjaGEa",
            "InByb3RvY29sL0NoYXJhY3RlckNvbGxlY3Rpb24ucHJvdG8aE3Byb3RvY29s",
            "L0l0ZW0ucHJvdG8iJwoQR2V0VG95R2FjaGFCb29rcxITCgtjaGFyYWN0ZXJJ",
            "ZBgBIAEoBSJ7ChNHZXRUb3lHYWNoYUJvb2tzUmV0EjsKBWJvb2tzGAEgAygL",
            "MiwuUHJvdG9idWYuQ2hhcmFjdGVyQ29sbGVjdGlvbi5Cb29rSW5mb1NlbGVj",
            "dBISCgpjdXJyQm9va0lkGAIgASgFEhMKC2lzU2hvd0d1aWRlGAMgASgIIj4K",
            "CFRveUdhQ2hhEg4KBmJvb2tJZBgBIAEoBRITCgtjaGFyYWN0ZXJJZBgCIAEo",
            "BRINCgV0aW1lcxgDIAEoBSJwCgtUb3lHYUNoYVJldBIuCglwcml6ZUxpc3QY",
            "ASADKAsyGy5Qcm90b2J1Zi5JdGVtLkl0ZW1JbnN0YW5jZRIxCgxjb2luSXRl",
            "bUxpc3QYAiADKAsyGy5Qcm90b2J1Zi5JdGVtLkl0ZW1JbnN0YW5jZSI6ChNU",
            "b3lHYUNoYVByaXplQnJvd3NlEg4KBmJvb2tJZBgBIAEoBRITCgtjaGFyYWN0",
            "ZXJJZBgCIAEoBSJIChZUb3lHYUNoYVByaXplQnJvd3NlUmV0Ei4KCXByaXpl",
            "TGlzdBgBIAMoCzIbLlByb3RvYnVmLkl0ZW0uSXRlbUluc3RhbmNlQgWqAgJQ",
            "QmIGcHJvdG8z"));
      // The dependency array passes in the descriptors of CharacterCollectionReflection and
      // ItemReflection, and reading them runs those classes' static constructors first. The six
      // GeneratedClrTypeInfo entries must stay in the same order as the messages in the decoded
      // data, because each message picks its descriptor by position. Each string array names the
      // C# properties for that message's fields in field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PB.CharacterCollectionReflection.Descriptor, global::PB.ItemReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetToyGachaBooks), global::PB.GetToyGachaBooks.Parser, new[]{ "CharacterId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetToyGachaBooksRet), global::PB.GetToyGachaBooksRet.Parser, new[]{ "Books", "CurrBookId", "IsShowGuide" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ToyGaCha), global::PB.ToyGaCha.Parser, new[]{ "BookId", "CharacterId", "Times" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ToyGaChaRet), global::PB.ToyGaChaRet.Parser, new[]{ "PrizeList", "CoinItemList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ToyGaChaPrizeBrowse), global::PB.ToyGaChaPrizeBrowse.Parser, new[]{ "BookId", "CharacterId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ToyGaChaPrizeBrowseRet), global::PB.ToyGaChaPrizeBrowseRet.Parser, new[]{ "PrizeList" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class GetToyGachaBooks : pb::IMessage<GetToyGachaBooks> {
    /// <summary>
    /// One parser is shared per type. The lambda hands it a fresh empty instance for every parse,
    /// so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<GetToyGachaBooks> _parser = new pb::MessageParser<GetToyGachaBooks>(() => new GetToyGachaBooks());
    /// <summary>
    /// Holds fields read under tags this class does not handle. It stays null until MergeFieldFrom
    /// or a merge supplies a set, which is why WriteTo, CalculateSize and GetHashCode test it for
    /// null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetToyGachaBooks> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this type to the first GeneratedClrTypeInfo entry registered in the static
      // constructor; reordering those entries would break it.
      get { return global::PB.ToyGachaReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetToyGachaBooks() {
      // OnConstruction is a partial hook. If no other part of the partial class implements it, the
      // call is removed and the constructor body is empty.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetToyGachaBooks(GetToyGachaBooks other) : this() {
      // Chaining to this() makes OnConstruction run for copies too, before the field values are
      // taken over.
      characterId_ = other.characterId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetToyGachaBooks Clone() {
      return new GetToyGachaBooks(this);
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 1;
    /// <summary>
    /// Zero is both the default and the meaning of unset, so CharacterId 0 is never written and
    /// cannot be told apart from an absent field on the receiving side.
    /// </summary>
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetToyGachaBooks);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetToyGachaBooks other) {
      // Null gives false and the same reference gives true before any field is compared. The last
      // step also compares preserved unknown fields, so two messages with the same CharacterId but
      // different unrecognised data are unequal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CharacterId != other.CharacterId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default values. A message with CharacterId 0 and no
      // unknown fields hashes to 1, so equal default instances hash alike.
      int hash = 1;
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text meant for logs and debugging, not the binary wire form that WriteTo
      // produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (CharacterId != 0) {
        // Tag 8 is field number 1 shifted left three bits, combined with wire type 0 (varint): (1
        // << 3) | 0 = 8. A zero value skips this block entirely.
        output.WriteRawTag(8);
        output.WriteInt32(CharacterId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CharacterId != 0) {
        // Adds one byte for tag 8 plus the varint length of the value. CharacterId 5 gives 1 + 1 =
        // 2 bytes and 300 gives 1 + 2 = 3. Any negative value gives 1 + 10 = 11, because negative
        // int32 values are sign-extended to ten varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetToyGachaBooks other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Only a non-zero CharacterId overwrites the current value. Merging a message whose
      // CharacterId is 0 keeps this one's value, since 0 means unset.
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited sub-message,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are the wire type. Reading stops on type 4, and that marker
      // has already been consumed.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Every tag not matched below is stored here so that WriteTo emits it again after the
            // known fields. That includes field 1 arriving with a wire type other than varint.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If tag 8 appears more than once, each read overwrites the last, so the final value
            // in the stream wins.
            CharacterId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class GetToyGachaBooksRet : pb::IMessage<GetToyGachaBooksRet> {
    private static readonly pb::MessageParser<GetToyGachaBooksRet> _parser = new pb::MessageParser<GetToyGachaBooksRet>(() => new GetToyGachaBooksRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetToyGachaBooksRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, the second entry registered in the static constructor.
      get { return global::PB.ToyGachaReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetToyGachaBooksRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetToyGachaBooksRet(GetToyGachaBooksRet other) : this() {
      // Clone gives the copy its own list instance, so adding or removing books on the copy leaves
      // this list's membership alone. The two scalars are plain values.
      books_ = other.books_.Clone();
      currBookId_ = other.currBookId_;
      isShowGuide_ = other.isShowGuide_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetToyGachaBooksRet Clone() {
      return new GetToyGachaBooksRet(this);
    }

    /// <summary>Field number for the "books" field.</summary>
    public const int BooksFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2 = 10. Each
    /// BookInfoSelect is written as its own tag, length and bytes, and read back with
    /// BookInfoSelect.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.BookInfoSelect> _repeated_books_codec
        = pb::FieldCodec.ForMessage(10, global::PB.BookInfoSelect.Parser);
    /// <summary>
    /// Readonly and without a setter, so callers fill it through the Books property. It is never
    /// null, which lets Equals, WriteTo and the merges use it without a check.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.BookInfoSelect> books_ = new pbc::RepeatedField<global::PB.BookInfoSelect>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.BookInfoSelect> Books {
      get { return books_; }
    }

    /// <summary>Field number for the "currBookId" field.</summary>
    public const int CurrBookIdFieldNumber = 2;
    private int currBookId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrBookId {
      get { return currBookId_; }
      set {
        currBookId_ = value;
      }
    }

    /// <summary>Field number for the "isShowGuide" field.</summary>
    public const int IsShowGuideFieldNumber = 3;
    /// <summary>
    /// False is the default and is never written, so a receiver sees an absent flag as false.
    /// </summary>
    private bool isShowGuide_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsShowGuide {
      get { return isShowGuide_; }
      set {
        isShowGuide_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetToyGachaBooksRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetToyGachaBooksRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares count and then each element in order. The same books in a
      // different order make the messages unequal.
      if(!books_.Equals(other.books_)) return false;
      if (CurrBookId != other.CurrBookId) return false;
      if (IsShowGuide != other.IsShowGuide) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is mixed in even when the list is empty, unlike the scalars, which are
      // skipped at their defaults.
      hash ^= books_.GetHashCode();
      if (CurrBookId != 0) hash ^= CurrBookId.GetHashCode();
      if (IsShowGuide != false) hash ^= IsShowGuide.GetHashCode();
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
      // Writes one tag-10 record per element, and an empty list writes nothing. Output order is
      // field 1, then 2, then 3, then any unknown fields.
      books_.WriteTo(output, _repeated_books_codec);
      if (CurrBookId != 0) {
        // 16 = (2 << 3) | 0, which is field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(CurrBookId);
      }
      if (IsShowGuide != false) {
        // 24 = (3 << 3) | 0. Since only true reaches this line, the value is the single varint
        // byte 1.
        output.WriteRawTag(24);
        output.WriteBool(IsShowGuide);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += books_.CalculateSize(_repeated_books_codec);
      if (CurrBookId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrBookId);
      }
      if (IsShowGuide != false) {
        // One tag byte plus one value byte, fixed for a bool, so ComputeInt32Size is not needed.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetToyGachaBooksRet other) {
      if (other == null) {
        return;
      }
      // Books from other are appended after the existing ones. Merging a message that holds the
      // same books as this one leaves each book listed twice.
      books_.Add(other.books_);
      if (other.CurrBookId != 0) {
        CurrBookId = other.CurrBookId;
      }
      // A false IsShowGuide in other cannot clear a true value here.
      if (other.IsShowGuide != false) {
        IsShowGuide = other.IsShowGuide;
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
          case 10: {
            // Each tag-10 record adds one BookInfoSelect. Books spread across the stream
            // accumulate in arrival order.
            books_.AddEntriesFrom(input, _repeated_books_codec);
            break;
          }
          case 16: {
            CurrBookId = input.ReadInt32();
            break;
          }
          case 24: {
            IsShowGuide = input.ReadBool();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ToyGaCha : pb::IMessage<ToyGaCha> {
    private static readonly pb::MessageParser<ToyGaCha> _parser = new pb::MessageParser<ToyGaCha>(() => new ToyGaCha());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ToyGaCha> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the shared descriptor's message list.
      get { return global::PB.ToyGachaReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ToyGaCha() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ToyGaCha(ToyGaCha other) : this() {
      // All three fields are ints, so copying them field by field is complete apart from the
      // unknown fields.
      bookId_ = other.bookId_;
      characterId_ = other.characterId_;
      times_ = other.times_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ToyGaCha Clone() {
      return new ToyGaCha(this);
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

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 2;
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "times" field.</summary>
    public const int TimesFieldNumber = 3;
    /// <summary>
    /// Like the other ints, 0 means unset. Times 0 is neither written nor merged, so a receiver
    /// reads it as 0 whether or not it was sent.
    /// </summary>
    private int times_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Times {
      get { return times_; }
      set {
        times_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ToyGaCha);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ToyGaCha other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BookId != other.BookId) return false;
      if (CharacterId != other.CharacterId) return false;
      if (Times != other.Times) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Because XOR ignores order, BookId 3 with CharacterId 5 and BookId 5 with CharacterId 3
      // both hash to 1 ^ 3 ^ 5. Equals still tells them apart.
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      if (Times != 0) hash ^= Times.GetHashCode();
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
        // Tags 8, 16 and 24 are fields 1, 2 and 3 as varints, written in field-number order and
        // each skipped when zero.
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (CharacterId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CharacterId);
      }
      if (Times != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Times);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BookId != 0) {
        // For BookId 2, CharacterId 1001 and Times 10 the total is (1+1) + (1+2) + (1+1) = 7
        // bytes. 1001 needs two seven-bit varint bytes, while 2 and 10 need one each.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (CharacterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      if (Times != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Times);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ToyGaCha other) {
      if (other == null) {
        return;
      }
      // Each int is taken from other only when non-zero, so a partly filled source updates just
      // the fields it set.
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      if (other.Times != 0) {
        Times = other.Times;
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
            // Fields may arrive in any order. Each case sets its own field, and a repeated tag
            // overwrites the earlier value.
            BookId = input.ReadInt32();
            break;
          }
          case 16: {
            CharacterId = input.ReadInt32();
            break;
          }
          case 24: {
            Times = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ToyGaChaRet : pb::IMessage<ToyGaChaRet> {
    private static readonly pb::MessageParser<ToyGaChaRet> _parser = new pb::MessageParser<ToyGaChaRet>(() => new ToyGaChaRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ToyGaChaRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the shared descriptor's message list.
      get { return global::PB.ToyGachaReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ToyGaChaRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ToyGaChaRet(ToyGaChaRet other) : this() {
      // Both lists are cloned, so the copy's lists are separate instances from this message's
      // lists.
      prizeList_ = other.prizeList_.Clone();
      coinItemList_ = other.coinItemList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ToyGaChaRet Clone() {
      return new ToyGaChaRet(this);
    }

    /// <summary>Field number for the "prizeList" field.</summary>
    public const int PrizeListFieldNumber = 1;
    /// <summary>
    /// PrizeList uses tag 10, which is field 1 length-delimited, and each element is parsed with
    /// ItemInstance.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_prizeList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.ItemInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.ItemInstance> prizeList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> PrizeList {
      get { return prizeList_; }
    }

    /// <summary>Field number for the "coinItemList" field.</summary>
    public const int CoinItemListFieldNumber = 2;
    /// <summary>
    /// CoinItemList holds the same element type but uses tag 18 = (2 &lt;&lt; 3) | 2. That distinct
    /// tag is the only thing that lets the reader route items to the right list.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_coinItemList_codec
        = pb::FieldCodec.ForMessage(18, global::PB.ItemInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.ItemInstance> coinItemList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> CoinItemList {
      get { return coinItemList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ToyGaChaRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ToyGaChaRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both lists must match element by element and in order. PrizeList is checked first, and a
      // mismatch there returns without comparing CoinItemList.
      if(!prizeList_.Equals(other.prizeList_)) return false;
      if(!coinItemList_.Equals(other.coinItemList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= prizeList_.GetHashCode();
      hash ^= coinItemList_.GetHashCode();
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
      // All PrizeList records go out before any CoinItemList record. MergeFrom dispatches by tag,
      // so it also accepts the two interleaved.
      prizeList_.WriteTo(output, _repeated_prizeList_codec);
      coinItemList_.WriteTo(output, _repeated_coinItemList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each element costs a one-byte tag, a length varint and the item's own encoded size, and an
      // empty list adds 0.
      size += prizeList_.CalculateSize(_repeated_prizeList_codec);
      size += coinItemList_.CalculateSize(_repeated_coinItemList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ToyGaChaRet other) {
      if (other == null) {
        return;
      }
      // Both lists are appended to, so merging two replies yields the combined items of both in
      // source order.
      prizeList_.Add(other.prizeList_);
      coinItemList_.Add(other.coinItemList_);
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
            // Tag 10 items go to PrizeList and tag 18 items go to CoinItemList. Any other tag,
            // including a list field sent with the wrong wire type, falls to the default case.
            prizeList_.AddEntriesFrom(input, _repeated_prizeList_codec);
            break;
          }
          case 18: {
            coinItemList_.AddEntriesFrom(input, _repeated_coinItemList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ToyGaChaPrizeBrowse : pb::IMessage<ToyGaChaPrizeBrowse> {
    private static readonly pb::MessageParser<ToyGaChaPrizeBrowse> _parser = new pb::MessageParser<ToyGaChaPrizeBrowse>(() => new ToyGaChaPrizeBrowse());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ToyGaChaPrizeBrowse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the shared descriptor's message list.
      get { return global::PB.ToyGachaReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ToyGaChaPrizeBrowse() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ToyGaChaPrizeBrowse(ToyGaChaPrizeBrowse other) : this() {
      // Two ints copied directly; unlike ToyGaCha there is no Times field.
      bookId_ = other.bookId_;
      characterId_ = other.characterId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ToyGaChaPrizeBrowse Clone() {
      return new ToyGaChaPrizeBrowse(this);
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

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 2;
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ToyGaChaPrizeBrowse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ToyGaChaPrizeBrowse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // BookId is compared before CharacterId. The unknown-field comparison runs only when both
      // ints match.
      if (BookId != other.BookId) return false;
      if (CharacterId != other.CharacterId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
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
        // With BookId 0, CharacterId 0 and no unknown fields, this method writes zero bytes.
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (CharacterId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CharacterId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BookId != 0) {
        // BookId 127 costs 1 + 1 = 2 bytes, while 128 costs 1 + 2 = 3, since each varint byte
        // carries seven bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (CharacterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ToyGaChaPrizeBrowse other) {
      if (other == null) {
        return;
      }
      // A zero in either field of other leaves the matching field here unchanged.
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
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
          // Field 1 (tag 8) fills BookId and field 2 (tag 16) fills CharacterId. This differs from
          // GetToyGachaBooks, where tag 8 carries CharacterId.
          case 8: {
            BookId = input.ReadInt32();
            break;
          }
          case 16: {
            CharacterId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ToyGaChaPrizeBrowseRet : pb::IMessage<ToyGaChaPrizeBrowseRet> {
    private static readonly pb::MessageParser<ToyGaChaPrizeBrowseRet> _parser = new pb::MessageParser<ToyGaChaPrizeBrowseRet>(() => new ToyGaChaPrizeBrowseRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ToyGaChaPrizeBrowseRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5, the last entry registered in the static constructor.
      get { return global::PB.ToyGachaReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ToyGaChaPrizeBrowseRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ToyGaChaPrizeBrowseRet(ToyGaChaPrizeBrowseRet other) : this() {
      // Cloning gives the copy its own list, so changes to PrizeList on either message leave the
      // other list's membership untouched.
      prizeList_ = other.prizeList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ToyGaChaPrizeBrowseRet Clone() {
      return new ToyGaChaPrizeBrowseRet(this);
    }

    /// <summary>Field number for the "prizeList" field.</summary>
    public const int PrizeListFieldNumber = 1;
    /// <summary>
    /// Uses the same tag 10 and element parser as ToyGaChaRet's PrizeList, but this class keeps its
    /// own static codec.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_prizeList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.ItemInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.ItemInstance> prizeList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> PrizeList {
      get { return prizeList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ToyGaChaPrizeBrowseRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ToyGaChaPrizeBrowseRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists have the same items in the same order and the unknown fields
      // also match.
      if(!prizeList_.Equals(other.prizeList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= prizeList_.GetHashCode();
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
      // Only the prize records and then any unknown fields are written. An empty list with no
      // unknown fields gives an empty message.
      prizeList_.WriteTo(output, _repeated_prizeList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // This sum must equal what WriteTo emits, because callers size buffers from it before
      // writing.
      size += prizeList_.CalculateSize(_repeated_prizeList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ToyGaChaPrizeBrowseRet other) {
      if (other == null) {
        return;
      }
      // Items from other are appended, so repeated merges keep growing the list instead of
      // replacing it.
      prizeList_.Add(other.prizeList_);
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
          // Every tag-10 record adds one ItemInstance. Any other tag is kept as unknown data and
          // written back by WriteTo.
          case 10: {
            prizeList_.AddEntriesFrom(input, _repeated_prizeList_codec);
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
