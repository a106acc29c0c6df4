/*
 * Serializes, parses, copies, compares and merges the protocol-buffer messages for house, game,
 * achievement, character-list and decoration exchanges, using the Google.Protobuf runtime. Bytes
 * come in through each class's Parser or MergeFrom(CodedInputStream). That method dispatches on
 * each wire tag, fills the matching field, and keeps any tag it has no case for in _unknownFields.
 * WriteTo emits the non-default fields in field-number order, then writes those kept bytes back
 * out. HouseRequestRet, HouseGameRequestRet and GetGameBagRequestRet nest HouseGame, and many
 * messages hold ItemInstance values or lists, so clone, merge, size and write all recurse into
 * nested messages. CalculateSize must match WriteTo byte for byte, because a nested message's
 * length prefix is taken from its computed size.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  #region Messages
  public sealed partial class HouseRequestRet : pb::IMessage<HouseRequestRet> {
    /// <summary>
    /// Shared parser whose factory builds a fresh HouseRequestRet with every field at its default.
    /// ParseFrom then fills that instance through MergeFrom(CodedInputStream), so a parsed message
    /// never inherits state from an earlier parse.
    /// </summary>
    private static readonly pb::MessageParser<HouseRequestRet> _parser = new pb::MessageParser<HouseRequestRet>(() => new HouseRequestRet());
    /// <summary>
    /// Holds every tag this class has no case for. It stays null until the first such tag arrives,
    /// and each method below treats null as meaning there are no extra fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HouseRequestRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 into the House descriptor's MessageTypes binds this class to its reflection
      // metadata. JsonFormatter and other descriptor-driven code rely on it, so the index must
      // follow the message's position in that descriptor.
      get { return global::PB.HouseReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface member forwards to the static Descriptor, so code that holds only
      // an IMessage gets the same metadata as code that names the type.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseRequestRet() {
      // OnConstruction is a partial method. When no other part of the partial class implements it,
      // C# drops the call entirely; when one does, it runs for both the plain and the copy
      // constructor, because the copy constructor chains to this one.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseRequestRet(HouseRequestRet other) : this() {
      // The copy constructor assigns scalars and strings directly; strings are immutable, so
      // sharing them is harmless. Message-typed fields and lists are cloned below so that the copy
      // and the source never share mutable state.
      characterId_ = other.characterId_;
      name_ = other.name_;
      cv_ = other.cv_;
      book_ = other.book_;
      resSeriesName_ = other.resSeriesName_;
      // The ternary keeps an absent Clothes absent in the copy. A present one is deep-cloned, so
      // editing copy.Clothes leaves the source untouched.
      clothes_ = other.clothes_ != null ? other.clothes_.Clone() : null;
      // RepeatedField.Clone copies the list and clones each ItemInstance element, so adding to,
      // removing from or editing the copy's ClothesList does not reach the source list.
      clothesList_ = other.clothesList_.Clone();
      houseDecoration_ = other.houseDecoration_ != null ? other.houseDecoration_.Clone() : null;
      speakText_ = other.speakText_;
      characterRed_ = other.characterRed_;
      clothesNew_ = other.clothesNew_;
      decorationList_ = other.decorationList_.Clone();
      characterNew_ = other.characterNew_;
      achievementRed_ = other.achievementRed_;
      game_ = other.game_ != null ? other.game_.Clone() : null;
      gameBagRed_ = other.gameBagRed_;
      collectionNew_ = other.collectionNew_;
      roomRed_ = other.roomRed_;
      roomNew_ = other.roomNew_;
      isShowToyGachaGuide_ = other.isShowToyGachaGuide_;
      // UnknownFieldSet.Clone gives back null for a null source, so a source with no extra tags
      // yields a copy with none.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseRequestRet Clone() {
      // Clone is the public entry to the copy constructor, so both give the same deep copy.
      return new HouseRequestRet(this);
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 1;
    /// <summary>
    /// Field 1 is an int32. The value 0 is both its starting value and its 'not set' value, so a 0
    /// is never written to the wire and never overrides another value in MergeFrom.
    /// </summary>
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// String fields start as "" rather than null, and the setter below passes every value through
    /// CheckNotNull. Assigning null throws ArgumentNullException, which is why the Length tests in
    /// WriteTo, CalculateSize, GetHashCode and MergeFrom can never dereference null.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cv" field.</summary>
    public const int CvFieldNumber = 3;
    /// <summary>
    /// Cv follows the same rule as Name: it is a non-null string, and "" means unset, so an empty
    /// Cv is skipped on the wire.
    /// </summary>
    private string cv_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Cv {
      get { return cv_; }
      set {
        cv_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "book" field.</summary>
    public const int BookFieldNumber = 4;
    private string book_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Book {
      get { return book_; }
      set {
        book_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "resSeriesName" field.</summary>
    public const int ResSeriesNameFieldNumber = 5;
    /// <summary>
    /// ResSeriesName is field 5 with tag 42 = (5 &lt;&lt; 3) | 2, the last of the leading run of
    /// string fields before the first nested message.
    /// </summary>
    private string resSeriesName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResSeriesName {
      get { return resSeriesName_; }
      set {
        resSeriesName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "clothes" field.</summary>
    public const int ClothesFieldNumber = 6;
    /// <summary>
    /// A message-typed field has no default instance; null means absent. Every method that reads
    /// clothes_ checks for null first, and MergeFrom creates an instance on demand rather than
    /// assuming one exists.
    /// </summary>
    private global::PB.ItemInstance clothes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance Clothes {
      get { return clothes_; }
      set {
        clothes_ = value;
      }
    }

    /// <summary>Field number for the "clothesList" field.</summary>
    public const int ClothesListFieldNumber = 7;
    /// <summary>
    /// The codec for field 7 uses tag 58 = (7 &lt;&lt; 3) | 2, which is field 7 with the
    /// length-delimited wire type. Each ItemInstance in the list is therefore written with its own
    /// tag and length prefix, and read back through ItemInstance.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_clothesList_codec
        = pb::FieldCodec.ForMessage(58, global::PB.ItemInstance.Parser);
    /// <summary>
    /// The list is readonly and is created with the message, so ClothesList is never null. Callers
    /// change its contents through the getter, because the property has no setter to replace the
    /// list.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemInstance> clothesList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> ClothesList {
      get { return clothesList_; }
    }

    /// <summary>Field number for the "houseDecoration" field.</summary>
    public const int HouseDecorationFieldNumber = 8;
    /// <summary>
    /// HouseDecoration is field 8 (tag 66 = (8 &lt;&lt; 3) | 2) and is handled like Clothes: null
    /// means absent, and it is cloned or merged recursively rather than shared.
    /// </summary>
    private global::PB.ItemInstance houseDecoration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance HouseDecoration {
      get { return houseDecoration_; }
      set {
        houseDecoration_ = value;
      }
    }

    /// <summary>Field number for the "speakText" field.</summary>
    public const int SpeakTextFieldNumber = 9;
    /// <summary>
    /// SpeakText is field 9, tag 74 = (9 &lt;&lt; 3) | 2. It is the last string field in the
    /// message.
    /// </summary>
    private string speakText_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SpeakText {
      get { return speakText_; }
      set {
        speakText_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "characterRed" field.</summary>
    public const int CharacterRedFieldNumber = 10;
    /// <summary>
    /// Bool fields treat false as unset. Only true is written, hashed or merged over an existing
    /// value, so a false can never clear a true through MergeFrom.
    /// </summary>
    private bool characterRed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CharacterRed {
      get { return characterRed_; }
      set {
        characterRed_ = value;
      }
    }

    /// <summary>Field number for the "clothesNew" field.</summary>
    public const int ClothesNewFieldNumber = 11;
    private bool clothesNew_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ClothesNew {
      get { return clothesNew_; }
      set {
        clothesNew_ = value;
      }
    }

    /// <summary>Field number for the "decorationList" field.</summary>
    public const int DecorationListFieldNumber = 12;
    /// <summary>
    /// The codec for field 12 uses tag 98 = (12 &lt;&lt; 3) | 2. DecorationList entries are written
    /// as separate tagged, length-prefixed ItemInstance messages.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_decorationList_codec
        = pb::FieldCodec.ForMessage(98, global::PB.ItemInstance.Parser);
    /// <summary>
    /// Like clothesList_, this list exists from construction and cannot be replaced, only modified
    /// through DecorationList.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemInstance> decorationList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> DecorationList {
      get { return decorationList_; }
    }

    /// <summary>Field number for the "characterNew" field.</summary>
    public const int CharacterNewFieldNumber = 13;
    private bool characterNew_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CharacterNew {
      get { return characterNew_; }
      set {
        characterNew_ = value;
      }
    }

    /// <summary>Field number for the "achievementRed" field.</summary>
    public const int AchievementRedFieldNumber = 14;
    private bool achievementRed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AchievementRed {
      get { return achievementRed_; }
      set {
        achievementRed_ = value;
      }
    }

    /// <summary>Field number for the "game" field.</summary>
    public const int GameFieldNumber = 15;
    /// <summary>
    /// Game holds a nested HouseGame as field 15. Its tag 122 = (15 &lt;&lt; 3) | 2 is the highest
    /// tag in this message that still fits in a single varint byte.
    /// </summary>
    private global::PB.HouseGame game_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.HouseGame Game {
      get { return game_; }
      set {
        game_ = value;
      }
    }

    /// <summary>Field number for the "gameBagRed" field.</summary>
    public const int GameBagRedFieldNumber = 16;
    /// <summary>
    /// GameBagRed and the four bools after it are fields 16 through 20. Their tags exceed 127 and
    /// so take two bytes, which is why WriteTo and CalculateSize treat them differently from fields
    /// 10 to 14.
    /// </summary>
    private bool gameBagRed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool GameBagRed {
      get { return gameBagRed_; }
      set {
        gameBagRed_ = value;
      }
    }

    /// <summary>Field number for the "collectionNew" field.</summary>
    public const int CollectionNewFieldNumber = 17;
    private bool collectionNew_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CollectionNew {
      get { return collectionNew_; }
      set {
        collectionNew_ = value;
      }
    }

    /// <summary>Field number for the "roomRed" field.</summary>
    public const int RoomRedFieldNumber = 18;
    private bool roomRed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool RoomRed {
      get { return roomRed_; }
      set {
        roomRed_ = value;
      }
    }

    /// <summary>Field number for the "roomNew" field.</summary>
    public const int RoomNewFieldNumber = 19;
    private bool roomNew_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool RoomNew {
      get { return roomNew_; }
      set {
        roomNew_ = value;
      }
    }

    /// <summary>Field number for the "isShowToyGachaGuide" field.</summary>
    public const int IsShowToyGachaGuideFieldNumber = 20;
    /// <summary>
    /// Field 20 is the highest field number here. Its tag is (20 &lt;&lt; 3) | 0 = 160, and it is
    /// written as the two bytes 160, 1.
    /// </summary>
    private bool isShowToyGachaGuide_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsShowToyGachaGuide {
      get { return isShowToyGachaGuide_; }
      set {
        isShowToyGachaGuide_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The object overload casts with 'as', so any argument that is not a HouseRequestRet becomes
      // null, and the typed overload returns false for it.
      return Equals(other as HouseRequestRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HouseRequestRet other) {
      // A null argument is never equal. A reference to this same instance is equal at once, which
      // skips the field-by-field walk.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in declaration order and the first mismatch ends the method. Strings
      // compare by value. Nested messages go through object.Equals, so two nulls count as equal,
      // but null against an empty instance does not.
      if (CharacterId != other.CharacterId) return false;
      if (Name != other.Name) return false;
      if (Cv != other.Cv) return false;
      if (Book != other.Book) return false;
      if (ResSeriesName != other.ResSeriesName) return false;
      if (!object.Equals(Clothes, other.Clothes)) return false;
      // RepeatedField.Equals compares the counts and then the elements pairwise in order, so the
      // same items in a different order make two messages unequal.
      if(!clothesList_.Equals(other.clothesList_)) return false;
      if (!object.Equals(HouseDecoration, other.HouseDecoration)) return false;
      if (SpeakText != other.SpeakText) return false;
      if (CharacterRed != other.CharacterRed) return false;
      if (ClothesNew != other.ClothesNew) return false;
      if(!decorationList_.Equals(other.decorationList_)) return false;
      if (CharacterNew != other.CharacterNew) return false;
      if (AchievementRed != other.AchievementRed) return false;
      if (!object.Equals(Game, other.Game)) return false;
      if (GameBagRed != other.GameBagRed) return false;
      if (CollectionNew != other.CollectionNew) return false;
      if (RoomRed != other.RoomRed) return false;
      if (RoomNew != other.RoomNew) return false;
      if (IsShowToyGachaGuide != other.IsShowToyGachaGuide) return false;
      // Unknown fields count towards equality. Two messages with identical known fields still
      // differ if only one of them carried extra tags, and two null sets compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only the fields that differ from their defaults. Default
      // fields therefore add nothing, which keeps the hash consistent with Equals: equal messages
      // always hash alike.
      int hash = 1;
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Cv.Length != 0) hash ^= Cv.GetHashCode();
      if (Book.Length != 0) hash ^= Book.GetHashCode();
      if (ResSeriesName.Length != 0) hash ^= ResSeriesName.GetHashCode();
      if (clothes_ != null) hash ^= Clothes.GetHashCode();
      // The lists are XORed in whether they are empty or not. Their hash comes from
      // RepeatedField.GetHashCode, which is computed from the elements.
      hash ^= clothesList_.GetHashCode();
      if (houseDecoration_ != null) hash ^= HouseDecoration.GetHashCode();
      if (SpeakText.Length != 0) hash ^= SpeakText.GetHashCode();
      if (CharacterRed != false) hash ^= CharacterRed.GetHashCode();
      if (ClothesNew != false) hash ^= ClothesNew.GetHashCode();
      hash ^= decorationList_.GetHashCode();
      if (CharacterNew != false) hash ^= CharacterNew.GetHashCode();
      if (AchievementRed != false) hash ^= AchievementRed.GetHashCode();
      // The nested HouseGame adds its own GetHashCode, built by the same default-skipping rule,
      // only when it is present.
      if (game_ != null) hash ^= Game.GetHashCode();
      if (GameBagRed != false) hash ^= GameBagRed.GetHashCode();
      if (CollectionNew != false) hash ^= CollectionNew.GetHashCode();
      if (RoomRed != false) hash ^= RoomRed.GetHashCode();
      if (RoomNew != false) hash ^= RoomNew.GetHashCode();
      if (IsShowToyGachaGuide != false) hash ^= IsShowToyGachaGuide.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JsonFormatter.ToDiagnosticString renders the message as JSON text for logs and debugging.
      // It does not go through WriteTo and does not produce wire bytes.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in field-number order, and only when non-default, so an all-default
      // message with no unknown fields writes zero bytes. Raw tag 8 = (1 << 3) | 0 marks field 1
      // as a varint.
      if (CharacterId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CharacterId);
      }
      if (Name.Length != 0) {
        // Tag 18 = (2 << 3) | 2 marks field 2 as length-delimited. WriteString emits the UTF-8
        // byte count and then the bytes.
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Cv.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Cv);
      }
      if (Book.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Book);
      }
      if (ResSeriesName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ResSeriesName);
      }
      if (clothes_ != null) {
        // WriteMessage writes a length prefix taken from the nested message's CalculateSize, then
        // the nested fields. Clothes must not change between the outer size computation and this
        // write, or the two lengths disagree.
        output.WriteRawTag(50);
        output.WriteMessage(Clothes);
      }
      // The repeated field writes one entry per element, each as tag 58, a length and the body; an
      // empty list writes nothing. It sits between fields 6 and 8 so the output stays in
      // field-number order.
      clothesList_.WriteTo(output, _repeated_clothesList_codec);
      if (houseDecoration_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(HouseDecoration);
      }
      if (SpeakText.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(SpeakText);
      }
      if (CharacterRed != false) {
        // Tag 80 = (10 << 3) | 0. A true bool is the single varint byte 1.
        output.WriteRawTag(80);
        output.WriteBool(CharacterRed);
      }
      if (ClothesNew != false) {
        output.WriteRawTag(88);
        output.WriteBool(ClothesNew);
      }
      // The decoration list is written between field 11 and field 13, each element tagged with 98.
      decorationList_.WriteTo(output, _repeated_decorationList_codec);
      if (CharacterNew != false) {
        output.WriteRawTag(104);
        output.WriteBool(CharacterNew);
      }
      if (AchievementRed != false) {
        output.WriteRawTag(112);
        output.WriteBool(AchievementRed);
      }
      if (game_ != null) {
        // Tag 122 is the single-byte tag for field 15; the nested HouseGame follows with its own
        // length prefix.
        output.WriteRawTag(122);
        output.WriteMessage(Game);
      }
      if (GameBagRed != false) {
        // Field 16's tag value is (16 << 3) | 0 = 128. As a varint that is 0x80, meaning low bits
        // 0 with the continuation bit set, followed by 0x01, so WriteRawTag receives the two bytes
        // 128 and 1.
        output.WriteRawTag(128, 1);
        output.WriteBool(GameBagRed);
      }
      if (CollectionNew != false) {
        // Fields 17 to 20 follow the same two-byte pattern. For example, (17 << 3) = 136 is
        // encoded as 136, 1, and the second byte stays 1 up to field 31.
        output.WriteRawTag(136, 1);
        output.WriteBool(CollectionNew);
      }
      if (RoomRed != false) {
        output.WriteRawTag(144, 1);
        output.WriteBool(RoomRed);
      }
      if (RoomNew != false) {
        output.WriteRawTag(152, 1);
        output.WriteBool(RoomNew);
      }
      if (IsShowToyGachaGuide != false) {
        output.WriteRawTag(160, 1);
        output.WriteBool(IsShowToyGachaGuide);
      }
      // Unknown fields are replayed after all known fields. A round trip therefore keeps their
      // bytes, but they come out after field 20 wherever they first appeared.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // CalculateSize mirrors WriteTo branch for branch: each present field costs its tag bytes
      // plus its encoded value. For example, with only CharacterId = 300 set the result is 1 + 2 =
      // 3, because 300 needs two varint bytes.
      int size = 0;
      if (CharacterId != 0) {
        // ComputeInt32Size charges 10 bytes for any negative value, because int32 varints are
        // sign-extended to 64 bits. CharacterId = -1 therefore costs 11 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      if (Name.Length != 0) {
        // ComputeStringSize includes the length prefix. Name = "abc" costs 1 tag byte + 1 length
        // byte + 3 data bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Cv.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Cv);
      }
      if (Book.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Book);
      }
      if (ResSeriesName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResSeriesName);
      }
      if (clothes_ != null) {
        // ComputeMessageSize adds the varint size of the nested length to the nested size. An
        // empty Clothes still costs 1 + 1 = 2 bytes, so presence is visible on the wire.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Clothes);
      }
      // The codec sums the tag, the length prefix and the body for each element. Two empty
      // ItemInstance entries would add (1 + 1) * 2 = 4, and an empty list adds 0.
      size += clothesList_.CalculateSize(_repeated_clothesList_codec);
      if (houseDecoration_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HouseDecoration);
      }
      if (SpeakText.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SpeakText);
      }
      if (CharacterRed != false) {
        // One tag byte plus one byte for the bool value, which is always 1 here because only true
        // reaches this branch.
        size += 1 + 1;
      }
      if (ClothesNew != false) {
        size += 1 + 1;
      }
      size += decorationList_.CalculateSize(_repeated_decorationList_codec);
      if (CharacterNew != false) {
        size += 1 + 1;
      }
      if (AchievementRed != false) {
        size += 1 + 1;
      }
      if (game_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Game);
      }
      if (GameBagRed != false) {
        // The 2 is the two-byte tag that fields 16 and above need; the 1 is the bool value byte.
        size += 2 + 1;
      }
      if (CollectionNew != false) {
        size += 2 + 1;
      }
      if (RoomRed != false) {
        size += 2 + 1;
      }
      if (RoomNew != false) {
        size += 2 + 1;
      }
      if (IsShowToyGachaGuide != false) {
        size += 2 + 1;
      }
      if (_unknownFields != null) {
        // Unknown fields are sized here because WriteTo replays them. Leaving them out would make
        // the computed length shorter than the bytes actually written.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HouseRequestRet other) {
      if (other == null) {
        return;
      }
      // For example, if this.CharacterId = 5 and other.CharacterId = 0, the 5 is kept. If
      // other.CharacterId = 7, it replaces the 5. There is no way to clear a value through
      // MergeFrom.
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Cv.Length != 0) {
        Cv = other.Cv;
      }
      if (other.Book.Length != 0) {
        Book = other.Book;
      }
      if (other.ResSeriesName.Length != 0) {
        ResSeriesName = other.ResSeriesName;
      }
      // If this side has no Clothes, an empty instance is created first and other's Clothes is
      // merged into it. The result is a separate object, not other's instance. If both sides have
      // one, other's non-default fields overwrite ours field by field.
      if (other.clothes_ != null) {
        if (clothes_ == null) {
          Clothes = new global::PB.ItemInstance();
        }
        Clothes.MergeFrom(other.Clothes);
      }
      // The lists are concatenated, not replaced or de-duplicated. Merging a list of 2 items with
      // one of 3 gives 5, in this-then-other order.
      clothesList_.Add(other.clothesList_);
      if (other.houseDecoration_ != null) {
        if (houseDecoration_ == null) {
          HouseDecoration = new global::PB.ItemInstance();
        }
        // HouseDecoration is merged into, not swapped: an ItemInstance already present here keeps
        // any field that other leaves at its default.
        HouseDecoration.MergeFrom(other.HouseDecoration);
      }
      if (other.SpeakText.Length != 0) {
        SpeakText = other.SpeakText;
      }
      if (other.CharacterRed != false) {
        CharacterRed = other.CharacterRed;
      }
      if (other.ClothesNew != false) {
        ClothesNew = other.ClothesNew;
      }
      decorationList_.Add(other.decorationList_);
      if (other.CharacterNew != false) {
        CharacterNew = other.CharacterNew;
      }
      if (other.AchievementRed != false) {
        AchievementRed = other.AchievementRed;
      }
      // Game is merged through HouseGame.MergeFrom, so a State, count or string set here survives
      // unless other's HouseGame carries a non-default value for it.
      if (other.game_ != null) {
        if (game_ == null) {
          Game = new global::PB.HouseGame();
        }
        Game.MergeFrom(other.Game);
      }
      if (other.GameBagRed != false) {
        GameBagRed = other.GameBagRed;
      }
      if (other.CollectionNew != false) {
        CollectionNew = other.CollectionNew;
      }
      if (other.RoomRed != false) {
        RoomRed = other.RoomRed;
      }
      if (other.RoomNew != false) {
        RoomNew = other.RoomNew;
      }
      if (other.IsShowToyGachaGuide != false) {
        IsShowToyGachaGuide = other.IsShowToyGachaGuide;
      }
      // UnknownFieldSet.MergeFrom combines both sets into the result, creating one when this side
      // had none. Extra tags from both messages are therefore kept.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // The low 3 bits of a tag are the wire type, and 4 closes a group. Returning at once gives
      // control back to whichever reader opened the group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag without a case ends up here, including a known field number sent with an
            // unexpected wire type. Such a tag differs from the listed values, so its bytes are
            // stored for WriteTo to emit again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A scalar tag that appears twice simply overwrites: if field 1 arrives as 3 and then
            // as 9, CharacterId ends as 9.
            CharacterId = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            Cv = input.ReadString();
            break;
          }
          case 34: {
            Book = input.ReadString();
            break;
          }
          case 42: {
            ResSeriesName = input.ReadString();
            break;
          }
          case 50: {
            // A repeated occurrence of tag 50 merges into the existing Clothes instead of
            // replacing it, so its fields accumulate across occurrences, the same way
            // MergeFrom(other) combines nested messages.
            if (clothes_ == null) {
              Clothes = new global::PB.ItemInstance();
            }
            input.ReadMessage(Clothes);
            break;
          }
          case 58: {
            // AddEntriesFrom reads the entry for this tag and appends it. Entries for field 7 may
            // be interleaved with other fields and still end up in arrival order in ClothesList.
            clothesList_.AddEntriesFrom(input, _repeated_clothesList_codec);
            break;
          }
          case 66: {
            if (houseDecoration_ == null) {
              HouseDecoration = new global::PB.ItemInstance();
            }
            input.ReadMessage(HouseDecoration);
            break;
          }
          case 74: {
            SpeakText = input.ReadString();
            break;
          }
          case 80: {
            CharacterRed = input.ReadBool();
            break;
          }
          case 88: {
            ClothesNew = input.ReadBool();
            break;
          }
          case 98: {
            // Each tag-98 entry adds one ItemInstance to DecorationList, in arrival order.
            decorationList_.AddEntriesFrom(input, _repeated_decorationList_codec);
            break;
          }
          case 104: {
            CharacterNew = input.ReadBool();
            break;
          }
          case 112: {
            AchievementRed = input.ReadBool();
            break;
          }
          case 122: {
            if (game_ == null) {
              Game = new global::PB.HouseGame();
            }
            input.ReadMessage(Game);
            break;
          }
          // The 128 in this case is the decoded tag, not the first raw byte: ReadTag has already
          // combined 0x80 0x01 into 128. The same holds for cases 136 through 160.
          case 128: {
            GameBagRed = input.ReadBool();
            break;
          }
          case 136: {
            CollectionNew = input.ReadBool();
            break;
          }
          case 144: {
            RoomRed = input.ReadBool();
            break;
          }
          case 152: {
            RoomNew = input.ReadBool();
            break;
          }
          case 160: {
            IsShowToyGachaGuide = input.ReadBool();
            break;
          }
        }
      }
    }


  }

  public sealed partial class HouseGame : pb::IMessage<HouseGame> {
    /// <summary>
    /// HouseGame is a flat message of an enum, three ints and five strings. HouseRequestRet,
    /// HouseGameRequestRet and GetGameBagRequestRet all nest it and recurse into it for cloning,
    /// merging, sizing and writing.
    /// </summary>
    private static readonly pb::MessageParser<HouseGame> _parser = new pb::MessageParser<HouseGame>(() => new HouseGame());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HouseGame> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the same descriptor's MessageTypes list; it must match this message's position
      // there.
      get { return global::PB.HouseReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseGame() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseGame(HouseGame other) : this() {
      // Every field here is an enum, int or string, so plain assignment gives a full independent
      // copy without cloning any nested messages.
      state_ = other.state_;
      currNum_ = other.currNum_;
      maxNum_ = other.maxNum_;
      cdTime_ = other.cdTime_;
      gameExpression_ = other.gameExpression_;
      gameVoiceText_ = other.gameVoiceText_;
      gameVoice_ = other.gameVoice_;
      notGameVoice_ = other.notGameVoice_;
      notGameVoiceText_ = other.notGameVoiceText_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseGame Clone() {
      return new HouseGame(this);
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 1;
    /// <summary>
    /// The enum field starts at GameState.Game, and that value plays the role of unset. It is never
    /// written, never hashed, and never copied over another value by MergeFrom.
    /// </summary>
    private global::PB.GameState state_ = global::PB.GameState.Game;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.GameState State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "currNum" field.</summary>
    public const int CurrNumFieldNumber = 2;
    /// <summary>
    /// CurrNum, MaxNum and CdTime are int32 fields 2 to 4, with varint tags 16, 24 and 32. Each is
    /// omitted from the wire when 0.
    /// </summary>
    private int currNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrNum {
      get { return currNum_; }
      set {
        currNum_ = value;
      }
    }

    /// <summary>Field number for the "maxNum" field.</summary>
    public const int MaxNumFieldNumber = 3;
    private int maxNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxNum {
      get { return maxNum_; }
      set {
        maxNum_ = value;
      }
    }

    /// <summary>Field number for the "cdTime" field.</summary>
    public const int CdTimeFieldNumber = 4;
    private int cdTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CdTime {
      get { return cdTime_; }
      set {
        cdTime_ = value;
      }
    }

    /// <summary>Field number for the "gameExpression" field.</summary>
    public const int GameExpressionFieldNumber = 5;
    /// <summary>
    /// The five string fields 5 to 9 use tags 42, 50, 58, 66 and 74. Each follows the non-null,
    /// empty-means-unset rule enforced by CheckNotNull.
    /// </summary>
    private string gameExpression_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GameExpression {
      get { return gameExpression_; }
      set {
        gameExpression_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "gameVoiceText" field.</summary>
    public const int GameVoiceTextFieldNumber = 6;
    private string gameVoiceText_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GameVoiceText {
      get { return gameVoiceText_; }
      set {
        gameVoiceText_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "gameVoice" field.</summary>
    public const int GameVoiceFieldNumber = 7;
    private string gameVoice_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GameVoice {
      get { return gameVoice_; }
      set {
        gameVoice_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "notGameVoice" field.</summary>
    public const int NotGameVoiceFieldNumber = 8;
    private string notGameVoice_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NotGameVoice {
      get { return notGameVoice_; }
      set {
        notGameVoice_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "notGameVoiceText" field.</summary>
    public const int NotGameVoiceTextFieldNumber = 9;
    private string notGameVoiceText_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NotGameVoiceText {
      get { return notGameVoiceText_; }
      set {
        notGameVoiceText_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HouseGame);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HouseGame other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The enum comparison uses the underlying integer values, so two HouseGame messages carrying
      // the same numeric state compare equal even when that number has no named member.
      if (State != other.State) return false;
      if (CurrNum != other.CurrNum) return false;
      if (MaxNum != other.MaxNum) return false;
      if (CdTime != other.CdTime) return false;
      if (GameExpression != other.GameExpression) return false;
      if (GameVoiceText != other.GameVoiceText) return false;
      if (GameVoice != other.GameVoice) return false;
      if (NotGameVoice != other.NotGameVoice) return false;
      if (NotGameVoiceText != other.NotGameVoiceText) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The default GameState is skipped, as 0 and "" are skipped for the other fields, so a
      // HouseGame with all defaults hashes to 1 when it has no unknown fields.
      if (State != global::PB.GameState.Game) hash ^= State.GetHashCode();
      if (CurrNum != 0) hash ^= CurrNum.GetHashCode();
      if (MaxNum != 0) hash ^= MaxNum.GetHashCode();
      if (CdTime != 0) hash ^= CdTime.GetHashCode();
      if (GameExpression.Length != 0) hash ^= GameExpression.GetHashCode();
      if (GameVoiceText.Length != 0) hash ^= GameVoiceText.GetHashCode();
      if (GameVoice.Length != 0) hash ^= GameVoice.GetHashCode();
      if (NotGameVoice.Length != 0) hash ^= NotGameVoice.GetHashCode();
      if (NotGameVoiceText.Length != 0) hash ^= NotGameVoiceText.GetHashCode();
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
      // WriteEnum writes the enum's integer as a varint. The int cast passes through whatever
      // number State holds, including one read from the wire that has no named member.
      if (State != global::PB.GameState.Game) {
        output.WriteRawTag(8);
        output.WriteEnum((int) State);
      }
      if (CurrNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CurrNum);
      }
      if (MaxNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MaxNum);
      }
      if (CdTime != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(CdTime);
      }
      // Strings are written in field order 5 to 9, each as its tag, its byte length and its UTF-8
      // bytes, and only when non-empty.
      if (GameExpression.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(GameExpression);
      }
      if (GameVoiceText.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(GameVoiceText);
      }
      if (GameVoice.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(GameVoice);
      }
      if (NotGameVoice.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(NotGameVoice);
      }
      if (NotGameVoiceText.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(NotGameVoiceText);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (State != global::PB.GameState.Game) {
        // ComputeEnumSize sizes the enum as an int32 varint. For example, a State whose integer is
        // 3 costs 1 + 1 = 2 bytes, and a negative value would cost 1 + 10.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      if (CurrNum != 0) {
        // CurrNum = 150 costs 1 tag byte plus 2 value bytes, because 150 exceeds the 127 that fits
        // in one varint byte.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrNum);
      }
      if (MaxNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxNum);
      }
      if (CdTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CdTime);
      }
      if (GameExpression.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameExpression);
      }
      if (GameVoiceText.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameVoiceText);
      }
      if (GameVoice.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameVoice);
      }
      if (NotGameVoice.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NotGameVoice);
      }
      if (NotGameVoiceText.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NotGameVoiceText);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HouseGame other) {
      if (other == null) {
        return;
      }
      // State is copied only when other's State is not GameState.Game. Merging a source whose
      // State is Game therefore keeps this side's State, whatever it is.
      if (other.State != global::PB.GameState.Game) {
        State = other.State;
      }
      if (other.CurrNum != 0) {
        CurrNum = other.CurrNum;
      }
      if (other.MaxNum != 0) {
        MaxNum = other.MaxNum;
      }
      if (other.CdTime != 0) {
        CdTime = other.CdTime;
      }
      // The strings merge individually: other.GameVoice = "" leaves ours, while a non-empty value
      // replaces it.
      if (other.GameExpression.Length != 0) {
        GameExpression = other.GameExpression;
      }
      if (other.GameVoiceText.Length != 0) {
        GameVoiceText = other.GameVoiceText;
      }
      if (other.GameVoice.Length != 0) {
        GameVoice = other.GameVoice;
      }
      if (other.NotGameVoice.Length != 0) {
        NotGameVoice = other.NotGameVoice;
      }
      if (other.NotGameVoiceText.Length != 0) {
        NotGameVoiceText = other.NotGameVoiceText;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The same read loop as the other messages. It ends at ReadTag's 0 or at an end-group tag,
      // and for a HouseGame nested in another message it is bounded by that message's length.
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
            // ReadEnum returns the raw int, and the cast accepts any number. A value with no named
            // GameState member is stored as it is and written back unchanged.
            State = (global::PB.GameState) input.ReadEnum();
            break;
          }
          // Tag 16 = (2 << 3) | 0 is CurrNum as a varint. A second occurrence overwrites the
          // first.
          case 16: {
            CurrNum = input.ReadInt32();
            break;
          }
          case 24: {
            MaxNum = input.ReadInt32();
            break;
          }
          case 32: {
            CdTime = input.ReadInt32();
            break;
          }
          // Tag 42 = (5 << 3) | 2 begins the run of string fields, which are read as UTF-8 with a
          // length prefix.
          case 42: {
            GameExpression = input.ReadString();
            break;
          }
          case 50: {
            GameVoiceText = input.ReadString();
            break;
          }
          case 58: {
            GameVoice = input.ReadString();
            break;
          }
          case 66: {
            NotGameVoice = input.ReadString();
            break;
          }
          case 74: {
            NotGameVoiceText = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class HouseGameRequest : pb::IMessage<HouseGameRequest> {
    /// <summary>
    /// HouseGameRequest carries a single int32 Count as field 1, plus any preserved unknown tags.
    /// </summary>
    private static readonly pb::MessageParser<HouseGameRequest> _parser = new pb::MessageParser<HouseGameRequest>(() => new HouseGameRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HouseGameRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.HouseReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseGameRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseGameRequest(HouseGameRequest other) : this() {
      // Count is copied as a plain int; the unknown set is cloned so the copy keeps any extra tags
      // of its own.
      count_ = other.count_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseGameRequest Clone() {
      return new HouseGameRequest(this);
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 1;
    /// <summary>
    /// 0 is both the starting value and the unset value, so a request with Count = 0 has no Count
    /// on the wire.
    /// </summary>
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HouseGameRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HouseGameRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality needs the same Count and matching unknown fields. Count = 0 with no extras equals
      // a freshly constructed request.
      if (Count != other.Count) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash stays 1 for Count = 0, and for any other value it is 1 XOR Count.GetHashCode().
      if (Count != 0) hash ^= Count.GetHashCode();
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
      // With Count = 0 and no unknown fields the message body is empty, and WriteTo produces zero
      // bytes.
      if (Count != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Count);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Count != 0) {
        // Count = 1 gives 1 + 1 = 2 bytes, and Count = 128 gives 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HouseGameRequest other) {
      if (other == null) {
        return;
      }
      // Merging a request with Count = 0 never clears a Count set here; any non-zero value from
      // other replaces it.
      if (other.Count != 0) {
        Count = other.Count;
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
          // Tag 8 is field 1 as a varint. If it repeats, the last Count read is the one kept.
          case 8: {
            Count = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class HouseGameRequestRet : pb::IMessage<HouseGameRequestRet> {
    /// <summary>
    /// HouseGameRequestRet wraps one optional HouseGame as field 1. Null means the field was
    /// absent.
    /// </summary>
    private static readonly pb::MessageParser<HouseGameRequestRet> _parser = new pb::MessageParser<HouseGameRequestRet>(() => new HouseGameRequestRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HouseGameRequestRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.HouseReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseGameRequestRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseGameRequestRet(HouseGameRequestRet other) : this() {
      // Game is deep-cloned, and a null Game stays null, so presence is kept in the copy.
      game_ = other.game_ != null ? other.game_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseGameRequestRet Clone() {
      return new HouseGameRequestRet(this);
    }

    /// <summary>Field number for the "game" field.</summary>
    public const int GameFieldNumber = 1;
    /// <summary>
    /// The nested message is held by reference. Assigning Game through the setter does not copy it,
    /// so the caller's instance and this one are the same object.
    /// </summary>
    private global::PB.HouseGame game_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.HouseGame Game {
      get { return game_; }
      set {
        game_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HouseGameRequestRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HouseGameRequestRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals calls HouseGame.Equals when both sides are non-null, so the comparison
      // descends field by field into the game state.
      if (!object.Equals(Game, other.Game)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A present Game contributes its own hash; an absent one contributes nothing.
      if (game_ != null) hash ^= Game.GetHashCode();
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
      if (game_ != null) {
        // Tag 10 = (1 << 3) | 2. A non-null but empty Game is still written, as this tag plus a
        // zero length, so a reader sees the field as present.
        output.WriteRawTag(10);
        output.WriteMessage(Game);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (game_ != null) {
        // For an empty Game: 1 tag byte + ComputeMessageSize(1 length byte + 0 body) = 2 bytes,
        // which matches those two written bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Game);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HouseGameRequestRet other) {
      if (other == null) {
        return;
      }
      if (other.game_ != null) {
        // Creating the HouseGame on demand lets other's game data be merged into a fresh instance,
        // rather than sharing other's object.
        if (game_ == null) {
          Game = new global::PB.HouseGame();
        }
        Game.MergeFrom(other.Game);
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
            // A second tag-10 occurrence merges into the HouseGame already read, so later bytes
            // overlay earlier ones field by field.
            if (game_ == null) {
              Game = new global::PB.HouseGame();
            }
            input.ReadMessage(Game);
            break;
          }
        }
      }
    }


  }

  public sealed partial class GetGameBagRequest : pb::IMessage<GetGameBagRequest> {
    /// <summary>
    /// GetGameBagRequest declares no fields. Its only content is whatever unknown tags it is given
    /// or parses.
    /// </summary>
    private static readonly pb::MessageParser<GetGameBagRequest> _parser = new pb::MessageParser<GetGameBagRequest>(() => new GetGameBagRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetGameBagRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.HouseReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetGameBagRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetGameBagRequest(GetGameBagRequest other) : this() {
      // The only state to copy is the unknown field set, which clones to null when the source had
      // none.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetGameBagRequest Clone() {
      return new GetGameBagRequest(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetGameBagRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetGameBagRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no declared fields, two requests are equal exactly when their unknown sets are equal;
      // two fresh instances are therefore equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A fresh request hashes to 1. Only extra tags from parsing or merging change that.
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
      // A freshly built request writes zero bytes. Anything written comes from tags kept by an
      // earlier parse or merge.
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
      // The size is 0 unless unknown fields are present, and then it is exactly their stored byte
      // count.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetGameBagRequest other) {
      if (other == null) {
        return;
      }
      // Merging only combines unknown sets; there are no known fields to overlay.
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
      // The switch has only a default branch, so every incoming tag is stored in _unknownFields
      // and survives a later WriteTo.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class GetGameBagRequestRet : pb::IMessage<GetGameBagRequestRet> {
    /// <summary>
    /// GetGameBagRequestRet holds two ItemInstance lists, Items as field 1 and CoinItemList as
    /// field 2, and an optional nested HouseGame as field 3.
    /// </summary>
    private static readonly pb::MessageParser<GetGameBagRequestRet> _parser = new pb::MessageParser<GetGameBagRequestRet>(() => new GetGameBagRequestRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetGameBagRequestRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.HouseReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetGameBagRequestRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetGameBagRequestRet(GetGameBagRequestRet other) : this() {
      // Both lists are cloned element by element, and Game is cloned when present, so the copy
      // shares no mutable object with the source.
      items_ = other.items_.Clone();
      coinItemList_ = other.coinItemList_.Clone();
      game_ = other.game_ != null ? other.game_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetGameBagRequestRet Clone() {
      return new GetGameBagRequestRet(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Items uses tag 10 = (1 &lt;&lt; 3) | 2. Each element is read through ItemInstance.Parser
    /// into a new ItemInstance.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::PB.ItemInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.ItemInstance> items_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> Items {
      get { return items_; }
    }

    /// <summary>Field number for the "coinItemList" field.</summary>
    public const int CoinItemListFieldNumber = 2;
    /// <summary>
    /// CoinItemList uses tag 18 = (2 &lt;&lt; 3) | 2. Its elements are the same ItemInstance type
    /// as Items but stay in a separate list.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_coinItemList_codec
        = pb::FieldCodec.ForMessage(18, global::PB.ItemInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.ItemInstance> coinItemList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> CoinItemList {
      get { return coinItemList_; }
    }

    /// <summary>Field number for the "game" field.</summary>
    public const int GameFieldNumber = 3;
    private global::PB.HouseGame game_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.HouseGame Game {
      get { return game_; }
      set {
        game_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetGameBagRequestRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetGameBagRequestRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists are compared in order and element by element, then Game, then the unknown
      // fields; the first difference returns false.
      if(!items_.Equals(other.items_)) return false;
      if(!coinItemList_.Equals(other.coinItemList_)) return false;
      if (!object.Equals(Game, other.Game)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Both lists are XORed into the hash unconditionally, Game only when present.
      hash ^= items_.GetHashCode();
      hash ^= coinItemList_.GetHashCode();
      if (game_ != null) hash ^= Game.GetHashCode();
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
      // The lists are written before Game so the output stays in field-number order: all tag-10
      // entries, then all tag-18 entries, then tag 26.
      items_.WriteTo(output, _repeated_items_codec);
      coinItemList_.WriteTo(output, _repeated_coinItemList_codec);
      if (game_ != null) {
        // Tag 26 = (3 << 3) | 2 is written even for an empty HouseGame, so the field stays
        // present.
        output.WriteRawTag(26);
        output.WriteMessage(Game);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each list adds, per element, 1 tag byte, the varint length and the ItemInstance body;
      // empty lists add 0.
      size += items_.CalculateSize(_repeated_items_codec);
      size += coinItemList_.CalculateSize(_repeated_coinItemList_codec);
      if (game_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Game);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetGameBagRequestRet other) {
      if (other == null) {
        return;
      }
      // Merging appends other's entries after ours in both lists, so counts add up: 4 items plus 2
      // gives 6.
      items_.Add(other.items_);
      coinItemList_.Add(other.coinItemList_);
      if (other.game_ != null) {
        if (game_ == null) {
          Game = new global::PB.HouseGame();
        }
        Game.MergeFrom(other.Game);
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
            // Entries for tags 10 and 18 can arrive in any interleaving; each is appended to its
            // own list in arrival order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
          case 18: {
            coinItemList_.AddEntriesFrom(input, _repeated_coinItemList_codec);
            break;
          }
          case 26: {
            // The bag's HouseGame is created on the first tag 26 and merged into on any later one.
            if (game_ == null) {
              Game = new global::PB.HouseGame();
            }
            input.ReadMessage(Game);
            break;
          }
        }
      }
    }


  }

  public sealed partial class HouseAchievementRequest : pb::IMessage<HouseAchievementRequest> {
    /// <summary>
    /// HouseAchievementRequest carries a single int32 CharacterId as field 1.
    /// </summary>
    private static readonly pb::MessageParser<HouseAchievementRequest> _parser = new pb::MessageParser<HouseAchievementRequest>(() => new HouseAchievementRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HouseAchievementRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.HouseReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseAchievementRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseAchievementRequest(HouseAchievementRequest other) : this() {
      // The copy takes CharacterId by value and clones the unknown set.
      characterId_ = other.characterId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseAchievementRequest Clone() {
      return new HouseAchievementRequest(this);
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 1;
    /// <summary>
    /// A CharacterId of 0 counts as unset and is omitted from the wire.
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
      return Equals(other as HouseAchievementRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HouseAchievementRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends on CharacterId and the unknown fields only.
      if (CharacterId != other.CharacterId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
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
      // Tag 8 precedes the varint id. A negative id would take 10 value bytes, as the sizing below
      // accounts for.
      if (CharacterId != 0) {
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
        // CharacterId = 42 gives 1 + 1 = 2 bytes; CharacterId = -1 gives 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HouseAchievementRequest other) {
      if (other == null) {
        return;
      }
      // An id of 0 from other never overwrites ours.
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
          // If tag 8 is repeated, the last CharacterId read is kept.
          case 8: {
            CharacterId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class HouseAchievementRequestRet : pb::IMessage<HouseAchievementRequestRet> {
    /// <summary>
    /// HouseAchievementRequestRet returns a list of HouseAchievement entries as field 1, an
    /// optional ItemInstance HeadFrame as field 2, and a Title string as field 3.
    /// </summary>
    private static readonly pb::MessageParser<HouseAchievementRequestRet> _parser = new pb::MessageParser<HouseAchievementRequestRet>(() => new HouseAchievementRequestRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HouseAchievementRequestRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.HouseReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseAchievementRequestRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseAchievementRequestRet(HouseAchievementRequestRet other) : this() {
      // The achievement list is cloned element by element, HeadFrame is cloned when present, and
      // Title, an immutable string, is shared.
      achievements_ = other.achievements_.Clone();
      headFrame_ = other.headFrame_ != null ? other.headFrame_.Clone() : null;
      title_ = other.title_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseAchievementRequestRet Clone() {
      return new HouseAchievementRequestRet(this);
    }

    /// <summary>Field number for the "achievements" field.</summary>
    public const int AchievementsFieldNumber = 1;
    /// <summary>
    /// The codec tags each HouseAchievement entry with 10 = (1 &lt;&lt; 3) | 2 and parses it
    /// through HouseAchievement.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.HouseAchievement> _repeated_achievements_codec
        = pb::FieldCodec.ForMessage(10, global::PB.HouseAchievement.Parser);
    private readonly pbc::RepeatedField<global::PB.HouseAchievement> achievements_ = new pbc::RepeatedField<global::PB.HouseAchievement>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.HouseAchievement> Achievements {
      get { return achievements_; }
    }

    /// <summary>Field number for the "headFrame" field.</summary>
    public const int HeadFrameFieldNumber = 2;
    /// <summary>
    /// HeadFrame is null when absent. Only a non-null value is written, hashed or merged.
    /// </summary>
    private global::PB.ItemInstance headFrame_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance HeadFrame {
      get { return headFrame_; }
      set {
        headFrame_ = value;
      }
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 3;
    /// <summary>
    /// Title follows the non-null string rule: "" means unset, and null throws in the setter.
    /// </summary>
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title {
      get { return title_; }
      set {
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HouseAchievementRequestRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HouseAchievementRequestRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The achievements are compared pairwise and in order, so reordering the list makes two
      // otherwise identical messages unequal.
      if(!achievements_.Equals(other.achievements_)) return false;
      if (!object.Equals(HeadFrame, other.HeadFrame)) return false;
      if (Title != other.Title) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= achievements_.GetHashCode();
      if (headFrame_ != null) hash ^= HeadFrame.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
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
      // The achievements come first (tag 10), then HeadFrame (tag 18), then Title (tag 26), which
      // is field-number order.
      achievements_.WriteTo(output, _repeated_achievements_codec);
      if (headFrame_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(HeadFrame);
      }
      if (Title.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Title);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each achievement costs 1 tag byte, its varint length and its CalculateSize; an empty list
      // adds 0.
      size += achievements_.CalculateSize(_repeated_achievements_codec);
      if (headFrame_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeadFrame);
      }
      if (Title.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HouseAchievementRequestRet other) {
      if (other == null) {
        return;
      }
      // Achievements from other are appended after ours, so merging two responses yields the
      // combined list with any duplicates kept.
      achievements_.Add(other.achievements_);
      if (other.headFrame_ != null) {
        if (headFrame_ == null) {
          HeadFrame = new global::PB.ItemInstance();
        }
        // HeadFrame is merged recursively, so fields of ours that other leaves at default survive.
        HeadFrame.MergeFrom(other.HeadFrame);
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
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
          // Each tag-10 entry adds one HouseAchievement to the list, in the order the entries
          // arrive.
          case 10: {
            achievements_.AddEntriesFrom(input, _repeated_achievements_codec);
            break;
          }
          case 18: {
            if (headFrame_ == null) {
              HeadFrame = new global::PB.ItemInstance();
            }
            input.ReadMessage(HeadFrame);
            break;
          }
          case 26: {
            Title = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class HouseAchievement : pb::IMessage<HouseAchievement> {
    /// <summary>
    /// HouseAchievement is a flat record of a Message string, an IsFinish bool, a Time int, a Type
    /// enum and a FirstSee bool, in fields 1 to 5. It is nested as list entries in
    /// HouseAchievementRequestRet.
    /// </summary>
    private static readonly pb::MessageParser<HouseAchievement> _parser = new pb::MessageParser<HouseAchievement>(() => new HouseAchievement());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HouseAchievement> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.HouseReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseAchievement() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseAchievement(HouseAchievement other) : this() {
      // All five fields are strings, bools, ints or an enum, so direct assignment produces a full
      // independent copy.
      message_ = other.message_;
      isFinish_ = other.isFinish_;
      time_ = other.time_;
      type_ = other.type_;
      firstSee_ = other.firstSee_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseAchievement Clone() {
      return new HouseAchievement(this);
    }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 1;
    /// <summary>
    /// Message is field 1 (tag 10), a string that cannot hold null; "" counts as unset.
    /// </summary>
    private string message_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Message {
      get { return message_; }
      set {
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isFinish" field.</summary>
    public const int IsFinishFieldNumber = 2;
    private bool isFinish_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsFinish {
      get { return isFinish_; }
      set {
        isFinish_ = value;
      }
    }

    /// <summary>Field number for the "time" field.</summary>
    public const int TimeFieldNumber = 3;
    /// <summary>
    /// Time is a plain int32 varint field 3 (tag 24), so a 0 is omitted and a negative value would
    /// cost 10 bytes.
    /// </summary>
    private int time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 4;
    /// <summary>
    /// Type starts at HouseAchievementType.Default, which is treated as unset, so that value is
    /// never written, hashed or merged over another.
    /// </summary>
    private global::PB.HouseAchievementType type_ = global::PB.HouseAchievementType.Default;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.HouseAchievementType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "FirstSee" field.</summary>
    public const int FirstSeeFieldNumber = 5;
    /// <summary>
    /// FirstSee is bool field 5, tag 40 = (5 &lt;&lt; 3) | 0. Only true reaches the wire.
    /// </summary>
    private bool firstSee_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool FirstSee {
      get { return firstSee_; }
      set {
        firstSee_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HouseAchievement);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HouseAchievement other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each field is compared with !=, strings by value and the enum by its number, before the
      // unknown fields.
      if (Message != other.Message) return false;
      if (IsFinish != other.IsFinish) return false;
      if (Time != other.Time) return false;
      if (Type != other.Type) return false;
      if (FirstSee != other.FirstSee) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      if (IsFinish != false) hash ^= IsFinish.GetHashCode();
      if (Time != 0) hash ^= Time.GetHashCode();
      // Type joins the hash only when it differs from Default, which keeps the hash consistent
      // with the all-defaults case.
      if (Type != global::PB.HouseAchievementType.Default) hash ^= Type.GetHashCode();
      if (FirstSee != false) hash ^= FirstSee.GetHashCode();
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
      // Tags 10, 16, 24, 32 and 40 are fields 1 to 5, written in ascending order and only when
      // non-default.
      if (Message.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Message);
      }
      if (IsFinish != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsFinish);
      }
      if (Time != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Time);
      }
      if (Type != global::PB.HouseAchievementType.Default) {
        output.WriteRawTag(32);
        // The int cast lets a Type value with no named member round-trip unchanged.
        output.WriteEnum((int) Type);
      }
      if (FirstSee != false) {
        output.WriteRawTag(40);
        output.WriteBool(FirstSee);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Message.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (IsFinish != false) {
        // A true IsFinish costs 1 tag byte plus 1 value byte, so 2.
        size += 1 + 1;
      }
      if (Time != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
      }
      if (Type != global::PB.HouseAchievementType.Default) {
        // A Type whose integer is 2 costs 1 + 1 = 2 bytes; the default value costs nothing because
        // it is skipped.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (FirstSee != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HouseAchievement other) {
      if (other == null) {
        return;
      }
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      if (other.IsFinish != false) {
        IsFinish = other.IsFinish;
      }
      if (other.Time != 0) {
        Time = other.Time;
      }
      // A Default Type in other leaves ours alone; any other value replaces it.
      if (other.Type != global::PB.HouseAchievementType.Default) {
        Type = other.Type;
      }
      if (other.FirstSee != false) {
        FirstSee = other.FirstSee;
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
            Message = input.ReadString();
            break;
          }
          case 16: {
            IsFinish = input.ReadBool();
            break;
          }
          case 24: {
            Time = input.ReadInt32();
            break;
          }
          case 32: {
            // The cast stores whatever integer ReadEnum returns, including numbers that match no
            // named HouseAchievementType member.
            Type = (global::PB.HouseAchievementType) input.ReadEnum();
            break;
          }
          case 40: {
            FirstSee = input.ReadBool();
            break;
          }
        }
      }
    }


  }

  public sealed partial class HouseAchievementSeeRequest : pb::IMessage<HouseAchievementSeeRequest> {
    /// <summary>
    /// HouseAchievementSeeRequest declares no fields and carries only preserved unknown tags.
    /// </summary>
    private static readonly pb::MessageParser<HouseAchievementSeeRequest> _parser = new pb::MessageParser<HouseAchievementSeeRequest>(() => new HouseAchievementSeeRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HouseAchievementSeeRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.HouseReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseAchievementSeeRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseAchievementSeeRequest(HouseAchievementSeeRequest other) : this() {
      // Only the unknown set needs copying, so a fresh instance clones to another empty one.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseAchievementSeeRequest Clone() {
      return new HouseAchievementSeeRequest(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HouseAchievementSeeRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HouseAchievementSeeRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal unless their kept unknown bytes differ.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Nothing is written unless tags were kept from parsing or merging, so a new instance
      // serializes to zero bytes.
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
    public void MergeFrom(HouseAchievementSeeRequest other) {
      if (other == null) {
        return;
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
      // Every tag falls to the default branch and is stored for replay.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class HouseAchievementSeeRequestRet : pb::IMessage<HouseAchievementSeeRequestRet> {
    /// <summary>
    /// HouseAchievementSeeRequestRet likewise has no declared fields; its wire form is empty unless
    /// unknown tags were kept.
    /// </summary>
    private static readonly pb::MessageParser<HouseAchievementSeeRequestRet> _parser = new pb::MessageParser<HouseAchievementSeeRequestRet>(() => new HouseAchievementSeeRequestRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<HouseAchievementSeeRequestRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.HouseReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseAchievementSeeRequestRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseAchievementSeeRequestRet(HouseAchievementSeeRequestRet other) : this() {
      // The copy carries over only the unknown field set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public HouseAchievementSeeRequestRet Clone() {
      return new HouseAchievementSeeRequestRet(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as HouseAchievementSeeRequestRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(HouseAchievementSeeRequestRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality reduces to comparing the unknown field sets, and two null sets are equal.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteTo emits only stored unknown bytes, in the order UnknownFieldSet keeps them.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The size equals the byte count of the stored unknown fields, or 0.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(HouseAchievementSeeRequestRet other) {
      if (other == null) {
        return;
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
      // All incoming tags go to _unknownFields, so none are lost when the message is written back.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class GetHouseAchievementAwardRequest : pb::IMessage<GetHouseAchievementAwardRequest> {
    /// <summary>
    /// GetHouseAchievementAwardRequest has no declared fields; anything it carries lives in
    /// _unknownFields.
    /// </summary>
    private static readonly pb::MessageParser<GetHouseAchievementAwardRequest> _parser = new pb::MessageParser<GetHouseAchievementAwardRequest>(() => new GetHouseAchievementAwardRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetHouseAchievementAwardRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.HouseReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetHouseAchievementAwardRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetHouseAchievementAwardRequest(GetHouseAchievementAwardRequest other) : this() {
      // The clone keeps any unknown tags but has nothing else to copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetHouseAchievementAwardRequest Clone() {
      return new GetHouseAchievementAwardRequest(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetHouseAchievementAwardRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetHouseAchievementAwardRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two fresh requests are equal, and differences can only come from kept unknown tags.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty request writes nothing; WriteTo only replays kept bytes.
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
    public void MergeFrom(GetHouseAchievementAwardRequest other) {
      if (other == null) {
        return;
      }
      // Merging combines unknown sets and leaves this side's set non-null if either side had tags.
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
      // Every tag goes to the default branch, so all input is kept verbatim.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class GetHouseAchievementAwardRequestRet : pb::IMessage<GetHouseAchievementAwardRequestRet> {
    /// <summary>
    /// GetHouseAchievementAwardRequestRet returns a single repeated ItemInstance list, Items, as
    /// field 1.
    /// </summary>
    private static readonly pb::MessageParser<GetHouseAchievementAwardRequestRet> _parser = new pb::MessageParser<GetHouseAchievementAwardRequestRet>(() => new GetHouseAchievementAwardRequestRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetHouseAchievementAwardRequestRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.HouseReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetHouseAchievementAwardRequestRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetHouseAchievementAwardRequestRet(GetHouseAchievementAwardRequestRet other) : this() {
      // The cloned list holds cloned ItemInstance elements, so editing the copy's entries leaves
      // the source alone.
      items_ = other.items_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetHouseAchievementAwardRequestRet Clone() {
      return new GetHouseAchievementAwardRequestRet(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 = (1 &lt;&lt; 3) | 2 marks each Items entry as a length-delimited ItemInstance.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::PB.ItemInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.ItemInstance> items_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetHouseAchievementAwardRequestRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetHouseAchievementAwardRequestRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The item lists must match in length and in element order.
      if(!items_.Equals(other.items_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= items_.GetHashCode();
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
      // Each element is written as tag 10, its length and its body; an empty list adds no bytes.
      items_.WriteTo(output, _repeated_items_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // With three empty ItemInstance entries the size is 3 * (1 + 1) = 6.
      size += items_.CalculateSize(_repeated_items_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetHouseAchievementAwardRequestRet other) {
      if (other == null) {
        return;
      }
      // other's items are appended after ours.
      items_.Add(other.items_);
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
            // Each tag-10 entry appends one parsed ItemInstance.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class CharacterList : pb::IMessage<CharacterList> {
    /// <summary>
    /// CharacterList carries a RankType enum as field 1 and an int32 Page as field 2.
    /// </summary>
    private static readonly pb::MessageParser<CharacterList> _parser = new pb::MessageParser<CharacterList>(() => new CharacterList());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CharacterList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.HouseReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterList() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterList(CharacterList other) : this() {
      // Both fields are value types, so assignment copies them fully.
      type_ = other.type_;
      page_ = other.page_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterList Clone() {
      return new CharacterList(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// The enum starts at RankType.Hot, which is treated as unset: it is not written, and a Hot in
    /// other does not override another Type during MergeFrom.
    /// </summary>
    private global::PB.RankType type_ = global::PB.RankType.Hot;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.RankType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "page" field.</summary>
    public const int PageFieldNumber = 2;
    /// <summary>
    /// Page = 0 counts as unset and is omitted, so a request for page 0 with Type Hot serializes to
    /// zero bytes.
    /// </summary>
    private int page_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Page {
      get { return page_; }
      set {
        page_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CharacterList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CharacterList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Type is compared by enum value and Page by integer; both must match, along with the
      // unknown fields.
      if (Type != other.Type) return false;
      if (Page != other.Page) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // RankType.Hot and Page 0 leave the hash at 1, the same as a freshly built instance.
      if (Type != global::PB.RankType.Hot) hash ^= Type.GetHashCode();
      if (Page != 0) hash ^= Page.GetHashCode();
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
      // Tag 8 carries the enum varint and tag 16 carries Page. Each is written only when it
      // differs from its default.
      if (Type != global::PB.RankType.Hot) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Page != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Page);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::PB.RankType.Hot) {
        // A Type whose integer is 1 with Page = 3 gives (1 + 1) + (1 + 1) = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Page != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Page);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CharacterList other) {
      if (other == null) {
        return;
      }
      // Merging with a source whose Type is Hot keeps our Type, so a merge can never reset Type to
      // Hot.
      if (other.Type != global::PB.RankType.Hot) {
        Type = other.Type;
      }
      if (other.Page != 0) {
        Page = other.Page;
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
            // The cast accepts any integer from the wire, so an unnamed RankType number is kept as
            // it is.
            Type = (global::PB.RankType) input.ReadEnum();
            break;
          }
          case 16: {
            Page = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CharacterListRet : pb::IMessage<CharacterListRet> {
    /// <summary>
    /// CharacterListRet returns a repeated CharacterItem list, Characters, as field 1.
    /// </summary>
    private static readonly pb::MessageParser<CharacterListRet> _parser = new pb::MessageParser<CharacterListRet>(() => new CharacterListRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CharacterListRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.HouseReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterListRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterListRet(CharacterListRet other) : this() {
      // Characters is cloned element by element into a new list.
      characters_ = other.characters_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterListRet Clone() {
      return new CharacterListRet(this);
    }

    /// <summary>Field number for the "characters" field.</summary>
    public const int CharactersFieldNumber = 1;
    /// <summary>
    /// Each CharacterItem entry is tagged with 10 and read through CharacterItem.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.CharacterItem> _repeated_characters_codec
        = pb::FieldCodec.ForMessage(10, global::PB.CharacterItem.Parser);
    private readonly pbc::RepeatedField<global::PB.CharacterItem> characters_ = new pbc::RepeatedField<global::PB.CharacterItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.CharacterItem> Characters {
      get { return characters_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CharacterListRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CharacterListRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The two character lists must match element by element in order.
      if(!characters_.Equals(other.characters_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= characters_.GetHashCode();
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
      // Each element is written as its own tag-10 entry; an empty list writes nothing.
      characters_.WriteTo(output, _repeated_characters_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The size sums, per character, 1 tag byte, a varint length and the CharacterItem body.
      size += characters_.CalculateSize(_repeated_characters_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CharacterListRet other) {
      if (other == null) {
        return;
      }
      // Merging appends other's characters after ours, without de-duplicating by CharacterId.
      characters_.Add(other.characters_);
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
            // Entries are appended in arrival order, so Characters keeps the order in which they
            // appear on the wire.
            characters_.AddEntriesFrom(input, _repeated_characters_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class CharacterItem : pb::IMessage<CharacterItem> {
    /// <summary>
    /// CharacterItem holds an int id, three strings (Name, Pic, Series) and three bools (IsNew,
    /// CurrentFlag, IsRed) in fields 1 to 7. It is nested as list entries in CharacterListRet.
    /// </summary>
    private static readonly pb::MessageParser<CharacterItem> _parser = new pb::MessageParser<CharacterItem>(() => new CharacterItem());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CharacterItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.HouseReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterItem() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterItem(CharacterItem other) : this() {
      // All fields are ints, strings or bools, so plain assignment gives a full copy.
      characterId_ = other.characterId_;
      name_ = other.name_;
      pic_ = other.pic_;
      series_ = other.series_;
      isNew_ = other.isNew_;
      currentFlag_ = other.currentFlag_;
      isRed_ = other.isRed_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterItem Clone() {
      return new CharacterItem(this);
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 1;
    /// <summary>
    /// CharacterId is field 1 (tag 8). A value of 0 is not written and is not merged over another
    /// id.
    /// </summary>
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "pic" field.</summary>
    public const int PicFieldNumber = 3;
    /// <summary>
    /// Pic and Series are strings like Name, fields 3 and 4 with tags 26 and 34, and they never
    /// hold null.
    /// </summary>
    private string pic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Pic {
      get { return pic_; }
      set {
        pic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "series" field.</summary>
    public const int SeriesFieldNumber = 4;
    private string series_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Series {
      get { return series_; }
      set {
        series_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isNew" field.</summary>
    public const int IsNewFieldNumber = 5;
    /// <summary>
    /// The three bools are fields 5 to 7 with tags 40, 48 and 56. Each is written only when true.
    /// </summary>
    private bool isNew_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsNew {
      get { return isNew_; }
      set {
        isNew_ = value;
      }
    }

    /// <summary>Field number for the "currentFlag" field.</summary>
    public const int CurrentFlagFieldNumber = 6;
    private bool currentFlag_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CurrentFlag {
      get { return currentFlag_; }
      set {
        currentFlag_ = value;
      }
    }

    /// <summary>Field number for the "isRed" field.</summary>
    public const int IsRedFieldNumber = 7;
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
      return Equals(other as CharacterItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CharacterItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All seven fields and then the unknown set are compared, stopping at the first mismatch.
      if (CharacterId != other.CharacterId) return false;
      if (Name != other.Name) return false;
      if (Pic != other.Pic) return false;
      if (Series != other.Series) return false;
      if (IsNew != other.IsNew) return false;
      if (CurrentFlag != other.CurrentFlag) return false;
      if (IsRed != other.IsRed) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields are XORed in, so an item with just IsRed = true hashes to 1 ^
      // true.GetHashCode().
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Pic.Length != 0) hash ^= Pic.GetHashCode();
      if (Series.Length != 0) hash ^= Series.GetHashCode();
      if (IsNew != false) hash ^= IsNew.GetHashCode();
      if (CurrentFlag != false) hash ^= CurrentFlag.GetHashCode();
      if (IsRed != false) hash ^= IsRed.GetHashCode();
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
      // Fields go out in order 1 to 7, each behind a one-byte tag because every field number here
      // is below 16.
      if (CharacterId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CharacterId);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Pic.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Pic);
      }
      if (Series.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Series);
      }
      if (IsNew != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsNew);
      }
      if (CurrentFlag != false) {
        output.WriteRawTag(48);
        output.WriteBool(CurrentFlag);
      }
      if (IsRed != false) {
        output.WriteRawTag(56);
        output.WriteBool(IsRed);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, CharacterId = 10, Name = "ab" and IsNew = true give (1 + 1) + (1 + 1 + 2) +
      // (1 + 1) = 8 bytes.
      if (CharacterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Pic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Pic);
      }
      if (Series.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Series);
      }
      if (IsNew != false) {
        size += 1 + 1;
      }
      if (CurrentFlag != false) {
        size += 1 + 1;
      }
      if (IsRed != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CharacterItem other) {
      if (other == null) {
        return;
      }
      // Each field is copied only when other holds a non-default value, so merging cannot turn a
      // true flag back to false or blank out a name.
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Pic.Length != 0) {
        Pic = other.Pic;
      }
      if (other.Series.Length != 0) {
        Series = other.Series;
      }
      if (other.IsNew != false) {
        IsNew = other.IsNew;
      }
      if (other.CurrentFlag != false) {
        CurrentFlag = other.CurrentFlag;
      }
      if (other.IsRed != false) {
        IsRed = other.IsRed;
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
          // Repeated scalar tags overwrite, so if Name appears twice the second string is kept.
          case 8: {
            CharacterId = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            Pic = input.ReadString();
            break;
          }
          case 34: {
            Series = input.ReadString();
            break;
          }
          case 40: {
            IsNew = input.ReadBool();
            break;
          }
          case 48: {
            CurrentFlag = input.ReadBool();
            break;
          }
          case 56: {
            IsRed = input.ReadBool();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ChangeDecoration : pb::IMessage<ChangeDecoration> {
    /// <summary>
    /// ChangeDecoration carries a single int32 Id as field 1.
    /// </summary>
    private static readonly pb::MessageParser<ChangeDecoration> _parser = new pb::MessageParser<ChangeDecoration>(() => new ChangeDecoration());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeDecoration> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.HouseReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeDecoration() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeDecoration(ChangeDecoration other) : this() {
      // Id is copied by value; the unknown set is cloned.
      id_ = other.id_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeDecoration Clone() {
      return new ChangeDecoration(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// An Id of 0 counts as unset and is not written, so a request with Id = 0 has an empty body.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChangeDecoration);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChangeDecoration other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends on Id and the unknown fields only.
      if (Id != other.Id) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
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
      if (Id != 0) {
        output.WriteRawTag(8);
        // Tag 8 then the varint Id: Id = 5 produces the two bytes 8 and 5.
        output.WriteInt32(Id);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Id = 5 gives 1 + 1 = 2 bytes, matching the two bytes WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChangeDecoration other) {
      if (other == null) {
        return;
      }
      // A 0 in other leaves our Id in place.
      if (other.Id != 0) {
        Id = other.Id;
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
          // If tag 8 repeats, the last Id read wins.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ChangeDecorationRet : pb::IMessage<ChangeDecorationRet> {
    /// <summary>
    /// ChangeDecorationRet declares no fields, so its content is limited to preserved unknown tags.
    /// </summary>
    private static readonly pb::MessageParser<ChangeDecorationRet> _parser = new pb::MessageParser<ChangeDecorationRet>(() => new ChangeDecorationRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChangeDecorationRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.HouseReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeDecorationRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeDecorationRet(ChangeDecorationRet other) : this() {
      // The copy keeps only the cloned unknown set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangeDecorationRet Clone() {
      return new ChangeDecorationRet(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChangeDecorationRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChangeDecorationRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal when their unknown sets are, so two fresh ones are equal.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // A new instance writes zero bytes; only kept unknown tags are ever emitted.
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
    public void MergeFrom(ChangeDecorationRet other) {
      if (other == null) {
        return;
      }
      // Merging combines the unknown sets, and nothing else changes.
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
      // With only a default branch, every tag read is stored and replayed on the next WriteTo.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
