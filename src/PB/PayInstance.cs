/*
 * Defines two protobuf messages for a payment reply. PayInstance carries one payment option: a
 * pay-method enum, an int order and a recommend flag. PayOrderRet holds a repeated list of
 * PayInstance entries. Each class writes itself through WriteTo and CalculateSize, parses through
 * MergeFrom(CodedInputStream) driven by its static Parser, and copies through the copy constructor
 * behind Clone. Scalar fields left at zero or false are neither written nor counted in the size,
 * and tags the parser does not recognize are kept in _unknownFields and written back out after the
 * known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PayInstance : pb::IMessage<PayInstance> {
    /// <summary>
    /// Stays null until an unrecognized tag is read or merged in from another instance; WriteTo,
    /// CalculateSize and GetHashCode skip it while it is null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PayInstance() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PayInstance(PayInstance other) : this() {
      // All three fields are value types, so plain assignment gives an independent copy; only the
      // unknown-field set needs an explicit clone.
      payMethod_ = other.payMethod_;
      order_ = other.order_;
      isRecommend_ = other.isRecommend_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PayInstance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 24 selects this message's descriptor from the Shop file descriptor's message list;
      // it must stay in step with that list's order, or reflection and the JSON text from ToString
      // would use the wrong schema.
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PayInstance Clone() {
      return new PayInstance(this);
    }

    /// <summary>Field number for the "payMethod" field.</summary>
    public const int PayMethodFieldNumber = 1;
    /// <summary>
    /// Defaults to the enum's zero value, which WriteTo treats as unset and omits.
    /// </summary>
    private global::PB.PayMethod payMethod_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public global::PB.PayMethod PayMethod {
      get { return payMethod_; }
      set {
        payMethod_ = value;
      }
    }

    /// <summary>Field number for the "order" field.</summary>
    public const int OrderFieldNumber = 2;
    private int order_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Order {
      get { return order_; }
      set {
        order_ = value;
      }
    }

    /// <summary>Field number for the "isRecommend" field.</summary>
    public const int IsRecommendFieldNumber = 3;
    private bool isRecommend_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool IsRecommend {
      get { return isRecommend_; }
      set {
        isRecommend_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PayInstance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PayInstance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the first mismatch returns false; unknown
      // fields must also match, so two messages that differ only in unrecognized data are unequal.
      if (PayMethod != other.PayMethod) return false;
      if (Order != other.Order) return false;
      if (IsRecommend != other.IsRecommend) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default fields, so a fresh instance hashes to 1 and equal
      // messages skip the same defaults and hash alike.
      int hash = 1;
      if (PayMethod != 0) hash ^= PayMethod.GetHashCode();
      if (Order != 0) hash ^= Order.GetHashCode();
      if (IsRecommend != false) hash ^= IsRecommend.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with varint wire type ((1 << 3) | 0); tags 16 and 24 follow the same rule
      // for fields 2 and 3. Fields are written in number order and only when non-default.
      if (PayMethod != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) PayMethod);
      }
      if (Order != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Order);
      }
      if (IsRecommend != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsRecommend);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (PayMethod != 0) {
        // Each present field costs one tag byte plus its varint length; for example Order = 300
        // adds 1 + 2 = 3 bytes, while a negative Order takes the full 10-byte varint.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PayMethod);
      }
      if (Order != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Order);
      }
      if (IsRecommend != false) {
        // A bool always encodes as one varint byte, so the size is the tag byte plus 1.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PayInstance other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging cannot reset a field to zero or false; a
      // field set here keeps its value when the other instance leaves it at the default.
      if (other.PayMethod != 0) {
        PayMethod = other.PayMethod;
      }
      if (other.Order != 0) {
        Order = other.Order;
      }
      if (other.IsRecommend != false) {
        IsRecommend = other.IsRecommend;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, which
      // ends the loop; a field seen twice keeps the last value read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are stored rather than skipped, so WriteTo reproduces them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Assigns the backing field through a cast, so an enum number not named in PayMethod
            // is kept as its raw integer.
            payMethod_ = (global::PB.PayMethod) input.ReadEnum();
            break;
          }
          case 16: {
            Order = input.ReadInt32();
            break;
          }
          case 24: {
            IsRecommend = input.ReadBool();
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory gives each parse a fresh instance to merge into.
    /// </summary>
    private static readonly global::Google.Protobuf.MessageParser<PayInstance> _parser = new pb::MessageParser<PayInstance>(() => new PayInstance());
  }

  /// <summary>
  ///购买返回
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class PayOrderRet : pb::IMessage<PayOrderRet> {
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PayOrderRet() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PayOrderRet(PayOrderRet other) : this() {
      // Cloning the repeated field copies the list and clones each PayInstance in it, so edits to
      // the copy's entries do not reach the source.
      payInstance_ = other.payInstance_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<PayOrderRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 25 is the entry right after PayInstance's index 24 in the same descriptor list.
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public PayOrderRet Clone() {
      return new PayOrderRet(this);
    }

    /// <summary>Field number for the "payInstance" field.</summary>
    public const int PayInstanceFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with length-delimited wire type ((1 &lt;&lt; 3) | 2). The codec frames
    /// each PayInstance with that tag and a length prefix, and parses it back with
    /// PayInstance.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.PayInstance> _repeated_payInstance_codec
        = pb::FieldCodec.ForMessage(10, global::PB.PayInstance.Parser);
    /// <summary>
    /// Readonly and never null; callers change its contents through the PayInstance property, which
    /// has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.PayInstance> payInstance_ = new pbc::RepeatedField<global::PB.PayInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public pbc::RepeatedField<global::PB.PayInstance> PayInstance {
      get { return payInstance_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as PayOrderRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(PayOrderRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Repeated-field equality compares the count and then each element in order, so the same
      // entries in a different order are unequal.
      if(!payInstance_.Equals(other.payInstance_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Hashed unconditionally because the list is never null; an empty list still contributes its
      // own hash.
      hash ^= payInstance_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes every entry as its own tag-10 record; an empty list writes nothing.
      payInstance_.WriteTo(output, _repeated_payInstance_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      // For example, two entries of 3 bytes each add 2 × (1 tag byte + 1 length byte + 3) = 10
      // bytes.
      size += payInstance_.CalculateSize(_repeated_payInstance_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(PayOrderRet other) {
      if (other == null) {
        return;
      }
      // Appends the other message's entries after the existing ones rather than replacing them or
      // merging them element by element.
      payInstance_.Add(other.payInstance_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each tag-10 record adds one entry, so repeated occurrences accumulate in stream
            // order.
            payInstance_.AddEntriesFrom(input, _repeated_payInstance_codec);
            break;
          }
        }
      }
    }

    private static readonly global::Google.Protobuf.MessageParser<PayOrderRet> _parser = new pb::MessageParser<PayOrderRet>(() => new PayOrderRet());
  }
}
#pragma warning restore 1591, 0612, 3021
#endregion
