/*
 * Holds the message types for shop listings, item and currency purchases, payment orders and card
 * rewards, and moves each of them between an in-memory object and the protobuf binary wire format
 * through the Google.Protobuf runtime. Decoding enters through a type's static Parser or
 * MergeFrom(CodedInputStream), which reads one tag at a time and routes it to a scalar field, a
 * nested message, a repeated list or the unknown-field set. Encoding runs CalculateSize and
 * WriteTo, which must agree byte for byte and which both skip any field holding its default value.
 * Messages nest: shop tags carry items, the exchange reply carries tags and a VipCardInfo,
 * purchase replies carry optional order messages, and the item purchase request carries a
 * PayMidas. Each type reaches its schema by position in ShopReflection.Descriptor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  #region Messages
  public sealed partial class ShopExchangeRequestRet : pb::IMessage<ShopExchangeRequestRet> {
    /// <summary>
    /// The shared parser builds every decoded instance through the parameterless constructor, so
    /// OnConstruction runs for parsed messages just as for ones built in code; one parser object is
    /// reused for all parses of this type.
    /// </summary>
    private static readonly pb::MessageParser<ShopExchangeRequestRet> _parser = new pb::MessageParser<ShopExchangeRequestRet>(() => new ShopExchangeRequestRet());
    /// <summary>
    /// Stays null until a field with an unrecognised tag is read or merged in; WriteTo and
    /// CalculateSize then append it after the known fields, so data written under a newer schema
    /// survives a read-and-write round trip through this class.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShopExchangeRequestRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this type's schema out of the file descriptor by position; reflection, JSON
      // formatting and ToString all rely on that index naming this message, so it has to follow
      // the order in which the schema declares its messages.
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopExchangeRequestRet() {
      // OnConstruction is a partial method: if no other part of this partial class gives it a
      // body, the language drops the call and construction costs nothing extra, while a body
      // supplied elsewhere runs for every new or parsed instance.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopExchangeRequestRet(ShopExchangeRequestRet other) : this() {
      // Builds an independent copy: the integer copies by value, while the list and the nested
      // card get fresh instances, so later edits on either message stay on that message.
      refreshTimeLeft_ = other.refreshTimeLeft_;
      // Clone hands the copy its own list, so adding or removing tags on the copy leaves the
      // source's list as it was.
      tags_ = other.tags_.Clone();
      // The null test keeps an absent card absent in the copy; calling Clone on a null reference
      // would throw instead.
      card_ = other.card_ != null ? other.card_.Clone() : null;
      // The unknown fields travel with the copy, so writing the clone emits the same unrecognised
      // data as writing the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopExchangeRequestRet Clone() {
      return new ShopExchangeRequestRet(this);
    }

    /// <summary>Field number for the "refreshTimeLeft" field.</summary>
    public const int RefreshTimeLeftFieldNumber = 1;
    /// <summary>
    /// Field 1, an int32 defaulting to 0. Because zero is never written, a reader cannot tell an
    /// explicit 0 from a field that was never set.
    /// </summary>
    private int refreshTimeLeft_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RefreshTimeLeft {
      get { return refreshTimeLeft_; }
      set {
        // No range check: negative values are accepted and cost ten bytes on the wire, as traced
        // in CalculateSize.
        refreshTimeLeft_ = value;
      }
    }

    /// <summary>Field number for the "tags" field.</summary>
    public const int TagsFieldNumber = 2;
    /// <summary>
    /// Codec for field 2: the tag 18 is the field number shifted left three bits (2 × 8 = 16) plus
    /// wire type 2 for length-delimited data. Each ShopTag goes out as its own tag, length and
    /// body, and ShopTag.Parser decodes each one back.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ShopTag> _repeated_tags_codec
        = pb::FieldCodec.ForMessage(18, global::PB.ShopTag.Parser);
    /// <summary>
    /// Readonly and created here, so the list is never null and never replaced; Tags exposes only a
    /// getter, and callers change the contents in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ShopTag> tags_ = new pbc::RepeatedField<global::PB.ShopTag>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ShopTag> Tags {
      get { return tags_; }
    }

    /// <summary>Field number for the "card" field.</summary>
    public const int CardFieldNumber = 3;
    /// <summary>
    /// Optional nested message where null means absent; the serialising and hashing code tests this
    /// backing field for null rather than going through the property.
    /// </summary>
    private global::PB.VipCardInfo card_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.VipCardInfo Card {
      get { return card_; }
      set {
        // Accepts null, which clears the card; there is no null check as there is on the string
        // setters elsewhere in this code.
        card_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for an object of another type, and the typed overload then returns
      // false.
      return Equals(other as ShopExchangeRequestRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShopExchangeRequestRet other) {
      // A null argument is never equal; comparing an instance with itself returns true before any
      // field is read.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference returns false without
      // looking at the rest.
      if (RefreshTimeLeft != other.RefreshTimeLeft) return false;
      // RepeatedField equality compares the counts and then each element in order, so the same
      // tags in a different order are not equal.
      if(!tags_.Equals(other.tags_)) return false;
      // object.Equals treats two null cards as equal but a null card and an empty card as
      // different, even though neither carries any field data.
      if (!object.Equals(Card, other.Card)) return false;
      // The two-argument Equals here resolves to the static object.Equals, so two null
      // unknown-field sets match, and any unrecognised data on one side makes otherwise matching
      // messages differ.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, skipping exactly the defaults
      // WriteTo skips, so messages that compare equal also hash equal. For RefreshTimeLeft = 5 the
      // int hash is the value itself, and 1 ^ 5 = 4 before the list's hash is folded in.
      int hash = 1;
      if (RefreshTimeLeft != 0) hash ^= RefreshTimeLeft.GetHashCode();
      // The list hash is always folded in, even for an empty list, because the list always takes
      // part in equality.
      hash ^= tags_.GetHashCode();
      if (card_ != null) hash ^= Card.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON diagnostic text of the message through the runtime formatter, which
      // takes field names from the descriptor.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RefreshTimeLeft != 0) {
        // Tag 8 is field 1 shifted left three bits with wire type 0, the varint encoding used for
        // int32.
        output.WriteRawTag(8);
        output.WriteInt32(RefreshTimeLeft);
      }
      // Writes one record per element under the codec's tag 18; an empty list writes nothing at
      // all.
      tags_.WriteTo(output, _repeated_tags_codec);
      if (card_ != null) {
        // Tag 26 is field 3 (3 × 8 = 24) plus wire type 2; WriteMessage then writes the card's
        // length and body, so an empty card still produces the two bytes 1A 00 and reads back as a
        // non-null card.
        output.WriteRawTag(26);
        output.WriteMessage(Card);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must return exactly the number of bytes WriteTo will produce, because nested length
      // prefixes and output buffers are sized from it; changing one of the two methods without the
      // other corrupts the encoded data.
      int size = 0;
      if (RefreshTimeLeft != 0) {
        // One tag byte plus the varint length of the value: RefreshTimeLeft = 300 gives 1 + 2 = 3,
        // while any negative int32 is sign-extended to ten varint bytes, giving 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RefreshTimeLeft);
      }
      // Sums the tag, length prefix and body of every element; an empty list contributes zero.
      size += tags_.CalculateSize(_repeated_tags_codec);
      if (card_ != null) {
        // One tag byte plus the card's length prefix and body, the latter taken from the card's
        // own CalculateSize.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Card);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShopExchangeRequestRet other) {
      // Merging from null leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only a non-zero value overwrites, so a merge can never reset RefreshTimeLeft back to 0; a
      // caller that needs 0 must assign it directly.
      if (other.RefreshTimeLeft != 0) {
        RefreshTimeLeft = other.RefreshTimeLeft;
      }
      // Appends rather than replaces: merging a message holding tags [A] into one holding [B]
      // leaves [B, A].
      tags_.Add(other.tags_);
      if (other.card_ != null) {
        // An absent card is first created empty so the source card can be merged into it field by
        // field instead of being shared by reference.
        if (card_ == null) {
          Card = new global::PB.VipCardInfo();
        }
        Card.MergeFrom(other.Card);
      }
      // Combines both sets of unrecognised fields, creating a set here only when the source has
      // one.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the current nested message's length limit,
      // which ends the loop; each pass consumes exactly one field.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag hold the wire type, and 4 marks the end of a group, so reading
      // stops and control returns to the code that opened the group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not listed below lands here, including a known field number arriving with
            // another wire type: field 1 sent as a 32-bit value has tag 13, misses case 8, and is
            // kept as unknown data.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If field 1 appears more than once, the last value read wins.
            RefreshTimeLeft = input.ReadInt32();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 adds one ShopTag to the end of the list, so elements keep
            // their order from the wire.
            tags_.AddEntriesFrom(input, _repeated_tags_codec);
            break;
          }
          case 26: {
            // A second occurrence of field 3 merges into the card already read instead of
            // replacing it, the same rule MergeFrom(ShopExchangeRequestRet) follows.
            if (card_ == null) {
              Card = new global::PB.VipCardInfo();
            }
            // ReadMessage reads the length prefix, limits parsing to that many bytes while the
            // card decodes itself, and then restores the outer limit.
            input.ReadMessage(Card);
            break;
          }
        }
      }
    }


  }

  public sealed partial class VipCardInfo : pb::IMessage<VipCardInfo> {
    /// <summary>
    /// Parser whose factory makes an empty VipCardInfo that MergeFrom then fills from the input;
    /// ShopExchangeRequestRet relies on the same construction path for its card.
    /// </summary>
    private static readonly pb::MessageParser<VipCardInfo> _parser = new pb::MessageParser<VipCardInfo>(() => new VipCardInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VipCardInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Schema lookup by position in ShopReflection's descriptor; the index must stay matched to
      // where this message is declared in the schema.
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VipCardInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VipCardInfo(VipCardInfo other) : this() {
      // All three fields are plain values, so field-by-field assignment already yields a complete,
      // independent copy; only the unknown-field set needs its own clone.
      countDown_ = other.countDown_;
      hasGetTodayAward_ = other.hasGetTodayAward_;
      vipCardShopId_ = other.vipCardShopId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VipCardInfo Clone() {
      return new VipCardInfo(this);
    }

    /// <summary>Field number for the "CountDown" field.</summary>
    public const int CountDownFieldNumber = 1;
    /// <summary>
    /// Field 1, an int32 sent as a varint; 0 is the default and is never put on the wire.
    /// </summary>
    private int countDown_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CountDown {
      get { return countDown_; }
      set {
        countDown_ = value;
      }
    }

    /// <summary>Field number for the "HasGetTodayAward" field.</summary>
    public const int HasGetTodayAwardFieldNumber = 2;
    /// <summary>
    /// Field 2, a bool; only true is ever written, so false and absent read back the same.
    /// </summary>
    private bool hasGetTodayAward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasGetTodayAward {
      get { return hasGetTodayAward_; }
      set {
        hasGetTodayAward_ = value;
      }
    }

    /// <summary>Field number for the "vipCardShopId" field.</summary>
    public const int VipCardShopIdFieldNumber = 3;
    /// <summary>
    /// Field 3, an int32 defaulting to 0.
    /// </summary>
    private int vipCardShopId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int VipCardShopId {
      get { return vipCardShopId_; }
      set {
        vipCardShopId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VipCardInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VipCardInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the three values in field-number order and then the unknown fields; a
      // ShopExchangeRequestRet reaches this method through object.Equals on its card.
      if (CountDown != other.CountDown) return false;
      if (HasGetTodayAward != other.HasGetTodayAward) return false;
      if (VipCardShopId != other.VipCardShopId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-default value is folded in with XOR: with CountDown = 3 and VipCardShopId = 3 the
      // two cancel, leaving 1, the same hash as an all-default message, which is allowed because
      // only Equals decides equality.
      if (CountDown != 0) hash ^= CountDown.GetHashCode();
      // bool.GetHashCode returns 1 for true, so a true flag flips the lowest bit of the hash.
      if (HasGetTodayAward != false) hash ^= HasGetTodayAward.GetHashCode();
      if (VipCardShopId != 0) hash ^= VipCardShopId.GetHashCode();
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
      // Writes CountDown under tag 8, the flag under tag 16 (field 2, varint) and VipCardShopId
      // under tag 24 (field 3, varint), each only when non-default, then any unknown fields.
      if (CountDown != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CountDown);
      }
      if (HasGetTodayAward != false) {
        output.WriteRawTag(16);
        // A true bool is written as the single varint byte 01 after its tag, giving the pair 10
        // 01.
        output.WriteBool(HasGetTodayAward);
      }
      if (VipCardShopId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(VipCardShopId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: CountDown = 1, HasGetTodayAward = true and VipCardShopId = 2 give 2 + 2 + 2 = 6
      // bytes, matching the output 08 01 10 01 18 02.
      int size = 0;
      if (CountDown != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CountDown);
      }
      if (HasGetTodayAward != false) {
        // Tag byte plus one value byte: a true bool always costs exactly 2 bytes.
        size += 1 + 1;
      }
      if (VipCardShopId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(VipCardShopId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VipCardInfo other) {
      if (other == null) {
        return;
      }
      // Non-default source values overwrite; a source flag of false leaves this flag untouched, so
      // a merge cannot clear a true flag.
      if (other.CountDown != 0) {
        CountDown = other.CountDown;
      }
      if (other.HasGetTodayAward != false) {
        HasGetTodayAward = other.HasGetTodayAward;
      }
      if (other.VipCardShopId != 0) {
        VipCardShopId = other.VipCardShopId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until the input or the enclosing length limit runs out, handling one field per
      // pass.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unlisted tags are kept rather than dropped and are written back after the three
            // known fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            CountDown = input.ReadInt32();
            break;
          }
          case 16: {
            // ReadBool treats any non-zero varint as true, so a value byte of 02 also reads as
            // true.
            HasGetTodayAward = input.ReadBool();
            break;
          }
          case 24: {
            VipCardShopId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ShopTag : pb::IMessage<ShopTag> {
    /// <summary>
    /// Parser used both directly and by the codec that ShopExchangeRequestRet uses for its repeated
    /// tags field.
    /// </summary>
    private static readonly pb::MessageParser<ShopTag> _parser = new pb::MessageParser<ShopTag>(() => new ShopTag());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShopTag> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message in ShopReflection's message list.
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopTag() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopTag(ShopTag other) : this() {
      // Scalars and the immutable name string can be shared as they are; only the item list is
      // cloned so the two messages hold separate lists.
      tagType_ = other.tagType_;
      name_ = other.name_;
      items_ = other.items_.Clone();
      itemType_ = other.itemType_;
      isVipCard_ = other.isVipCard_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopTag Clone() {
      return new ShopTag(this);
    }

    /// <summary>Field number for the "tagType" field.</summary>
    public const int TagTypeFieldNumber = 1;
    /// <summary>
    /// Field 1, an int32 defaulting to 0.
    /// </summary>
    private int tagType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TagType {
      get { return tagType_; }
      set {
        tagType_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Field 2; starts as an empty string rather than null, so the code here can read Name.Length
    /// without a null check.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        // A null assignment throws ArgumentNullException from the runtime's precondition check; to
        // clear the name, assign the empty string, which is also how an absent name reads back.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 3;
    /// <summary>
    /// Codec for field 3: tag 26 is 3 × 8 plus wire type 2, and each element is decoded by
    /// ShopItem.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ShopItem> _repeated_items_codec
        = pb::FieldCodec.ForMessage(26, global::PB.ShopItem.Parser);
    /// <summary>
    /// Readonly, never null and exposed without a setter; callers edit its contents in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ShopItem> items_ = new pbc::RepeatedField<global::PB.ShopItem>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ShopItem> Items {
      get { return items_; }
    }

    /// <summary>Field number for the "itemType" field.</summary>
    public const int ItemTypeFieldNumber = 4;
    /// <summary>
    /// Field 4, an int32 defaulting to 0.
    /// </summary>
    private int itemType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemType {
      get { return itemType_; }
      set {
        itemType_ = value;
      }
    }

    /// <summary>Field number for the "isVipCard" field.</summary>
    public const int IsVipCardFieldNumber = 5;
    /// <summary>
    /// Field 5, a bool defaulting to false.
    /// </summary>
    private bool isVipCard_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsVipCard {
      get { return isVipCard_; }
      set {
        isVipCard_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ShopTag);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShopTag other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TagType != other.TagType) return false;
      // String != compares contents ordinally, not references, so two separately built equal names
      // match.
      if (Name != other.Name) return false;
      // Items are compared element by element in order.
      if(!items_.Equals(other.items_)) return false;
      if (ItemType != other.ItemType) return false;
      if (IsVipCard != other.IsVipCard) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TagType != 0) hash ^= TagType.GetHashCode();
      // The name is hashed only when non-empty, matching WriteTo, which skips an empty name.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      hash ^= items_.GetHashCode();
      if (ItemType != 0) hash ^= ItemType.GetHashCode();
      if (IsVipCard != false) hash ^= IsVipCard.GetHashCode();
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
      // Writes fields 1 to 5 in order: tag 8 for the tag type, 18 for the name, one 26 record per
      // item, 32 for the item type and 40 for the flag, then any unknown fields.
      if (TagType != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(TagType);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        // WriteString emits the UTF-8 byte count and then the bytes: Name = "ab" gives 12 02 61
        // 62.
        output.WriteString(Name);
      }
      items_.WriteTo(output, _repeated_items_codec);
      if (ItemType != 0) {
        // Tag 32 is field 4 shifted left three bits with wire type 0.
        output.WriteRawTag(32);
        output.WriteInt32(ItemType);
      }
      if (IsVipCard != false) {
        // Tag 40 is field 5 with wire type 0; only true reaches this line.
        output.WriteRawTag(40);
        output.WriteBool(IsVipCard);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TagType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TagType);
      }
      if (Name.Length != 0) {
        // A string costs its tag byte plus a varint length plus the UTF-8 bytes, so "ab" costs 1 +
        // 1 + 2 = 4, matching the four bytes WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      // Adds the tag, length prefix and body of each item.
      size += items_.CalculateSize(_repeated_items_codec);
      if (ItemType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemType);
      }
      if (IsVipCard != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShopTag other) {
      if (other == null) {
        return;
      }
      if (other.TagType != 0) {
        TagType = other.TagType;
      }
      // An empty source name does not overwrite; a non-empty one replaces the current name.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      // Items from the source are appended after the existing ones.
      items_.Add(other.items_);
      if (other.ItemType != 0) {
        ItemType = other.ItemType;
      }
      if (other.IsVipCard != false) {
        IsVipCard = other.IsVipCard;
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
            TagType = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString decodes the UTF-8 bytes of the length-delimited value; a zero length
            // gives an empty string.
            Name = input.ReadString();
            break;
          }
          case 26: {
            // Each tag-26 record appends one ShopItem in wire order.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
          case 32: {
            ItemType = input.ReadInt32();
            break;
          }
          case 40: {
            // If the flag appears more than once, the last value read is kept.
            IsVipCard = input.ReadBool();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ShopBuyItemRequest : pb::IMessage<ShopBuyItemRequest> {
    /// <summary>
    /// Parser for the item purchase request; each parse starts from an empty instance with
    /// PayMethod at UnDefine.
    /// </summary>
    private static readonly pb::MessageParser<ShopBuyItemRequest> _parser = new pb::MessageParser<ShopBuyItemRequest>(() => new ShopBuyItemRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShopBuyItemRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message in ShopReflection's message list.
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopBuyItemRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopBuyItemRequest(ShopBuyItemRequest other) : this() {
      // Copies the ids, pay method and channel by value, strings being immutable, and clones the
      // PayMidas so the copy does not share it.
      shopId_ = other.shopId_;
      itemId_ = other.itemId_;
      payMethod_ = other.payMethod_;
      // A null PayMidas stays null in the copy instead of becoming an empty one.
      payMidas_ = other.payMidas_ != null ? other.payMidas_.Clone() : null;
      channel_ = other.channel_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopBuyItemRequest Clone() {
      return new ShopBuyItemRequest(this);
    }

    /// <summary>Field number for the "shopId" field.</summary>
    public const int ShopIdFieldNumber = 1;
    /// <summary>
    /// Field 1, an int32 defaulting to 0.
    /// </summary>
    private int shopId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShopId {
      get { return shopId_; }
      set {
        shopId_ = value;
      }
    }

    /// <summary>Field number for the "itemId" field.</summary>
    public const int ItemIdFieldNumber = 2;
    /// <summary>
    /// Field 2, an int32 defaulting to 0.
    /// </summary>
    private int itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "payMethod" field.</summary>
    public const int PayMethodFieldNumber = 3;
    /// <summary>
    /// Field 3, an enum that starts at PayMethod.UnDefine; that value is the default and is never
    /// written.
    /// </summary>
    private global::PB.PayMethod payMethod_ = global::PB.PayMethod.UnDefine;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.PayMethod PayMethod {
      get { return payMethod_; }
      set {
        payMethod_ = value;
      }
    }

    /// <summary>Field number for the "payMidas" field.</summary>
    public const int PayMidasFieldNumber = 4;
    /// <summary>
    /// Field 4, an optional nested PayMidas where null means absent.
    /// </summary>
    private global::PB.PayMidas payMidas_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.PayMidas PayMidas {
      get { return payMidas_; }
      set {
        payMidas_ = value;
      }
    }

    /// <summary>Field number for the "channel" field.</summary>
    public const int ChannelFieldNumber = 5;
    /// <summary>
    /// Field 5, a string that starts empty and whose setter rejects null.
    /// </summary>
    private string channel_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Channel {
      get { return channel_; }
      set {
        channel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ShopBuyItemRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShopBuyItemRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ShopId != other.ShopId) return false;
      if (ItemId != other.ItemId) return false;
      // Enum values compare by their underlying number, so an undefined number read off the wire
      // only equals the same number.
      if (PayMethod != other.PayMethod) return false;
      if (!object.Equals(PayMidas, other.PayMidas)) return false;
      if (Channel != other.Channel) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // With ShopId = 5 and ItemId = 5 the two XORs cancel and leave the hash of the remaining
      // fields; different messages may share a hash, and only Equals settles equality.
      if (ShopId != 0) hash ^= ShopId.GetHashCode();
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      // The enum is hashed only when it differs from UnDefine, mirroring the rule WriteTo uses.
      if (PayMethod != global::PB.PayMethod.UnDefine) hash ^= PayMethod.GetHashCode();
      if (payMidas_ != null) hash ^= PayMidas.GetHashCode();
      if (Channel.Length != 0) hash ^= Channel.GetHashCode();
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
      // Emits, each only when non-default, tag 8 for ShopId, 16 for ItemId, 24 for PayMethod, 34
      // for PayMidas and 42 for Channel, then any unknown fields.
      if (ShopId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ShopId);
      }
      if (ItemId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ItemId);
      }
      if (PayMethod != global::PB.PayMethod.UnDefine) {
        output.WriteRawTag(24);
        // The enum is written as its integer value in varint form, the same encoding as an int32.
        output.WriteEnum((int) PayMethod);
      }
      if (payMidas_ != null) {
        // Tag 34 is field 4 (32) plus wire type 2; the nested message goes out with its own length
        // prefix.
        output.WriteRawTag(34);
        output.WriteMessage(PayMidas);
      }
      if (Channel.Length != 0) {
        // Tag 42 is field 5 (40) plus wire type 2.
        output.WriteRawTag(42);
        output.WriteString(Channel);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: ShopId = 1 and ItemId = 2 with everything else default give 1 + 1 + 1 + 1 = 4
      // bytes, written as 08 01 10 02.
      int size = 0;
      if (ShopId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopId);
      }
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (PayMethod != global::PB.PayMethod.UnDefine) {
        // ComputeEnumSize sizes the enum's integer the same way as an int32, so a negative value
        // costs ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PayMethod);
      }
      if (payMidas_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PayMidas);
      }
      if (Channel.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Channel);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShopBuyItemRequest other) {
      if (other == null) {
        return;
      }
      if (other.ShopId != 0) {
        ShopId = other.ShopId;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      // UnDefine in the source never overwrites an existing pay method, so a merge cannot reset
      // it.
      if (other.PayMethod != global::PB.PayMethod.UnDefine) {
        PayMethod = other.PayMethod;
      }
      if (other.payMidas_ != null) {
        // Creates an empty PayMidas when this message has none, then merges the source's strings
        // into it.
        if (payMidas_ == null) {
          PayMidas = new global::PB.PayMidas();
        }
        PayMidas.MergeFrom(other.PayMidas);
      }
      if (other.Channel.Length != 0) {
        Channel = other.Channel;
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
            ShopId = input.ReadInt32();
            break;
          }
          case 16: {
            ItemId = input.ReadInt32();
            break;
          }
          case 24: {
            // ReadEnum returns the raw integer, and the cast keeps it even when PayMethod names no
            // such value, so the exact number survives and is written back out.
            PayMethod = (global::PB.PayMethod) input.ReadEnum();
            break;
          }
          case 34: {
            // Repeated field-4 records merge into one PayMidas rather than replacing it.
            if (payMidas_ == null) {
              PayMidas = new global::PB.PayMidas();
            }
            input.ReadMessage(PayMidas);
            break;
          }
          case 42: {
            Channel = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ShopBuyItemRequestRet : pb::IMessage<ShopBuyItemRequestRet> {
    /// <summary>
    /// Parser for the item purchase reply; every string field starts empty and every order message
    /// starts null.
    /// </summary>
    private static readonly pb::MessageParser<ShopBuyItemRequestRet> _parser = new pb::MessageParser<ShopBuyItemRequestRet>(() => new ShopBuyItemRequestRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShopBuyItemRequestRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopBuyItemRequestRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopBuyItemRequestRet(ShopBuyItemRequestRet other) : this() {
      // Copies the four strings and the double by value and clones each order message that is
      // present; absent ones stay null.
      sequence_ = other.sequence_;
      urlParams_ = other.urlParams_;
      productId_ = other.productId_;
      productName_ = other.productName_;
      amount_ = other.amount_;
      bilibili_ = other.bilibili_ != null ? other.bilibili_.Clone() : null;
      vivo_ = other.vivo_ != null ? other.vivo_.Clone() : null;
      wx_ = other.wx_ != null ? other.wx_.Clone() : null;
      qq_ = other.qq_ != null ? other.qq_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopBuyItemRequestRet Clone() {
      return new ShopBuyItemRequestRet(this);
    }

    /// <summary>Field number for the "sequence" field.</summary>
    public const int SequenceFieldNumber = 1;
    /// <summary>
    /// Field 1, a string that defaults to empty and rejects null.
    /// </summary>
    private string sequence_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Sequence {
      get { return sequence_; }
      set {
        sequence_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "urlParams" field.</summary>
    public const int UrlParamsFieldNumber = 2;
    /// <summary>
    /// Field 2 in this message; ShopBuyDiamondRequestRet puts the same property name at field 5, so
    /// bytes of one reply type do not decode into the same properties of the other.
    /// </summary>
    private string urlParams_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UrlParams {
      get { return urlParams_; }
      set {
        urlParams_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "productId" field.</summary>
    public const int ProductIdFieldNumber = 3;
    private string productId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProductId {
      get { return productId_; }
      set {
        productId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "productName" field.</summary>
    public const int ProductNameFieldNumber = 4;
    private string productName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProductName {
      get { return productName_; }
      set {
        productName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "amount" field.</summary>
    public const int AmountFieldNumber = 5;
    /// <summary>
    /// Field 5, a double carried as a fixed eight-byte value rather than a varint.
    /// </summary>
    private double amount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Amount {
      get { return amount_; }
      set {
        amount_ = value;
      }
    }

    /// <summary>Field number for the "bilibili" field.</summary>
    public const int BilibiliFieldNumber = 6;
    /// <summary>
    /// Fields 6 to 9 are four independent optional nested messages; nothing here requires any of
    /// them or stops several from being set at once.
    /// </summary>
    private global::PB.BilibiliOrder bilibili_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.BilibiliOrder Bilibili {
      get { return bilibili_; }
      set {
        bilibili_ = value;
      }
    }

    /// <summary>Field number for the "vivo" field.</summary>
    public const int VivoFieldNumber = 7;
    private global::PB.VivoOrder vivo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.VivoOrder Vivo {
      get { return vivo_; }
      set {
        vivo_ = value;
      }
    }

    /// <summary>Field number for the "wx" field.</summary>
    public const int WxFieldNumber = 8;
    private global::PB.WxOrder wx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.WxOrder Wx {
      get { return wx_; }
      set {
        wx_ = value;
      }
    }

    /// <summary>Field number for the "qq" field.</summary>
    public const int QqFieldNumber = 9;
    private global::PB.QQOrder qq_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.QQOrder Qq {
      get { return qq_; }
      set {
        qq_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ShopBuyItemRequestRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShopBuyItemRequestRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Sequence != other.Sequence) return false;
      if (UrlParams != other.UrlParams) return false;
      if (ProductId != other.ProductId) return false;
      if (ProductName != other.ProductName) return false;
      // Amounts compare by bit pattern, so two NaN values with identical bits are equal while 0.0
      // and -0.0 differ, unlike the == operator.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Amount, other.Amount)) return false;
      if (!object.Equals(Bilibili, other.Bilibili)) return false;
      if (!object.Equals(Vivo, other.Vivo)) return false;
      if (!object.Equals(Wx, other.Wx)) return false;
      if (!object.Equals(Qq, other.Qq)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Sequence.Length != 0) hash ^= Sequence.GetHashCode();
      if (UrlParams.Length != 0) hash ^= UrlParams.GetHashCode();
      if (ProductId.Length != 0) hash ^= ProductId.GetHashCode();
      if (ProductName.Length != 0) hash ^= ProductName.GetHashCode();
      // The double is hashed with the same bitwise comparer used by Equals, keeping the two
      // methods consistent.
      if (Amount != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Amount);
      if (bilibili_ != null) hash ^= Bilibili.GetHashCode();
      if (vivo_ != null) hash ^= Vivo.GetHashCode();
      if (wx_ != null) hash ^= Wx.GetHashCode();
      if (qq_ != null) hash ^= Qq.GetHashCode();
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
      // Writes the four strings under tags 10, 18, 26 and 34, the amount under 41, the order
      // messages under 50, 58, 66 and 74, then unknown fields, each only when set.
      if (Sequence.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Sequence);
      }
      if (UrlParams.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(UrlParams);
      }
      if (ProductId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ProductId);
      }
      if (ProductName.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ProductName);
      }
      // -0.0 == 0D holds for doubles, so a negative zero is skipped here and reads back as 0.0.
      if (Amount != 0D) {
        // Tag 41 is field 5 (40) plus wire type 1, the fixed 64-bit encoding, so eight
        // little-endian bytes follow.
        output.WriteRawTag(41);
        output.WriteDouble(Amount);
      }
      if (bilibili_ != null) {
        // Tag 50 is field 6 (48) plus wire type 2; the following tags step by 8 for fields 7, 8
        // and 9.
        output.WriteRawTag(50);
        output.WriteMessage(Bilibili);
      }
      if (vivo_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Vivo);
      }
      if (wx_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Wx);
      }
      if (qq_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(Qq);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: Sequence = "x" and Amount = 1.5 give (1 + 1 + 1) + (1 + 8) = 12 bytes.
      int size = 0;
      if (Sequence.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sequence);
      }
      if (UrlParams.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UrlParams);
      }
      if (ProductId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductId);
      }
      if (ProductName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductName);
      }
      if (Amount != 0D) {
        // A double always costs its tag byte plus eight, whatever the value.
        size += 1 + 8;
      }
      if (bilibili_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Bilibili);
      }
      if (vivo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Vivo);
      }
      if (wx_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Wx);
      }
      if (qq_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Qq);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShopBuyItemRequestRet other) {
      if (other == null) {
        return;
      }
      if (other.Sequence.Length != 0) {
        Sequence = other.Sequence;
      }
      if (other.UrlParams.Length != 0) {
        UrlParams = other.UrlParams;
      }
      if (other.ProductId.Length != 0) {
        ProductId = other.ProductId;
      }
      if (other.ProductName.Length != 0) {
        ProductName = other.ProductName;
      }
      // A zero source amount does not overwrite, and a negative zero counts as zero in this test
      // too.
      if (other.Amount != 0D) {
        Amount = other.Amount;
      }
      // Each order message present in the source is merged into this one's, created empty first if
      // needed; orders absent from the source are left as they are.
      if (other.bilibili_ != null) {
        if (bilibili_ == null) {
          Bilibili = new global::PB.BilibiliOrder();
        }
        Bilibili.MergeFrom(other.Bilibili);
      }
      if (other.vivo_ != null) {
        if (vivo_ == null) {
          Vivo = new global::PB.VivoOrder();
        }
        Vivo.MergeFrom(other.Vivo);
      }
      if (other.wx_ != null) {
        if (wx_ == null) {
          Wx = new global::PB.WxOrder();
        }
        Wx.MergeFrom(other.Wx);
      }
      if (other.qq_ != null) {
        if (qq_ == null) {
          Qq = new global::PB.QQOrder();
        }
        Qq.MergeFrom(other.Qq);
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
            Sequence = input.ReadString();
            break;
          }
          case 18: {
            UrlParams = input.ReadString();
            break;
          }
          case 26: {
            ProductId = input.ReadString();
            break;
          }
          case 34: {
            ProductName = input.ReadString();
            break;
          }
          case 41: {
            // ReadDouble reads eight little-endian bytes as an IEEE 754 double.
            Amount = input.ReadDouble();
            break;
          }
          case 50: {
            // All four order cases follow one rule: create the nested message the first time its
            // tag appears, then let ReadMessage decode its length-limited body into it, merging
            // any later occurrence.
            if (bilibili_ == null) {
              Bilibili = new global::PB.BilibiliOrder();
            }
            input.ReadMessage(Bilibili);
            break;
          }
          case 58: {
            if (vivo_ == null) {
              Vivo = new global::PB.VivoOrder();
            }
            input.ReadMessage(Vivo);
            break;
          }
          case 66: {
            if (wx_ == null) {
              Wx = new global::PB.WxOrder();
            }
            input.ReadMessage(Wx);
            break;
          }
          case 74: {
            if (qq_ == null) {
              Qq = new global::PB.QQOrder();
            }
            input.ReadMessage(Qq);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ShopBuyDiamondRequest : pb::IMessage<ShopBuyDiamondRequest> {
    /// <summary>
    /// Parser for the currency purchase request.
    /// </summary>
    private static readonly pb::MessageParser<ShopBuyDiamondRequest> _parser = new pb::MessageParser<ShopBuyDiamondRequest>(() => new ShopBuyDiamondRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShopBuyDiamondRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message in ShopReflection's message list.
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopBuyDiamondRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopBuyDiamondRequest(ShopBuyDiamondRequest other) : this() {
      // All three fields copy by value, so the copy is independent apart from the cloned unknown
      // fields.
      shopId_ = other.shopId_;
      payMethod_ = other.payMethod_;
      channel_ = other.channel_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopBuyDiamondRequest Clone() {
      return new ShopBuyDiamondRequest(this);
    }

    /// <summary>Field number for the "shopId" field.</summary>
    public const int ShopIdFieldNumber = 1;
    /// <summary>
    /// Field 1, an int32. This message numbers PayMethod as 2 and Channel as 3, while
    /// ShopBuyItemRequest uses 3 and 5, so the two requests are not interchangeable on the wire.
    /// </summary>
    private int shopId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShopId {
      get { return shopId_; }
      set {
        shopId_ = value;
      }
    }

    /// <summary>Field number for the "payMethod" field.</summary>
    public const int PayMethodFieldNumber = 2;
    /// <summary>
    /// Field 2, an enum that defaults to UnDefine, which is never written.
    /// </summary>
    private global::PB.PayMethod payMethod_ = global::PB.PayMethod.UnDefine;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.PayMethod PayMethod {
      get { return payMethod_; }
      set {
        payMethod_ = value;
      }
    }

    /// <summary>Field number for the "channel" field.</summary>
    public const int ChannelFieldNumber = 3;
    /// <summary>
    /// Field 3, a string that defaults to empty and rejects null.
    /// </summary>
    private string channel_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Channel {
      get { return channel_; }
      set {
        channel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ShopBuyDiamondRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShopBuyDiamondRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ShopId != other.ShopId) return false;
      if (PayMethod != other.PayMethod) return false;
      if (Channel != other.Channel) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ShopId != 0) hash ^= ShopId.GetHashCode();
      // The enum is hashed only when it is not UnDefine, matching the write rule.
      if (PayMethod != global::PB.PayMethod.UnDefine) hash ^= PayMethod.GetHashCode();
      if (Channel.Length != 0) hash ^= Channel.GetHashCode();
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
      // Uses tags 8, 16 and 26 for fields 1, 2 and 3, skipping defaults, then appends unknown
      // fields.
      if (ShopId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ShopId);
      }
      if (PayMethod != global::PB.PayMethod.UnDefine) {
        output.WriteRawTag(16);
        // Tag 16 is field 2 with wire type 0, so the enum goes out as a varint.
        output.WriteEnum((int) PayMethod);
      }
      if (Channel.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Channel);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: ShopId = 3 and Channel = "ab" give (1 + 1) + (1 + 1 + 2) = 6 bytes.
      int size = 0;
      if (ShopId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopId);
      }
      if (PayMethod != global::PB.PayMethod.UnDefine) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PayMethod);
      }
      if (Channel.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Channel);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShopBuyDiamondRequest other) {
      if (other == null) {
        return;
      }
      if (other.ShopId != 0) {
        ShopId = other.ShopId;
      }
      // A source value of UnDefine leaves this pay method unchanged.
      if (other.PayMethod != global::PB.PayMethod.UnDefine) {
        PayMethod = other.PayMethod;
      }
      if (other.Channel.Length != 0) {
        Channel = other.Channel;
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
            ShopId = input.ReadInt32();
            break;
          }
          case 16: {
            // The cast keeps any integer read, including one PayMethod does not name.
            PayMethod = (global::PB.PayMethod) input.ReadEnum();
            break;
          }
          case 26: {
            Channel = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ShopBuyDiamondRequestRet : pb::IMessage<ShopBuyDiamondRequestRet> {
    /// <summary>
    /// Parser for the currency purchase reply.
    /// </summary>
    private static readonly pb::MessageParser<ShopBuyDiamondRequestRet> _parser = new pb::MessageParser<ShopBuyDiamondRequestRet>(() => new ShopBuyDiamondRequestRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShopBuyDiamondRequestRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message in ShopReflection's message list.
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopBuyDiamondRequestRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopBuyDiamondRequestRet(ShopBuyDiamondRequestRet other) : this() {
      // Strings and the double copy by value; each order message present is cloned and absent ones
      // stay null.
      sequence_ = other.sequence_;
      productId_ = other.productId_;
      productName_ = other.productName_;
      amount_ = other.amount_;
      urlParams_ = other.urlParams_;
      bilibili_ = other.bilibili_ != null ? other.bilibili_.Clone() : null;
      vivo_ = other.vivo_ != null ? other.vivo_.Clone() : null;
      wx_ = other.wx_ != null ? other.wx_.Clone() : null;
      qq_ = other.qq_ != null ? other.qq_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopBuyDiamondRequestRet Clone() {
      return new ShopBuyDiamondRequestRet(this);
    }

    /// <summary>Field number for the "sequence" field.</summary>
    public const int SequenceFieldNumber = 1;
    private string sequence_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Sequence {
      get { return sequence_; }
      set {
        sequence_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "productId" field.</summary>
    public const int ProductIdFieldNumber = 2;
    private string productId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProductId {
      get { return productId_; }
      set {
        productId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "productName" field.</summary>
    public const int ProductNameFieldNumber = 3;
    private string productName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProductName {
      get { return productName_; }
      set {
        productName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "amount" field.</summary>
    public const int AmountFieldNumber = 4;
    /// <summary>
    /// Field 4 in this message, sent under tag 33, which is 4 × 8 plus wire type 1 for a fixed
    /// 64-bit value.
    /// </summary>
    private double amount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public double Amount {
      get { return amount_; }
      set {
        amount_ = value;
      }
    }

    /// <summary>Field number for the "urlParams" field.</summary>
    public const int UrlParamsFieldNumber = 5;
    /// <summary>
    /// Field 5 in this message, where ShopBuyItemRequestRet uses field 2 for the same property
    /// name.
    /// </summary>
    private string urlParams_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UrlParams {
      get { return urlParams_; }
      set {
        urlParams_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bilibili" field.</summary>
    public const int BilibiliFieldNumber = 6;
    private global::PB.BilibiliOrder bilibili_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.BilibiliOrder Bilibili {
      get { return bilibili_; }
      set {
        bilibili_ = value;
      }
    }

    /// <summary>Field number for the "vivo" field.</summary>
    public const int VivoFieldNumber = 7;
    private global::PB.VivoOrder vivo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.VivoOrder Vivo {
      get { return vivo_; }
      set {
        vivo_ = value;
      }
    }

    /// <summary>Field number for the "wx" field.</summary>
    public const int WxFieldNumber = 8;
    private global::PB.WxOrder wx_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.WxOrder Wx {
      get { return wx_; }
      set {
        wx_ = value;
      }
    }

    /// <summary>Field number for the "qq" field.</summary>
    public const int QqFieldNumber = 9;
    private global::PB.QQOrder qq_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.QQOrder Qq {
      get { return qq_; }
      set {
        qq_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ShopBuyDiamondRequestRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShopBuyDiamondRequestRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Sequence != other.Sequence) return false;
      if (ProductId != other.ProductId) return false;
      if (ProductName != other.ProductName) return false;
      // Bitwise comparison: identical NaN bit patterns match, 0.0 and -0.0 do not.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Amount, other.Amount)) return false;
      if (UrlParams != other.UrlParams) return false;
      if (!object.Equals(Bilibili, other.Bilibili)) return false;
      if (!object.Equals(Vivo, other.Vivo)) return false;
      if (!object.Equals(Wx, other.Wx)) return false;
      if (!object.Equals(Qq, other.Qq)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Sequence.Length != 0) hash ^= Sequence.GetHashCode();
      if (ProductId.Length != 0) hash ^= ProductId.GetHashCode();
      if (ProductName.Length != 0) hash ^= ProductName.GetHashCode();
      // Hashes the amount with the same bitwise comparer Equals uses, and only when it is not
      // zero.
      if (Amount != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Amount);
      if (UrlParams.Length != 0) hash ^= UrlParams.GetHashCode();
      if (bilibili_ != null) hash ^= Bilibili.GetHashCode();
      if (vivo_ != null) hash ^= Vivo.GetHashCode();
      if (wx_ != null) hash ^= Wx.GetHashCode();
      if (qq_ != null) hash ^= Qq.GetHashCode();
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
      // Writes Sequence, ProductId and ProductName under tags 10, 18 and 26, the amount under 33,
      // UrlParams under 42 and the orders under 50 to 74.
      if (Sequence.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Sequence);
      }
      if (ProductId.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ProductId);
      }
      if (ProductName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ProductName);
      }
      if (Amount != 0D) {
        // Tag 33 has no case in ShopBuyItemRequestRet's reader, so a reply of this type parsed as
        // that type would keep its amount only as unknown data.
        output.WriteRawTag(33);
        output.WriteDouble(Amount);
      }
      if (UrlParams.Length != 0) {
        // Tag 42 is field 5 with wire type 2, carrying the URL parameters string.
        output.WriteRawTag(42);
        output.WriteString(UrlParams);
      }
      if (bilibili_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Bilibili);
      }
      if (vivo_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Vivo);
      }
      if (wx_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Wx);
      }
      if (qq_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(Qq);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Sequence.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sequence);
      }
      if (ProductId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductId);
      }
      if (ProductName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductName);
      }
      if (Amount != 0D) {
        // A non-zero amount costs one tag byte plus eight value bytes.
        size += 1 + 8;
      }
      if (UrlParams.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UrlParams);
      }
      if (bilibili_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Bilibili);
      }
      if (vivo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Vivo);
      }
      if (wx_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Wx);
      }
      if (qq_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Qq);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShopBuyDiamondRequestRet other) {
      if (other == null) {
        return;
      }
      if (other.Sequence.Length != 0) {
        Sequence = other.Sequence;
      }
      if (other.ProductId.Length != 0) {
        ProductId = other.ProductId;
      }
      if (other.ProductName.Length != 0) {
        ProductName = other.ProductName;
      }
      // Only a non-zero source amount overwrites the current one.
      if (other.Amount != 0D) {
        Amount = other.Amount;
      }
      if (other.UrlParams.Length != 0) {
        UrlParams = other.UrlParams;
      }
      // Order messages merge recursively, being created empty first when this message lacks one.
      if (other.bilibili_ != null) {
        if (bilibili_ == null) {
          Bilibili = new global::PB.BilibiliOrder();
        }
        Bilibili.MergeFrom(other.Bilibili);
      }
      if (other.vivo_ != null) {
        if (vivo_ == null) {
          Vivo = new global::PB.VivoOrder();
        }
        Vivo.MergeFrom(other.Vivo);
      }
      if (other.wx_ != null) {
        if (wx_ == null) {
          Wx = new global::PB.WxOrder();
        }
        Wx.MergeFrom(other.Wx);
      }
      if (other.qq_ != null) {
        if (qq_ == null) {
          Qq = new global::PB.QQOrder();
        }
        Qq.MergeFrom(other.Qq);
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
            Sequence = input.ReadString();
            break;
          }
          case 18: {
            ProductId = input.ReadString();
            break;
          }
          case 26: {
            ProductName = input.ReadString();
            break;
          }
          case 33: {
            // Reads the fixed eight-byte double for field 4.
            Amount = input.ReadDouble();
            break;
          }
          case 42: {
            UrlParams = input.ReadString();
            break;
          }
          case 50: {
            // First sight of field 6 creates the order message; later occurrences merge into it.
            if (bilibili_ == null) {
              Bilibili = new global::PB.BilibiliOrder();
            }
            input.ReadMessage(Bilibili);
            break;
          }
          case 58: {
            if (vivo_ == null) {
              Vivo = new global::PB.VivoOrder();
            }
            input.ReadMessage(Vivo);
            break;
          }
          case 66: {
            if (wx_ == null) {
              Wx = new global::PB.WxOrder();
            }
            input.ReadMessage(Wx);
            break;
          }
          case 74: {
            if (qq_ == null) {
              Qq = new global::PB.QQOrder();
            }
            input.ReadMessage(Qq);
            break;
          }
        }
      }
    }


  }

  public sealed partial class BilibiliOrder : pb::IMessage<BilibiliOrder> {
    /// <summary>
    /// Parser for BilibiliOrder, used by both purchase replies when they read field 6.
    /// </summary>
    private static readonly pb::MessageParser<BilibiliOrder> _parser = new pb::MessageParser<BilibiliOrder>(() => new BilibiliOrder());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BilibiliOrder> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message in ShopReflection's message list.
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BilibiliOrder() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BilibiliOrder(BilibiliOrder other) : this() {
      // Two integers and three immutable strings, so assignment already gives an independent copy.
      gameMoney_ = other.gameMoney_;
      money_ = other.money_;
      notifyUrl_ = other.notifyUrl_;
      outTradeNo_ = other.outTradeNo_;
      orderSign_ = other.orderSign_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BilibiliOrder Clone() {
      return new BilibiliOrder(this);
    }

    /// <summary>Field number for the "gameMoney" field.</summary>
    public const int GameMoneyFieldNumber = 1;
    /// <summary>
    /// Field 1, an int32 defaulting to 0.
    /// </summary>
    private int gameMoney_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GameMoney {
      get { return gameMoney_; }
      set {
        gameMoney_ = value;
      }
    }

    /// <summary>Field number for the "money" field.</summary>
    public const int MoneyFieldNumber = 2;
    /// <summary>
    /// Field 2, an int32 defaulting to 0.
    /// </summary>
    private int money_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Money {
      get { return money_; }
      set {
        money_ = value;
      }
    }

    /// <summary>Field number for the "notifyUrl" field.</summary>
    public const int NotifyUrlFieldNumber = 3;
    /// <summary>
    /// Fields 3 to 5 are strings that start empty and whose setters throw on null.
    /// </summary>
    private string notifyUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NotifyUrl {
      get { return notifyUrl_; }
      set {
        notifyUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "outTradeNo" field.</summary>
    public const int OutTradeNoFieldNumber = 4;
    private string outTradeNo_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OutTradeNo {
      get { return outTradeNo_; }
      set {
        outTradeNo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "orderSign" field.</summary>
    public const int OrderSignFieldNumber = 5;
    private string orderSign_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OrderSign {
      get { return orderSign_; }
      set {
        orderSign_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BilibiliOrder);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BilibiliOrder other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Integers compare by value and strings ordinally by content, in field-number order.
      if (GameMoney != other.GameMoney) return false;
      if (Money != other.Money) return false;
      if (NotifyUrl != other.NotifyUrl) return false;
      if (OutTradeNo != other.OutTradeNo) return false;
      if (OrderSign != other.OrderSign) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (GameMoney != 0) hash ^= GameMoney.GetHashCode();
      if (Money != 0) hash ^= Money.GetHashCode();
      if (NotifyUrl.Length != 0) hash ^= NotifyUrl.GetHashCode();
      if (OutTradeNo.Length != 0) hash ^= OutTradeNo.GetHashCode();
      if (OrderSign.Length != 0) hash ^= OrderSign.GetHashCode();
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
      // Tags 8 and 16 carry the two integers as varints, then 26, 34 and 42 carry the three
      // strings, each only when non-default.
      if (GameMoney != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(GameMoney);
      }
      if (Money != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Money);
      }
      if (NotifyUrl.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(NotifyUrl);
      }
      if (OutTradeNo.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(OutTradeNo);
      }
      if (OrderSign.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(OrderSign);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: GameMoney = 10 and Money = 1 give 2 + 2 = 4 bytes, written as 08 0A 10 01.
      if (GameMoney != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GameMoney);
      }
      if (Money != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Money);
      }
      if (NotifyUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NotifyUrl);
      }
      if (OutTradeNo.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OutTradeNo);
      }
      if (OrderSign.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OrderSign);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BilibiliOrder other) {
      if (other == null) {
        return;
      }
      // Zero integers and empty strings in the source never overwrite values already held here.
      if (other.GameMoney != 0) {
        GameMoney = other.GameMoney;
      }
      if (other.Money != 0) {
        Money = other.Money;
      }
      if (other.NotifyUrl.Length != 0) {
        NotifyUrl = other.NotifyUrl;
      }
      if (other.OutTradeNo.Length != 0) {
        OutTradeNo = other.OutTradeNo;
      }
      if (other.OrderSign.Length != 0) {
        OrderSign = other.OrderSign;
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
            // Repeated occurrences of a field keep the last value read.
            GameMoney = input.ReadInt32();
            break;
          }
          case 16: {
            Money = input.ReadInt32();
            break;
          }
          case 26: {
            NotifyUrl = input.ReadString();
            break;
          }
          case 34: {
            OutTradeNo = input.ReadString();
            break;
          }
          case 42: {
            OrderSign = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class VivoOrder : pb::IMessage<VivoOrder> {
    /// <summary>
    /// Parser for VivoOrder, used by both purchase replies when they read field 7.
    /// </summary>
    private static readonly pb::MessageParser<VivoOrder> _parser = new pb::MessageParser<VivoOrder>(() => new VivoOrder());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VivoOrder> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message in ShopReflection's message list.
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VivoOrder() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VivoOrder(VivoOrder other) : this() {
      // Both fields are immutable strings, so a direct assignment is a full copy.
      accessKey_ = other.accessKey_;
      orderNumber_ = other.orderNumber_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VivoOrder Clone() {
      return new VivoOrder(this);
    }

    /// <summary>Field number for the "accessKey" field.</summary>
    public const int AccessKeyFieldNumber = 1;
    /// <summary>
    /// Field 1, a string that defaults to empty and rejects null.
    /// </summary>
    private string accessKey_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AccessKey {
      get { return accessKey_; }
      set {
        accessKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "orderNumber" field.</summary>
    public const int OrderNumberFieldNumber = 2;
    /// <summary>
    /// Field 2, a string that defaults to empty and rejects null.
    /// </summary>
    private string orderNumber_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OrderNumber {
      get { return orderNumber_; }
      set {
        orderNumber_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VivoOrder);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VivoOrder other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares both strings ordinally and then the unknown fields.
      if (AccessKey != other.AccessKey) return false;
      if (OrderNumber != other.OrderNumber) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AccessKey.Length != 0) hash ^= AccessKey.GetHashCode();
      if (OrderNumber.Length != 0) hash ^= OrderNumber.GetHashCode();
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
      // Tags 10 and 18 are fields 1 and 2 with wire type 2; empty strings are skipped.
      if (AccessKey.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(AccessKey);
      }
      if (OrderNumber.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(OrderNumber);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: AccessKey = "k" with an empty OrderNumber gives 1 + 1 + 1 = 3 bytes, written as
      // 0A 01 6B.
      if (AccessKey.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AccessKey);
      }
      if (OrderNumber.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OrderNumber);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VivoOrder other) {
      if (other == null) {
        return;
      }
      // Only non-empty source strings replace the current ones.
      if (other.AccessKey.Length != 0) {
        AccessKey = other.AccessKey;
      }
      if (other.OrderNumber.Length != 0) {
        OrderNumber = other.OrderNumber;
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
            // Each string case decodes a length-prefixed UTF-8 value; a repeat replaces the
            // earlier one.
            AccessKey = input.ReadString();
            break;
          }
          case 18: {
            OrderNumber = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class WxOrder : pb::IMessage<WxOrder> {
    /// <summary>
    /// Parser for WxOrder, used by both purchase replies when they read field 8.
    /// </summary>
    private static readonly pb::MessageParser<WxOrder> _parser = new pb::MessageParser<WxOrder>(() => new WxOrder());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<WxOrder> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message in ShopReflection's message list.
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WxOrder() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WxOrder(WxOrder other) : this() {
      // Four immutable strings, so the copy is complete after plain assignment.
      prepayId_ = other.prepayId_;
      nonceStr_ = other.nonceStr_;
      timeStamp_ = other.timeStamp_;
      sign_ = other.sign_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public WxOrder Clone() {
      return new WxOrder(this);
    }

    /// <summary>Field number for the "prepayId" field.</summary>
    public const int PrepayIdFieldNumber = 1;
    /// <summary>
    /// Field 1, a string that defaults to empty and rejects null.
    /// </summary>
    private string prepayId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PrepayId {
      get { return prepayId_; }
      set {
        prepayId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nonceStr" field.</summary>
    public const int NonceStrFieldNumber = 2;
    private string nonceStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NonceStr {
      get { return nonceStr_; }
      set {
        nonceStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "timeStamp" field.</summary>
    public const int TimeStampFieldNumber = 3;
    /// <summary>
    /// Field 3, held here as a string, whereas QQOrder stores its TimeStamp as a 64-bit integer;
    /// the two are encoded differently on the wire.
    /// </summary>
    private string timeStamp_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TimeStamp {
      get { return timeStamp_; }
      set {
        timeStamp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "sign" field.</summary>
    public const int SignFieldNumber = 4;
    private string sign_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Sign {
      get { return sign_; }
      set {
        sign_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as WxOrder);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(WxOrder other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The four strings are compared ordinally in field order before the unknown fields.
      if (PrepayId != other.PrepayId) return false;
      if (NonceStr != other.NonceStr) return false;
      if (TimeStamp != other.TimeStamp) return false;
      if (Sign != other.Sign) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PrepayId.Length != 0) hash ^= PrepayId.GetHashCode();
      if (NonceStr.Length != 0) hash ^= NonceStr.GetHashCode();
      if (TimeStamp.Length != 0) hash ^= TimeStamp.GetHashCode();
      if (Sign.Length != 0) hash ^= Sign.GetHashCode();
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
      // Tags 10, 18, 26 and 34 are fields 1 to 4 with wire type 2; empty strings are skipped.
      if (PrepayId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(PrepayId);
      }
      if (NonceStr.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(NonceStr);
      }
      if (TimeStamp.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(TimeStamp);
      }
      if (Sign.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Sign);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each non-empty string costs a tag byte, a varint length and its UTF-8 bytes; a 130-byte
      // value needs a two-byte length, so it costs 1 + 2 + 130 = 133.
      if (PrepayId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PrepayId);
      }
      if (NonceStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NonceStr);
      }
      if (TimeStamp.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TimeStamp);
      }
      if (Sign.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sign);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(WxOrder other) {
      if (other == null) {
        return;
      }
      // Only non-empty source strings overwrite, so a merge cannot blank a field.
      if (other.PrepayId.Length != 0) {
        PrepayId = other.PrepayId;
      }
      if (other.NonceStr.Length != 0) {
        NonceStr = other.NonceStr;
      }
      if (other.TimeStamp.Length != 0) {
        TimeStamp = other.TimeStamp;
      }
      if (other.Sign.Length != 0) {
        Sign = other.Sign;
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
            // Each case decodes one length-prefixed UTF-8 string; a repeat replaces the earlier
            // value.
            PrepayId = input.ReadString();
            break;
          }
          case 18: {
            NonceStr = input.ReadString();
            break;
          }
          case 26: {
            TimeStamp = input.ReadString();
            break;
          }
          case 34: {
            Sign = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class QQOrder : pb::IMessage<QQOrder> {
    /// <summary>
    /// Parser for QQOrder, used by both purchase replies when they read field 9.
    /// </summary>
    private static readonly pb::MessageParser<QQOrder> _parser = new pb::MessageParser<QQOrder>(() => new QQOrder());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<QQOrder> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message in ShopReflection's message list.
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QQOrder() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QQOrder(QQOrder other) : this() {
      // Strings, an int and a long, all copied by value or shared as immutable strings.
      tokenId_ = other.tokenId_;
      paySerial_ = other.paySerial_;
      sign_ = other.sign_;
      nonceStr_ = other.nonceStr_;
      timeStamp_ = other.timeStamp_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public QQOrder Clone() {
      return new QQOrder(this);
    }

    /// <summary>Field number for the "tokenId" field.</summary>
    public const int TokenIdFieldNumber = 1;
    /// <summary>
    /// Field 1, a string that defaults to empty and rejects null.
    /// </summary>
    private string tokenId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TokenId {
      get { return tokenId_; }
      set {
        tokenId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "paySerial" field.</summary>
    public const int PaySerialFieldNumber = 2;
    /// <summary>
    /// Field 2, an int32 defaulting to 0.
    /// </summary>
    private int paySerial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PaySerial {
      get { return paySerial_; }
      set {
        paySerial_ = value;
      }
    }

    /// <summary>Field number for the "sign" field.</summary>
    public const int SignFieldNumber = 3;
    /// <summary>
    /// Fields 3 and 4 are strings that default to empty and reject null.
    /// </summary>
    private string sign_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Sign {
      get { return sign_; }
      set {
        sign_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nonceStr" field.</summary>
    public const int NonceStrFieldNumber = 4;
    private string nonceStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NonceStr {
      get { return nonceStr_; }
      set {
        nonceStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "timeStamp" field.</summary>
    public const int TimeStampFieldNumber = 5;
    /// <summary>
    /// Field 5, a 64-bit integer defaulting to 0, carried as a varint.
    /// </summary>
    private long timeStamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long TimeStamp {
      get { return timeStamp_; }
      set {
        timeStamp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as QQOrder);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(QQOrder other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TokenId != other.TokenId) return false;
      if (PaySerial != other.PaySerial) return false;
      if (Sign != other.Sign) return false;
      if (NonceStr != other.NonceStr) return false;
      // Numbers compare by value and strings ordinally, in field-number order.
      if (TimeStamp != other.TimeStamp) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (TokenId.Length != 0) hash ^= TokenId.GetHashCode();
      if (PaySerial != 0) hash ^= PaySerial.GetHashCode();
      if (Sign.Length != 0) hash ^= Sign.GetHashCode();
      if (NonceStr.Length != 0) hash ^= NonceStr.GetHashCode();
      // long.GetHashCode folds the high and low 32 bits together with XOR, so small positive
      // values hash to themselves, such as 1 for TimeStamp = 1.
      if (TimeStamp != 0L) hash ^= TimeStamp.GetHashCode();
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
      // Tag 10 for the token string, 16 for the int, 26 and 34 for the two strings, 40 for the
      // long, each only when non-default.
      if (TokenId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(TokenId);
      }
      if (PaySerial != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PaySerial);
      }
      if (Sign.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Sign);
      }
      if (NonceStr.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(NonceStr);
      }
      if (TimeStamp != 0L) {
        output.WriteRawTag(40);
        // Tag 40 is field 5 with wire type 0; TimeStamp = 1 gives 28 01, while a negative value
        // takes ten varint bytes.
        output.WriteInt64(TimeStamp);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TokenId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TokenId);
      }
      if (PaySerial != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PaySerial);
      }
      if (Sign.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sign);
      }
      if (NonceStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NonceStr);
      }
      if (TimeStamp != 0L) {
        // One tag byte plus the varint length of the long: 1 + 1 = 2 for TimeStamp = 1.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TimeStamp);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(QQOrder other) {
      if (other == null) {
        return;
      }
      if (other.TokenId.Length != 0) {
        TokenId = other.TokenId;
      }
      if (other.PaySerial != 0) {
        PaySerial = other.PaySerial;
      }
      if (other.Sign.Length != 0) {
        Sign = other.Sign;
      }
      if (other.NonceStr.Length != 0) {
        NonceStr = other.NonceStr;
      }
      // Only a non-zero source timestamp overwrites the current one.
      if (other.TimeStamp != 0L) {
        TimeStamp = other.TimeStamp;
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
            TokenId = input.ReadString();
            break;
          }
          case 16: {
            PaySerial = input.ReadInt32();
            break;
          }
          case 26: {
            Sign = input.ReadString();
            break;
          }
          case 34: {
            NonceStr = input.ReadString();
            break;
          }
          case 40: {
            // ReadInt64 decodes the varint into a long; a repeat replaces the earlier value.
            TimeStamp = input.ReadInt64();
            break;
          }
        }
      }
    }


  }

  public sealed partial class PayMidas : pb::IMessage<PayMidas> {
    /// <summary>
    /// Parser for PayMidas, used by ShopBuyItemRequest when it reads field 4.
    /// </summary>
    private static readonly pb::MessageParser<PayMidas> _parser = new pb::MessageParser<PayMidas>(() => new PayMidas());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PayMidas> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message in ShopReflection's message list.
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayMidas() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayMidas(PayMidas other) : this() {
      // Four immutable strings, so plain assignment copies everything but the unknown fields,
      // which are cloned.
      openId_ = other.openId_;
      openKey_ = other.openKey_;
      pf_ = other.pf_;
      pfKey_ = other.pfKey_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayMidas Clone() {
      return new PayMidas(this);
    }

    /// <summary>Field number for the "openId" field.</summary>
    public const int OpenIdFieldNumber = 1;
    /// <summary>
    /// Field 1, a string that defaults to empty and rejects null.
    /// </summary>
    private string openId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OpenId {
      get { return openId_; }
      set {
        openId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "openKey" field.</summary>
    public const int OpenKeyFieldNumber = 2;
    private string openKey_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string OpenKey {
      get { return openKey_; }
      set {
        openKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "pf" field.</summary>
    public const int PfFieldNumber = 3;
    /// <summary>
    /// Field 3, a string that defaults to empty and rejects null.
    /// </summary>
    private string pf_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Pf {
      get { return pf_; }
      set {
        pf_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "pfKey" field.</summary>
    public const int PfKeyFieldNumber = 4;
    private string pfKey_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PfKey {
      get { return pfKey_; }
      set {
        pfKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PayMidas);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PayMidas other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The four strings are compared ordinally in field order, then the unknown fields.
      if (OpenId != other.OpenId) return false;
      if (OpenKey != other.OpenKey) return false;
      if (Pf != other.Pf) return false;
      if (PfKey != other.PfKey) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (OpenId.Length != 0) hash ^= OpenId.GetHashCode();
      if (OpenKey.Length != 0) hash ^= OpenKey.GetHashCode();
      if (Pf.Length != 0) hash ^= Pf.GetHashCode();
      if (PfKey.Length != 0) hash ^= PfKey.GetHashCode();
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
      // Tags 10, 18, 26 and 34 are fields 1 to 4 with wire type 2; empty strings are skipped.
      if (OpenId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(OpenId);
      }
      if (OpenKey.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(OpenKey);
      }
      if (Pf.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Pf);
      }
      if (PfKey.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(PfKey);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each non-empty string adds its tag byte, varint length and UTF-8 bytes; "ab" adds 4.
      if (OpenId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OpenId);
      }
      if (OpenKey.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OpenKey);
      }
      if (Pf.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Pf);
      }
      if (PfKey.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PfKey);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PayMidas other) {
      if (other == null) {
        return;
      }
      // Only non-empty strings from the source overwrite.
      if (other.OpenId.Length != 0) {
        OpenId = other.OpenId;
      }
      if (other.OpenKey.Length != 0) {
        OpenKey = other.OpenKey;
      }
      if (other.Pf.Length != 0) {
        Pf = other.Pf;
      }
      if (other.PfKey.Length != 0) {
        PfKey = other.PfKey;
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
          // Each case reads one length-prefixed UTF-8 string; a repeat replaces the earlier value.
          case 10: {
            OpenId = input.ReadString();
            break;
          }
          case 18: {
            OpenKey = input.ReadString();
            break;
          }
          case 26: {
            Pf = input.ReadString();
            break;
          }
          case 34: {
            PfKey = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class PayAppStore : pb::IMessage<PayAppStore> {
    /// <summary>
    /// Parser for PayAppStore, a message with a single string field.
    /// </summary>
    private static readonly pb::MessageParser<PayAppStore> _parser = new pb::MessageParser<PayAppStore>(() => new PayAppStore());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PayAppStore> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message in ShopReflection's message list.
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayAppStore() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayAppStore(PayAppStore other) : this() {
      // The single string is immutable, so assignment is a full copy.
      receipt_ = other.receipt_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayAppStore Clone() {
      return new PayAppStore(this);
    }

    /// <summary>Field number for the "receipt" field.</summary>
    public const int ReceiptFieldNumber = 1;
    /// <summary>
    /// Field 1, a string that defaults to empty and rejects null.
    /// </summary>
    private string receipt_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Receipt {
      get { return receipt_; }
      set {
        receipt_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PayAppStore);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PayAppStore other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ordinal string comparison, then the unknown fields.
      if (Receipt != other.Receipt) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Receipt.Length != 0) hash ^= Receipt.GetHashCode();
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
      // Tag 10 is field 1 with wire type 2; an empty receipt writes nothing.
      if (Receipt.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Receipt);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: a 200-character ASCII receipt needs a two-byte length because 200 exceeds 127, so
      // it costs 1 + 2 + 200 = 203 bytes.
      if (Receipt.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Receipt);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PayAppStore other) {
      if (other == null) {
        return;
      }
      // An empty source receipt leaves the current one in place.
      if (other.Receipt.Length != 0) {
        Receipt = other.Receipt;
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
            // Reads the length-prefixed UTF-8 receipt; a repeat replaces the earlier value.
            Receipt = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ShopBuyCommonItemRequestRet : pb::IMessage<ShopBuyCommonItemRequestRet> {
    /// <summary>
    /// Parser for ShopBuyCommonItemRequestRet.
    /// </summary>
    private static readonly pb::MessageParser<ShopBuyCommonItemRequestRet> _parser = new pb::MessageParser<ShopBuyCommonItemRequestRet>(() => new ShopBuyCommonItemRequestRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShopBuyCommonItemRequestRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message in ShopReflection's message list.
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopBuyCommonItemRequestRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopBuyCommonItemRequestRet(ShopBuyCommonItemRequestRet other) : this() {
      // Copies the shop id, clones the single nested ItemInstance when present and gives the copy
      // its own list.
      shopId_ = other.shopId_;
      shows_ = other.shows_ != null ? other.shows_.Clone() : null;
      coinItemList_ = other.coinItemList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopBuyCommonItemRequestRet Clone() {
      return new ShopBuyCommonItemRequestRet(this);
    }

    /// <summary>Field number for the "shopId" field.</summary>
    public const int ShopIdFieldNumber = 1;
    /// <summary>
    /// Field 1, an int32 defaulting to 0.
    /// </summary>
    private int shopId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShopId {
      get { return shopId_; }
      set {
        shopId_ = value;
      }
    }

    /// <summary>Field number for the "shows" field.</summary>
    public const int ShowsFieldNumber = 2;
    /// <summary>
    /// Field 2, a single optional ItemInstance where null means absent.
    /// </summary>
    private global::PB.ItemInstance shows_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance Shows {
      get { return shows_; }
      set {
        shows_ = value;
      }
    }

    /// <summary>Field number for the "coinItemList" field.</summary>
    public const int CoinItemListFieldNumber = 3;
    /// <summary>
    /// Codec for field 3: tag 26 is 3 × 8 plus wire type 2, with ItemInstance.Parser decoding each
    /// element.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_coinItemList_codec
        = pb::FieldCodec.ForMessage(26, global::PB.ItemInstance.Parser);
    /// <summary>
    /// Readonly and never null; CoinItemList has no setter, so callers edit the list in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemInstance> coinItemList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> CoinItemList {
      get { return coinItemList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ShopBuyCommonItemRequestRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShopBuyCommonItemRequestRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ShopId != other.ShopId) return false;
      // Null and present instances compare as different, even when the present one is empty.
      if (!object.Equals(Shows, other.Shows)) return false;
      if(!coinItemList_.Equals(other.coinItemList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ShopId != 0) hash ^= ShopId.GetHashCode();
      if (shows_ != null) hash ^= Shows.GetHashCode();
      // The list hash is folded in whether or not the list is empty.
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
      // Writes tag 8 for the shop id, tag 18 for the nested instance, then one tag-26 record per
      // list element, then unknown fields.
      if (ShopId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ShopId);
      }
      if (shows_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Shows);
      }
      coinItemList_.WriteTo(output, _repeated_coinItemList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ShopId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopId);
      }
      if (shows_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Shows);
      }
      // Adds tag, length prefix and body for each list element.
      size += coinItemList_.CalculateSize(_repeated_coinItemList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShopBuyCommonItemRequestRet other) {
      if (other == null) {
        return;
      }
      if (other.ShopId != 0) {
        ShopId = other.ShopId;
      }
      // The nested instance is merged into this one's, created empty first when absent.
      if (other.shows_ != null) {
        if (shows_ == null) {
          Shows = new global::PB.ItemInstance();
        }
        Shows.MergeFrom(other.Shows);
      }
      // Source elements are appended after the existing ones.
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
          case 8: {
            ShopId = input.ReadInt32();
            break;
          }
          case 18: {
            // Repeated field-2 records merge into one ItemInstance instead of replacing it.
            if (shows_ == null) {
              Shows = new global::PB.ItemInstance();
            }
            input.ReadMessage(Shows);
            break;
          }
          case 26: {
            // Each tag-26 record appends one ItemInstance in wire order.
            coinItemList_.AddEntriesFrom(input, _repeated_coinItemList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ProductListRequest : pb::IMessage<ProductListRequest> {
    /// <summary>
    /// Parser for ProductListRequest, which carries only a pay method.
    /// </summary>
    private static readonly pb::MessageParser<ProductListRequest> _parser = new pb::MessageParser<ProductListRequest>(() => new ProductListRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ProductListRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message in ShopReflection's message list.
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProductListRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProductListRequest(ProductListRequest other) : this() {
      // The enum copies by value, so the copy is independent.
      payMethod_ = other.payMethod_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProductListRequest Clone() {
      return new ProductListRequest(this);
    }

    /// <summary>Field number for the "payMethod" field.</summary>
    public const int PayMethodFieldNumber = 1;
    /// <summary>
    /// Field 1, an enum that defaults to UnDefine, which is never written.
    /// </summary>
    private global::PB.PayMethod payMethod_ = global::PB.PayMethod.UnDefine;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.PayMethod PayMethod {
      get { return payMethod_; }
      set {
        payMethod_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ProductListRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ProductListRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the enum by its underlying number, then the unknown fields.
      if (PayMethod != other.PayMethod) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (PayMethod != global::PB.PayMethod.UnDefine) hash ^= PayMethod.GetHashCode();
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
      // Tag 8 is field 1 with wire type 0; a request left at UnDefine serialises to zero bytes.
      if (PayMethod != global::PB.PayMethod.UnDefine) {
        output.WriteRawTag(8);
        output.WriteEnum((int) PayMethod);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PayMethod != global::PB.PayMethod.UnDefine) {
        // One tag byte plus the varint length of the enum's integer.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PayMethod);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ProductListRequest other) {
      if (other == null) {
        return;
      }
      // A source UnDefine never overwrites a pay method already set.
      if (other.PayMethod != global::PB.PayMethod.UnDefine) {
        PayMethod = other.PayMethod;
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
            // The cast keeps any integer read, even one PayMethod does not name.
            PayMethod = (global::PB.PayMethod) input.ReadEnum();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ProductListRequestRet : pb::IMessage<ProductListRequestRet> {
    /// <summary>
    /// Parser for ProductListRequestRet, which carries a list of strings.
    /// </summary>
    private static readonly pb::MessageParser<ProductListRequestRet> _parser = new pb::MessageParser<ProductListRequestRet>(() => new ProductListRequestRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ProductListRequestRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message in ShopReflection's message list.
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProductListRequestRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProductListRequestRet(ProductListRequestRet other) : this() {
      // The copy gets its own list, so edits to one message's list leave the other's alone.
      productIds_ = other.productIds_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProductListRequestRet Clone() {
      return new ProductListRequestRet(this);
    }

    /// <summary>Field number for the "productIds" field.</summary>
    public const int ProductIdsFieldNumber = 1;
    /// <summary>
    /// Codec for field 1: tag 10 is 1 × 8 plus wire type 2, and each string is written as a
    /// separate record.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_productIds_codec
        = pb::FieldCodec.ForString(10);
    /// <summary>
    /// Readonly and never null; ProductIds has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<string> productIds_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> ProductIds {
      get { return productIds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ProductListRequestRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ProductListRequestRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists compare by count and then by each string in order.
      if(!productIds_.Equals(other.productIds_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always folded in, even when the list is empty.
      hash ^= productIds_.GetHashCode();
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
      // Every element is written, empty ones included: ["a", ""] gives 0A 01 61 0A 00, and reading
      // it back yields both entries.
      productIds_.WriteTo(output, _repeated_productIds_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums tag, length and bytes for each string; the example list costs 3 + 2 = 5.
      size += productIds_.CalculateSize(_repeated_productIds_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ProductListRequestRet other) {
      if (other == null) {
        return;
      }
      // Source strings are appended after the existing ones, keeping duplicates.
      productIds_.Add(other.productIds_);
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
            // Each tag-10 record appends one string in wire order.
            productIds_.AddEntriesFrom(input, _repeated_productIds_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class GetCardAwardRequest : pb::IMessage<GetCardAwardRequest> {
    /// <summary>
    /// Parser for GetCardAwardRequest, a message with no fields of its own.
    /// </summary>
    private static readonly pb::MessageParser<GetCardAwardRequest> _parser = new pb::MessageParser<GetCardAwardRequest>(() => new GetCardAwardRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetCardAwardRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message in ShopReflection's message list.
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetCardAwardRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetCardAwardRequest(GetCardAwardRequest other) : this() {
      // With no known fields, only the unknown-field set needs copying.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetCardAwardRequest Clone() {
      return new GetCardAwardRequest(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetCardAwardRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetCardAwardRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances differ only through their unknown fields.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Stays 1 unless unknown fields are present.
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
      // An instance with no unknown fields serialises to zero bytes.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Size is zero unless unknown fields are present.
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetCardAwardRequest other) {
      if (other == null) {
        return;
      }
      // Merging only combines unknown fields.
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
            // Every tag lands here, so any data sent in this message is kept as unknown fields and
            // written back unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class GetCardAwardRequestRet : pb::IMessage<GetCardAwardRequestRet> {
    /// <summary>
    /// Parser for GetCardAwardRequestRet.
    /// </summary>
    private static readonly pb::MessageParser<GetCardAwardRequestRet> _parser = new pb::MessageParser<GetCardAwardRequestRet>(() => new GetCardAwardRequestRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetCardAwardRequestRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message in ShopReflection's message list.
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetCardAwardRequestRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetCardAwardRequestRet(GetCardAwardRequestRet other) : this() {
      // Uses the same field numbers and types as ShopBuyCommonItemRequestRet, so the bytes of
      // either decode into the same properties of the other.
      shopId_ = other.shopId_;
      shows_ = other.shows_ != null ? other.shows_.Clone() : null;
      coinItemList_ = other.coinItemList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetCardAwardRequestRet Clone() {
      return new GetCardAwardRequestRet(this);
    }

    /// <summary>Field number for the "shopId" field.</summary>
    public const int ShopIdFieldNumber = 1;
    /// <summary>
    /// Field 1, an int32 defaulting to 0.
    /// </summary>
    private int shopId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShopId {
      get { return shopId_; }
      set {
        shopId_ = value;
      }
    }

    /// <summary>Field number for the "shows" field.</summary>
    public const int ShowsFieldNumber = 2;
    /// <summary>
    /// Field 2, a single optional ItemInstance where null means absent.
    /// </summary>
    private global::PB.ItemInstance shows_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance Shows {
      get { return shows_; }
      set {
        shows_ = value;
      }
    }

    /// <summary>Field number for the "coinItemList" field.</summary>
    public const int CoinItemListFieldNumber = 3;
    /// <summary>
    /// Codec for field 3 with tag 26, decoding each element through ItemInstance.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_coinItemList_codec
        = pb::FieldCodec.ForMessage(26, global::PB.ItemInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.ItemInstance> coinItemList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> CoinItemList {
      get { return coinItemList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetCardAwardRequestRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetCardAwardRequestRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ShopId != other.ShopId) return false;
      if (!object.Equals(Shows, other.Shows)) return false;
      // Elements are compared in order, so the same items reordered are not equal.
      if(!coinItemList_.Equals(other.coinItemList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ShopId != 0) hash ^= ShopId.GetHashCode();
      if (shows_ != null) hash ^= Shows.GetHashCode();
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
      // Writes tag 8, then tag 18 for the nested instance, then one tag-26 record per element,
      // then unknown fields.
      if (ShopId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ShopId);
      }
      if (shows_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Shows);
      }
      coinItemList_.WriteTo(output, _repeated_coinItemList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ShopId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopId);
      }
      if (shows_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Shows);
      }
      // Adds tag, length prefix and body for each list element; zero for an empty list.
      size += coinItemList_.CalculateSize(_repeated_coinItemList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetCardAwardRequestRet other) {
      if (other == null) {
        return;
      }
      if (other.ShopId != 0) {
        ShopId = other.ShopId;
      }
      if (other.shows_ != null) {
        if (shows_ == null) {
          Shows = new global::PB.ItemInstance();
        }
        Shows.MergeFrom(other.Shows);
      }
      // Source elements are appended after the existing ones.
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
          case 8: {
            ShopId = input.ReadInt32();
            break;
          }
          case 18: {
            // The first field-2 record creates the instance; later ones merge into it.
            if (shows_ == null) {
              Shows = new global::PB.ItemInstance();
            }
            input.ReadMessage(Shows);
            break;
          }
          case 26: {
            // Each tag-26 record appends one ItemInstance in wire order.
            coinItemList_.AddEntriesFrom(input, _repeated_coinItemList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class PayOrder : pb::IMessage<PayOrder> {
    /// <summary>
    /// Parser for PayOrder, a message with no fields of its own.
    /// </summary>
    private static readonly pb::MessageParser<PayOrder> _parser = new pb::MessageParser<PayOrder>(() => new PayOrder());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PayOrder> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message in ShopReflection's message list.
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayOrder() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayOrder(PayOrder other) : this() {
      // Only the unknown-field set has anything to copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PayOrder Clone() {
      return new PayOrder(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PayOrder);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PayOrder other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests on the unknown fields alone, so two freshly built instances are equal.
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
      // An instance with no unknown fields writes nothing.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Size is zero unless unknown fields were read or merged in.
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PayOrder other) {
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
      switch(tag) {
          default:
            // Every tag is kept as unknown data and re-emitted by WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
