/*
 * Defines two protobuf messages and the reflection holder that registers them: ExchangeCoupon
 * carries one string, and ExchangeCouponRet carries two repeated lists of ItemInstance. The static
 * constructor of CouponReflection builds the descriptor from embedded bytes plus the Item
 * descriptor it depends on. Each message's Descriptor finds its type by index, so those indexes
 * must match the order in which the types are registered there. CalculateSize reports the exact
 * byte count that WriteTo emits, and MergeFrom(CodedInputStream), driven by the shared Parser,
 * reads input back. Fields with unrecognized tags are kept in _unknownFields and written out
 * again.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>Holder for reflection information generated from protocol/Coupon.proto</summary>
  public static partial class CouponReflection {

    #region Descriptor
    /// <summary>File descriptor for protocol/Coupon.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this runs the static constructor first if it has not yet run, so the value
      // returned is already built.
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor below and not reassigned elsewhere in this class.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of any static member of this class; the message types reach
    /// it through their Descriptor properties.
    /// </summary>
    static CouponReflection() {
      // Decodes the embedded Base64 text into serialized descriptor bytes; the field names and
      // numbers used by the message classes below must agree with what those bytes describe.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVwcm90b2NvbC9Db3Vwb24ucHJvdG8SD1Byb3RvYnVmLkNvdXBvbhoTcHJv",
            "dG9jb2wvSXRlbS5wcm90byIgCg5FeGNoYW5nZUNvdXBvbhIOCgZjb3Vwb24Y",
            "ASABKAkidQoRRXhjaGFuZ2VDb3Vwb25SZXQSLQoIaXRlbUxpc3QYASADKAsy",
            "Gy5Qcm90b2J1Zi5JdGVtLkl0ZW1JbnN0YW5jZRIxCgxjb2luSXRlbUxpc3QY",
            "AiADKAsyGy5Qcm90b2J1Zi5JdGVtLkl0ZW1JbnN0YW5jZUIFqgICUEJiBnBy",
            "b3RvMw=="));
      // The Item descriptor is passed as a dependency because both list fields hold ItemInstance.
      // The inner array binds CLR types to message types by position, so ExchangeCoupon is index 0
      // and ExchangeCouponRet is index 1, matching the MessageTypes lookups below; each string
      // array gives the property names for the fields in field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PB.ItemReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ExchangeCoupon), global::PB.ExchangeCoupon.Parser, new[]{ "Coupon" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ExchangeCouponRet), global::PB.ExchangeCouponRet.Parser, new[]{ "ItemList", "CoinItemList" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class ExchangeCoupon : pb::IMessage<ExchangeCoupon> {
    /// <summary>
    /// Shared parser whose factory yields an empty instance that parsing then fills through
    /// MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<ExchangeCoupon> _parser = new pb::MessageParser<ExchangeCoupon>(() => new ExchangeCoupon());
    /// <summary>
    /// Stays null until a field with an unrecognized tag is read or merged in; the hash, size and
    /// write paths treat null as having no unknown fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ExchangeCoupon> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches this type's position in the registration array of CouponReflection.
      get { return global::PB.CouponReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeCoupon() {
      // Partial hook; when no other part of the class implements it, the language drops the call.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeCoupon(ExchangeCoupon other) : this() {
      // Strings are immutable, so sharing the reference still gives an independent copy.
      coupon_ = other.coupon_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeCoupon Clone() {
      return new ExchangeCoupon(this);
    }

    /// <summary>Field number for the "coupon" field.</summary>
    public const int CouponFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, the protobuf default, and the setter keeps null out.
    /// </summary>
    private string coupon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Coupon {
      get { return coupon_; }
      set {
        // Rejects null with an ArgumentNullException, so code reading Coupon can use Length
        // without a null test.
        coupon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ExchangeCoupon);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ExchangeCoupon other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality here is ordinal, so values that differ only by case or normalization
      // count as different.
      if (Coupon != other.Coupon) return false;
      // Static Equals treats two null sets as equal and a single null as unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty string adds nothing, so a message with an empty Coupon and no unknown fields
      // hashes to 1.
      if (Coupon.Length != 0) hash ^= Coupon.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logging and debugging, not the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Empty strings are skipped, so a default value takes no bytes and reads back as empty.
      if (Coupon.Length != 0) {
        // Tag 10 is field 1 shifted left by 3 (8) plus wire type 2 (length-delimited); WriteString
        // then emits the UTF-8 byte length followed by the bytes.
        output.WriteRawTag(10);
        output.WriteString(Coupon);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Coupon.Length != 0) {
        // One tag byte plus the length prefix and UTF-8 bytes; for "abc" that is 1 + 1 + 3 = 5.
        // This must stay in step with what WriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Coupon);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ExchangeCoupon other) {
      if (other == null) {
        return;
      }
      // Only a non-empty value replaces the current one, so merging a default message leaves
      // Coupon unchanged.
      if (other.Coupon.Length != 0) {
        Coupon = other.Coupon;
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // A tag of 0 marks the end of input and ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 closes a group; returning here leaves that tag for an enclosing reader.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized tags, including field 1 sent with a different wire type, are stored so
            // that WriteTo can emit them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If field 1 appears several times, the last value read wins.
            Coupon = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ExchangeCouponRet : pb::IMessage<ExchangeCouponRet> {
    private static readonly pb::MessageParser<ExchangeCouponRet> _parser = new pb::MessageParser<ExchangeCouponRet>(() => new ExchangeCouponRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ExchangeCouponRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, the second type registered by CouponReflection.
      get { return global::PB.CouponReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeCouponRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeCouponRet(ExchangeCouponRet other) : this() {
      // Cloning the lists gives the copy its own collections, so adding to or removing from one
      // message's lists does not change the other's.
      itemList_ = other.itemList_.Clone();
      coinItemList_ = other.coinItemList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExchangeCouponRet Clone() {
      return new ExchangeCouponRet(this);
    }

    /// <summary>Field number for the "itemList" field.</summary>
    public const int ItemListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2; each element is written with its own tag and length
    /// prefix and is parsed with the ItemInstance parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_itemList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.ItemInstance.Parser);
    /// <summary>
    /// Readonly with only a getter: callers change the list's contents, not the list reference.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemInstance> itemList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> ItemList {
      get { return itemList_; }
    }

    /// <summary>Field number for the "coinItemList" field.</summary>
    public const int CoinItemListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 (2 &lt;&lt; 3 = 16) plus wire type 2.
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
      return Equals(other as ExchangeCouponRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ExchangeCouponRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares the count and then each element in order, so the same items in a
      // different order are unequal.
      if(!itemList_.Equals(other.itemList_)) return false;
      if(!coinItemList_.Equals(other.coinItemList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Lists are hashed even when empty, unlike the string field of ExchangeCoupon.
      hash ^= itemList_.GetHashCode();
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
      // Item entries are written before coin entries, in field-number order; an empty list writes
      // nothing.
      itemList_.WriteTo(output, _repeated_itemList_codec);
      coinItemList_.WriteTo(output, _repeated_coinItemList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each list's size covers the tag bytes, length prefixes and element bodies together.
      size += itemList_.CalculateSize(_repeated_itemList_codec);
      size += coinItemList_.CalculateSize(_repeated_coinItemList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ExchangeCouponRet other) {
      if (other == null) {
        return;
      }
      // Merging appends: 2 items here plus 3 in other leaves 5, in that order, with no existing
      // entry replaced.
      itemList_.Add(other.itemList_);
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
            // Each tag-10 record adds one element; records of the two lists may arrive
            // interleaved, and each still lands in its own list.
            itemList_.AddEntriesFrom(input, _repeated_itemList_codec);
            break;
          }
          case 18: {
            // Each tag-18 record likewise appends one element to the coin list.
            coinItemList_.AddEntriesFrom(input, _repeated_coinItemList_codec);
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
