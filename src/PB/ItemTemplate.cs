/*
 * Holds one item record as a protocol buffer message: an id, a type, several text fields, and up
 * to thirteen optional sub-messages for the different item kinds. Each field is read, written,
 * compared and merged the same way. Data enters through the property setters, through
 * MergeFrom(CodedInputStream), which decodes wire tags into fields, or through
 * MergeFrom(ItemTemplate), which copies each non-default field of another instance. WriteTo
 * encodes the fields in ascending field-number order, and CalculateSize must count exactly the
 * bytes WriteTo emits. Fields at their default value are not written, hashed or merged, and tags
 * with no matching field are kept in _unknownFields and written back out.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>
  ///物品
  /// </summary>
public sealed class ItemTemplate : pb::IMessage<ItemTemplate> {
  /// <summary>
  /// The shared parser's factory supplies a fresh empty ItemTemplate for each parse, and the input
  /// bytes are then merged into that instance.
  /// </summary>
  private static readonly pb::MessageParser<ItemTemplate> _parser = new pb::MessageParser<ItemTemplate>(() => new ItemTemplate());
  /// <summary>
  /// Tags read by MergeFrom(CodedInputStream) that match no declared field are stored here. It
  /// stays null until the first one appears, and the methods below allow for that null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ItemTemplate> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Finds this message's descriptor by its position in the message list of the ItemReflection
    // file descriptor, so the index has to follow that list's order.
    get { return global::PB.ItemReflection.Descriptor.MessageTypes[25]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ItemTemplate() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ItemTemplate(ItemTemplate other) : this() {
    // Scalars and strings are assigned directly, which is enough because strings are immutable.
    // Each present sub-message is cloned, so the copy shares no mutable state with other.
    id_ = other.id_;
    type_ = other.type_;
    name_ = other.name_;
    desc_ = other.desc_;
    series_ = other.series_;
    icon_ = other.icon_;
    // Absent sub-messages stay null instead of becoming empty instances, so presence survives the
    // copy. For example, a source with only Clothes set gives a copy whose other twelve
    // sub-message fields are null.
    GiftPackage = other.giftPackage_ != null ? other.GiftPackage.Clone() : null;
    CharacterGraph = other.characterGraph_ != null ? other.CharacterGraph.Clone() : null;
    CharacterVoice = other.characterVoice_ != null ? other.CharacterVoice.Clone() : null;
    PhotoFrame = other.photoFrame_ != null ? other.PhotoFrame.Clone() : null;
    StoryItem = other.storyItem_ != null ? other.StoryItem.Clone() : null;
    GoodsItem = other.goodsItem_ != null ? other.GoodsItem.Clone() : null;
    Clothes = other.clothes_ != null ? other.Clothes.Clone() : null;
    HeadFrame = other.headFrame_ != null ? other.HeadFrame.Clone() : null;
    Guard = other.guard_ != null ? other.Guard.Clone() : null;
    EndingElem = other.endingElem_ != null ? other.EndingElem.Clone() : null;
    EndingScene = other.endingScene_ != null ? other.EndingScene.Clone() : null;
    House = other.house_ != null ? other.House.Clone() : null;
    iconSeries_ = other.iconSeries_;
    HeadImg = other.headImg_ != null ? other.HeadImg.Clone() : null;
    // Unknown fields are cloned too, so bytes kept from an earlier parse are written out again by
    // the copy's WriteTo.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ItemTemplate Clone() {
    // Returns a deep copy made by the copy constructor, so editing the clone's sub-messages leaves
    // this instance unchanged.
    return new ItemTemplate(this);
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 1;
  /// <summary>
  /// Zero is the default here: it is not written, hashed or merged, so an Id of 0 cannot be told
  /// apart from an unset one.
  /// </summary>
  private int id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 2;
  /// <summary>
  /// ItemType.GiftPackage is treated as this field's default: WriteTo, CalculateSize, GetHashCode
  /// and MergeFrom(ItemTemplate) all skip it, so an item of that type carries no type bytes.
  /// </summary>
  private global::PB.ItemType type_ = global::PB.ItemType.GiftPackage;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.ItemType Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>Field number for the "name" field.</summary>
  public const int NameFieldNumber = 3;
  private string name_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Name {
    get { return name_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, so the string fields are never null and
      // later code reads .Length without a check. To clear a text field, assign an empty string
      // instead.
      name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "desc" field.</summary>
  public const int DescFieldNumber = 4;
  private string desc_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Desc {
    get { return desc_; }
    set {
      desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "series" field.</summary>
  public const int SeriesFieldNumber = 5;
  private string series_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Series {
    get { return series_; }
    set {
      series_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "icon" field.</summary>
  public const int IconFieldNumber = 6;
  private string icon_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Icon {
    get { return icon_; }
    set {
      icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "gift_package" field.</summary>
  public const int GiftPackageFieldNumber = 10;
  /// <summary>
  /// Null means the sub-message is absent, and assigning null clears it. Setting any instance, even
  /// an empty one, makes WriteTo emit the field.
  /// </summary>
  private global::PB.ItemGiftPackage giftPackage_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.ItemGiftPackage GiftPackage {
    get { return giftPackage_; }
    set {
      giftPackage_ = value;
    }
  }

  /// <summary>Field number for the "character_graph" field.</summary>
  public const int CharacterGraphFieldNumber = 11;
  private global::PB.ItemCharacterGraph characterGraph_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.ItemCharacterGraph CharacterGraph {
    get { return characterGraph_; }
    set {
      characterGraph_ = value;
    }
  }

  /// <summary>Field number for the "character_voice" field.</summary>
  public const int CharacterVoiceFieldNumber = 12;
  private global::PB.ItemCharacterVoice characterVoice_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.ItemCharacterVoice CharacterVoice {
    get { return characterVoice_; }
    set {
      characterVoice_ = value;
    }
  }

  /// <summary>Field number for the "photo_frame" field.</summary>
  public const int PhotoFrameFieldNumber = 13;
  private global::PB.ItemPhotoFrame photoFrame_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.ItemPhotoFrame PhotoFrame {
    get { return photoFrame_; }
    set {
      photoFrame_ = value;
    }
  }

  /// <summary>Field number for the "story_item" field.</summary>
  public const int StoryItemFieldNumber = 14;
  private global::PB.ItemStoryItem storyItem_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.ItemStoryItem StoryItem {
    get { return storyItem_; }
    set {
      storyItem_ = value;
    }
  }

  /// <summary>Field number for the "goods_item" field.</summary>
  public const int GoodsItemFieldNumber = 15;
  private global::PB.ItemGoodsItem goodsItem_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.ItemGoodsItem GoodsItem {
    get { return goodsItem_; }
    set {
      goodsItem_ = value;
    }
  }

  /// <summary>Field number for the "clothes" field.</summary>
  public const int ClothesFieldNumber = 16;
  private global::PB.ItemClothes clothes_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.ItemClothes Clothes {
    get { return clothes_; }
    set {
      clothes_ = value;
    }
  }

  /// <summary>Field number for the "head_frame" field.</summary>
  public const int HeadFrameFieldNumber = 17;
  private global::PB.ItemHeadFrame headFrame_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.ItemHeadFrame HeadFrame {
    get { return headFrame_; }
    set {
      headFrame_ = value;
    }
  }

  /// <summary>Field number for the "guard" field.</summary>
  public const int GuardFieldNumber = 18;
  private global::PB.ItemGuard guard_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.ItemGuard Guard {
    get { return guard_; }
    set {
      guard_ = value;
    }
  }

  /// <summary>Field number for the "ending_elem" field.</summary>
  public const int EndingElemFieldNumber = 19;
  private global::PB.ItemEndingElement endingElem_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.ItemEndingElement EndingElem {
    get { return endingElem_; }
    set {
      endingElem_ = value;
    }
  }

  /// <summary>Field number for the "ending_scene" field.</summary>
  public const int EndingSceneFieldNumber = 20;
  private global::PB.ItemEndingScene endingScene_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.ItemEndingScene EndingScene {
    get { return endingScene_; }
    set {
      endingScene_ = value;
    }
  }

  /// <summary>Field number for the "house" field.</summary>
  public const int HouseFieldNumber = 21;
  private global::PB.ItemHouse house_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.ItemHouse House {
    get { return house_; }
    set {
      house_ = value;
    }
  }

  /// <summary>Field number for the "icon_series" field.</summary>
  public const int IconSeriesFieldNumber = 22;
  /// <summary>
  /// This string field is numbered 22, after the sub-messages, so it takes a two-byte tag like
  /// them.
  /// </summary>
  private string iconSeries_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string IconSeries {
    get { return iconSeries_; }
    set {
      iconSeries_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "head_img" field.</summary>
  public const int HeadImgFieldNumber = 23;
  private global::PB.ItemHeadImg headImg_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.ItemHeadImg HeadImg {
    get { return headImg_; }
    set {
      headImg_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Anything that is not an ItemTemplate, including null, becomes null through the as-cast and
    // so compares unequal.
    return Equals(other as ItemTemplate);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ItemTemplate other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Scalars and strings compare by value, and string == is ordinal, so names that differ only in
    // case make two items unequal.
    if (Id != other.Id) return false;
    if (Type != other.Type) return false;
    if (Name != other.Name) return false;
    if (Desc != other.Desc) return false;
    if (Series != other.Series) return false;
    if (Icon != other.Icon) return false;
    // object.Equals treats two nulls as equal and null against a set sub-message as unequal, and
    // otherwise calls the sub-message's own Equals. So an empty sub-message and an absent one
    // differ.
    if (!object.Equals(GiftPackage, other.GiftPackage)) return false;
    if (!object.Equals(CharacterGraph, other.CharacterGraph)) return false;
    if (!object.Equals(CharacterVoice, other.CharacterVoice)) return false;
    if (!object.Equals(PhotoFrame, other.PhotoFrame)) return false;
    if (!object.Equals(StoryItem, other.StoryItem)) return false;
    if (!object.Equals(GoodsItem, other.GoodsItem)) return false;
    if (!object.Equals(Clothes, other.Clothes)) return false;
    if (!object.Equals(HeadFrame, other.HeadFrame)) return false;
    if (!object.Equals(Guard, other.Guard)) return false;
    if (!object.Equals(EndingElem, other.EndingElem)) return false;
    if (!object.Equals(EndingScene, other.EndingScene)) return false;
    if (!object.Equals(House, other.House)) return false;
    if (IconSeries != other.IconSeries) return false;
    if (!object.Equals(HeadImg, other.HeadImg)) return false;
    // Unknown fields count too, so two items that differ only in unrecognised tags are unequal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each non-default field, so an item with every field at
    // its default hashes to 1.
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    if (Type != global::PB.ItemType.GiftPackage) hash ^= Type.GetHashCode();
    if (Name.Length != 0) hash ^= Name.GetHashCode();
    if (Desc.Length != 0) hash ^= Desc.GetHashCode();
    if (Series.Length != 0) hash ^= Series.GetHashCode();
    if (Icon.Length != 0) hash ^= Icon.GetHashCode();
    if (giftPackage_ != null) hash ^= GiftPackage.GetHashCode();
    if (characterGraph_ != null) hash ^= CharacterGraph.GetHashCode();
    if (characterVoice_ != null) hash ^= CharacterVoice.GetHashCode();
    if (photoFrame_ != null) hash ^= PhotoFrame.GetHashCode();
    if (storyItem_ != null) hash ^= StoryItem.GetHashCode();
    if (goodsItem_ != null) hash ^= GoodsItem.GetHashCode();
    if (clothes_ != null) hash ^= Clothes.GetHashCode();
    if (headFrame_ != null) hash ^= HeadFrame.GetHashCode();
    if (guard_ != null) hash ^= Guard.GetHashCode();
    if (endingElem_ != null) hash ^= EndingElem.GetHashCode();
    if (endingScene_ != null) hash ^= EndingScene.GetHashCode();
    if (house_ != null) hash ^= House.GetHashCode();
    if (IconSeries.Length != 0) hash ^= IconSeries.GetHashCode();
    if (headImg_ != null) hash ^= HeadImg.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON text for logging and debugging through the library's diagnostic
    // formatter.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written only when not at their default, so a fresh ItemTemplate with no unknown
    // fields writes zero bytes.
    if (Id != 0) {
      // A raw tag is (field number << 3) | wire type. Field 1 with varint type 0 gives 8, and
      // field 2 gives 16.
      output.WriteRawTag(8);
      output.WriteInt32(Id);
    }
    if (Type != global::PB.ItemType.GiftPackage) {
      output.WriteRawTag(16);
      output.WriteEnum((int) Type);
    }
    if (Name.Length != 0) {
      // Wire type 2 is length-delimited: field 3 gives (3 << 3) | 2 = 26. The string follows as a
      // length prefix and then its UTF-8 bytes.
      output.WriteRawTag(26);
      output.WriteString(Name);
    }
    if (Desc.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(Desc);
    }
    if (Series.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(Series);
    }
    if (Icon.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(Icon);
    }
    if (giftPackage_ != null) {
      // Field 10 as length-delimited gives 82. WriteMessage writes the sub-message's size before
      // its bytes so the reader knows where it ends.
      output.WriteRawTag(82);
      output.WriteMessage(GiftPackage);
    }
    if (characterGraph_ != null) {
      output.WriteRawTag(90);
      output.WriteMessage(CharacterGraph);
    }
    if (characterVoice_ != null) {
      output.WriteRawTag(98);
      output.WriteMessage(CharacterVoice);
    }
    if (photoFrame_ != null) {
      output.WriteRawTag(106);
      output.WriteMessage(PhotoFrame);
    }
    if (storyItem_ != null) {
      output.WriteRawTag(114);
      output.WriteMessage(StoryItem);
    }
    if (goodsItem_ != null) {
      output.WriteRawTag(122);
      output.WriteMessage(GoodsItem);
    }
    if (clothes_ != null) {
      // Field 16 gives (16 << 3) | 2 = 130, which is above 127, so its varint needs two bytes. The
      // first is 130 & 0x7F = 2 with the continuation bit set (130 again), and the second is 130
      // >> 7 = 1. Fields 16 to 23 all take two tag bytes.
      output.WriteRawTag(130, 1);
      output.WriteMessage(Clothes);
    }
    if (headFrame_ != null) {
      output.WriteRawTag(138, 1);
      output.WriteMessage(HeadFrame);
    }
    if (guard_ != null) {
      output.WriteRawTag(146, 1);
      output.WriteMessage(Guard);
    }
    if (endingElem_ != null) {
      output.WriteRawTag(154, 1);
      output.WriteMessage(EndingElem);
    }
    if (endingScene_ != null) {
      output.WriteRawTag(162, 1);
      output.WriteMessage(EndingScene);
    }
    if (house_ != null) {
      output.WriteRawTag(170, 1);
      output.WriteMessage(House);
    }
    if (IconSeries.Length != 0) {
      output.WriteRawTag(178, 1);
      output.WriteString(IconSeries);
    }
    if (headImg_ != null) {
      output.WriteRawTag(186, 1);
      output.WriteMessage(HeadImg);
    }
    // Unknown fields go last, after every declared field, so their bytes round-trip unchanged.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must match WriteTo byte for byte. WriteMessage uses this size as the length prefix when this
    // item is nested, so a mismatch would corrupt the enclosing message.
    int size = 0;
    if (Id != 0) {
      // The 1 is the tag byte for fields 1 to 15, and ComputeInt32Size gives the varint length.
      // That length is 10 for a negative Id, because negative int32 values are sign-extended to 64
      // bits.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
    }
    if (Type != global::PB.ItemType.GiftPackage) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
    }
    if (Name.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
    }
    if (Desc.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc);
    }
    if (Series.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Series);
    }
    if (Icon.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
    }
    if (giftPackage_ != null) {
      // ComputeMessageSize counts the sub-message's own length prefix as well as its body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(GiftPackage);
    }
    if (characterGraph_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CharacterGraph);
    }
    if (characterVoice_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(CharacterVoice);
    }
    if (photoFrame_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PhotoFrame);
    }
    if (storyItem_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(StoryItem);
    }
    if (goodsItem_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(GoodsItem);
    }
    if (clothes_ != null) {
      // The tag costs 2 here rather than 1 because fields 16 and above need two tag bytes, as in
      // WriteTo.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Clothes);
    }
    if (headFrame_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(HeadFrame);
    }
    if (guard_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Guard);
    }
    if (endingElem_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(EndingElem);
    }
    if (endingScene_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(EndingScene);
    }
    if (house_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(House);
    }
    if (IconSeries.Length != 0) {
      size += 2 + pb::CodedOutputStream.ComputeStringSize(IconSeries);
    }
    if (headImg_ != null) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(HeadImg);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ItemTemplate other) {
    // A null source is ignored and leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so a merge can set fields but never reset them. For
    // example, Id 5 merged with an item whose Id is 0 stays 5, and merged with one whose Id is 7
    // becomes 7.
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.Type != global::PB.ItemType.GiftPackage) {
      Type = other.Type;
    }
    if (other.Name.Length != 0) {
      Name = other.Name;
    }
    if (other.Desc.Length != 0) {
      Desc = other.Desc;
    }
    if (other.Series.Length != 0) {
      Series = other.Series;
    }
    if (other.Icon.Length != 0) {
      Icon = other.Icon;
    }
    if (other.giftPackage_ != null) {
      // A missing sub-message is first created empty and then merged field by field. This instance
      // therefore never holds other's sub-message object, and later edits to other do not show up
      // here.
      if (giftPackage_ == null) {
        giftPackage_ = new global::PB.ItemGiftPackage();
      }
      // Merges recursively: non-default fields inside other's sub-message overwrite or extend the
      // ones already held here.
      GiftPackage.MergeFrom(other.GiftPackage);
    }
    if (other.characterGraph_ != null) {
      if (characterGraph_ == null) {
        characterGraph_ = new global::PB.ItemCharacterGraph();
      }
      CharacterGraph.MergeFrom(other.CharacterGraph);
    }
    if (other.characterVoice_ != null) {
      if (characterVoice_ == null) {
        characterVoice_ = new global::PB.ItemCharacterVoice();
      }
      CharacterVoice.MergeFrom(other.CharacterVoice);
    }
    if (other.photoFrame_ != null) {
      if (photoFrame_ == null) {
        photoFrame_ = new global::PB.ItemPhotoFrame();
      }
      PhotoFrame.MergeFrom(other.PhotoFrame);
    }
    if (other.storyItem_ != null) {
      if (storyItem_ == null) {
        storyItem_ = new global::PB.ItemStoryItem();
      }
      StoryItem.MergeFrom(other.StoryItem);
    }
    if (other.goodsItem_ != null) {
      if (goodsItem_ == null) {
        goodsItem_ = new global::PB.ItemGoodsItem();
      }
      GoodsItem.MergeFrom(other.GoodsItem);
    }
    if (other.clothes_ != null) {
      if (clothes_ == null) {
        clothes_ = new global::PB.ItemClothes();
      }
      Clothes.MergeFrom(other.Clothes);
    }
    if (other.headFrame_ != null) {
      if (headFrame_ == null) {
        headFrame_ = new global::PB.ItemHeadFrame();
      }
      HeadFrame.MergeFrom(other.HeadFrame);
    }
    if (other.guard_ != null) {
      if (guard_ == null) {
        guard_ = new global::PB.ItemGuard();
      }
      Guard.MergeFrom(other.Guard);
    }
    if (other.endingElem_ != null) {
      if (endingElem_ == null) {
        endingElem_ = new global::PB.ItemEndingElement();
      }
      EndingElem.MergeFrom(other.EndingElem);
    }
    if (other.endingScene_ != null) {
      if (endingScene_ == null) {
        endingScene_ = new global::PB.ItemEndingScene();
      }
      EndingScene.MergeFrom(other.EndingScene);
    }
    if (other.house_ != null) {
      if (house_ == null) {
        house_ = new global::PB.ItemHouse();
      }
      House.MergeFrom(other.House);
    }
    if (other.IconSeries.Length != 0) {
      IconSeries = other.IconSeries;
    }
    if (other.headImg_ != null) {
      if (headImg_ == null) {
        headImg_ = new global::PB.ItemHeadImg();
      }
      HeadImg.MergeFrom(other.HeadImg);
    }
    // The static merge returns the combined set instead of changing a field in place, so its
    // result is stored back.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. The case values are the same
    // raw tags that WriteTo emits.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag without a case is read and kept, not dropped, so re-serialising this item
          // writes it out again.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // When a scalar field appears more than once in the input, each read overwrites the
          // last, so the final occurrence wins.
          Id = input.ReadInt32();
          break;
        }
        case 16: {
          // Assigns the backing field directly. Any integer is cast to ItemType without a range
          // check, so a number with no named member is still stored and can be written back.
          type_ = (global::PB.ItemType) input.ReadEnum();
          break;
        }
        case 26: {
          Name = input.ReadString();
          break;
        }
        case 34: {
          Desc = input.ReadString();
          break;
        }
        case 42: {
          Series = input.ReadString();
          break;
        }
        case 50: {
          Icon = input.ReadString();
          break;
        }
        case 82: {
          // A repeated occurrence of a sub-message field merges into the instance already read
          // instead of replacing it.
          if (giftPackage_ == null) {
            giftPackage_ = new global::PB.ItemGiftPackage();
          }
          // ReadMessage reads the length prefix and limits the nested parse to that many bytes, so
          // the sub-message cannot consume this item's later fields.
          input.ReadMessage(giftPackage_);
          break;
        }
        case 90: {
          if (characterGraph_ == null) {
            characterGraph_ = new global::PB.ItemCharacterGraph();
          }
          input.ReadMessage(characterGraph_);
          break;
        }
        case 98: {
          if (characterVoice_ == null) {
            characterVoice_ = new global::PB.ItemCharacterVoice();
          }
          input.ReadMessage(characterVoice_);
          break;
        }
        case 106: {
          if (photoFrame_ == null) {
            photoFrame_ = new global::PB.ItemPhotoFrame();
          }
          input.ReadMessage(photoFrame_);
          break;
        }
        case 114: {
          if (storyItem_ == null) {
            storyItem_ = new global::PB.ItemStoryItem();
          }
          input.ReadMessage(storyItem_);
          break;
        }
        case 122: {
          if (goodsItem_ == null) {
            goodsItem_ = new global::PB.ItemGoodsItem();
          }
          input.ReadMessage(goodsItem_);
          break;
        }
        // Case 130 matches the two-byte tag 130, 1 that WriteTo emits, because ReadTag decodes the
        // varint back to 130.
        case 130: {
          if (clothes_ == null) {
            clothes_ = new global::PB.ItemClothes();
          }
          input.ReadMessage(clothes_);
          break;
        }
        case 138: {
          if (headFrame_ == null) {
            headFrame_ = new global::PB.ItemHeadFrame();
          }
          input.ReadMessage(headFrame_);
          break;
        }
        case 146: {
          if (guard_ == null) {
            guard_ = new global::PB.ItemGuard();
          }
          input.ReadMessage(guard_);
          break;
        }
        case 154: {
          if (endingElem_ == null) {
            endingElem_ = new global::PB.ItemEndingElement();
          }
          input.ReadMessage(endingElem_);
          break;
        }
        case 162: {
          if (endingScene_ == null) {
            endingScene_ = new global::PB.ItemEndingScene();
          }
          input.ReadMessage(endingScene_);
          break;
        }
        case 170: {
          if (house_ == null) {
            house_ = new global::PB.ItemHouse();
          }
          input.ReadMessage(house_);
          break;
        }
        case 178: {
          // Field 22 with wire type 2 gives (22 << 3) | 2 = 178, decoded from the two bytes 178, 1
          // (178 & 0x7F = 50 with the continuation bit, then 178 >> 7 = 1).
          IconSeries = input.ReadString();
          break;
        }
        // Field 23 gives (23 << 3) | 2 = 186. After this case the loop reads the next tag, until
        // ReadTag returns 0.
        case 186: {
          if (headImg_ == null) {
            headImg_ = new global::PB.ItemHeadImg();
          }
          input.ReadMessage(headImg_);
          break;
        }
      }
    }
  }

}

}
