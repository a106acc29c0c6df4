/*
 * Defines three Protocol Buffers messages: a query carrying payment details, a reply to that query
 * with item and order data, and a purchase request of three integers. Each one can copy, compare,
 * hash, size, write and read itself in the binary wire format. Bytes leave an instance through
 * CalculateSize and WriteTo, which must skip exactly the same default-valued fields so the
 * computed length matches what is written. Bytes enter through MergeFrom(CodedInputStream),
 * usually driven by the static Parser. Fields with tags that no case matches are kept in
 * _unknownFields and written back after the known fields, so a read-then-write round trip keeps
 * them. Nested messages are held by reference; they are cloned on copy but merged in place on
 * merge.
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
/// Carries a sequence string, a payment method, optional PayMidas and PayAppStore sub-messages, an
/// order number and a repair flag. A field equal to its default (empty string, MStandard, null or
/// false) is treated as absent and is never written.
/// </summary>
public sealed class ShopQueryItemRequest : pb::IMessage<ShopQueryItemRequest> {
  /// <summary>
  /// Shared parser whose factory makes an empty instance for each parse, so callers can decode
  /// through Parser without building an instance first.
  /// </summary>
  private static readonly pb::MessageParser<ShopQueryItemRequest> _parser = new pb::MessageParser<ShopQueryItemRequest>(() => new ShopQueryItemRequest());
  /// <summary>
  /// Holds input fields whose tags match no case in MergeFrom; it stays null until the first such
  /// field arrives, and every method here treats null as an empty set.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ShopQueryItemRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 15 selects this message from the descriptor's ordered message list; it must match the
    // message's position there, or reflection and diagnostic formatting will describe the wrong
    // type.
    get { return global::PB.ShopReflection.Descriptor.MessageTypes[15]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ShopQueryItemRequest() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ShopQueryItemRequest(ShopQueryItemRequest other) : this() {
    sequence_ = other.sequence_;
    payMethod_ = other.payMethod_;
    PayMidas = other.payMidas_ != null ? other.PayMidas.Clone() : null;
    PayAppStore = other.payAppStore_ != null ? other.PayAppStore.Clone() : null;
    orderNumber_ = other.orderNumber_;
    isRepairOrder_ = other.isRepairOrder_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ShopQueryItemRequest Clone() {
    return new ShopQueryItemRequest(this);
  }

  /// <summary>Field number for the "sequence" field.</summary>
  public const int SequenceFieldNumber = 1;
  /// <summary>
  /// Starts as the empty string and can never become null, because the setter rejects null; the
  /// empty string is the unset value that WriteTo, CalculateSize and MergeFrom test with Length !=
  /// 0.
  /// </summary>
  private string sequence_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Sequence {
    get { return sequence_; }
    set {
      // CheckNotNull throws ArgumentNullException for null, which keeps the Length checks in the
      // other methods from failing.
      sequence_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "pay_method" field.</summary>
  public const int PayMethodFieldNumber = 2;
  /// <summary>
  /// MStandard is the default and counts as unset: it is not written, it adds nothing to the hash,
  /// and it cannot overwrite another value during MergeFrom(other).
  /// </summary>
  private global::PB.PayMethod payMethod_ = global::PB.PayMethod.MStandard;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.PayMethod PayMethod {
    get { return payMethod_; }
    set {
      payMethod_ = value;
    }
  }

  /// <summary>Field number for the "pay_midas" field.</summary>
  public const int PayMidasFieldNumber = 3;
  /// <summary>
  /// Null means absent; presence is tested by reference, so a sub-message that is present is
  /// written even when all of its own fields are default.
  /// </summary>
  private global::PB.PayMidas payMidas_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.PayMidas PayMidas {
    get { return payMidas_; }
    set {
      payMidas_ = value;
    }
  }

  /// <summary>Field number for the "pay_app_store" field.</summary>
  public const int PayAppStoreFieldNumber = 4;
  private global::PB.PayAppStore payAppStore_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.PayAppStore PayAppStore {
    get { return payAppStore_; }
    set {
      payAppStore_ = value;
    }
  }

  /// <summary>Field number for the "order_number" field.</summary>
  public const int OrderNumberFieldNumber = 5;
  private string orderNumber_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string OrderNumber {
    get { return orderNumber_; }
    set {
      orderNumber_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "is_repair_order" field.</summary>
  public const int IsRepairOrderFieldNumber = 6;
  private bool isRepairOrder_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsRepairOrder {
    get { return isRepairOrder_; }
    set {
      isRepairOrder_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ShopQueryItemRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ShopQueryItemRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Sequence != other.Sequence) return false;
    if (PayMethod != other.PayMethod) return false;
    if (!object.Equals(PayMidas, other.PayMidas)) return false;
    if (!object.Equals(PayAppStore, other.PayAppStore)) return false;
    if (OrderNumber != other.OrderNumber) return false;
    if (IsRepairOrder != other.IsRepairOrder) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Sequence.Length != 0) hash ^= Sequence.GetHashCode();
    if (PayMethod != global::PB.PayMethod.MStandard) hash ^= PayMethod.GetHashCode();
    if (payMidas_ != null) hash ^= PayMidas.GetHashCode();
    if (payAppStore_ != null) hash ^= PayAppStore.GetHashCode();
    if (OrderNumber.Length != 0) hash ^= OrderNumber.GetHashCode();
    if (IsRepairOrder != false) hash ^= IsRepairOrder.GetHashCode();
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
    if (Sequence.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(Sequence);
    }
    if (PayMethod != global::PB.PayMethod.MStandard) {
      output.WriteRawTag(16);
      // The enum is written as its int value, so any number held in payMethod_, whether named in
      // PayMethod or not, is kept.
      output.WriteEnum((int) PayMethod);
    }
    if (payMidas_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(PayMidas);
    }
    if (payAppStore_ != null) {
      output.WriteRawTag(34);
      output.WriteMessage(PayAppStore);
    }
    if (OrderNumber.Length != 0) {
      output.WriteRawTag(42);
      output.WriteString(OrderNumber);
    }
    if (IsRepairOrder != false) {
      output.WriteRawTag(48);
      output.WriteBool(IsRepairOrder);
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
    if (PayMethod != global::PB.PayMethod.MStandard) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PayMethod);
    }
    if (payMidas_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PayMidas);
    }
    if (payAppStore_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(PayAppStore);
    }
    if (OrderNumber.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(OrderNumber);
    }
    if (IsRepairOrder != false) {
      // A bool costs one tag byte plus a one-byte varint.
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ShopQueryItemRequest other) {
    if (other == null) {
      return;
    }
    if (other.Sequence.Length != 0) {
      Sequence = other.Sequence;
    }
    if (other.PayMethod != global::PB.PayMethod.MStandard) {
      PayMethod = other.PayMethod;
    }
    if (other.payMidas_ != null) {
      if (payMidas_ == null) {
        // A fresh instance is assigned before merging so this message does not share other's
        // sub-message object, and later changes to either one stay separate.
        PayMidas = new global::PB.PayMidas();
      }
      PayMidas.MergeFrom(other.PayMidas);
    }
    if (other.payAppStore_ != null) {
      if (payAppStore_ == null) {
        PayAppStore = new global::PB.PayAppStore();
      }
      PayAppStore.MergeFrom(other.PayAppStore);
    }
    if (other.OrderNumber.Length != 0) {
      OrderNumber = other.OrderNumber;
    }
    if (other.IsRepairOrder != false) {
      IsRepairOrder = other.IsRepairOrder;
    }
    // Unknown fields from other are appended to this instance's set, which is created if it was
    // null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // An unmatched tag is stored rather than dropped, so WriteTo can emit it again. This
          // includes a known field number that arrives with a different wire type, such as 18 for
          // field 2.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          Sequence = input.ReadString();
          break;
        }
        case 16: {
          // The backing field is set straight from the raw number, with no check that it names a
          // defined PayMethod member.
          payMethod_ = (global::PB.PayMethod) input.ReadEnum();
          break;
        }
        case 26: {
          // An existing instance is reused, so a second occurrence of field 3 merges into the
          // first instead of replacing it.
          if (payMidas_ == null) {
            payMidas_ = new global::PB.PayMidas();
          }
          input.ReadMessage(payMidas_);
          break;
        }
        case 34: {
          if (payAppStore_ == null) {
            payAppStore_ = new global::PB.PayAppStore();
          }
          input.ReadMessage(payAppStore_);
          break;
        }
        case 42: {
          OrderNumber = input.ReadString();
          break;
        }
        case 48: {
          IsRepairOrder = input.ReadBool();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Reply holding a shop id, an optional ItemInstance in Shows, a list of ItemInstance entries, an
/// OrderState, two flags and an order number. It follows the same default-skipping and
/// unknown-field rules as ShopQueryItemRequest.
/// </summary>
public sealed class ShopQueryItemRequestRet : pb::IMessage<ShopQueryItemRequestRet> {
  private static readonly pb::MessageParser<ShopQueryItemRequestRet> _parser = new pb::MessageParser<ShopQueryItemRequestRet>(() => new ShopQueryItemRequestRet());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ShopQueryItemRequestRet> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 16 is this message's position in the descriptor's message list.
    get { return global::PB.ShopReflection.Descriptor.MessageTypes[16]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ShopQueryItemRequestRet() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ShopQueryItemRequestRet(ShopQueryItemRequestRet other) : this() {
    shopId_ = other.shopId_;
    Shows = other.shows_ != null ? other.Shows.Clone() : null;
    // coinItemList_ is never null, so it is cloned without a check; the copy gets its own list,
    // and adding to or removing from one list leaves the other unchanged.
    coinItemList_ = other.coinItemList_.Clone();
    state_ = other.state_;
    isVipCard_ = other.isVipCard_;
    needProcess_ = other.needProcess_;
    orderNumber_ = other.orderNumber_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ShopQueryItemRequestRet Clone() {
    return new ShopQueryItemRequestRet(this);
  }

  /// <summary>Field number for the "shop_id" field.</summary>
  public const int ShopIdFieldNumber = 1;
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
  private global::PB.ItemInstance shows_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.ItemInstance Shows {
    get { return shows_; }
    set {
      shows_ = value;
    }
  }

  /// <summary>Field number for the "coin_item_list" field.</summary>
  public const int CoinItemListFieldNumber = 3;
  /// <summary>
  /// The codec pairs tag 26 (field 3, length-delimited) with ItemInstance.Parser. WriteTo,
  /// CalculateSize and the reading case all use it, so each list element travels as its own tagged,
  /// length-prefixed entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_coinItemList_codec
      = pb::FieldCodec.ForMessage(26, global::PB.ItemInstance.Parser);
  /// <summary>
  /// Readonly and created up front, so the property has no setter; callers change the list's
  /// contents instead of replacing the list.
  /// </summary>
  private readonly pbc::RepeatedField<global::PB.ItemInstance> coinItemList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PB.ItemInstance> CoinItemList {
    get { return coinItemList_; }
  }

  /// <summary>Field number for the "state" field.</summary>
  public const int StateFieldNumber = 4;
  /// <summary>
  /// MBillNotifyCheckSuccess is the default state, so a reply carrying that state sends no bytes
  /// for field 4, and a merge cannot use it to overwrite another state.
  /// </summary>
  private global::PB.OrderState state_ = global::PB.OrderState.MBillNotifyCheckSuccess;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.OrderState State {
    get { return state_; }
    set {
      state_ = value;
    }
  }

  /// <summary>Field number for the "is_vip_card" field.</summary>
  public const int IsVipCardFieldNumber = 5;
  private bool isVipCard_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsVipCard {
    get { return isVipCard_; }
    set {
      isVipCard_ = value;
    }
  }

  /// <summary>Field number for the "need_process" field.</summary>
  public const int NeedProcessFieldNumber = 6;
  private bool needProcess_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool NeedProcess {
    get { return needProcess_; }
    set {
      needProcess_ = value;
    }
  }

  /// <summary>Field number for the "order_number" field.</summary>
  public const int OrderNumberFieldNumber = 7;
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
    return Equals(other as ShopQueryItemRequestRet);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ShopQueryItemRequestRet other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ShopId != other.ShopId) return false;
    if (!object.Equals(Shows, other.Shows)) return false;
    // RepeatedField.Equals compares the lists element by element in order, so the same items in a
    // different order make the two messages unequal.
    if(!coinItemList_.Equals(other.coinItemList_)) return false;
    if (State != other.State) return false;
    if (IsVipCard != other.IsVipCard) return false;
    if (NeedProcess != other.NeedProcess) return false;
    if (OrderNumber != other.OrderNumber) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (ShopId != 0) hash ^= ShopId.GetHashCode();
    if (shows_ != null) hash ^= Shows.GetHashCode();
    // The list's hash is folded in even when the list is empty; an empty list adds the same value
    // in every message, so equal messages still hash alike.
    hash ^= coinItemList_.GetHashCode();
    if (State != global::PB.OrderState.MBillNotifyCheckSuccess) hash ^= State.GetHashCode();
    if (IsVipCard != false) hash ^= IsVipCard.GetHashCode();
    if (NeedProcess != false) hash ^= NeedProcess.GetHashCode();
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
    if (ShopId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(ShopId);
    }
    if (shows_ != null) {
      output.WriteRawTag(18);
      output.WriteMessage(Shows);
    }
    // Writes nothing for an empty list and otherwise one tag-26 entry per element, placed between
    // fields 2 and 4 so the output stays in field-number order.
    coinItemList_.WriteTo(output, _repeated_coinItemList_codec);
    if (State != global::PB.OrderState.MBillNotifyCheckSuccess) {
      output.WriteRawTag(32);
      output.WriteEnum((int) State);
    }
    if (IsVipCard != false) {
      output.WriteRawTag(40);
      output.WriteBool(IsVipCard);
    }
    if (NeedProcess != false) {
      output.WriteRawTag(48);
      output.WriteBool(NeedProcess);
    }
    if (OrderNumber.Length != 0) {
      output.WriteRawTag(58);
      output.WriteString(OrderNumber);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (ShopId != 0) {
      // ComputeInt32Size returns the varint length: 1 byte up to 127, 2 bytes up to 16383, and 10
      // bytes for any negative value. For example, ShopId 300 costs 1 + 2 = 3 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopId);
    }
    if (shows_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Shows);
    }
    size += coinItemList_.CalculateSize(_repeated_coinItemList_codec);
    if (State != global::PB.OrderState.MBillNotifyCheckSuccess) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
    }
    if (IsVipCard != false) {
      size += 1 + 1;
    }
    if (NeedProcess != false) {
      size += 1 + 1;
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
  public void MergeFrom(ShopQueryItemRequestRet other) {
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
    // Elements of other's list are appended after the existing ones rather than merged by
    // position, so merging the same reply twice doubles the list.
    coinItemList_.Add(other.coinItemList_);
    if (other.State != global::PB.OrderState.MBillNotifyCheckSuccess) {
      State = other.State;
    }
    if (other.IsVipCard != false) {
      IsVipCard = other.IsVipCard;
    }
    if (other.NeedProcess != false) {
      NeedProcess = other.NeedProcess;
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
    switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          ShopId = input.ReadInt32();
          break;
        }
        case 18: {
          if (shows_ == null) {
            shows_ = new global::PB.ItemInstance();
          }
          input.ReadMessage(shows_);
          break;
        }
        case 26: {
          // Appends decoded elements to the end of the list; every tag-26 entry in the input adds
          // to the list, whether the entries appear together or spread out.
          coinItemList_.AddEntriesFrom(input, _repeated_coinItemList_codec);
          break;
        }
        case 32: {
          // As in the request, the raw enum number is stored without being checked against
          // OrderState's members.
          state_ = (global::PB.OrderState) input.ReadEnum();
          break;
        }
        case 40: {
          IsVipCard = input.ReadBool();
          break;
        }
        case 48: {
          NeedProcess = input.ReadBool();
          break;
        }
        case 58: {
          OrderNumber = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Request carrying three int32 fields (a shop id, a count and a currency type), all encoded as
/// plain varints.
/// </summary>
public sealed class ShopBuyCommonItemRequest : pb::IMessage<ShopBuyCommonItemRequest> {
  private static readonly pb::MessageParser<ShopBuyCommonItemRequest> _parser = new pb::MessageParser<ShopBuyCommonItemRequest>(() => new ShopBuyCommonItemRequest());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ShopBuyCommonItemRequest> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 17 is this message's position in the descriptor's message list.
    get { return global::PB.ShopReflection.Descriptor.MessageTypes[17]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ShopBuyCommonItemRequest() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ShopBuyCommonItemRequest(ShopBuyCommonItemRequest other) : this() {
    shopId_ = other.shopId_;
    num_ = other.num_;
    currencyType_ = other.currencyType_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ShopBuyCommonItemRequest Clone() {
    return new ShopBuyCommonItemRequest(this);
  }

  /// <summary>Field number for the "shop_id" field.</summary>
  public const int ShopIdFieldNumber = 1;
  private int shopId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ShopId {
    get { return shopId_; }
    set {
      shopId_ = value;
    }
  }

  /// <summary>Field number for the "num" field.</summary>
  public const int NumFieldNumber = 2;
  private int num_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Num {
    get { return num_; }
    set {
      num_ = value;
    }
  }

  /// <summary>Field number for the "currency_type" field.</summary>
  public const int CurrencyTypeFieldNumber = 3;
  private int currencyType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CurrencyType {
    get { return currencyType_; }
    set {
      currencyType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ShopBuyCommonItemRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ShopBuyCommonItemRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ShopId != other.ShopId) return false;
    if (Num != other.Num) return false;
    if (CurrencyType != other.CurrencyType) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (ShopId != 0) hash ^= ShopId.GetHashCode();
    if (Num != 0) hash ^= Num.GetHashCode();
    if (CurrencyType != 0) hash ^= CurrencyType.GetHashCode();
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
    if (ShopId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(ShopId);
    }
    if (Num != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Num);
    }
    if (CurrencyType != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(CurrencyType);
    }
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
    if (Num != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
    }
    if (CurrencyType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrencyType);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ShopBuyCommonItemRequest other) {
    if (other == null) {
      return;
    }
    if (other.ShopId != 0) {
      ShopId = other.ShopId;
    }
    if (other.Num != 0) {
      Num = other.Num;
    }
    if (other.CurrencyType != 0) {
      CurrencyType = other.CurrencyType;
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
          ShopId = input.ReadInt32();
          break;
        }
        case 16: {
          // ReadInt32 reads a varint and keeps its low 32 bits, which is how a negative value
          // written as 10 bytes comes back as the original int.
          Num = input.ReadInt32();
          break;
        }
        case 24: {
          CurrencyType = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
