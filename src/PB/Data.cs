/*
 * Defines three protobuf messages: ActorHomeRet (a book id and name, an optional CollectionData,
 * three resource strings, a list of BookInfoSelect entries and a guide flag), BookInfoSelect (a
 * book id, name and IsNew flag, used as the list element), and GetCollection (a character id, an
 * ItemType and a collection id). Each type follows the same path: Parser creates an empty instance
 * and MergeFrom(CodedInputStream) fills it tag by tag, while CalculateSize and WriteTo emit only
 * fields that differ from their defaults, in field-number order. Tags the reader does not handle
 * are kept in an UnknownFieldSet and written back after the known fields, so they survive a read
 * and write cycle. Each Descriptor is fetched from CharacterCollectionReflection by a fixed index.
 */
namespace PB {

  /// <summary>
  ///角色主页返回
  /// </summary>
  public sealed class ActorHomeRet : Google.Protobuf.IMessage<ActorHomeRet> {
    /// <summary>
    /// Shared parser whose factory yields an empty ActorHomeRet; parsing creates that instance and
    /// then fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<ActorHomeRet> _parser = new Google.Protobuf.MessageParser<ActorHomeRet>(() => new ActorHomeRet());
    /// <summary>
    /// Holds wire data whose tags this type does not handle; stays null until such a tag is read,
    /// and is written back after all known fields.
    /// </summary>
    private Google.Protobuf.UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<ActorHomeRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 2 selects this message among the types in the CharacterCollectionReflection file
      // descriptor; if it drifts from that descriptor's order, ToString's JSON output and
      // reflection would use another message's fields.
      get { return global::PB.CharacterCollectionReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Copy constructor behind Clone. Value fields and immutable strings are copied directly, and
    /// the nested message is cloned only when present, so a null stays null. The Books list is
    /// cloned, so adding to or removing from the copy's list leaves the source's list untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorHomeRet(ActorHomeRet other) : this() {
      bookId_ = other.bookId_;
      characterCollections_ = other.characterCollections_ != null ? other.characterCollections_.Clone() : null;
      resSeriesName_ = other.resSeriesName_;
      resBackGround_ = other.resBackGround_;
      introductionPic_ = other.introductionPic_;
      bookName_ = other.bookName_;
      books_ = other.books_.Clone();
      isShowToyGachaGuide_ = other.isShowToyGachaGuide_;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Field number for the "BookId" field.
    /// </summary>
    public const int BookIdFieldNumber = 1;
    private int bookId_;

    /// <summary>
    /// Field number for the "CharacterCollections" field.
    /// </summary>
    public const int CharacterCollectionsFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent; WriteTo, CalculateSize, GetHashCode and MergeFrom all test
    /// this reference rather than the message's contents.
    /// </summary>
    private PB.CollectionData characterCollections_;
    /// <summary>
    /// Field number for the "ResSeriesName" field.
    /// </summary>
    public const int ResSeriesNameFieldNumber = 3;
    /// <summary>
    /// The string fields start empty rather than null, which lets every method test Length without
    /// a null guard; the setters keep that rule by rejecting null.
    /// </summary>
    private string resSeriesName_ = "";

    /// <summary>
    /// Field number for the "ResBackGround" field.
    /// </summary>
    public const int ResBackGroundFieldNumber = 4;
    private string resBackGround_ = "";

    /// <summary>
    /// Field number for the "IntroductionPic" field.
    /// </summary>
    public const int IntroductionPicFieldNumber = 5;
    private string introductionPic_ = "";

    /// <summary>
    /// Field number for the "BookName" field.
    /// </summary>
    public const int BookNameFieldNumber = 6;
    private string bookName_ = "";

    /// <summary>
    /// Field number for the "Books" field.
    /// </summary>
    public const int BooksFieldNumber = 7;
    /// <summary>
    /// Codec for every Books element: 58 is the wire tag (7 &lt;&lt; 3) | 2, field 7 with
    /// length-delimited encoding, and each element is decoded with BookInfoSelect.Parser.
    /// </summary>
    private static readonly Google.Protobuf.FieldCodec<global::PB.BookInfoSelect> _repeated_books_codec
        = Google.Protobuf.FieldCodec.ForMessage(58, global::PB.BookInfoSelect.Parser);
    /// <summary>
    /// Readonly, and Books has no setter, so callers change the contents but never replace the
    /// list; Clone, Equals and MergeFrom rely on it never being null.
    /// </summary>
    private readonly Google.Protobuf.Collections.RepeatedField<global::PB.BookInfoSelect> books_ = new Google.Protobuf.Collections.RepeatedField<global::PB.BookInfoSelect>();

    /// <summary>
    /// Field number for the "IsShowToyGachaGuide" field.
    /// </summary>
    public const int IsShowToyGachaGuideFieldNumber = 8;
    private bool isShowToyGachaGuide_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorHomeRet() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorHomeRet Clone() {
      return new ActorHomeRet(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BookId {
      get { return bookId_; }
      set {
        bookId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PB.CollectionData CharacterCollections {
      get { return characterCollections_; }
      set {
        // Stores the caller's reference without copying it; assigning null marks the field absent,
        // so it is then skipped on write.
        characterCollections_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResSeriesName {
      get { return resSeriesName_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the empty-string
        // invariant that the Length checks elsewhere depend on.
        resSeriesName_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResBackGround {
      get { return resBackGround_; }
      set {
        resBackGround_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IntroductionPic {
      get { return introductionPic_; }
      set {
        introductionPic_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BookName {
      get { return bookName_; }
      set {
        bookName_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Google.Protobuf.Collections.RepeatedField<global::PB.BookInfoSelect> Books {
      get { return books_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsShowToyGachaGuide {
      get { return isShowToyGachaGuide_; }
      set {
        isShowToyGachaGuide_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any argument that is not an ActorHomeRet into null, which the typed
      // overload reports as unequal.
      return Equals(other as ActorHomeRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActorHomeRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BookId != other.BookId) return false;
      // object.Equals treats two null messages as equal and exactly one null as unequal before it
      // defers to CollectionData's own Equals.
      if (!object.Equals(CharacterCollections, other.CharacterCollections)) return false;
      if (ResSeriesName != other.ResSeriesName) return false;
      if (ResBackGround != other.ResBackGround) return false;
      if (IntroductionPic != other.IntroductionPic) return false;
      if (BookName != other.BookName) return false;
      // The lists are compared element by element in order, so the same books in a different order
      // make the messages unequal.
      if(!books_.Equals(other.books_)) return false;
      if (IsShowToyGachaGuide != other.IsShowToyGachaGuide) return false;
      // With two arguments this resolves to the static object.Equals, so two null sets count as
      // equal and one null set does not.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields at their default are left out of the XOR, matching what WriteTo emits. For example,
      // BookId 5 with all else default gives 1 ^ 5 = 4.
      int hash = 1;
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (characterCollections_ != null) hash ^= CharacterCollections.GetHashCode();
      if (ResSeriesName.Length != 0) hash ^= ResSeriesName.GetHashCode();
      if (ResBackGround.Length != 0) hash ^= ResBackGround.GetHashCode();
      if (IntroductionPic.Length != 0) hash ^= IntroductionPic.GetHashCode();
      if (BookName.Length != 0) hash ^= BookName.GetHashCode();
      hash ^= books_.GetHashCode();
      // true hashes to 1, so a message whose only non-default field is this flag hashes to 1 ^ 1 =
      // 0.
      if (IsShowToyGachaGuide != false) hash ^= IsShowToyGachaGuide.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each raw tag is (field number &lt;&lt; 3) | wire type: 8 is field 1 as a varint, 18 through
    /// 50 are fields 2 to 6 length-delimited, and 64 is field 8 as a varint. Because defaults are
    /// skipped, an all-default message with no unknown fields writes zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (BookId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (characterCollections_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(CharacterCollections);
      }
      if (ResSeriesName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ResSeriesName);
      }
      if (ResBackGround.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ResBackGround);
      }
      if (IntroductionPic.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(IntroductionPic);
      }
      if (BookName.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(BookName);
      }
      // Writes each book as tag 58, a length prefix and the book's bytes; an empty list writes
      // nothing.
      books_.WriteTo(output, _repeated_books_codec);
      if (IsShowToyGachaGuide != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsShowToyGachaGuide);
      }
      // Unknown fields always follow the known ones, whatever position they had in the input.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each leading 1 is the single tag byte, valid because every field number here is below 16.
      // For example, BookId 300 adds 1 + 2 = 3, since 300 needs two varint bytes; a negative int32
      // is sign-extended and adds 1 + 10.
      if (BookId != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (characterCollections_ != null) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeMessageSize(CharacterCollections);
      }
      if (ResSeriesName.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(ResSeriesName);
      }
      if (ResBackGround.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(ResBackGround);
      }
      if (IntroductionPic.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(IntroductionPic);
      }
      if (BookName.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(BookName);
      }
      // Adds a tag byte, a length prefix and the body size for each book, so the total must match
      // what WriteTo emits through the same codec.
      size += books_.CalculateSize(_repeated_books_codec);
      if (IsShowToyGachaGuide != false) {
        // One tag byte plus one varint byte for the value true.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ActorHomeRet other) {
      if (other == null) {
        return;
      }
      // Scalars and strings overwrite only when the source holds a non-default value, so a merge
      // can never reset a field to 0, empty or false.
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      // The nested message is merged field by field into the existing instance, which is created
      // empty first when absent, rather than being replaced by the source's reference.
      if (other.characterCollections_ != null) {
        if (characterCollections_ == null) {
          characterCollections_ = new global::PB.CollectionData();
        }
        CharacterCollections.MergeFrom(other.CharacterCollections);
      }
      if (other.ResSeriesName.Length != 0) {
        ResSeriesName = other.ResSeriesName;
      }
      if (other.ResBackGround.Length != 0) {
        ResBackGround = other.ResBackGround;
      }
      if (other.IntroductionPic.Length != 0) {
        IntroductionPic = other.IntroductionPic;
      }
      if (other.BookName.Length != 0) {
        BookName = other.BookName;
      }
      // Books are appended, not replaced. For example, merging a source with two books into a
      // target with three leaves five.
      books_.Add(other.books_);
      if (other.IsShowToyGachaGuide != false) {
        IsShowToyGachaGuide = other.IsShowToyGachaGuide;
      }
      // Combines both unknown-field sets; the result stays null only when both inputs are null.
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or the current length limit, which ends the
      // loop. A repeated scalar or string tag overwrites the earlier value, so the last occurrence
      // wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not matched below, including a known field number sent with an unexpected
            // wire type, is stored rather than dropped.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            BookId = input.ReadInt32();
            break;
          }
          case 18: {
            // Reuses an existing instance so that several occurrences of field 2 merge into one
            // message, as the protobuf format requires.
            if (characterCollections_ == null) {
              characterCollections_ = new global::PB.CollectionData();
            }
            input.ReadMessage(characterCollections_);
            break;
          }
          case 26: {
            // Assigned through the setter, so the null check also applies to parsed values.
            ResSeriesName = input.ReadString();
            break;
          }
          case 34: {
            ResBackGround = input.ReadString();
            break;
          }
          case 42: {
            IntroductionPic = input.ReadString();
            break;
          }
          case 50: {
            BookName = input.ReadString();
            break;
          }
          case 58: {
            // Each tag-58 record parses one BookInfoSelect and appends it after any books already
            // present.
            books_.AddEntriesFrom(input, _repeated_books_codec);
            break;
          }
          case 64: {
            IsShowToyGachaGuide = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///书籍信息（没有角色列表）
  /// </summary>
  public sealed class BookInfoSelect : Google.Protobuf.IMessage<BookInfoSelect> {
    /// <summary>
    /// Factory yields an empty BookInfoSelect; the Books codec in ActorHomeRet uses this parser for
    /// each list element.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<BookInfoSelect> _parser = new Google.Protobuf.MessageParser<BookInfoSelect>(() => new BookInfoSelect());
    private Google.Protobuf.UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<BookInfoSelect> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 3 must match this message's position in the CharacterCollectionReflection file
      // descriptor.
      get { return global::PB.CharacterCollectionReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Every field is a value type or an immutable string, so this field-by-field copy is complete;
    /// unknown fields are cloned separately.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BookInfoSelect(BookInfoSelect other) : this() {
      bookId_ = other.bookId_;
      bookName_ = other.bookName_;
      isNew_ = other.isNew_;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Field number for the "BookId" field.
    /// </summary>
    public const int BookIdFieldNumber = 1;
    private int bookId_;

    /// <summary>
    /// Field number for the "BookName" field.
    /// </summary>
    public const int BookNameFieldNumber = 2;
    /// <summary>
    /// Starts empty rather than null; the BookName setter keeps that invariant by rejecting null.
    /// </summary>
    private string bookName_ = "";

    /// <summary>
    /// Field number for the "IsNew" field.
    /// </summary>
    public const int IsNewFieldNumber = 3;
    private bool isNew_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BookInfoSelect() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BookInfoSelect Clone() {
      return new BookInfoSelect(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BookId {
      get { return bookId_; }
      set {
        bookId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BookName {
      get { return bookName_; }
      set {
        bookName_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsNew {
      get { return isNew_; }
      set {
        isNew_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BookInfoSelect);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BookInfoSelect other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BookId != other.BookId) return false;
      if (BookName != other.BookName) return false;
      if (IsNew != other.IsNew) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Same default-skipping XOR scheme. For example, BookId 7 with IsNew true gives 1 ^ 7 = 6,
      // then 6 ^ 1 = 7.
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (BookName.Length != 0) hash ^= BookName.GetHashCode();
      if (IsNew != false) hash ^= IsNew.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // Tags 8, 18 and 24 are fields 1, 2 and 3; 24 is (3 << 3) | 0, the varint wire type used for
      // the bool.
      if (BookId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (BookName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(BookName);
      }
      if (IsNew != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsNew);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BookId != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (BookName.Length != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeStringSize(BookName);
      }
      if (IsNew != false) {
        // One tag byte plus one varint byte for true.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BookInfoSelect other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging a record whose IsNew is false never clears a
      // true flag already held.
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      if (other.BookName.Length != 0) {
        BookName = other.BookName;
      }
      if (other.IsNew != false) {
        IsNew = other.IsNew;
      }
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0; for a field seen twice the later value wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unhandled tags are kept so they are written back out by WriteTo.
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            BookId = input.ReadInt32();
            break;
          }
          case 18: {
            BookName = input.ReadString();
            break;
          }
          case 24: {
            IsNew = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  ///获取收集品
  /// </summary>
  public sealed class GetCollection : Google.Protobuf.IMessage<GetCollection> {
    /// <summary>
    /// Factory yields an empty GetCollection that ParseFrom then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<GetCollection> _parser = new Google.Protobuf.MessageParser<GetCollection>(() => new GetCollection());
    private Google.Protobuf.UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<GetCollection> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 4 must match this message's position in the CharacterCollectionReflection file
      // descriptor.
      get { return global::PB.CharacterCollectionReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// All three fields are value types, so this copy is complete; unknown fields are cloned
    /// separately.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetCollection(GetCollection other) : this() {
      characterId_ = other.characterId_;
      collectionType_ = other.collectionType_;
      collectionId_ = other.collectionId_;
      _unknownFields = Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Field number for the "CharacterId" field.
    /// </summary>
    public const int CharacterIdFieldNumber = 1;
    private int characterId_;

    /// <summary>
    /// Field number for the "CollectionType" field.
    /// </summary>
    public const int CollectionTypeFieldNumber = 2;
    /// <summary>
    /// The enum defaults to 0, which every method below treats as absent: it is neither written,
    /// sized, hashed nor merged.
    /// </summary>
    private global::PB.ItemType collectionType_ = 0;

    /// <summary>
    /// Field number for the "CollectionId" field.
    /// </summary>
    public const int CollectionIdFieldNumber = 3;
    private int collectionId_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetCollection() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetCollection Clone() {
      return new GetCollection(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemType CollectionType {
      get { return collectionType_; }
      set {
        // No range check: any ItemType value, including numbers without a named member, is stored
        // as given.
        collectionType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CollectionId {
      get { return collectionId_; }
      set {
        collectionId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetCollection);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetCollection other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CharacterId != other.CharacterId) return false;
      if (CollectionType != other.CollectionType) return false;
      if (CollectionId != other.CollectionId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      // Compares against 0, so a CollectionType of value zero contributes nothing to the hash,
      // just as it is omitted on write.
      if (CollectionType != 0) hash ^= CollectionType.GetHashCode();
      if (CollectionId != 0) hash ^= CollectionId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      if (CharacterId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CharacterId);
      }
      // Tag 16 is field 2 with the varint wire type; the enum is written as its underlying int.
      if (CollectionType != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) CollectionType);
      }
      if (CollectionId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(CollectionId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CharacterId != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      if (CollectionType != 0) {
        // The enum is sized as the varint of its int value, plus one tag byte.
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeEnumSize((int) CollectionType);
      }
      if (CollectionId != 0) {
        size += 1 + Google.Protobuf.CodedOutputStream.ComputeInt32Size(CollectionId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetCollection other) {
      if (other == null) {
        return;
      }
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      // Only a nonzero type overwrites, so merging cannot reset CollectionType to 0.
      if (other.CollectionType != 0) {
        CollectionType = other.CollectionType;
      }
      if (other.CollectionId != 0) {
        CollectionId = other.CollectionId;
      }
      _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            CharacterId = input.ReadInt32();
            break;
          }
          case 16: {
            // The int read is cast straight into the field, so numbers that match no named
            // ItemType member are kept rather than rejected.
            collectionType_ = (global::PB.ItemType) input.ReadEnum();
            break;
          }
          case 24: {
            CollectionId = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}
