/*
 * Defines three protobuf message types in the PB namespace. CollectionData holds a character id,
 * three repeated ItemInstance lists, several text fields and an optional ItemInstance for clothes.
 * Collection holds an item type, id, status, diamond count and new-status flag, and CollectionInfo
 * holds just status, new-status and diamond. Each type pairs a static parser and a descriptor,
 * taken by index from CharacterCollectionReflection, with value equality, cloning and a matching
 * WriteTo, CalculateSize and MergeFrom trio that must agree on the same wire tags. Fields whose
 * tags a type does not recognize are kept in its _unknownFields and written back out, so data from
 * a newer schema survives a parse-and-write round trip.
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
  /// 详情项数据
  /// </summary>
  public sealed class CollectionData : pb::IMessage<CollectionData> {
    /// <summary>
    /// Stays null until MergeFrom(CodedInputStream) meets a tag it has no case for; Equals,
    /// GetHashCode, WriteTo and CalculateSize all include it, so unrecognized data counts toward
    /// equality and is re-emitted after the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "character_id" field.</summary>
    public const int CharacterIdFieldNumber = 1;
    private int characterId_;

    /// <summary>Field number for the "cg_list" field.</summary>
    public const int CgListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 shifted left by three bits with wire type 2 (length-delimited); each list
    /// element is written as its own tagged entry, and the same static codec is used for reading,
    /// writing and sizing so the three cannot drift apart.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_cgList_codec
        = pb::FieldCodec.ForMessage(18, global::PB.ItemInstance.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter, so callers add and remove items on this instance
    /// instead of assigning a new list; only the copy constructor replaces it, with a clone.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemInstance> cgList_ = new pbc::RepeatedField<global::PB.ItemInstance>();

    /// <summary>Field number for the "voice_list" field.</summary>
    public const int VoiceListFieldNumber = 3;
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_voiceList_codec
        = pb::FieldCodec.ForMessage(26, global::PB.ItemInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.ItemInstance> voiceList_ = new pbc::RepeatedField<global::PB.ItemInstance>();

    /// <summary>Field number for the "story_list" field.</summary>
    public const int StoryListFieldNumber = 4;
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_storyList_codec
        = pb::FieldCodec.ForMessage(34, global::PB.ItemInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.ItemInstance> storyList_ = new pbc::RepeatedField<global::PB.ItemInstance>();

    /// <summary>Field number for the "thumbnail" field.</summary>
    public const int ThumbnailFieldNumber = 5;
    /// <summary>
    /// Text fields start as the empty string rather than null, and the setters reject null, which
    /// is what lets WriteTo, CalculateSize and GetHashCode read .Length without a null check.
    /// </summary>
    private string thumbnail_ = "";

    /// <summary>Field number for the "introduction_title" field.</summary>
    public const int IntroductionTitleFieldNumber = 6;
    private string introductionTitle_ = "";

    /// <summary>Field number for the "introduction_content" field.</summary>
    public const int IntroductionContentFieldNumber = 7;
    private string introductionContent_ = "";

    /// <summary>Field number for the "cv_name" field.</summary>
    public const int CvNameFieldNumber = 8;
    private string cvName_ = "";

    /// <summary>Field number for the "clothes" field.</summary>
    public const int ClothesFieldNumber = 9;
    /// <summary>
    /// Unlike the text fields, null is a legal value here and means the field is absent; a non-null
    /// but empty ItemInstance is still written, as tag 74 followed by a zero length.
    /// </summary>
    private global::PB.ItemInstance clothes_;

    /// <summary>Field number for the "character_name" field.</summary>
    public const int CharacterNameFieldNumber = 10;
    private string characterName_ = "";

    /// <summary>Field number for the "other_assets" field.</summary>
    public const int OtherAssetsFieldNumber = 11;
    private string otherAssets_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectionData() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectionData(CollectionData other) : this() {
      // Clones the lists and the clothes sub-message so the copy owns them and later edits to one
      // object do not show in the other; strings are immutable and can be shared.
      characterId_ = other.characterId_;
      cgList_ = other.cgList_.Clone();
      voiceList_ = other.voiceList_.Clone();
      storyList_ = other.storyList_.Clone();
      thumbnail_ = other.thumbnail_;
      introductionTitle_ = other.introductionTitle_;
      introductionContent_ = other.introductionContent_;
      cvName_ = other.cvName_;
      clothes_ = other.clothes_ != null ? other.clothes_.Clone() : null;
      characterName_ = other.characterName_;
      otherAssets_ = other.otherAssets_;
      // UnknownFieldSet.Clone is passed a possibly null set, so a source with no unknown fields
      // gives a copy that has none too.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// One shared parser per type; its factory supplies the empty instance that ParseFrom fills
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    static readonly pb::MessageParser<CollectionData> _parser = new pb::MessageParser<CollectionData>(() => new CollectionData());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CollectionData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 is this message's position in the descriptor's list of message types and must
      // match the order in CharacterCollectionReflection, or reflection and JSON formatting would
      // describe the wrong message.
      get { return global::PB.CharacterCollectionReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectionData Clone() {
      return new CollectionData(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> CgList {
      get { return cgList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> VoiceList {
      get { return voiceList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> StoryList {
      get { return storyList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Thumbnail {
      get { return thumbnail_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, keeping the rule that text fields are
        // never null; to clear the field, assign the empty string, which is then left off the
        // wire.
        thumbnail_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IntroductionTitle {
      get { return introductionTitle_; }
      set {
        introductionTitle_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string IntroductionContent {
      get { return introductionContent_; }
      set {
        introductionContent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CvName {
      get { return cvName_; }
      set {
        cvName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance Clothes {
      // Assigning null clears the sub-message so it is left out of WriteTo and CalculateSize; the
      // object assigned is stored by reference, not copied.
      get { return clothes_; }
      set {
        clothes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CharacterName {
      get { return characterName_; }
      set {
        characterName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OtherAssets {
      get { return otherAssets_; }
      set {
        otherAssets_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CollectionData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CollectionData other) {
      // Returns false for null and true at once for the same reference, then compares field by
      // field, stopping at the first difference.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CharacterId != other.CharacterId) return false;
      // RepeatedField.Equals compares the two lists element by element in order, so the same items
      // in another order are not equal.
      if(!cgList_.Equals(other.cgList_)) return false;
      if(!voiceList_.Equals(other.voiceList_)) return false;
      if(!storyList_.Equals(other.storyList_)) return false;
      if (Thumbnail != other.Thumbnail) return false;
      if (IntroductionTitle != other.IntroductionTitle) return false;
      if (IntroductionContent != other.IntroductionContent) return false;
      if (CvName != other.CvName) return false;
      // object.Equals covers the cases where either side's clothes is null, then falls through to
      // ItemInstance's own value equality.
      if (!object.Equals(Clothes, other.Clothes)) return false;
      if (CharacterName != other.CharacterName) return false;
      if (OtherAssets != other.OtherAssets) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their defaults, so a message with
      // every field at its default hashes to 1 plus whatever the lists and unknown fields add;
      // equal messages hash the same as Equals requires.
      int hash = 1;
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      hash ^= cgList_.GetHashCode();
      hash ^= voiceList_.GetHashCode();
      hash ^= storyList_.GetHashCode();
      if (Thumbnail.Length != 0) hash ^= Thumbnail.GetHashCode();
      if (IntroductionTitle.Length != 0) hash ^= IntroductionTitle.GetHashCode();
      if (IntroductionContent.Length != 0) hash ^= IntroductionContent.GetHashCode();
      if (CvName.Length != 0) hash ^= CvName.GetHashCode();
      if (clothes_ != null) hash ^= Clothes.GetHashCode();
      if (CharacterName.Length != 0) hash ^= CharacterName.GetHashCode();
      if (OtherAssets.Length != 0) hash ^= OtherAssets.GetHashCode();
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
      // Proto3 style: scalars equal to their default (0, empty string, null) are skipped, so a
      // field set back to its default reads back as that default rather than being stored.
      if (CharacterId != 0) {
        // Tag 8 is field 1 with wire type 0 (varint); each single-byte raw tag below likewise
        // encodes field number times eight plus wire type, for example 42 is field 5 with wire
        // type 2.
        output.WriteRawTag(8);
        output.WriteInt32(CharacterId);
      }
      // An empty list writes nothing; the written order follows field numbers, while MergeFrom
      // accepts the fields in any order.
      cgList_.WriteTo(output, _repeated_cgList_codec);
      voiceList_.WriteTo(output, _repeated_voiceList_codec);
      storyList_.WriteTo(output, _repeated_storyList_codec);
      if (Thumbnail.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Thumbnail);
      }
      if (IntroductionTitle.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(IntroductionTitle);
      }
      if (IntroductionContent.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(IntroductionContent);
      }
      if (CvName.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(CvName);
      }
      if (clothes_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(Clothes);
      }
      if (CharacterName.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(CharacterName);
      }
      if (OtherAssets.Length != 0) {
        output.WriteRawTag(90);
        output.WriteString(OtherAssets);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly the bytes WriteTo emits, since it is used to size buffers and length
      // prefixes; every field here has a number below 16, so its tag fits in the one byte added by
      // each "1 +". Example: CharacterId 300 costs 1 tag byte plus 2 varint bytes, 3 in all, and
      // Thumbnail "abc" costs 1 + 1 length byte + 3 = 5.
      int size = 0;
      if (CharacterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      size += cgList_.CalculateSize(_repeated_cgList_codec);
      size += voiceList_.CalculateSize(_repeated_voiceList_codec);
      size += storyList_.CalculateSize(_repeated_storyList_codec);
      if (Thumbnail.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Thumbnail);
      }
      if (IntroductionTitle.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IntroductionTitle);
      }
      if (IntroductionContent.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(IntroductionContent);
      }
      if (CvName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CvName);
      }
      if (clothes_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Clothes);
      }
      if (CharacterName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CharacterName);
      }
      if (OtherAssets.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OtherAssets);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CollectionData other) {
      if (other == null) {
        return;
      }
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      // Repeated fields are appended, not replaced, so merging the same source twice doubles its
      // entries.
      cgList_.Add(other.cgList_);
      voiceList_.Add(other.voiceList_);
      storyList_.Add(other.storyList_);
      if (other.Thumbnail.Length != 0) {
        Thumbnail = other.Thumbnail;
      }
      if (other.IntroductionTitle.Length != 0) {
        IntroductionTitle = other.IntroductionTitle;
      }
      if (other.IntroductionContent.Length != 0) {
        IntroductionContent = other.IntroductionContent;
      }
      if (other.CvName.Length != 0) {
        CvName = other.CvName;
      }
      if (other.clothes_ != null) {
        // Clothes is merged field by field into the existing sub-message, creating an empty one
        // first if needed, rather than taking the source's instance by reference.
        if (clothes_ == null) {
          clothes_ = new global::PB.ItemInstance();
        }
        Clothes.MergeFrom(other.Clothes);
      }
      if (other.CharacterName.Length != 0) {
        CharacterName = other.CharacterName;
      }
      if (other.OtherAssets.Length != 0) {
        OtherAssets = other.OtherAssets;
      }
      // Combines both sets of unknown fields; the result may stay null when neither side has any.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop; later values for the same scalar field overwrite earlier ones, matching protobuf's
      // last-one-wins rule.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag without a case, including a known field number sent with an unexpected wire
            // type, is stored in _unknownFields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            CharacterId = input.ReadInt32();
            break;
          }
          case 18: {
            // AddEntriesFrom appends the message read under this tag to the list, so the list
            // grows with each occurrence on the wire.
            cgList_.AddEntriesFrom(input, _repeated_cgList_codec);
            break;
          }
          case 26: {
            voiceList_.AddEntriesFrom(input, _repeated_voiceList_codec);
            break;
          }
          case 34: {
            storyList_.AddEntriesFrom(input, _repeated_storyList_codec);
            break;
          }
          case 42: {
            // ReadString decodes UTF-8 and goes through the property setter, so the not-null rule
            // still holds after parsing.
            Thumbnail = input.ReadString();
            break;
          }
          case 50: {
            IntroductionTitle = input.ReadString();
            break;
          }
          case 58: {
            IntroductionContent = input.ReadString();
            break;
          }
          case 66: {
            CvName = input.ReadString();
            break;
          }
          case 74: {
            // Reads into the existing sub-message, so when tag 74 appears more than once the
            // occurrences are merged rather than the last one replacing the first.
            if (clothes_ == null) {
              clothes_ = new global::PB.ItemInstance();
            }
            input.ReadMessage(clothes_);
            break;
          }
          case 82: {
            CharacterName = input.ReadString();
            break;
          }
          case 90: {
            OtherAssets = input.ReadString();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 角色集邮奖励/角色背包区分
  /// </summary>
  public sealed class Collection : pb::IMessage<Collection> {
    /// <summary>
    /// Same role as in CollectionData: it keeps unrecognized tags so they are written back out and
    /// take part in equality and hashing.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "collection_type" field.</summary>
    public const int CollectionTypeFieldNumber = 1;
    /// <summary>
    /// Enum fields default to the member that stands for zero; WriteTo skips that value, so it is
    /// what a reader sees whenever the field is absent.
    /// </summary>
    private global::PB.ItemType collectionType_ = global::PB.ItemType.None;

    /// <summary>Field number for the "collection_id" field.</summary>
    public const int CollectionIdFieldNumber = 2;
    private int collectionId_;

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 3;
    private global::PB.CollectionStatus status_ = global::PB.CollectionStatus.Unknown;

    /// <summary>Field number for the "diamond" field.</summary>
    public const int DiamondFieldNumber = 4;
    private int diamond_;

    /// <summary>Field number for the "new_status" field.</summary>
    public const int NewStatusFieldNumber = 5;
    private global::PB.NewStatus newStatus_ = global::PB.NewStatus.NotNew;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Collection() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Collection(Collection other) : this() {
      // Every field is a value type or enum, so a plain copy is enough apart from the
      // unknown-field set.
      collectionType_ = other.collectionType_;
      collectionId_ = other.collectionId_;
      status_ = other.status_;
      diamond_ = other.diamond_;
      newStatus_ = other.newStatus_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    static readonly pb::MessageParser<Collection> _parser = new pb::MessageParser<Collection>(() => new Collection());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Collection> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 13 in CharacterCollectionReflection's list of message types; it must stay aligned
      // with the descriptor order.
      get { return global::PB.CharacterCollectionReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Collection Clone() {
      return new Collection(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemType CollectionType {
      get { return collectionType_; }
      set {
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
    public global::PB.CollectionStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Diamond {
      get { return diamond_; }
      set {
        diamond_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.NewStatus NewStatus {
      get { return newStatus_; }
      set {
        newStatus_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Collection);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Collection other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the five fields in field-number order, then the unknown fields; any single
      // difference makes the messages unequal.
      if (CollectionType != other.CollectionType) return false;
      if (CollectionId != other.CollectionId) return false;
      if (Status != other.Status) return false;
      if (Diamond != other.Diamond) return false;
      if (NewStatus != other.NewStatus) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default values are mixed in, matching the way WriteTo leaves defaults out.
      if (CollectionType != global::PB.ItemType.None) hash ^= CollectionType.GetHashCode();
      if (CollectionId != 0) hash ^= CollectionId.GetHashCode();
      if (Status != global::PB.CollectionStatus.Unknown) hash ^= Status.GetHashCode();
      if (Diamond != 0) hash ^= Diamond.GetHashCode();
      if (NewStatus != global::PB.NewStatus.NotNew) hash ^= NewStatus.GetHashCode();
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
      // Tags 8, 16, 24, 32 and 40 are fields 1 to 5 with wire type 0; enums go out as their
      // integer value through WriteEnum.
      if (CollectionType != global::PB.ItemType.None) {
        output.WriteRawTag(8);
        output.WriteEnum((int) CollectionType);
      }
      if (CollectionId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CollectionId);
      }
      // A Status equal to CollectionStatus.Unknown is not written, so on the wire it cannot be
      // told apart from a status that was never set.
      if (Status != global::PB.CollectionStatus.Unknown) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Status);
      }
      if (Diamond != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Diamond);
      }
      if (NewStatus != global::PB.NewStatus.NotNew) {
        output.WriteRawTag(40);
        output.WriteEnum((int) NewStatus);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo one field at a time; a value left at its default adds nothing, so a fresh
      // Collection with no unknown fields has size 0.
      int size = 0;
      if (CollectionType != global::PB.ItemType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CollectionType);
      }
      if (CollectionId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CollectionId);
      }
      if (Status != global::PB.CollectionStatus.Unknown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (Diamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Diamond);
      }
      if (NewStatus != global::PB.NewStatus.NotNew) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NewStatus);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Collection other) {
      // Like the other merges, a default value in the source never overwrites a value already set
      // here.
      if (other == null) {
        return;
      }
      if (other.CollectionType != global::PB.ItemType.None) {
        CollectionType = other.CollectionType;
      }
      if (other.CollectionId != 0) {
        CollectionId = other.CollectionId;
      }
      if (other.Status != global::PB.CollectionStatus.Unknown) {
        Status = other.Status;
      }
      if (other.Diamond != 0) {
        Diamond = other.Diamond;
      }
      if (other.NewStatus != global::PB.NewStatus.NotNew) {
        NewStatus = other.NewStatus;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The enum's backing field is assigned straight from the read integer, so a number
            // with no named member in ItemType is kept as is instead of being rejected.
            collectionType_ = (global::PB.ItemType) input.ReadEnum();
            break;
          }
          case 16: {
            CollectionId = input.ReadInt32();
            break;
          }
          case 24: {
            // Same as above for CollectionStatus: any integer read is cast and stored without a
            // range check.
            status_ = (global::PB.CollectionStatus) input.ReadEnum();
            break;
          }
          case 32: {
            Diamond = input.ReadInt32();
            break;
          }
          case 40: {
            newStatus_ = (global::PB.NewStatus) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Carries status, new-status and diamond count, the same values Collection has, but under field
  /// numbers 1 to 3 and without the type and id; the tag values therefore differ from Collection's
  /// for the same names.
  /// </summary>
  public sealed class CollectionInfo : pb::IMessage<CollectionInfo> {
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 1;
    /// <summary>
    /// Defaults are CollectionStatus.Unknown, NewStatus.NotNew and 0; a message with all three at
    /// default and no unknown fields writes zero bytes.
    /// </summary>
    private global::PB.CollectionStatus status_ = global::PB.CollectionStatus.Unknown;

    /// <summary>Field number for the "new_status" field.</summary>
    public const int NewStatusFieldNumber = 2;
    private global::PB.NewStatus newStatus_ = global::PB.NewStatus.NotNew;

    /// <summary>Field number for the "diamond" field.</summary>
    public const int DiamondFieldNumber = 3;
    private int diamond_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectionInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectionInfo(CollectionInfo other) : this() {
      status_ = other.status_;
      newStatus_ = other.newStatus_;
      diamond_ = other.diamond_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    static readonly pb::MessageParser<CollectionInfo> _parser = new pb::MessageParser<CollectionInfo>(() => new CollectionInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CollectionInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 14 in the reflection descriptor's message list, right after Collection's 13.
      get { return global::PB.CharacterCollectionReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectionInfo Clone() {
      return new CollectionInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CollectionStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.NewStatus NewStatus {
      get { return newStatus_; }
      set {
        newStatus_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Diamond {
      get { return diamond_; }
      set {
        diamond_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CollectionInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CollectionInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Field order of comparison follows the field numbers; unknown fields are compared last.
      if (Status != other.Status) return false;
      if (NewStatus != other.NewStatus) return false;
      if (Diamond != other.Diamond) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Status != global::PB.CollectionStatus.Unknown) hash ^= Status.GetHashCode();
      if (NewStatus != global::PB.NewStatus.NotNew) hash ^= NewStatus.GetHashCode();
      if (Diamond != 0) hash ^= Diamond.GetHashCode();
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
      // Tag 8 is field 1 varint, 16 is field 2 and 24 is field 3; each is written only when its
      // value differs from the default.
      if (Status != global::PB.CollectionStatus.Unknown) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Status);
      }
      if (NewStatus != global::PB.NewStatus.NotNew) {
        output.WriteRawTag(16);
        output.WriteEnum((int) NewStatus);
      }
      // Diamond uses WriteInt32, so a negative value takes ten bytes on the wire, and
      // CalculateSize counts it the same way.
      if (Diamond != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Diamond);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each present field adds one tag byte plus its varint length; for example Status with
      // integer value 2 and Diamond 150 give 1 + 1 + 1 + 2 = 5 bytes.
      int size = 0;
      if (Status != global::PB.CollectionStatus.Unknown) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (NewStatus != global::PB.NewStatus.NotNew) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NewStatus);
      }
      if (Diamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Diamond);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CollectionInfo other) {
      // A null source is a no-op; enum and integer fields are copied only when non-default, so
      // merging a default CollectionInfo into this one changes only the unknown fields.
      if (other == null) {
        return;
      }
      if (other.Status != global::PB.CollectionStatus.Unknown) {
        Status = other.Status;
      }
      if (other.NewStatus != global::PB.NewStatus.NotNew) {
        NewStatus = other.NewStatus;
      }
      if (other.Diamond != 0) {
        Diamond = other.Diamond;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until the end of the input; repeated scalar tags overwrite earlier values, and
      // anything unrecognized goes to _unknownFields.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Cast and stored directly in the backing field, so unrecognized enum numbers are
            // preserved and will be written back unchanged.
            status_ = (global::PB.CollectionStatus) input.ReadEnum();
            break;
          }
          case 16: {
            newStatus_ = (global::PB.NewStatus) input.ReadEnum();
            break;
          }
          case 24: {
            Diamond = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
