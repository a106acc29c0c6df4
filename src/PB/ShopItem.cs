/*
 * Holds one shop entry as a protobuf message of twenty-one fields and converts it to and from the
 * protobuf binary wire format. WriteTo and CalculateSize walk the fields in ascending number order
 * and emit only those that differ from their zero, empty or null default.
 * MergeFrom(CodedInputStream) reads tags back through the same setters. The copy constructor,
 * Clone and MergeFrom(ShopItem) duplicate or combine instances, and fields with unrecognized tags
 * are kept in an unknown-field set so they survive a read-then-write round trip.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>
  /// Scalar, string and enum fields carry no presence flag, so a field holding 0 or an empty string
  /// is indistinguishable from one never set once serialized. Only Shows, a nested message, can
  /// tell unset (null) apart from set.
  /// </summary>
  public sealed class ShopItem : pb::IMessage<ShopItem> {

    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in; WriteTo, CalculateSize and
    /// GetHashCode test for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// The tag written for a field is its number shifted left three bits, combined with the wire
    /// type; for example ShopId, field 1 with varint type 0, gives tag 8.
    /// </summary>
    public const int ShopIdFieldNumber = 1;
    private int shopId_;
    public int ShopId {
      get { return shopId_; }
      set {
        shopId_ = value;
      }
    }

    public const int CurrencyTypeFieldNumber = 2;
    private int currencyType_;
    public int CurrencyType {
      get { return currencyType_; }
      set {
        currencyType_ = value;
      }
    }

    public const int PriceFieldNumber = 3;
    private double price_;
    public double Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    public const int DiscountDesFieldNumber = 4;
    /// <summary>
    /// Starts non-null and the setter rejects null, so the Length checks in WriteTo, CalculateSize
    /// and MergeFrom never dereference null.
    /// </summary>
    private string discountDes_ = "";
    public string DiscountDes {
      get { return discountDes_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so callers must pass an empty string
        // rather than null to clear the field.
        discountDes_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int DiscountPriceFieldNumber = 5;
    private double discountPrice_;
    public double DiscountPrice {
      get { return discountPrice_; }
      set {
        discountPrice_ = value;
      }
    }

    public const int TimeLeftFieldNumber = 6;
    private int timeLeft_;
    public int TimeLeft {
      get { return timeLeft_; }
      set {
        timeLeft_ = value;
      }
    }

    public const int GiftDesFieldNumber = 7;
    private string giftDes_ = "";
    public string GiftDes {
      get { return giftDes_; }
      set {
        giftDes_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int GiftCurrencyTypeFieldNumber = 8;
    private int giftCurrencyType_;
    public int GiftCurrencyType {
      get { return giftCurrencyType_; }
      set {
        giftCurrencyType_ = value;
      }
    }

    public const int GiftPriceFieldNumber = 9;
    private int giftPrice_;
    public int GiftPrice {
      get { return giftPrice_; }
      set {
        giftPrice_ = value;
      }
    }

    public const int LimitCountFieldNumber = 10;
    private int limitCount_;
    public int LimitCount {
      get { return limitCount_; }
      set {
        limitCount_ = value;
      }
    }

    public const int AvailableCountFieldNumber = 11;
    private int availableCount_;
    public int AvailableCount {
      get { return availableCount_; }
      set {
        availableCount_ = value;
      }
    }

    public const int IconFieldNumber = 12;
    private string icon_ = "";
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int SeriesFieldNumber = 13;
    private string series_ = "";
    public string Series {
      get { return series_; }
      set {
        series_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int NameFieldNumber = 14;
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ItemCountFieldNumber = 15;
    private int itemCount_;
    public int ItemCount {
      get { return itemCount_; }
      set {
        itemCount_ = value;
      }
    }

    public const int ProductIdFieldNumber = 16;
    private string productId_ = "";
    public string ProductId {
      get { return productId_; }
      set {
        productId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int BusinessModelFieldNumber = 17;
    /// <summary>
    /// Defaults to the enum's 0 value; any int can be stored because C# enum casts are not range
    /// checked.
    /// </summary>
    private global::PB.BuyBusinessModel businessModel_;
    public global::PB.BuyBusinessModel BusinessModel {
      get { return businessModel_; }
      set {
        businessModel_ = value;
      }
    }

    public const int CurrencyIconFieldNumber = 18;
    private string currencyIcon_ = "";
    public string CurrencyIcon {
      get { return currencyIcon_; }
      set {
        currencyIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int CurrencySeriesFieldNumber = 19;
    private string currencySeries_ = "";
    public string CurrencySeries {
      get { return currencySeries_; }
      set {
        currencySeries_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ShowsFieldNumber = 20;
    /// <summary>
    /// Null means the nested message is absent. The setter stores the given reference as is and
    /// also accepts null to clear it.
    /// </summary>
    private global::PB.ItemInstance shows_;
    public global::PB.ItemInstance Shows {
      get { return shows_; }
      set {
        shows_ = value;
      }
    }

    public const int ShopItemTagFieldNumber = 21;
    private string shopItemTag_ = "";
    public string ShopItemTag {
      get { return shopItemTag_; }
      set {
        shopItemTag_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopItem() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopItem(ShopItem other) : this() {
      // Strings are immutable, so sharing their references with the source cannot carry later
      // edits across.
      shopId_ = other.shopId_;
      currencyType_ = other.currencyType_;
      price_ = other.price_;
      discountDes_ = other.discountDes_;
      discountPrice_ = other.discountPrice_;
      timeLeft_ = other.timeLeft_;
      giftDes_ = other.giftDes_;
      giftCurrencyType_ = other.giftCurrencyType_;
      giftPrice_ = other.giftPrice_;
      limitCount_ = other.limitCount_;
      availableCount_ = other.availableCount_;
      icon_ = other.icon_;
      series_ = other.series_;
      name_ = other.name_;
      itemCount_ = other.itemCount_;
      productId_ = other.productId_;
      businessModel_ = other.businessModel_;
      currencyIcon_ = other.currencyIcon_;
      currencySeries_ = other.currencySeries_;
      // Deep-clones the nested message so later changes to the copy's Shows leave the source
      // untouched; a null source stays null.
      Shows = other.shows_ != null ? other.Shows.Clone() : null;
      shopItemTag_ = other.shopItemTag_;
      // Copies the preserved unknown fields as well, so the clone writes the same bytes as the
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShopItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Relies on ShopItem being at index 4 of the message types declared in the ShopReflection
      // descriptor; reordering that list would point this at a different message.
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopItem Clone() {
      return new ShopItem(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any non-ShopItem argument, which the typed overload turns into
      // false.
      return Equals(other as ShopItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShopItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ShopId != other.ShopId) return false;
      if (CurrencyType != other.CurrencyType) return false;
      // Bitwise comparison treats two NaNs with identical bits as equal and 0.0 and -0.0 as
      // different, unlike the == operator.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Price, other.Price)) return false;
      if (DiscountDes != other.DiscountDes) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(DiscountPrice, other.DiscountPrice)) return false;
      if (TimeLeft != other.TimeLeft) return false;
      if (GiftDes != other.GiftDes) return false;
      if (GiftCurrencyType != other.GiftCurrencyType) return false;
      if (GiftPrice != other.GiftPrice) return false;
      if (LimitCount != other.LimitCount) return false;
      if (AvailableCount != other.AvailableCount) return false;
      if (Icon != other.Icon) return false;
      if (Series != other.Series) return false;
      if (Name != other.Name) return false;
      if (ItemCount != other.ItemCount) return false;
      if (ProductId != other.ProductId) return false;
      if (BusinessModel != other.BusinessModel) return false;
      if (CurrencyIcon != other.CurrencyIcon) return false;
      if (CurrencySeries != other.CurrencySeries) return false;
      // object.Equals returns true when both sides are null and false when only one is, before
      // calling ItemInstance.Equals.
      if (!object.Equals(Shows, other.Shows)) return false;
      if (ShopItemTag != other.ShopItemTag) return false;
      // Unknown fields take part in equality; two instances that both have none compare equal
      // here.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields. Since equal messages have equal values
      // for every field, they always produce the same hash.
      int hash = 1;
      if (ShopId != 0) hash ^= ShopId.GetHashCode();
      if (CurrencyType != 0) hash ^= CurrencyType.GetHashCode();
      // -0.0 compares equal to 0D here, so it adds nothing, just like 0.0.
      if (Price != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Price);
      if (DiscountDes.Length != 0) hash ^= DiscountDes.GetHashCode();
      if (DiscountPrice != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(DiscountPrice);
      if (TimeLeft != 0) hash ^= TimeLeft.GetHashCode();
      if (GiftDes.Length != 0) hash ^= GiftDes.GetHashCode();
      if (GiftCurrencyType != 0) hash ^= GiftCurrencyType.GetHashCode();
      if (GiftPrice != 0) hash ^= GiftPrice.GetHashCode();
      if (LimitCount != 0) hash ^= LimitCount.GetHashCode();
      if (AvailableCount != 0) hash ^= AvailableCount.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
      if (Series.Length != 0) hash ^= Series.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (ItemCount != 0) hash ^= ItemCount.GetHashCode();
      if (ProductId.Length != 0) hash ^= ProductId.GetHashCode();
      if (BusinessModel != 0) hash ^= BusinessModel.GetHashCode();
      if (CurrencyIcon.Length != 0) hash ^= CurrencyIcon.GetHashCode();
      if (CurrencySeries.Length != 0) hash ^= CurrencySeries.GetHashCode();
      if (shows_ != null) hash ^= Shows.GetHashCode();
      if (ShopItemTag.Length != 0) hash ^= ShopItemTag.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as diagnostic JSON through the protobuf JsonFormatter rather than the
      // binary format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each condition here must match the one in CalculateSize, because a caller sizing a buffer
      // or a length prefix from CalculateSize expects exactly these bytes.
      if (ShopId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ShopId);
      }
      if (CurrencyType != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CurrencyType);
      }
      if (Price != 0D) {
        // 25 is field 3 shifted left three bits, with wire type 1 for a fixed 64-bit value.
        output.WriteRawTag(25);
        output.WriteDouble(Price);
      }
      if (DiscountDes.Length != 0) {
        // 34 is field 4 with wire type 2; WriteString emits the UTF-8 byte length as a varint,
        // then the bytes.
        output.WriteRawTag(34);
        output.WriteString(DiscountDes);
      }
      if (DiscountPrice != 0D) {
        output.WriteRawTag(41);
        output.WriteDouble(DiscountPrice);
      }
      if (TimeLeft != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TimeLeft);
      }
      if (GiftDes.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(GiftDes);
      }
      if (GiftCurrencyType != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(GiftCurrencyType);
      }
      if (GiftPrice != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(GiftPrice);
      }
      if (LimitCount != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(LimitCount);
      }
      if (AvailableCount != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(AvailableCount);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(98);
        output.WriteString(Icon);
      }
      if (Series.Length != 0) {
        output.WriteRawTag(106);
        output.WriteString(Series);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(114);
        output.WriteString(Name);
      }
      if (ItemCount != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(ItemCount);
      }
      if (ProductId.Length != 0) {
        // Field 16 with wire type 2 gives tag 130, which needs two varint bytes: the low seven
        // bits (2) with the continuation bit set make 130, then the remaining bits make 1.
        output.WriteRawTag(130, 1);
        output.WriteString(ProductId);
      }
      if (BusinessModel != 0) {
        output.WriteRawTag(136, 1);
        output.WriteEnum((int) BusinessModel);
      }
      if (CurrencyIcon.Length != 0) {
        output.WriteRawTag(146, 1);
        output.WriteString(CurrencyIcon);
      }
      if (CurrencySeries.Length != 0) {
        output.WriteRawTag(154, 1);
        output.WriteString(CurrencySeries);
      }
      if (shows_ != null) {
        // 162 is field 20 with wire type 2, sent as bytes 162 and 1; WriteMessage writes the
        // nested size before the nested body.
        output.WriteRawTag(162, 1);
        output.WriteMessage(Shows);
      }
      if (ShopItemTag.Length != 0) {
        output.WriteRawTag(170, 1);
        output.WriteString(ShopItemTag);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after all known ones, so a round trip keeps their bytes but
        // may move them relative to the known fields.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field by field; a change to one must be made to the other.
      int size = 0;
      if (ShopId != 0) {
        // One tag byte plus the varint length of the value. For example, ShopId 5 costs 2 bytes
        // and 300 costs 3, while any negative int32 is sign-extended to 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopId);
      }
      if (CurrencyType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrencyType);
      }
      if (Price != 0D) {
        // A double is always 8 raw bytes after its one-byte tag, whatever its value.
        size += 1 + 8;
      }
      if (DiscountDes.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DiscountDes);
      }
      if (DiscountPrice != 0D) {
        size += 1 + 8;
      }
      if (TimeLeft != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeLeft);
      }
      if (GiftDes.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GiftDes);
      }
      if (GiftCurrencyType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GiftCurrencyType);
      }
      if (GiftPrice != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GiftPrice);
      }
      if (LimitCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(LimitCount);
      }
      if (AvailableCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(AvailableCount);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (Series.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Series);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (ItemCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemCount);
      }
      if (ProductId.Length != 0) {
        // Fields 16 and above have tag values of 128 or more, so their tags take 2 bytes instead
        // of 1.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ProductId);
      }
      if (BusinessModel != 0) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) BusinessModel);
      }
      if (CurrencyIcon.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(CurrencyIcon);
      }
      if (CurrencySeries.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(CurrencySeries);
      }
      if (shows_ != null) {
        // ComputeMessageSize already includes the varint length prefix of the nested message.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Shows);
      }
      if (ShopItemTag.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ShopItemTag);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShopItem other) {
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field back to 0 or an
      // empty string.
      if (other.ShopId != 0) {
        ShopId = other.ShopId;
      }
      if (other.CurrencyType != 0) {
        CurrencyType = other.CurrencyType;
      }
      if (other.Price != 0D) {
        Price = other.Price;
      }
      if (other.DiscountDes.Length != 0) {
        DiscountDes = other.DiscountDes;
      }
      if (other.DiscountPrice != 0D) {
        DiscountPrice = other.DiscountPrice;
      }
      if (other.TimeLeft != 0) {
        TimeLeft = other.TimeLeft;
      }
      if (other.GiftDes.Length != 0) {
        GiftDes = other.GiftDes;
      }
      if (other.GiftCurrencyType != 0) {
        GiftCurrencyType = other.GiftCurrencyType;
      }
      if (other.GiftPrice != 0) {
        GiftPrice = other.GiftPrice;
      }
      if (other.LimitCount != 0) {
        LimitCount = other.LimitCount;
      }
      if (other.AvailableCount != 0) {
        AvailableCount = other.AvailableCount;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
      }
      if (other.Series.Length != 0) {
        Series = other.Series;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.ItemCount != 0) {
        ItemCount = other.ItemCount;
      }
      if (other.ProductId.Length != 0) {
        ProductId = other.ProductId;
      }
      if (other.BusinessModel != 0) {
        BusinessModel = other.BusinessModel;
      }
      if (other.CurrencyIcon.Length != 0) {
        CurrencyIcon = other.CurrencyIcon;
      }
      if (other.CurrencySeries.Length != 0) {
        CurrencySeries = other.CurrencySeries;
      }
      if (other.shows_ != null) {
        // An existing nested message is merged into field by field rather than replaced, matching
        // how the stream reader handles field 20.
        if (shows_ == null) {
          shows_ = new global::PB.ItemInstance();
        }
        Shows.MergeFrom(other.Shows);
      }
      if (other.ShopItemTag.Length != 0) {
        ShopItemTag = other.ShopItemTag;
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Because the tag includes the wire type, a known field number arriving with an
            // unexpected wire type also lands here and is kept as unknown.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Later occurrences of the same scalar or string tag overwrite earlier ones, so the last
          // value in the stream wins.
          case 8: {
            ShopId = input.ReadInt32();
            break;
          }
          case 16: {
            CurrencyType = input.ReadInt32();
            break;
          }
          case 25: {
            Price = input.ReadDouble();
            break;
          }
          case 34: {
            DiscountDes = input.ReadString();
            break;
          }
          case 41: {
            DiscountPrice = input.ReadDouble();
            break;
          }
          case 48: {
            TimeLeft = input.ReadInt32();
            break;
          }
          case 58: {
            GiftDes = input.ReadString();
            break;
          }
          case 64: {
            GiftCurrencyType = input.ReadInt32();
            break;
          }
          case 72: {
            GiftPrice = input.ReadInt32();
            break;
          }
          case 80: {
            LimitCount = input.ReadInt32();
            break;
          }
          case 88: {
            AvailableCount = input.ReadInt32();
            break;
          }
          case 98: {
            Icon = input.ReadString();
            break;
          }
          case 106: {
            Series = input.ReadString();
            break;
          }
          case 114: {
            Name = input.ReadString();
            break;
          }
          case 120: {
            ItemCount = input.ReadInt32();
            break;
          }
          // ReadTag returns the whole decoded tag value, so the two-byte tag for field 16 arrives
          // as 130, not as separate bytes.
          case 130: {
            ProductId = input.ReadString();
            break;
          }
          case 136: {
            // Assigns the backing field directly with a raw cast, so enum numbers not declared in
            // BuyBusinessModel are kept as they are.
            businessModel_ = (global::PB.BuyBusinessModel) input.ReadEnum();
            break;
          }
          case 146: {
            CurrencyIcon = input.ReadString();
            break;
          }
          case 154: {
            CurrencySeries = input.ReadString();
            break;
          }
          case 162: {
            // A repeated field 20 in the stream merges into the nested message already read,
            // rather than replacing it.
            if (shows_ == null) {
              shows_ = new global::PB.ItemInstance();
            }
            input.ReadMessage(shows_);
            break;
          }
          case 170: {
            ShopItemTag = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory returns a fresh empty instance for each parse, which the parser then fills
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ShopItem> _parser = new pb::MessageParser<ShopItem>(() => new ShopItem());
  }
}
