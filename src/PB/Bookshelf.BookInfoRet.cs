/*
 * Defines a protocol buffer message with twelve fields: one int, two bools, three strings, two
 * optional nested messages and four repeated message lists. MergeFrom(CodedInputStream) reads a
 * wire-format stream tag by tag into these fields. WriteTo emits them in field-number order, and
 * CalculateSize must report exactly the bytes WriteTo produces. Scalars and strings at their
 * default value (zero, false, empty) are neither written nor hashed. Fields with tags the reader
 * does not recognise are kept in _unknownFields, so they survive a parse-and-write round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  public sealed class BookInfoRet : pb::IMessage<BookInfoRet>
  {
    /// <summary>
    /// Null until a tag outside the switch in MergeFrom(CodedInputStream) is read; every method
    /// that touches it checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BookInfoRet() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BookInfoRet(BookInfoRet other) : this() {
      currentSaveIndex_ = other.currentSaveIndex_;
      isEnd_ = other.isEnd_;
      saveList_ = other.saveList_.Clone();
      chapterList_ = other.chapterList_.Clone();
      book_ = other.book_ != null ? other.book_.Clone() : null;
      bannerName_ = other.bannerName_;
      resSeriesName_ = other.resSeriesName_;
      introduction_ = other.introduction_;
      characters_ = other.characters_.Clone();
      isOldReader_ = other.isOldReader_;
      actorList_ = other.actorList_.Clone();
      shareInfo_ = other.shareInfo_ != null ? other.shareInfo_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }
    /// <summary>
    /// The factory lambda gives each parse a fresh empty instance, which the parser then fills
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<BookInfoRet> _parser = new pb::MessageParser<BookInfoRet>(() => new BookInfoRet());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BookInfoRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks the descriptor by position, so this index must match where the message sits among
      // the reflection class's message types.
      get { return global::PB.BookshelvesReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BookInfoRet Clone() {
      return new BookInfoRet(this);
    }

    /// <summary>Field number for the "currentSaveIndex" field.</summary>
    public const int CurrentSaveIndexFieldNumber = 1;
    private int currentSaveIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentSaveIndex {
      get { return currentSaveIndex_; }
      set {
        currentSaveIndex_ = value;
      }
    }

    /// <summary>Field number for the "is_end" field.</summary>
    public const int IsEndFieldNumber = 2;
    private bool isEnd_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsEnd {
      get { return isEnd_; }
      set {
        isEnd_ = value;
      }
    }

    /// <summary>Field number for the "saveList" field.</summary>
    public const int SaveListFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2: field 3 with the length-delimited wire type that embedded
    /// messages use.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.BookSaveInfo> _repeated_saveList_codec
        = pb::FieldCodec.ForMessage(26, global::PB.BookSaveInfo.Parser);
    private readonly pbc::RepeatedField<global::PB.BookSaveInfo> saveList_ = new pbc::RepeatedField<global::PB.BookSaveInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.BookSaveInfo> SaveList {
      get { return saveList_; }
    }

    /// <summary>Field number for the "chapterList" field.</summary>
    public const int ChapterListFieldNumber = 4;
    private static readonly pb::FieldCodec<global::PB.ChapterInfo> _repeated_chapterList_codec
        = pb::FieldCodec.ForMessage(34, global::PB.ChapterInfo.Parser);
    private readonly pbc::RepeatedField<global::PB.ChapterInfo> chapterList_ = new pbc::RepeatedField<global::PB.ChapterInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ChapterInfo> ChapterList {
      get { return chapterList_; }
    }

    /// <summary>Field number for the "book" field.</summary>
    public const int BookFieldNumber = 5;
    /// <summary>
    /// No default instance is created, so null means the field is absent; callers must check before
    /// reading its members.
    /// </summary>
    private global::PB.HotBooksData book_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.HotBooksData Book {
      get { return book_; }
      set {
        book_ = value;
      }
    }

    /// <summary>Field number for the "bannerName" field.</summary>
    public const int BannerNameFieldNumber = 6;
    private string bannerName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BannerName {
      get { return bannerName_; }
      set {
        // Rejects null, so string fields are never null; the Length checks in GetHashCode,
        // WriteTo, CalculateSize and MergeFrom rely on that.
        bannerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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

    /// <summary>Field number for the "introduction" field.</summary>
    public const int IntroductionFieldNumber = 8;
    private string introduction_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Introduction {
      get { return introduction_; }
      set {
        introduction_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "characters" field.</summary>
    public const int CharactersFieldNumber = 9;
    /// <summary>
    /// Tag 74 is (9 &lt;&lt; 3) | 2; the actor list codec below follows the same pattern, with 90
    /// being (11 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.CharacterInfo> _repeated_characters_codec
        = pb::FieldCodec.ForMessage(74, global::PB.CharacterInfo.Parser);
    private readonly pbc::RepeatedField<global::PB.CharacterInfo> characters_ = new pbc::RepeatedField<global::PB.CharacterInfo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.CharacterInfo> Characters {
      get { return characters_; }
    }

    /// <summary>Field number for the "is_old_reader" field.</summary>
    public const int IsOldReaderFieldNumber = 10;
    private bool isOldReader_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsOldReader {
      get { return isOldReader_; }
      set {
        isOldReader_ = value;
      }
    }

    /// <summary>Field number for the "actorList" field.</summary>
    public const int ActorListFieldNumber = 11;
    private static readonly pb::FieldCodec<global::PB.CollectionHomeRedStruct> _repeated_actorList_codec
        = pb::FieldCodec.ForMessage(90, global::PB.CollectionHomeRedStruct.Parser);
    private readonly pbc::RepeatedField<global::PB.CollectionHomeRedStruct> actorList_ = new pbc::RepeatedField<global::PB.CollectionHomeRedStruct>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.CollectionHomeRedStruct> ActorList {
      get { return actorList_; }
    }

    /// <summary>Field number for the "shareInfo" field.</summary>
    public const int ShareInfoFieldNumber = 12;
    private global::PB.ShareInfo shareInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ShareInfo ShareInfo {
      get { return shareInfo_; }
      set {
        shareInfo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // An argument of any other type becomes null through the cast, so the typed overload returns
      // false.
      return Equals(other as BookInfoRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BookInfoRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares every field, including unknown fields; repeated lists must match element by
      // element in order, and nested messages go through object.Equals so two nulls count as
      // equal.
      if (CurrentSaveIndex != other.CurrentSaveIndex) return false;
      if (IsEnd != other.IsEnd) return false;
      if(!saveList_.Equals(other.saveList_)) return false;
      if(!chapterList_.Equals(other.chapterList_)) return false;
      if (!object.Equals(Book, other.Book)) return false;
      if (BannerName != other.BannerName) return false;
      if (ResSeriesName != other.ResSeriesName) return false;
      if (Introduction != other.Introduction) return false;
      if(!characters_.Equals(other.characters_)) return false;
      if (IsOldReader != other.IsOldReader) return false;
      if(!actorList_.Equals(other.actorList_)) return false;
      if (!object.Equals(ShareInfo, other.ShareInfo)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Combines field hashes with XOR and skips default scalars and strings, so equal messages
      // hash alike, as Equals requires.
      int hash = 1;
      if (CurrentSaveIndex != 0) hash ^= CurrentSaveIndex.GetHashCode();
      if (IsEnd != false) hash ^= IsEnd.GetHashCode();
      hash ^= saveList_.GetHashCode();
      hash ^= chapterList_.GetHashCode();
      if (book_ != null) hash ^= Book.GetHashCode();
      if (BannerName.Length != 0) hash ^= BannerName.GetHashCode();
      if (ResSeriesName.Length != 0) hash ^= ResSeriesName.GetHashCode();
      if (Introduction.Length != 0) hash ^= Introduction.GetHashCode();
      hash ^= characters_.GetHashCode();
      if (IsOldReader != false) hash ^= IsOldReader.GetHashCode();
      hash ^= actorList_.GetHashCode();
      if (shareInfo_ != null) hash ^= ShareInfo.GetHashCode();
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
      // Tag 8 is (1 << 3) | 0, field 1 as a varint; a zero value is skipped, so a reader sees the
      // default.
      if (CurrentSaveIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CurrentSaveIndex);
      }
      if (IsEnd != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsEnd);
      }
      // Each list element is written with its own tag and length prefix by the codec; an empty
      // list writes nothing.
      saveList_.WriteTo(output, _repeated_saveList_codec);
      chapterList_.WriteTo(output, _repeated_chapterList_codec);
      if (book_ != null) {
        // Tag 42 is (5 << 3) | 2; WriteMessage writes the nested message's length before its
        // bytes.
        output.WriteRawTag(42);
        output.WriteMessage(Book);
      }
      if (BannerName.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(BannerName);
      }
      if (ResSeriesName.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(ResSeriesName);
      }
      if (Introduction.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(Introduction);
      }
      characters_.WriteTo(output, _repeated_characters_codec);
      if (IsOldReader != false) {
        // Tag 80 is (10 << 3) | 0, a varint bool like field 2.
        output.WriteRawTag(80);
        output.WriteBool(IsOldReader);
      }
      actorList_.WriteTo(output, _repeated_actorList_codec);
      if (shareInfo_ != null) {
        // Tag 98 is (12 << 3) | 2, the last field, written after all the others.
        output.WriteRawTag(98);
        output.WriteMessage(ShareInfo);
      }
      // Unknown fields go out last, after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every tag here is below 128, so each takes one varint byte, which is the "1 +" in each
      // branch; a change to WriteTo must be mirrored here.
      int size = 0;
      if (CurrentSaveIndex != 0) {
        // For example, 300 is a two-byte varint, so this field adds 3 bytes; a negative int32 is
        // sign-extended and takes 10 bytes plus the tag.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentSaveIndex);
      }
      if (IsEnd != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      size += saveList_.CalculateSize(_repeated_saveList_codec);
      size += chapterList_.CalculateSize(_repeated_chapterList_codec);
      if (book_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Book);
      }
      if (BannerName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BannerName);
      }
      if (ResSeriesName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResSeriesName);
      }
      if (Introduction.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Introduction);
      }
      size += characters_.CalculateSize(_repeated_characters_codec);
      if (IsOldReader != false) {
        size += 1 + 1;
      }
      size += actorList_.CalculateSize(_repeated_actorList_codec);
      if (shareInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ShareInfo);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BookInfoRet other) {
      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a zero, false or empty string in other never clears
      // a value already set here.
      if (other.CurrentSaveIndex != 0) {
        CurrentSaveIndex = other.CurrentSaveIndex;
      }
      if (other.IsEnd != false) {
        IsEnd = other.IsEnd;
      }
      // Repeated fields append rather than replace, so merging the same message twice duplicates
      // its entries.
      saveList_.Add(other.saveList_);
      chapterList_.Add(other.chapterList_);
      if (other.book_ != null) {
        // A nested message is created if absent and then merged field by field, so fields set only
        // on this side are kept.
        if (book_ == null) {
          book_ = new global::PB.HotBooksData();
        }
        Book.MergeFrom(other.Book);
      }
      if (other.BannerName.Length != 0) {
        BannerName = other.BannerName;
      }
      if (other.ResSeriesName.Length != 0) {
        ResSeriesName = other.ResSeriesName;
      }
      if (other.Introduction.Length != 0) {
        Introduction = other.Introduction;
      }
      characters_.Add(other.characters_);
      if (other.IsOldReader != false) {
        IsOldReader = other.IsOldReader;
      }
      actorList_.Add(other.actorList_);
      if (other.shareInfo_ != null) {
        if (shareInfo_ == null) {
          shareInfo_ = new global::PB.ShareInfo();
        }
        ShareInfo.MergeFrom(other.ShareInfo);
      }
      // Combines both unknown-field sets; the result stays null when neither side has any.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // An unrecognised tag has its value read and stored, so the stream stays aligned on
            // the next tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            CurrentSaveIndex = input.ReadInt32();
            break;
          }
          case 16: {
            IsEnd = input.ReadBool();
            break;
          }
          case 26: {
            // Each occurrence of tag 26 appends one element, so elements that are scattered or
            // interleaved with other fields still collect in stream order.
            saveList_.AddEntriesFrom(input, _repeated_saveList_codec);
            break;
          }
          case 34: {
            chapterList_.AddEntriesFrom(input, _repeated_chapterList_codec);
            break;
          }
          case 42: {
            // A second occurrence of field 5 merges into the existing instance instead of
            // replacing it, as the wire format requires for embedded messages.
            if (book_ == null) {
              book_ = new global::PB.HotBooksData();
            }
            input.ReadMessage(book_);
            break;
          }
          case 50: {
            // Strings are assigned through the property, so if a field repeats, the last
            // occurrence wins.
            BannerName = input.ReadString();
            break;
          }
          case 58: {
            ResSeriesName = input.ReadString();
            break;
          }
          case 66: {
            Introduction = input.ReadString();
            break;
          }
          case 74: {
            // Like the other lists, characters accumulate across occurrences and are never cleared
            // before reading, so parsing into a non-empty message extends its lists.
            characters_.AddEntriesFrom(input, _repeated_characters_codec);
            break;
          }
          case 80: {
            IsOldReader = input.ReadBool();
            break;
          }
          case 90: {
            actorList_.AddEntriesFrom(input, _repeated_actorList_codec);
            break;
          }
          case 98: {
            // Field 12 follows the same rule as field 5: created on first sight, then merged on
            // each later occurrence.
            if (shareInfo_ == null) {
              shareInfo_ = new global::PB.ShareInfo();
            }
            input.ReadMessage(shareInfo_);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
