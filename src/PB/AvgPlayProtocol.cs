/*
 * Defines two protocol buffer message classes: one for the state of a started game (a story id and
 * a last score) and one for a character record. Each class reads and writes the protobuf wire
 * format. Each class pairs a static parser with a descriptor looked up by index in
 * AvgPlayReflection, and exposes one property per field. WriteTo and CalculateSize must agree byte
 * for byte, because callers size a buffer with one and fill it with the other. Fields holding
 * their default value (zero, false or the empty string) are skipped when writing, hashing and
 * merging. Tags a class does not recognise are kept in an unknown-field set, so they survive a
 * parse and re-serialize round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>
  /// 故事开始信息
  /// </summary>
  public sealed class HasStartedGame : pb::IMessage<HasStartedGame> {
    /// <summary>
    /// The shared parser builds a fresh HasStartedGame through this factory and then fills it with
    /// MergeFrom(CodedInputStream). Being static readonly, one parser instance serves every parse.
    /// </summary>
    private static readonly pb::MessageParser<HasStartedGame> _parser = new pb::MessageParser<HasStartedGame>(() => new HasStartedGame());
    /// <summary>
    /// Holds wire fields whose tags this class does not handle. It stays null until such a field is
    /// read, and every method that uses it checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HasStartedGame> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 18 is this message's position in the file descriptor's message list, so the order of
      // messages in the schema file decides which descriptor is returned here.
      get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HasStartedGame() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HasStartedGame(HasStartedGame other) : this() {
      // Both fields are plain ints, so copying the values gives a fully independent message.
      storyId_ = other.storyId_;
      lastScore_ = other.lastScore_;
      // The unknown-field set is cloned rather than shared, so later merges into the copy cannot
      // change the original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HasStartedGame Clone() {
      return new HasStartedGame(this);
    }

    /// <summary>Field number for the "storyId" field.</summary>
    public const int StoryIdFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, which is also the value treated as absent: a zero story id is never written
    /// to the wire and is never merged over an existing value.
    /// </summary>
    private int storyId_;
    /// <summary>
    /// 故事Id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StoryId {
      get { return storyId_; }
      set {
        storyId_ = value;
      }
    }

    /// <summary>Field number for the "lastScore" field.</summary>
    public const int LastScoreFieldNumber = 2;
    private int lastScore_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int LastScore {
      get { return lastScore_; }
      set {
        lastScore_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any argument that is not a HasStartedGame into null, which the typed
      // overload reports as not equal.
      return Equals(other as HasStartedGame);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HasStartedGame other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (StoryId != other.StoryId) return false;
      if (LastScore != other.LastScore) return false;
      // Unknown fields take part in equality, so two messages with identical known values still
      // differ if only one of them carried extra wire data.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default values, mirroring the serialization rule; for an
      // int, the hash of 0 is 0, so skipping zero leaves the result unchanged.
      int hash = 1;
      if (StoryId != 0) hash ^= StoryId.GetHashCode();
      if (LastScore != 0) hash ^= LastScore.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as diagnostic JSON, intended for logs and debugging output rather than
      // for parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (StoryId != 0) {
        // Tag 8 is field 1 shifted left three bits with wire type 0 (varint); for example, StoryId
        // 5 is written as the two bytes 0x08 0x05.
        output.WriteRawTag(8);
        output.WriteInt32(StoryId);
      }
      if (LastScore != 0) {
        // Tag 16 is field 2 shifted left three bits with wire type 0 (varint).
        output.WriteRawTag(16);
        output.WriteInt32(LastScore);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after all known fields, so their original position among the
        // known fields is not preserved.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (StoryId != 0) {
        // The leading 1 is the tag byte, since tags 8 and 16 fit in a single varint byte.
        // ComputeInt32Size returns 1 for values 0 to 127 and 2 for 300, so StoryId 300 costs 3
        // bytes. Any negative value costs 10 bytes, because it is sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StoryId);
      }
      if (LastScore != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LastScore);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HasStartedGame other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset a field back to zero: merging a
      // source whose StoryId is 0 keeps the current StoryId.
      if (other.StoryId != 0) {
        StoryId = other.StoryId;
      }
      if (other.LastScore != 0) {
        LastScore = other.LastScore;
      }
      // Combines both unknown-field sets, keeping this message's entries and adding the other's.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If the same tag appears
      // twice, the later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any unmatched tag is stored instead of rejected. This includes a known field number
            // sent with an unexpected wire type, for example tag 10 (field 1, length-delimited).
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            StoryId = input.ReadInt32();
            break;
          }
          case 16: {
            LastScore = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries fourteen scalar fields describing a character. It follows the same wire pattern as
  /// HasStartedGame, adding string fields (wire type 2) and bool fields (wire type 0).
  /// </summary>
  public sealed class SACharacter : pb::IMessage<SACharacter> {
    private static readonly pb::MessageParser<SACharacter> _parser = new pb::MessageParser<SACharacter>(() => new SACharacter());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SACharacter> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 19 places this message directly after HasStartedGame in the file descriptor's
      // message list.
      get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SACharacter() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SACharacter(SACharacter other) : this() {
      characterId_ = other.characterId_;
      // Strings are immutable in C#, so sharing the reference between the copy and the original is
      // equivalent to copying the text.
      characterName_ = other.characterName_;
      isActor_ = other.isActor_;
      bookId_ = other.bookId_;
      firstType_ = other.firstType_;
      secondType_ = other.secondType_;
      isMobile_ = other.isMobile_;
      introduction_ = other.introduction_;
      thumbnail_ = other.thumbnail_;
      relationshipMin_ = other.relationshipMin_;
      relationshipMax_ = other.relationshipMax_;
      reality_ = other.reality_;
      rankClothId_ = other.rankClothId_;
      expression_ = other.expression_;
      // The unknown-field set is cloned rather than shared, so later merges into either message
      // stay separate.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SACharacter Clone() {
      return new SACharacter(this);
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 1;
    private int characterId_;
    /// <summary>
    /// 角色Id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "characterName" field.</summary>
    public const int CharacterNameFieldNumber = 2;
    /// <summary>
    /// Starts as "" rather than null, so the Length checks in WriteTo, GetHashCode, CalculateSize
    /// and MergeFrom never meet a null. The setter keeps it that way.
    /// </summary>
    private string characterName_ = "";
    /// <summary>
    /// 角色名字
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CharacterName {
      get { return characterName_; }
      set {
        // CheckNotNull throws ArgumentNullException for a null value. An empty string is accepted
        // and simply means the field is not sent.
        characterName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isActor" field.</summary>
    public const int IsActorFieldNumber = 3;
    /// <summary>
    /// Defaults to false, which is treated as absent: a false flag is never written, and merging
    /// cannot change true back to false.
    /// </summary>
    private bool isActor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsActor {
      get { return isActor_; }
      set {
        isActor_ = value;
      }
    }

    /// <summary>Field number for the "bookId" field.</summary>
    public const int BookIdFieldNumber = 4;
    private int bookId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BookId {
      get { return bookId_; }
      set {
        bookId_ = value;
      }
    }

    /// <summary>Field number for the "firstType" field.</summary>
    public const int FirstTypeFieldNumber = 5;
    private int firstType_;
    /// <summary>
    /// 角色类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FirstType {
      get { return firstType_; }
      set {
        firstType_ = value;
      }
    }

    /// <summary>Field number for the "secondType" field.</summary>
    public const int SecondTypeFieldNumber = 6;
    private int secondType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SecondType {
      get { return secondType_; }
      set {
        secondType_ = value;
      }
    }

    /// <summary>Field number for the "isMobile" field.</summary>
    public const int IsMobileFieldNumber = 7;
    private bool isMobile_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsMobile {
      get { return isMobile_; }
      set {
        isMobile_ = value;
      }
    }

    /// <summary>Field number for the "introduction" field.</summary>
    public const int IntroductionFieldNumber = 8;
    /// <summary>
    /// Starts as "" for the same null-free reason as the name; only a non-empty introduction
    /// reaches the wire.
    /// </summary>
    private string introduction_ = "";
    /// <summary>
    /// 角色介绍
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Introduction {
      get { return introduction_; }
      set {
        // Null is rejected here as well, which also covers values decoded by MergeFrom through
        // ReadString.
        introduction_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "thumbnail" field.</summary>
    public const int ThumbnailFieldNumber = 9;
    private string thumbnail_ = "";
    /// <summary>
    /// 角色头像
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Thumbnail {
      get { return thumbnail_; }
      set {
        thumbnail_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "relationshipMin" field.</summary>
    public const int RelationshipMinFieldNumber = 10;
    private int relationshipMin_;
    /// <summary>
    /// 羁绊最小值
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RelationshipMin {
      get { return relationshipMin_; }
      set {
        relationshipMin_ = value;
      }
    }

    /// <summary>Field number for the "relationshipMax" field.</summary>
    public const int RelationshipMaxFieldNumber = 11;
    private int relationshipMax_;
    /// <summary>
    /// 羁绊最大值
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RelationshipMax {
      get { return relationshipMax_; }
      set {
        relationshipMax_ = value;
      }
    }

    /// <summary>Field number for the "reality" field.</summary>
    public const int RealityFieldNumber = 12;
    private int reality_;
    /// <summary>
    /// 角色真实性
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Reality {
      get { return reality_; }
      set {
        reality_ = value;
      }
    }

    /// <summary>Field number for the "rankClothId" field.</summary>
    public const int RankClothIdFieldNumber = 13;
    private int rankClothId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RankClothId {
      get { return rankClothId_; }
      set {
        rankClothId_ = value;
      }
    }

    /// <summary>Field number for the "expression" field.</summary>
    public const int ExpressionFieldNumber = 14;
    private int expression_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Expression {
      get { return expression_; }
      set {
        expression_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SACharacter);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SACharacter other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CharacterId != other.CharacterId) return false;
      // String inequality compares content ordinally, so two separate string instances with the
      // same text count as equal.
      if (CharacterName != other.CharacterName) return false;
      if (IsActor != other.IsActor) return false;
      if (BookId != other.BookId) return false;
      if (FirstType != other.FirstType) return false;
      if (SecondType != other.SecondType) return false;
      if (IsMobile != other.IsMobile) return false;
      if (Introduction != other.Introduction) return false;
      if (Thumbnail != other.Thumbnail) return false;
      if (RelationshipMin != other.RelationshipMin) return false;
      if (RelationshipMax != other.RelationshipMax) return false;
      if (Reality != other.Reality) return false;
      if (RankClothId != other.RankClothId) return false;
      if (Expression != other.Expression) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      // Empty strings are skipped, just as WriteTo skips them, so a message with an empty name
      // hashes the same as one whose name was never set.
      if (CharacterName.Length != 0) hash ^= CharacterName.GetHashCode();
      if (IsActor != false) hash ^= IsActor.GetHashCode();
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (FirstType != 0) hash ^= FirstType.GetHashCode();
      if (SecondType != 0) hash ^= SecondType.GetHashCode();
      if (IsMobile != false) hash ^= IsMobile.GetHashCode();
      if (Introduction.Length != 0) hash ^= Introduction.GetHashCode();
      if (Thumbnail.Length != 0) hash ^= Thumbnail.GetHashCode();
      if (RelationshipMin != 0) hash ^= RelationshipMin.GetHashCode();
      if (RelationshipMax != 0) hash ^= RelationshipMax.GetHashCode();
      if (Reality != 0) hash ^= Reality.GetHashCode();
      if (RankClothId != 0) hash ^= RankClothId.GetHashCode();
      if (Expression != 0) hash ^= Expression.GetHashCode();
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
      if (CharacterId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CharacterId);
      }
      if (CharacterName.Length != 0) {
        // Tag 18 is field 2 with wire type 2 (length-delimited), written as tag, varint byte
        // length, then the UTF-8 bytes. A three-letter ASCII name therefore takes 5 bytes.
        output.WriteRawTag(18);
        output.WriteString(CharacterName);
      }
      if (IsActor != false) {
        // Tag 24 is field 3 with wire type 0. A bool is a one-byte varint, and only true (1) is
        // ever written here.
        output.WriteRawTag(24);
        output.WriteBool(IsActor);
      }
      if (BookId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(BookId);
      }
      if (FirstType != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(FirstType);
      }
      if (SecondType != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(SecondType);
      }
      if (IsMobile != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsMobile);
      }
      if (Introduction.Length != 0) {
        // Tag 66 is field 8 with wire type 2, length-delimited like the name.
        output.WriteRawTag(66);
        output.WriteString(Introduction);
      }
      if (Thumbnail.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(Thumbnail);
      }
      if (RelationshipMin != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(RelationshipMin);
      }
      if (RelationshipMax != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(RelationshipMax);
      }
      if (Reality != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Reality);
      }
      if (RankClothId != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(RankClothId);
      }
      if (Expression != 0) {
        output.WriteRawTag(112);
        // Tag 112 is field 14 with wire type 0. It is the largest tag in this message and is still
        // below 128, so it needs only one byte.
        output.WriteInt32(Expression);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CharacterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      if (CharacterName.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 byte count, not the character
        // count. For a three-letter ASCII name that is 1 + 3 = 4 bytes, plus the tag byte makes 5,
        // matching WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CharacterName);
      }
      if (IsActor != false) {
        // One tag byte plus one value byte. Because false is skipped, only a true value adds these
        // 2 bytes.
        size += 1 + 1;
      }
      if (BookId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (FirstType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FirstType);
      }
      if (SecondType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SecondType);
      }
      if (IsMobile != false) {
        size += 1 + 1;
      }
      if (Introduction.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Introduction);
      }
      if (Thumbnail.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Thumbnail);
      }
      if (RelationshipMin != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RelationshipMin);
      }
      if (RelationshipMax != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RelationshipMax);
      }
      if (Reality != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Reality);
      }
      if (RankClothId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RankClothId);
      }
      if (Expression != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Expression);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SACharacter other) {
      if (other == null) {
        return;
      }
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      // An empty source name leaves the current name in place, so a merge cannot clear a string
      // field.
      if (other.CharacterName.Length != 0) {
        CharacterName = other.CharacterName;
      }
      // A merge can set IsActor to true but can never set it back to false.
      if (other.IsActor != false) {
        IsActor = other.IsActor;
      }
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      if (other.FirstType != 0) {
        FirstType = other.FirstType;
      }
      if (other.SecondType != 0) {
        SecondType = other.SecondType;
      }
      if (other.IsMobile != false) {
        IsMobile = other.IsMobile;
      }
      if (other.Introduction.Length != 0) {
        Introduction = other.Introduction;
      }
      if (other.Thumbnail.Length != 0) {
        Thumbnail = other.Thumbnail;
      }
      if (other.RelationshipMin != 0) {
        RelationshipMin = other.RelationshipMin;
      }
      if (other.RelationshipMax != 0) {
        RelationshipMax = other.RelationshipMax;
      }
      if (other.Reality != 0) {
        Reality = other.Reality;
      }
      if (other.RankClothId != 0) {
        RankClothId = other.RankClothId;
      }
      if (other.Expression != 0) {
        Expression = other.Expression;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input. Each recognised tag is matched to its
      // field number and wire type, and an unknown tag falls to the default branch below.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognised tags are kept so that re-serializing this message reproduces them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            CharacterId = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString decodes a length-prefixed UTF-8 string. The result passes through the
            // property setter and its null check.
            CharacterName = input.ReadString();
            break;
          }
          case 24: {
            IsActor = input.ReadBool();
            break;
          }
          case 32: {
            BookId = input.ReadInt32();
            break;
          }
          case 40: {
            FirstType = input.ReadInt32();
            break;
          }
          case 48: {
            SecondType = input.ReadInt32();
            break;
          }
          case 56: {
            IsMobile = input.ReadBool();
            break;
          }
          case 66: {
            Introduction = input.ReadString();
            break;
          }
          case 74: {
            Thumbnail = input.ReadString();
            break;
          }
          case 80: {
            RelationshipMin = input.ReadInt32();
            break;
          }
          case 88: {
            RelationshipMax = input.ReadInt32();
            break;
          }
          case 96: {
            Reality = input.ReadInt32();
            break;
          }
          case 104: {
            RankClothId = input.ReadInt32();
            break;
          }
          case 112: {
            // Field 14 is read as a varint int32, so a value written as a negative number comes
            // back negative.
            Expression = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
