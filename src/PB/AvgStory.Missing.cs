/*
 * Defines the PB message classes for Google.Protobuf that describe a branching story: comparison
 * and change records (CompareData, ChgData), option, condition and text-input data, the
 * per-fragment AvgStoryData record and its chapter list, plus resource, sound, touch, exam, arrow
 * and background-text records. Every class follows one contract: a field at its initial value (0,
 * 0F, false, empty string, null, or the enum value it starts with) counts as absent, so it is not
 * written, hashed or merged. WriteTo and CalculateSize test fields in the same order and must stay
 * in step, because WriteMessage sizes a nested message with CalculateSize before writing it.
 * MergeFrom(CodedInputStream) reads tags until the input ends, routes each known tag to its field,
 * and keeps unrecognized tags in _unknownFields so a later WriteTo writes them back out. The
 * messages nest: AvgStoryDataList holds AvgStoryData, which holds option, input, condition, game
 * and text messages that in turn hold CompareData and ChgData.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  #region Messages
  public sealed partial class CompareData : pb::IMessage<CompareData> {
    /// <summary>
    /// CompareData holds a type selector, two integers for an index and a fixed value, an item
    /// template id and a coin type. The shared parser's factory builds a fresh instance for each
    /// parse; Parser.ParseFrom then fills it through MergeFrom(CodedInputStream), so parsing is the
    /// same as merging bytes into a default message.
    /// </summary>
    private static readonly pb::MessageParser<CompareData> _parser = new pb::MessageParser<CompareData>(() => new CompareData());
    /// <summary>
    /// Holds wire fields whose tags this class does not know. It stays null until the first such
    /// field is read, which is why every later use either tests for null or hands it to an
    /// UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CompareData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position 4 in the AvgStoryReflection file descriptor's message
      // list; that position must match this class, or reflection-based tools such as JsonFormatter
      // would describe the wrong message.
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// A partial method declared without a body is removed by C# together with its calls, so
    /// OnConstruction only costs anything when a body for it is supplied.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CompareData() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Chains to the default constructor first so OnConstruction also runs for copies, then copies
    /// each field. All five fields are ints or enums, so plain assignment already gives an
    /// independent copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CompareData(CompareData other) : this() {
      type_ = other.type_;
      gDataIndex_ = other.gDataIndex_;
      fixedValue_ = other.fixedValue_;
      itemTemplateId_ = other.itemTemplateId_;
      coinType_ = other.coinType_;
      // Carries over any unrecognized wire fields, so the copy writes the same bytes as the source
      // when serialized.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Delegates to the copy constructor; later edits to the clone never reach the original because
    /// CompareData has no reference-typed fields besides the unknown-field set, which is cloned
    /// too.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CompareData Clone() {
      return new CompareData(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Gdata is the value the field starts with and is treated as "not set": WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom all skip Type when it equals Gdata, so a reader
    /// cannot tell an explicit Gdata from an unset field.
    /// </summary>
    private global::PB.CompareDataType type_ = global::PB.CompareDataType.Gdata;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CompareDataType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "gDataIndex" field.</summary>
    public const int GDataIndexFieldNumber = 2;
    /// <summary>
    /// An int that starts at 0; 0 is never written, so a parsed message with no tag 16 reads back
    /// as 0.
    /// </summary>
    private int gDataIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GDataIndex {
      get { return gDataIndex_; }
      set {
        gDataIndex_ = value;
      }
    }

    /// <summary>Field number for the "fixedValue" field.</summary>
    public const int FixedValueFieldNumber = 3;
    private int fixedValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FixedValue {
      get { return fixedValue_; }
      set {
        fixedValue_ = value;
      }
    }

    /// <summary>Field number for the "itemTemplateId" field.</summary>
    public const int ItemTemplateIdFieldNumber = 4;
    private int itemTemplateId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemTemplateId {
      get { return itemTemplateId_; }
      set {
        itemTemplateId_ = value;
      }
    }

    /// <summary>Field number for the "coinType" field.</summary>
    public const int CoinTypeFieldNumber = 5;
    /// <summary>
    /// CoinType starts at Key and, like Type, is skipped everywhere while it still equals Key.
    /// </summary>
    private global::PB.CoinType coinType_ = global::PB.CoinType.Key;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CoinType CoinType {
      get { return coinType_; }
      set {
        coinType_ = value;
      }
    }

    /// <summary>
    /// The 'as' cast yields null for any object that is not a CompareData, and the typed overload
    /// answers null with false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CompareData);
    }

    /// <summary>
    /// Compares the five fields one by one and stops at the first difference, then requires
    /// matching unknown-field sets, so two messages that differ only in fields this class cannot
    /// read are still unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CompareData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (GDataIndex != other.GDataIndex) return false;
      if (FixedValue != other.FixedValue) return false;
      if (ItemTemplateId != other.ItemTemplateId) return false;
      if (CoinType != other.CoinType) return false;
      // This is the static object.Equals, which counts two null sets as equal and otherwise calls
      // UnknownFieldSet.Equals on the first.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each field that differs from its initial value. Skipping
    /// initial values keeps the hash in line with Equals. Example: with only GDataIndex = 5 set,
    /// the hash is 1 ^ 5 = 4, since an int hashes to itself; with GDataIndex = 7 and FixedValue = 7
    /// the two cancel and the hash is 1, so equal hashes do not imply equal messages.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != global::PB.CompareDataType.Gdata) hash ^= Type.GetHashCode();
      if (GDataIndex != 0) hash ^= GDataIndex.GetHashCode();
      if (FixedValue != 0) hash ^= FixedValue.GetHashCode();
      if (ItemTemplateId != 0) hash ^= ItemTemplateId.GetHashCode();
      if (CoinType != global::PB.CoinType.Key) hash ^= CoinType.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes every non-default field as a tag followed by its value, in field-number order, and
    /// then the unknown fields; the set of fields written must match what CalculateSize counts, or
    /// a parent's length prefix would be wrong.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::PB.CompareDataType.Gdata) {
        // A tag is the field number shifted left three bits, ORed with the wire type: (1 << 3) | 0
        // = 8 marks field 1 as a varint. The tags 16, 24, 32 and 40 below are fields 2 to 5 in the
        // same form.
        output.WriteRawTag(8);
        // Enums travel as their integer value; a negative value would be written as a ten-byte
        // varint, the same as a negative int32.
        output.WriteEnum((int) Type);
      }
      if (GDataIndex != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(GDataIndex);
      }
      if (FixedValue != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(FixedValue);
      }
      if (ItemTemplateId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ItemTemplateId);
      }
      if (CoinType != global::PB.CoinType.Key) {
        output.WriteRawTag(40);
        output.WriteEnum((int) CoinType);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Each present field costs one tag byte, since field numbers up to 15 give tags below 128,
    /// plus the varint length of its value. Example: GDataIndex = 300 costs 1 + 2 = 3 bytes because
    /// 300 needs two seven-bit groups, while GDataIndex = -1 costs 1 + 10 = 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::PB.CompareDataType.Gdata) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (GDataIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GDataIndex);
      }
      if (FixedValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FixedValue);
      }
      if (ItemTemplateId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemTemplateId);
      }
      if (CoinType != global::PB.CoinType.Key) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CoinType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies only values that differ from their initial values, so merging a message whose Type is
    /// Gdata keeps this message's Type; a merge cannot reset a field to its initial value. A null
    /// source leaves this message unchanged instead of throwing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CompareData other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::PB.CompareDataType.Gdata) {
        Type = other.Type;
      }
      if (other.GDataIndex != 0) {
        GDataIndex = other.GDataIndex;
      }
      if (other.FixedValue != 0) {
        FixedValue = other.FixedValue;
      }
      if (other.ItemTemplateId != 0) {
        ItemTemplateId = other.ItemTemplateId;
      }
      if (other.CoinType != global::PB.CoinType.Key) {
        CoinType = other.CoinType;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which happens at the end of the input or, inside a
    /// nested message, at the limit that ReadMessage set, so the same loop parses both top-level
    /// and nested data.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are the wire type, and wire type 4 closes a group; returning
      // here leaves that closing tag to whatever parser opened the group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not listed, including a known field number sent with an unexpected wire type
            // such as 9 (field 1 as fixed64), is stored in _unknownFields and written back later
            // by WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // ReadEnum returns the raw integer and the C# cast accepts numbers the enum does not
            // name, so an unfamiliar value is kept as a number instead of being rejected.
            Type = (global::PB.CompareDataType) input.ReadEnum();
            break;
          }
          case 16: {
            // If tag 16 appears twice, the second read overwrites the first, so the last value in
            // the stream wins.
            GDataIndex = input.ReadInt32();
            break;
          }
          case 24: {
            FixedValue = input.ReadInt32();
            break;
          }
          case 32: {
            ItemTemplateId = input.ReadInt32();
            break;
          }
          case 40: {
            CoinType = (global::PB.CoinType) input.ReadEnum();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ChgData : pb::IMessage<ChgData> {
    /// <summary>
    /// ChgData combines a name, two CompareData operands and a relation enum. Its parser, like
    /// every parser in this namespace, builds an empty instance and fills it with
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ChgData> _parser = new pb::MessageParser<ChgData>(() => new ChgData());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChgData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up position 5 in the AvgStoryReflection message list.
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChgData() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Name is copied by reference, which is safe because strings cannot change. The two operands
    /// are messages and are cloned, and a null operand stays null, so "absent" and "present but
    /// empty" survive the copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChgData(ChgData other) : this() {
      name_ = other.name_;
      leftValue_ = other.leftValue_ != null ? other.leftValue_.Clone() : null;
      rightValue_ = other.rightValue_ != null ? other.rightValue_.Clone() : null;
      chgRelation_ = other.chgRelation_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChgData Clone() {
      return new ChgData(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Strings start as empty, never null: the setter's CheckNotNull throws ArgumentNullException
    /// for null, which lets every method below read Name.Length without a null test.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "leftValue" field.</summary>
    public const int LeftValueFieldNumber = 2;
    /// <summary>
    /// Message fields have no default instance. Null means absent and is neither written nor
    /// hashed, while an empty CompareData counts as present and is written as two bytes: tag 18 and
    /// a length of 0.
    /// </summary>
    private global::PB.CompareData leftValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CompareData LeftValue {
      get { return leftValue_; }
      set {
        leftValue_ = value;
      }
    }

    /// <summary>Field number for the "rightValue" field.</summary>
    public const int RightValueFieldNumber = 3;
    private global::PB.CompareData rightValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CompareData RightValue {
      get { return rightValue_; }
      set {
        rightValue_ = value;
      }
    }

    /// <summary>Field number for the "chgRelation" field.</summary>
    public const int ChgRelationFieldNumber = 4;
    /// <summary>
    /// PlusAssign is the value the relation starts with, and it is left out of the wire form, the
    /// hash and merges.
    /// </summary>
    private global::PB.ChgRelation chgRelation_ = global::PB.ChgRelation.PlusAssign;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ChgRelation ChgRelation {
      get { return chgRelation_; }
      set {
        chgRelation_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChgData);
    }

    /// <summary>
    /// LeftValue and RightValue are compared with the static object.Equals, which treats two nulls
    /// as equal, a null and a non-null as unequal, and otherwise compares their contents through
    /// CompareData.Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChgData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name != other.Name) return false;
      if (!object.Equals(LeftValue, other.LeftValue)) return false;
      if (!object.Equals(RightValue, other.RightValue)) return false;
      if (ChgRelation != other.ChgRelation) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Uses the backing fields for the null tests and then reads the properties, which return the
    /// same objects; a nested message adds its own content hash, so two ChgData with equal operands
    /// hash alike.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (leftValue_ != null) hash ^= LeftValue.GetHashCode();
      if (rightValue_ != null) hash ^= RightValue.GetHashCode();
      if (ChgRelation != global::PB.ChgRelation.PlusAssign) hash ^= ChgRelation.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes Name, the two operands, the relation and then the unknown fields, each only when
    /// present or non-default.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Name.Length != 0) {
        // Tag 10 is field 1 with wire type 2, length-delimited: (1 << 3) | 2 = 10. WriteString
        // writes the UTF-8 byte length and then the bytes.
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (leftValue_ != null) {
        output.WriteRawTag(18);
        // WriteMessage writes the nested message's size before its content, so
        // LeftValue.CalculateSize runs as part of this call; tag 18 is (2 << 3) | 2.
        output.WriteMessage(LeftValue);
      }
      if (rightValue_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(RightValue);
      }
      if (ChgRelation != global::PB.ChgRelation.PlusAssign) {
        output.WriteRawTag(32);
        output.WriteEnum((int) ChgRelation);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// ComputeStringSize counts the length prefix and the UTF-8 bytes: Name "abc" costs 1 (tag) + 1
    /// (length) + 3 = 5 bytes, and a character outside ASCII adds two or more bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (leftValue_ != null) {
        // ComputeMessageSize also includes the nested length prefix, so even an empty CompareData
        // adds 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LeftValue);
      }
      if (rightValue_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RightValue);
      }
      if (ChgRelation != global::PB.ChgRelation.PlusAssign) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ChgRelation);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// When both messages hold a LeftValue, the two are merged field by field rather than replaced.
    /// When only the source holds one, a new CompareData is made first, so the source's object is
    /// never shared with this message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChgData other) {
      if (other == null) {
        return;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.leftValue_ != null) {
        if (leftValue_ == null) {
          LeftValue = new global::PB.CompareData();
        }
        LeftValue.MergeFrom(other.LeftValue);
      }
      if (other.rightValue_ != null) {
        if (rightValue_ == null) {
          RightValue = new global::PB.CompareData();
        }
        RightValue.MergeFrom(other.RightValue);
      }
      if (other.ChgRelation != global::PB.ChgRelation.PlusAssign) {
        ChgRelation = other.ChgRelation;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Parses ChgData fields from the stream, merging repeated occurrences of the message fields
    /// instead of replacing them.
    /// </summary>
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
            Name = input.ReadString();
            break;
          }
          case 18: {
            // A second tag 18 merges into the existing LeftValue instead of replacing it, which is
            // how protobuf combines a message field that appears more than once.
            if (leftValue_ == null) {
              LeftValue = new global::PB.CompareData();
            }
            // ReadMessage reads the length prefix, limits the input to that many bytes, and parses
            // CompareData inside that limit, so the nested loop stops at the operand's end rather
            // than at the end of the input.
            input.ReadMessage(LeftValue);
            break;
          }
          case 26: {
            if (rightValue_ == null) {
              RightValue = new global::PB.CompareData();
            }
            input.ReadMessage(RightValue);
            break;
          }
          case 32: {
            ChgRelation = (global::PB.ChgRelation) input.ReadEnum();
            break;
          }
        }
      }
    }


  }

  public sealed partial class OptionStoryData : pb::IMessage<OptionStoryData> {
    /// <summary>
    /// OptionStoryData groups a title, a float countdown, a list of SubOptionData and a recursion
    /// flag. The parser fills a fresh instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<OptionStoryData> _parser = new pb::MessageParser<OptionStoryData>(() => new OptionStoryData());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OptionStoryData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OptionStoryData() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Strings and scalars are assigned directly. The options list is cloned, and
    /// RepeatedField.Clone also clones each SubOptionData, so editing an option in the copy leaves
    /// the source untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OptionStoryData(OptionStoryData other) : this() {
      title_ = other.title_;
      countdown_ = other.countdown_;
      options_ = other.options_.Clone();
      isRecursion_ = other.isRecursion_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OptionStoryData Clone() {
      return new OptionStoryData(this);
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 1;
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title {
      get { return title_; }
      set {
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "countdown" field.</summary>
    public const int CountdownFieldNumber = 2;
    /// <summary>
    /// The countdown is a float that starts at 0F; 0F counts as absent.
    /// </summary>
    private float countdown_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Countdown {
      get { return countdown_; }
      set {
        countdown_ = value;
      }
    }

    /// <summary>Field number for the "options" field.</summary>
    public const int OptionsFieldNumber = 3;
    /// <summary>
    /// The codec pairs tag 26 (field 3, wire type 2) with SubOptionData's parser. RepeatedField
    /// uses it to write each option as its own tagged, length-prefixed entry and to read such
    /// entries back.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.SubOptionData> _repeated_options_codec
        = pb::FieldCodec.ForMessage(26, global::PB.SubOptionData.Parser);
    /// <summary>
    /// The list is readonly and has no setter, so callers add, remove or clear options on this
    /// instance instead of assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.SubOptionData> options_ = new pbc::RepeatedField<global::PB.SubOptionData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.SubOptionData> Options {
      get { return options_; }
    }

    /// <summary>Field number for the "isRecursion" field.</summary>
    public const int IsRecursionFieldNumber = 4;
    private bool isRecursion_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRecursion {
      get { return isRecursion_; }
      set {
        isRecursion_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OptionStoryData);
    }

    /// <summary>
    /// The countdown is compared by bit pattern rather than with ==, so two NaN values with the
    /// same bits count as equal and Equals agrees with GetHashCode.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OptionStoryData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Title != other.Title) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Countdown, other.Countdown)) return false;
      // RepeatedField equality needs the same count and equal elements in the same order, so
      // reordering the options makes the messages unequal.
      if(!options_.Equals(other.options_)) return false;
      if (IsRecursion != other.IsRecursion) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The list hash is mixed in even when the list is empty, which is harmless because every empty
    /// list hashes the same.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      if (Countdown != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Countdown);
      hash ^= options_.GetHashCode();
      if (IsRecursion != false) hash ^= IsRecursion.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the title, the countdown, each option and the flag in field-number order, followed by
    /// the unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Title.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Title);
      }
      // The countdown is written only when it differs from 0F. NaN differs from every value, so a
      // NaN countdown is written.
      if (Countdown != 0F) {
        // Tag 21 is field 2 with wire type 5, a fixed 32-bit value: (2 << 3) | 5 = 21.
        output.WriteRawTag(21);
        output.WriteFloat(Countdown);
      }
      // An empty list writes nothing; otherwise each option is written as a tag-26 entry in list
      // order.
      options_.WriteTo(output, _repeated_options_codec);
      if (IsRecursion != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsRecursion);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Adds the sizes of the present fields and the options list, matching exactly what WriteTo
    /// emits.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Title.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (Countdown != 0F) {
        // A float always costs one tag byte plus four fixed bytes, so no size helper is needed.
        size += 1 + 4;
      }
      size += options_.CalculateSize(_repeated_options_codec);
      if (IsRecursion != false) {
        // A bool costs one tag byte plus one value byte.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Scalars and strings overwrite only when non-default, and options append: merging two
    /// messages with two options each leaves four options, this message's two first.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OptionStoryData other) {
      if (other == null) {
        return;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      if (other.Countdown != 0F) {
        Countdown = other.Countdown;
      }
      options_.Add(other.options_);
      if (other.IsRecursion != false) {
        IsRecursion = other.IsRecursion;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Parses OptionStoryData fields; every tag 26 adds one more option.
    /// </summary>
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
            Title = input.ReadString();
            break;
          }
          case 21: {
            Countdown = input.ReadFloat();
            break;
          }
          case 26: {
            // AddEntriesFrom reads one SubOptionData per tag-26 entry, so options spread across
            // the stream are collected in the order they appear.
            options_.AddEntriesFrom(input, _repeated_options_codec);
            break;
          }
          case 32: {
            IsRecursion = input.ReadBool();
            break;
          }
        }
      }
    }


  }

  public sealed partial class SubOptionData : pb::IMessage<SubOptionData> {
    /// <summary>
    /// SubOptionData describes one option: content text, a next-story number, an optional
    /// CompareData condition with a condition value, a list of ChgData changes, two condition ids
    /// and a flag. The parser fills a fresh instance through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<SubOptionData> _parser = new pb::MessageParser<SubOptionData>(() => new SubOptionData());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SubOptionData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SubOptionData() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// ConditionData is cloned when present and stays null otherwise; the change list is cloned
    /// with its elements, and the rest are values or strings that can be shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SubOptionData(SubOptionData other) : this() {
      content_ = other.content_;
      nextStory_ = other.nextStory_;
      conditionData_ = other.conditionData_ != null ? other.conditionData_.Clone() : null;
      conditionValue_ = other.conditionValue_;
      chgDataList_ = other.chgDataList_.Clone();
      optionShowConditionId_ = other.optionShowConditionId_;
      recursionFinishConditionId_ = other.recursionFinishConditionId_;
      hasCg_ = other.hasCg_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SubOptionData Clone() {
      return new SubOptionData(this);
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 1;
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "nextStory" field.</summary>
    public const int NextStoryFieldNumber = 2;
    private int nextStory_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NextStory {
      get { return nextStory_; }
      set {
        nextStory_ = value;
      }
    }

    /// <summary>Field number for the "conditionData" field.</summary>
    public const int ConditionDataFieldNumber = 3;
    /// <summary>
    /// Null means no condition is attached; an empty CompareData counts as present and is written.
    /// </summary>
    private global::PB.CompareData conditionData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CompareData ConditionData {
      get { return conditionData_; }
      set {
        conditionData_ = value;
      }
    }

    /// <summary>Field number for the "conditionValue" field.</summary>
    public const int ConditionValueFieldNumber = 4;
    private int conditionValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConditionValue {
      get { return conditionValue_; }
      set {
        conditionValue_ = value;
      }
    }

    /// <summary>Field number for the "chgDataList" field.</summary>
    public const int ChgDataListFieldNumber = 5;
    /// <summary>
    /// The change codec uses tag 42, field 5 as length-delimited: (5 &lt;&lt; 3) | 2 = 42.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ChgData> _repeated_chgDataList_codec
        = pb::FieldCodec.ForMessage(42, global::PB.ChgData.Parser);
    /// <summary>
    /// Readonly list with no setter; callers edit it in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ChgData> chgDataList_ = new pbc::RepeatedField<global::PB.ChgData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ChgData> ChgDataList {
      get { return chgDataList_; }
    }

    /// <summary>Field number for the "optionShowConditionId" field.</summary>
    public const int OptionShowConditionIdFieldNumber = 6;
    private int optionShowConditionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OptionShowConditionId {
      get { return optionShowConditionId_; }
      set {
        optionShowConditionId_ = value;
      }
    }

    /// <summary>Field number for the "recursionFinishConditionId" field.</summary>
    public const int RecursionFinishConditionIdFieldNumber = 7;
    private int recursionFinishConditionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RecursionFinishConditionId {
      get { return recursionFinishConditionId_; }
      set {
        recursionFinishConditionId_ = value;
      }
    }

    /// <summary>Field number for the "hasCg" field.</summary>
    public const int HasCgFieldNumber = 8;
    private bool hasCg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool HasCg {
      get { return hasCg_; }
      set {
        hasCg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SubOptionData);
    }

    /// <summary>
    /// Compares all eight fields, the optional condition through object.Equals and the change list
    /// element by element in order, then the unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SubOptionData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Content != other.Content) return false;
      if (NextStory != other.NextStory) return false;
      if (!object.Equals(ConditionData, other.ConditionData)) return false;
      if (ConditionValue != other.ConditionValue) return false;
      if(!chgDataList_.Equals(other.chgDataList_)) return false;
      if (OptionShowConditionId != other.OptionShowConditionId) return false;
      if (RecursionFinishConditionId != other.RecursionFinishConditionId) return false;
      if (HasCg != other.HasCg) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// XORs the hashes of non-default fields into 1; the change list is always included, and the
    /// condition adds its content hash only when present.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (NextStory != 0) hash ^= NextStory.GetHashCode();
      if (conditionData_ != null) hash ^= ConditionData.GetHashCode();
      if (ConditionValue != 0) hash ^= ConditionValue.GetHashCode();
      hash ^= chgDataList_.GetHashCode();
      if (OptionShowConditionId != 0) hash ^= OptionShowConditionId.GetHashCode();
      if (RecursionFinishConditionId != 0) hash ^= RecursionFinishConditionId.GetHashCode();
      if (HasCg != false) hash ^= HasCg.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields 1 to 8 in order; the change list sits between ConditionValue and
    /// OptionShowConditionId so the bytes stay in field-number order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Content.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Content);
      }
      if (NextStory != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(NextStory);
      }
      if (conditionData_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ConditionData);
      }
      if (ConditionValue != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ConditionValue);
      }
      // Each ChgData becomes a tag-42 entry with its own length prefix; an empty list writes
      // nothing.
      chgDataList_.WriteTo(output, _repeated_chgDataList_codec);
      if (OptionShowConditionId != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(OptionShowConditionId);
      }
      if (RecursionFinishConditionId != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(RecursionFinishConditionId);
      }
      if (HasCg != false) {
        // Tag 64 is field 8 as a varint: (8 << 3) | 0 = 64; WriteBool writes the single byte 1,
        // since false was filtered out above.
        output.WriteRawTag(64);
        output.WriteBool(HasCg);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// All tags here are below 128, so each present scalar or string costs one tag byte plus its
    /// value, and the change list adds its own total.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (NextStory != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NextStory);
      }
      if (conditionData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ConditionData);
      }
      if (ConditionValue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConditionValue);
      }
      size += chgDataList_.CalculateSize(_repeated_chgDataList_codec);
      if (OptionShowConditionId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OptionShowConditionId);
      }
      if (RecursionFinishConditionId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RecursionFinishConditionId);
      }
      if (HasCg != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges the condition into an existing one, creating one first if needed, appends the
    /// source's changes, and overwrites the other fields only with non-default values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SubOptionData other) {
      if (other == null) {
        return;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      if (other.NextStory != 0) {
        NextStory = other.NextStory;
      }
      // When only the source has a condition, a new CompareData is made and merged into, so the
      // two messages never share one condition object.
      if (other.conditionData_ != null) {
        if (conditionData_ == null) {
          ConditionData = new global::PB.CompareData();
        }
        ConditionData.MergeFrom(other.ConditionData);
      }
      if (other.ConditionValue != 0) {
        ConditionValue = other.ConditionValue;
      }
      chgDataList_.Add(other.chgDataList_);
      if (other.OptionShowConditionId != 0) {
        OptionShowConditionId = other.OptionShowConditionId;
      }
      if (other.RecursionFinishConditionId != 0) {
        RecursionFinishConditionId = other.RecursionFinishConditionId;
      }
      if (other.HasCg != false) {
        HasCg = other.HasCg;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Parses SubOptionData fields, merging repeated condition messages and appending each change
    /// entry.
    /// </summary>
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
            Content = input.ReadString();
            break;
          }
          case 16: {
            NextStory = input.ReadInt32();
            break;
          }
          case 26: {
            if (conditionData_ == null) {
              ConditionData = new global::PB.CompareData();
            }
            input.ReadMessage(ConditionData);
            break;
          }
          case 32: {
            ConditionValue = input.ReadInt32();
            break;
          }
          case 42: {
            // Each tag-42 entry adds one ChgData, kept in stream order.
            chgDataList_.AddEntriesFrom(input, _repeated_chgDataList_codec);
            break;
          }
          case 48: {
            OptionShowConditionId = input.ReadInt32();
            break;
          }
          case 56: {
            RecursionFinishConditionId = input.ReadInt32();
            break;
          }
          case 64: {
            // ReadBool reads a varint and treats any nonzero value as true, so an encoded 2 still
            // sets HasCg.
            HasCg = input.ReadBool();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ConditionStoryData : pb::IMessage<ConditionStoryData> {
    /// <summary>
    /// ConditionStoryData pairs a condition id with a next-story number, both ints that start at 0.
    /// Its parser fills a fresh instance through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<ConditionStoryData> _parser = new pb::MessageParser<ConditionStoryData>(() => new ConditionStoryData());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConditionStoryData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConditionStoryData() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Both fields are ints, so the copy shares nothing with the source except what
    /// UnknownFieldSet.Clone produces.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConditionStoryData(ConditionStoryData other) : this() {
      conditionId_ = other.conditionId_;
      nextStory_ = other.nextStory_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConditionStoryData Clone() {
      return new ConditionStoryData(this);
    }

    /// <summary>Field number for the "conditionId" field.</summary>
    public const int ConditionIdFieldNumber = 1;
    private int conditionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ConditionId {
      get { return conditionId_; }
      set {
        conditionId_ = value;
      }
    }

    /// <summary>Field number for the "nextStory" field.</summary>
    public const int NextStoryFieldNumber = 2;
    private int nextStory_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NextStory {
      get { return nextStory_; }
      set {
        nextStory_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConditionStoryData);
    }

    /// <summary>
    /// Equal when both ids and the unknown fields match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConditionStoryData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ConditionId != other.ConditionId) return false;
      if (NextStory != other.NextStory) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in each non-zero field: ConditionId 3 and NextStory 10 give 1 ^ 3 ^ 10
    /// = 8.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ConditionId != 0) hash ^= ConditionId.GetHashCode();
      if (NextStory != 0) hash ^= NextStory.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tag 8 for ConditionId and tag 16 for NextStory, each only when non-zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ConditionId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ConditionId);
      }
      if (NextStory != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(NextStory);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Example: ConditionId 3 and NextStory 200 cost (1 + 1) + (1 + 2) = 5 bytes, because 200 is
    /// above 127 and needs two varint bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ConditionId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ConditionId);
      }
      if (NextStory != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(NextStory);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A zero in the source never overwrites, so merging cannot set either id back to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConditionStoryData other) {
      if (other == null) {
        return;
      }
      if (other.ConditionId != 0) {
        ConditionId = other.ConditionId;
      }
      if (other.NextStory != 0) {
        NextStory = other.NextStory;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tag 8 into ConditionId and tag 16 into NextStory; other tags go to the unknown fields.
    /// </summary>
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
            ConditionId = input.ReadInt32();
            break;
          }
          case 16: {
            NextStory = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ConditionList : pb::IMessage<ConditionList> {
    /// <summary>
    /// ConditionList wraps one repeated field of ChoiceCondition entries. The parser fills a fresh
    /// instance through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<ConditionList> _parser = new pb::MessageParser<ConditionList>(() => new ConditionList());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConditionList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConditionList() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Clones the list together with each ChoiceCondition, so the copy can be edited freely.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConditionList(ConditionList other) : this() {
      conditions_ = other.conditions_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConditionList Clone() {
      return new ConditionList(this);
    }

    /// <summary>Field number for the "conditions" field.</summary>
    public const int ConditionsFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1, length-delimited: (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ChoiceCondition> _repeated_conditions_codec
        = pb::FieldCodec.ForMessage(10, global::PB.ChoiceCondition.Parser);
    private readonly pbc::RepeatedField<global::PB.ChoiceCondition> conditions_ = new pbc::RepeatedField<global::PB.ChoiceCondition>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ChoiceCondition> Conditions {
      get { return conditions_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConditionList);
    }

    /// <summary>
    /// Equal only when both lists hold equal conditions in the same order and the unknown fields
    /// match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConditionList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!conditions_.Equals(other.conditions_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Hashes the list contents, so moving a condition within the list usually changes the hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= conditions_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each condition is written as a tag-10 entry with a length prefix; an empty list writes
    /// nothing but the unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      conditions_.WriteTo(output, _repeated_conditions_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// The size is the sum over all entries of tag byte, length prefix and condition size, plus the
    /// unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += conditions_.CalculateSize(_repeated_conditions_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Appends the source's conditions after this list's own; nothing is deduplicated, so merging a
    /// list with itself doubles it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConditionList other) {
      if (other == null) {
        return;
      }
      conditions_.Add(other.conditions_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Every tag 10 adds one ChoiceCondition in stream order.
    /// </summary>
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
            conditions_.AddEntriesFrom(input, _repeated_conditions_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ChoiceCondition : pb::IMessage<ChoiceCondition> {
    /// <summary>
    /// ChoiceCondition holds an index, a name, a condition type, a relation, a list of integer
    /// indexes, two CompareData operands and a compare type. The parser fills a fresh instance
    /// through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<ChoiceCondition> _parser = new pb::MessageParser<ChoiceCondition>(() => new ChoiceCondition());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChoiceCondition> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChoiceCondition() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// The integer index list and both operands are cloned; null operands stay null; the rest are
    /// values or strings.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChoiceCondition(ChoiceCondition other) : this() {
      index_ = other.index_;
      name_ = other.name_;
      type_ = other.type_;
      relation_ = other.relation_;
      conditionIndexList_ = other.conditionIndexList_.Clone();
      leftValue_ = other.leftValue_ != null ? other.leftValue_.Clone() : null;
      rightValue_ = other.rightValue_ != null ? other.rightValue_.Clone() : null;
      compareType_ = other.compareType_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChoiceCondition Clone() {
      return new ChoiceCondition(this);
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 1;
    private int index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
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

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 3;
    /// <summary>
    /// ValueCompare is the starting value and is skipped on the wire, in the hash and in merges.
    /// </summary>
    private global::PB.ChoiceConditionType type_ = global::PB.ChoiceConditionType.ValueCompare;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ChoiceConditionType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "relation" field.</summary>
    public const int RelationFieldNumber = 4;
    /// <summary>
    /// AndRelation is the starting value and is treated as absent.
    /// </summary>
    private global::PB.ConditionRelation relation_ = global::PB.ConditionRelation.AndRelation;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ConditionRelation Relation {
      get { return relation_; }
      set {
        relation_ = value;
      }
    }

    /// <summary>Field number for the "conditionIndexList" field.</summary>
    public const int ConditionIndexListFieldNumber = 5;
    /// <summary>
    /// ForInt32(42) uses the packed form: field 5 with wire type 2, (5 &lt;&lt; 3) | 2 = 42, so all
    /// indexes are written together in one length-prefixed block of varints.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_conditionIndexList_codec
        = pb::FieldCodec.ForInt32(42);
    /// <summary>
    /// Readonly list of ints; callers change it in place and never replace it.
    /// </summary>
    private readonly pbc::RepeatedField<int> conditionIndexList_ = new pbc::RepeatedField<int>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> ConditionIndexList {
      get { return conditionIndexList_; }
    }

    /// <summary>Field number for the "leftValue" field.</summary>
    public const int LeftValueFieldNumber = 6;
    private global::PB.CompareData leftValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CompareData LeftValue {
      get { return leftValue_; }
      set {
        leftValue_ = value;
      }
    }

    /// <summary>Field number for the "rightValue" field.</summary>
    public const int RightValueFieldNumber = 7;
    private global::PB.CompareData rightValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CompareData RightValue {
      get { return rightValue_; }
      set {
        rightValue_ = value;
      }
    }

    /// <summary>Field number for the "compareType" field.</summary>
    public const int CompareTypeFieldNumber = 8;
    /// <summary>
    /// Equal is the starting compare type and is treated as absent.
    /// </summary>
    private global::PB.CompareType compareType_ = global::PB.CompareType.Equal;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CompareType CompareType {
      get { return compareType_; }
      set {
        compareType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChoiceCondition);
    }

    /// <summary>
    /// Compares the scalar fields, the index list in order, both operands through object.Equals and
    /// the compare type, then the unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChoiceCondition other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Index != other.Index) return false;
      if (Name != other.Name) return false;
      if (Type != other.Type) return false;
      if (Relation != other.Relation) return false;
      if(!conditionIndexList_.Equals(other.conditionIndexList_)) return false;
      if (!object.Equals(LeftValue, other.LeftValue)) return false;
      if (!object.Equals(RightValue, other.RightValue)) return false;
      if (CompareType != other.CompareType) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The index list is always hashed; each operand adds its content hash only when present.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Index != 0) hash ^= Index.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Type != global::PB.ChoiceConditionType.ValueCompare) hash ^= Type.GetHashCode();
      if (Relation != global::PB.ConditionRelation.AndRelation) hash ^= Relation.GetHashCode();
      hash ^= conditionIndexList_.GetHashCode();
      if (leftValue_ != null) hash ^= LeftValue.GetHashCode();
      if (rightValue_ != null) hash ^= RightValue.GetHashCode();
      if (CompareType != global::PB.CompareType.Equal) hash ^= CompareType.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the eight fields in field-number order, with the packed index list between Relation
    /// and LeftValue.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Index != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Index);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Type != global::PB.ChoiceConditionType.ValueCompare) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Type);
      }
      if (Relation != global::PB.ConditionRelation.AndRelation) {
        output.WriteRawTag(32);
        output.WriteEnum((int) Relation);
      }
      // An empty list writes nothing. The list [1, 300] writes tag 42, a length of 3, then one
      // byte for 1 and two bytes for 300.
      conditionIndexList_.WriteTo(output, _repeated_conditionIndexList_codec);
      if (leftValue_ != null) {
        // Tag 50 is field 6 length-delimited, (6 << 3) | 2; tag 58 below is field 7 the same way.
        output.WriteRawTag(50);
        output.WriteMessage(LeftValue);
      }
      if (rightValue_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(RightValue);
      }
      if (CompareType != global::PB.CompareType.Equal) {
        output.WriteRawTag(64);
        output.WriteEnum((int) CompareType);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Tags for fields 1 to 8 fit in one byte, so each present field costs one tag byte plus its
    /// value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Type != global::PB.ChoiceConditionType.ValueCompare) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Relation != global::PB.ConditionRelation.AndRelation) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Relation);
      }
      // For the packed list the size counts the tag, the length prefix and every varint: [1, 300]
      // gives 1 + 1 + 3 = 5 bytes.
      size += conditionIndexList_.CalculateSize(_repeated_conditionIndexList_codec);
      if (leftValue_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LeftValue);
      }
      if (rightValue_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RightValue);
      }
      if (CompareType != global::PB.CompareType.Equal) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CompareType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Appends the source's indexes, merges each operand into any existing one (creating it first
    /// when missing) and overwrites the other fields only with non-default values.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChoiceCondition other) {
      if (other == null) {
        return;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Type != global::PB.ChoiceConditionType.ValueCompare) {
        Type = other.Type;
      }
      if (other.Relation != global::PB.ConditionRelation.AndRelation) {
        Relation = other.Relation;
      }
      conditionIndexList_.Add(other.conditionIndexList_);
      if (other.leftValue_ != null) {
        if (leftValue_ == null) {
          LeftValue = new global::PB.CompareData();
        }
        LeftValue.MergeFrom(other.LeftValue);
      }
      if (other.rightValue_ != null) {
        if (rightValue_ == null) {
          RightValue = new global::PB.CompareData();
        }
        RightValue.MergeFrom(other.RightValue);
      }
      if (other.CompareType != global::PB.CompareType.Equal) {
        CompareType = other.CompareType;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Parses ChoiceCondition fields, accepting the index list in packed or single-value form.
    /// </summary>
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
            Index = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            Type = (global::PB.ChoiceConditionType) input.ReadEnum();
            break;
          }
          case 32: {
            Relation = (global::PB.ConditionRelation) input.ReadEnum();
            break;
          }
          // Both 42 (packed) and 40 (field 5 as a single varint, (5 << 3) | 0) reach
          // AddEntriesFrom, which checks the tag to pick the form, so senders that write each
          // index separately are still read correctly.
          case 42:
          case 40: {
            conditionIndexList_.AddEntriesFrom(input, _repeated_conditionIndexList_codec);
            break;
          }
          case 50: {
            // A repeated tag 50 merges into the existing LeftValue instead of replacing it.
            if (leftValue_ == null) {
              LeftValue = new global::PB.CompareData();
            }
            input.ReadMessage(LeftValue);
            break;
          }
          case 58: {
            if (rightValue_ == null) {
              RightValue = new global::PB.CompareData();
            }
            input.ReadMessage(RightValue);
            break;
          }
          case 64: {
            // Unnamed numbers are kept as they are by the enum cast.
            CompareType = (global::PB.CompareType) input.ReadEnum();
            break;
          }
        }
      }
    }


  }

  public sealed partial class TextInputStoryData : pb::IMessage<TextInputStoryData> {
    /// <summary>
    /// TextInputStoryData carries an input type, a title, a tips text, a name index, a right answer
    /// and an approximate answer with a jump story id for each, a wrong-answer jump id and a
    /// default input. The parser fills a fresh instance through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<TextInputStoryData> _parser = new pb::MessageParser<TextInputStoryData>(() => new TextInputStoryData());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TextInputStoryData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TextInputStoryData() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// All ten fields are enums, ints or strings, so plain assignment is a full copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TextInputStoryData(TextInputStoryData other) : this() {
      type_ = other.type_;
      title_ = other.title_;
      tipsContent_ = other.tipsContent_;
      gNameIndex_ = other.gNameIndex_;
      rightAnswer_ = other.rightAnswer_;
      approximateAnswer_ = other.approximateAnswer_;
      rightJumpStoryId_ = other.rightJumpStoryId_;
      approximateJumpStoryId_ = other.approximateJumpStoryId_;
      wrongJumpStoryId_ = other.wrongJumpStoryId_;
      defaultInput_ = other.defaultInput_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TextInputStoryData Clone() {
      return new TextInputStoryData(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// SetName is the starting input type and is left off the wire.
    /// </summary>
    private global::PB.TextInputType type_ = global::PB.TextInputType.SetName;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.TextInputType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 2;
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title {
      get { return title_; }
      set {
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tipsContent" field.</summary>
    public const int TipsContentFieldNumber = 3;
    private string tipsContent_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TipsContent {
      get { return tipsContent_; }
      set {
        tipsContent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "gNameIndex" field.</summary>
    public const int GNameIndexFieldNumber = 4;
    private int gNameIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GNameIndex {
      get { return gNameIndex_; }
      set {
        gNameIndex_ = value;
      }
    }

    /// <summary>Field number for the "rightAnswer" field.</summary>
    public const int RightAnswerFieldNumber = 5;
    /// <summary>
    /// The two answer strings start empty; an empty answer is not written, so a reader sees it as
    /// empty as well.
    /// </summary>
    private string rightAnswer_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RightAnswer {
      get { return rightAnswer_; }
      set {
        rightAnswer_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "approximateAnswer" field.</summary>
    public const int ApproximateAnswerFieldNumber = 6;
    private string approximateAnswer_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ApproximateAnswer {
      get { return approximateAnswer_; }
      set {
        approximateAnswer_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "rightJumpStoryId" field.</summary>
    public const int RightJumpStoryIdFieldNumber = 7;
    private int rightJumpStoryId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RightJumpStoryId {
      get { return rightJumpStoryId_; }
      set {
        rightJumpStoryId_ = value;
      }
    }

    /// <summary>Field number for the "approximateJumpStoryId" field.</summary>
    public const int ApproximateJumpStoryIdFieldNumber = 8;
    private int approximateJumpStoryId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ApproximateJumpStoryId {
      get { return approximateJumpStoryId_; }
      set {
        approximateJumpStoryId_ = value;
      }
    }

    /// <summary>Field number for the "wrongJumpStoryId" field.</summary>
    public const int WrongJumpStoryIdFieldNumber = 9;
    private int wrongJumpStoryId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int WrongJumpStoryId {
      get { return wrongJumpStoryId_; }
      set {
        wrongJumpStoryId_ = value;
      }
    }

    /// <summary>Field number for the "defaultInput" field.</summary>
    public const int DefaultInputFieldNumber = 10;
    private string defaultInput_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DefaultInput {
      get { return defaultInput_; }
      set {
        defaultInput_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TextInputStoryData);
    }

    /// <summary>
    /// String fields compare with != , which in C# is ordinal and case-sensitive, so answers that
    /// differ only in letter case make the messages unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TextInputStoryData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Title != other.Title) return false;
      if (TipsContent != other.TipsContent) return false;
      if (GNameIndex != other.GNameIndex) return false;
      if (RightAnswer != other.RightAnswer) return false;
      if (ApproximateAnswer != other.ApproximateAnswer) return false;
      if (RightJumpStoryId != other.RightJumpStoryId) return false;
      if (ApproximateJumpStoryId != other.ApproximateJumpStoryId) return false;
      if (WrongJumpStoryId != other.WrongJumpStoryId) return false;
      if (DefaultInput != other.DefaultInput) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Each non-empty string and non-zero int is XORed into the starting value 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != global::PB.TextInputType.SetName) hash ^= Type.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      if (TipsContent.Length != 0) hash ^= TipsContent.GetHashCode();
      if (GNameIndex != 0) hash ^= GNameIndex.GetHashCode();
      if (RightAnswer.Length != 0) hash ^= RightAnswer.GetHashCode();
      if (ApproximateAnswer.Length != 0) hash ^= ApproximateAnswer.GetHashCode();
      if (RightJumpStoryId != 0) hash ^= RightJumpStoryId.GetHashCode();
      if (ApproximateJumpStoryId != 0) hash ^= ApproximateJumpStoryId.GetHashCode();
      if (WrongJumpStoryId != 0) hash ^= WrongJumpStoryId.GetHashCode();
      if (DefaultInput.Length != 0) hash ^= DefaultInput.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields 1 to 10 in order; strings use wire type 2 and ints and the enum use varints.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != global::PB.TextInputType.SetName) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Title.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Title);
      }
      if (TipsContent.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(TipsContent);
      }
      if (GNameIndex != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(GNameIndex);
      }
      if (RightAnswer.Length != 0) {
        // Tag 42 is field 5 length-delimited, (5 << 3) | 2; tags 50 and 82 below are fields 6 and
        // 10 the same way, e.g. (10 << 3) | 2 = 82.
        output.WriteRawTag(42);
        output.WriteString(RightAnswer);
      }
      if (ApproximateAnswer.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ApproximateAnswer);
      }
      if (RightJumpStoryId != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(RightJumpStoryId);
      }
      if (ApproximateJumpStoryId != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(ApproximateJumpStoryId);
      }
      if (WrongJumpStoryId != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(WrongJumpStoryId);
      }
      if (DefaultInput.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(DefaultInput);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Every field number here is at most 10, so each present field costs exactly one tag byte plus
    /// its value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::PB.TextInputType.SetName) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Title.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (TipsContent.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TipsContent);
      }
      if (GNameIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GNameIndex);
      }
      if (RightAnswer.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RightAnswer);
      }
      if (ApproximateAnswer.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ApproximateAnswer);
      }
      if (RightJumpStoryId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RightJumpStoryId);
      }
      if (ApproximateJumpStoryId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ApproximateJumpStoryId);
      }
      if (WrongJumpStoryId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WrongJumpStoryId);
      }
      if (DefaultInput.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DefaultInput);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Non-empty strings and non-zero ids overwrite; an empty or zero source value keeps this
    /// message's value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TextInputStoryData other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::PB.TextInputType.SetName) {
        Type = other.Type;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      if (other.TipsContent.Length != 0) {
        TipsContent = other.TipsContent;
      }
      if (other.GNameIndex != 0) {
        GNameIndex = other.GNameIndex;
      }
      if (other.RightAnswer.Length != 0) {
        RightAnswer = other.RightAnswer;
      }
      if (other.ApproximateAnswer.Length != 0) {
        ApproximateAnswer = other.ApproximateAnswer;
      }
      if (other.RightJumpStoryId != 0) {
        RightJumpStoryId = other.RightJumpStoryId;
      }
      if (other.ApproximateJumpStoryId != 0) {
        ApproximateJumpStoryId = other.ApproximateJumpStoryId;
      }
      if (other.WrongJumpStoryId != 0) {
        WrongJumpStoryId = other.WrongJumpStoryId;
      }
      if (other.DefaultInput.Length != 0) {
        DefaultInput = other.DefaultInput;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Parses the ten fields by tag; later occurrences of a tag overwrite earlier ones.
    /// </summary>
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
            Type = (global::PB.TextInputType) input.ReadEnum();
            break;
          }
          case 18: {
            Title = input.ReadString();
            break;
          }
          case 26: {
            TipsContent = input.ReadString();
            break;
          }
          case 32: {
            GNameIndex = input.ReadInt32();
            break;
          }
          case 42: {
            RightAnswer = input.ReadString();
            break;
          }
          case 50: {
            ApproximateAnswer = input.ReadString();
            break;
          }
          case 56: {
            RightJumpStoryId = input.ReadInt32();
            break;
          }
          case 64: {
            ApproximateJumpStoryId = input.ReadInt32();
            break;
          }
          case 72: {
            WrongJumpStoryId = input.ReadInt32();
            break;
          }
          case 82: {
            DefaultInput = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class AvgStoryData : pb::IMessage<AvgStoryData> {
    /// <summary>
    /// AvgStoryData is the per-story record, with field numbers running from 1 to 73. It holds ids,
    /// enums, floats, strings, nested messages and five repeated fields. The parser fills a fresh
    /// instance through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<AvgStoryData> _parser = new pb::MessageParser<AvgStoryData>(() => new AvgStoryData());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AvgStoryData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up position 15 in the AvgStoryReflection message list.
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgStoryData() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies every field: scalars, enums and strings by assignment, nested messages by Clone when
    /// present, and repeated fields by RepeatedField.Clone, so no nested object is shared between
    /// the copy and the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgStoryData(AvgStoryData other) : this() {
      storyId_ = other.storyId_;
      defaultNextStory_ = other.defaultNextStory_;
      backImageId_ = other.backImageId_;
      storyType_ = other.storyType_;
      bgChgType_ = other.bgChgType_;
      bgChgColor_ = other.bgChgColor_;
      bgInitAligned_ = other.bgInitAligned_;
      delayTime_ = other.delayTime_;
      deltaX_ = other.deltaX_;
      bgMoveStyle_ = other.bgMoveStyle_;
      bgMoveSpeed_ = other.bgMoveSpeed_;
      showText_ = other.showText_;
      // TalkParamList, OptionList, InputFragment, ConditionLibrary, ActionSelectData,
      // ProgressTipParamList, AvgGameData, AdvanceOption, AvgBgText and AvgBgAnimUnit all follow
      // this pattern, where a null stays null.
      talkParamList_ = other.talkParamList_ != null ? other.talkParamList_.Clone() : null;
      asideBg_ = other.asideBg_;
      showTalkCharacterName_ = other.showTalkCharacterName_;
      talkSpecialName_ = other.talkSpecialName_;
      talkNpcIndex_ = other.talkNpcIndex_;
      standImgCount_ = other.standImgCount_;
      // StandImgArray, ChgDataList, SwitchStoryList, AvgBgPositionEffect and SoundEffectList are
      // cloned together with their elements.
      standImgArray_ = other.standImgArray_.Clone();
      leftIsTop_ = other.leftIsTop_;
      propId_ = other.propId_;
      propRewardTips_ = other.propRewardTips_;
      chgDataList_ = other.chgDataList_.Clone();
      optionList_ = other.optionList_ != null ? other.optionList_.Clone() : null;
      inputFragment_ = other.inputFragment_ != null ? other.inputFragment_.Clone() : null;
      conditionLibrary_ = other.conditionLibrary_ != null ? other.conditionLibrary_.Clone() : null;
      switchStoryList_ = other.switchStoryList_.Clone();
      noPlayFragment_ = other.noPlayFragment_;
      actionSelectData_ = other.actionSelectData_ != null ? other.actionSelectData_.Clone() : null;
      progressTip_ = other.progressTip_;
      progressTipParamList_ = other.progressTipParamList_ != null ? other.progressTipParamList_.Clone() : null;
      bgMusicId_ = other.bgMusicId_;
      bgMusicCmd_ = other.bgMusicCmd_;
      soundEffectPlaytime_ = other.soundEffectPlaytime_;
      soundEffectId_ = other.soundEffectId_;
      npcVoiceId_ = other.npcVoiceId_;
      frameAniPrefabName_ = other.frameAniPrefabName_;
      isBgShake_ = other.isBgShake_;
      avgBgPositionEffect_ = other.avgBgPositionEffect_.Clone();
      cameraTopEffect_ = other.cameraTopEffect_;
      cameraBottomEffect_ = other.cameraBottomEffect_;
      cameraLeftEffect_ = other.cameraLeftEffect_;
      cameraRightEffect_ = other.cameraRightEffect_;
      isShowTextCenter_ = other.isShowTextCenter_;
      unlockDataType_ = other.unlockDataType_;
      unlockId_ = other.unlockId_;
      overType_ = other.overType_;
      actorTalkType_ = other.actorTalkType_;
      npcTalkPosition_ = other.npcTalkPosition_;
      avgBgName_ = other.avgBgName_;
      propName_ = other.propName_;
      soundEffectName_ = other.soundEffectName_;
      npcVoiceName_ = other.npcVoiceName_;
      bgmName_ = other.bgmName_;
      cvTalkTimeScale_ = other.cvTalkTimeScale_;
      bgShakeTime_ = other.bgShakeTime_;
      avgGameData_ = other.avgGameData_ != null ? other.avgGameData_.Clone() : null;
      isParallelActor_ = other.isParallelActor_;
      advanceOption_ = other.advanceOption_ != null ? other.advanceOption_.Clone() : null;
      soundEffectList_ = other.soundEffectList_.Clone();
      avgBgText_ = other.avgBgText_ != null ? other.avgBgText_.Clone() : null;
      progress_ = other.progress_;
      avgBgAnimUnit_ = other.avgBgAnimUnit_ != null ? other.avgBgAnimUnit_.Clone() : null;
      bgFadeEffectName_ = other.bgFadeEffectName_;
      bgChgWaitTime_ = other.bgChgWaitTime_;
      bgFinishTime_ = other.bgFinishTime_;
      dialogShakeTime_ = other.dialogShakeTime_;
      selfDialogFace_ = other.selfDialogFace_;
      specialSelfClothId_ = other.specialSelfClothId_;
      defaultAutoNextDelay_ = other.defaultAutoNextDelay_;
      specialAutoNextDelay_ = other.specialAutoNextDelay_;
      videoName_ = other.videoName_;
      autoNextStoryWaitSecond_ = other.autoNextStoryWaitSecond_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgStoryData Clone() {
      return new AvgStoryData(this);
    }

    /// <summary>Field number for the "storyId" field.</summary>
    public const int StoryIdFieldNumber = 1;
    private int storyId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StoryId {
      get { return storyId_; }
      set {
        storyId_ = value;
      }
    }

    /// <summary>Field number for the "defaultNextStory" field.</summary>
    public const int DefaultNextStoryFieldNumber = 2;
    private int defaultNextStory_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DefaultNextStory {
      get { return defaultNextStory_; }
      set {
        defaultNextStory_ = value;
      }
    }

    /// <summary>Field number for the "backImageId" field.</summary>
    public const int BackImageIdFieldNumber = 3;
    private int backImageId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BackImageId {
      get { return backImageId_; }
      set {
        backImageId_ = value;
      }
    }

    /// <summary>Field number for the "storyType" field.</summary>
    public const int StoryTypeFieldNumber = 4;
    /// <summary>
    /// Aside is the starting story type; like every enum field here, it is skipped while it holds
    /// its starting value.
    /// </summary>
    private global::PB.AvgStoryType storyType_ = global::PB.AvgStoryType.Aside;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.AvgStoryType StoryType {
      get { return storyType_; }
      set {
        storyType_ = value;
      }
    }

    /// <summary>Field number for the "bgChgType" field.</summary>
    public const int BgChgTypeFieldNumber = 5;
    private global::PB.FragmentBgChgEffect bgChgType_ = global::PB.FragmentBgChgEffect.NoChg;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.FragmentBgChgEffect BgChgType {
      get { return bgChgType_; }
      set {
        bgChgType_ = value;
      }
    }

    /// <summary>Field number for the "bgChgColor" field.</summary>
    public const int BgChgColorFieldNumber = 6;
    private string bgChgColor_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BgChgColor {
      get { return bgChgColor_; }
      set {
        bgChgColor_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bgInitAligned" field.</summary>
    public const int BgInitAlignedFieldNumber = 7;
    private global::PB.FragmentBgInitAligned bgInitAligned_ = global::PB.FragmentBgInitAligned.Center;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.FragmentBgInitAligned BgInitAligned {
      get { return bgInitAligned_; }
      set {
        bgInitAligned_ = value;
      }
    }

    /// <summary>Field number for the "delayTime" field.</summary>
    public const int DelayTimeFieldNumber = 8;
    /// <summary>
    /// Floats such as DelayTime start at 0F and are written as four fixed bytes whenever they
    /// differ from 0F.
    /// </summary>
    private float delayTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float DelayTime {
      get { return delayTime_; }
      set {
        delayTime_ = value;
      }
    }

    /// <summary>Field number for the "deltaX" field.</summary>
    public const int DeltaXFieldNumber = 9;
    private float deltaX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float DeltaX {
      get { return deltaX_; }
      set {
        deltaX_ = value;
      }
    }

    /// <summary>Field number for the "bgMoveStyle" field.</summary>
    public const int BgMoveStyleFieldNumber = 10;
    private global::PB.AvgBgMoveStyle bgMoveStyle_ = global::PB.AvgBgMoveStyle.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.AvgBgMoveStyle BgMoveStyle {
      get { return bgMoveStyle_; }
      set {
        bgMoveStyle_ = value;
      }
    }

    /// <summary>Field number for the "bgMoveSpeed" field.</summary>
    public const int BgMoveSpeedFieldNumber = 11;
    private global::PB.AvgBgMoveSpeed bgMoveSpeed_ = global::PB.AvgBgMoveSpeed.Default;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.AvgBgMoveSpeed BgMoveSpeed {
      get { return bgMoveSpeed_; }
      set {
        bgMoveSpeed_ = value;
      }
    }

    /// <summary>Field number for the "showText" field.</summary>
    public const int ShowTextFieldNumber = 12;
    private string showText_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ShowText {
      get { return showText_; }
      set {
        showText_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "talkParamList" field.</summary>
    public const int TalkParamListFieldNumber = 13;
    /// <summary>
    /// Null means no talk parameters; the field is written only when non-null, even if the object
    /// is empty.
    /// </summary>
    private global::PB.TalkParamList talkParamList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.TalkParamList TalkParamList {
      get { return talkParamList_; }
      set {
        talkParamList_ = value;
      }
    }

    /// <summary>Field number for the "asideBg" field.</summary>
    public const int AsideBgFieldNumber = 14;
    private global::PB.AsideBgType asideBg_ = global::PB.AsideBgType.Big;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.AsideBgType AsideBg {
      get { return asideBg_; }
      set {
        asideBg_ = value;
      }
    }

    /// <summary>Field number for the "showTalkCharacterName" field.</summary>
    public const int ShowTalkCharacterNameFieldNumber = 15;
    private bool showTalkCharacterName_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ShowTalkCharacterName {
      get { return showTalkCharacterName_; }
      set {
        showTalkCharacterName_ = value;
      }
    }

    /// <summary>Field number for the "talkSpecialName" field.</summary>
    public const int TalkSpecialNameFieldNumber = 16;
    private string talkSpecialName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TalkSpecialName {
      get { return talkSpecialName_; }
      set {
        talkSpecialName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "talkNpcIndex" field.</summary>
    public const int TalkNpcIndexFieldNumber = 17;
    private int talkNpcIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TalkNpcIndex {
      get { return talkNpcIndex_; }
      set {
        talkNpcIndex_ = value;
      }
    }

    /// <summary>Field number for the "standImgCount" field.</summary>
    public const int StandImgCountFieldNumber = 18;
    /// <summary>
    /// Nothing in this class ties StandImgCount to the number of items in StandImgArray; the two
    /// are stored, compared and merged independently.
    /// </summary>
    private int standImgCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int StandImgCount {
      get { return standImgCount_; }
      set {
        standImgCount_ = value;
      }
    }

    /// <summary>Field number for the "standImgArray" field.</summary>
    public const int StandImgArrayFieldNumber = 19;
    /// <summary>
    /// Tag 154 is field 19 length-delimited: (19 &lt;&lt; 3) | 2 = 154. Because 154 exceeds 127,
    /// each entry's tag takes the two varint bytes 154 and 1.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.StandImgData> _repeated_standImgArray_codec
        = pb::FieldCodec.ForMessage(154, global::PB.StandImgData.Parser);
    /// <summary>
    /// Readonly list; items are added or removed on this instance.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.StandImgData> standImgArray_ = new pbc::RepeatedField<global::PB.StandImgData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.StandImgData> StandImgArray {
      get { return standImgArray_; }
    }

    /// <summary>Field number for the "leftIsTop" field.</summary>
    public const int LeftIsTopFieldNumber = 20;
    private bool leftIsTop_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool LeftIsTop {
      get { return leftIsTop_; }
      set {
        leftIsTop_ = value;
      }
    }

    /// <summary>Field number for the "propId" field.</summary>
    public const int PropIdFieldNumber = 21;
    private int propId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int PropId {
      get { return propId_; }
      set {
        propId_ = value;
      }
    }

    /// <summary>Field number for the "propRewardTips" field.</summary>
    public const int PropRewardTipsFieldNumber = 22;
    private string propRewardTips_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PropRewardTips {
      get { return propRewardTips_; }
      set {
        propRewardTips_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "chgDataList" field.</summary>
    public const int ChgDataListFieldNumber = 23;
    /// <summary>
    /// Tag 186 is field 23 length-delimited: (23 &lt;&lt; 3) | 2 = 186.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ChgData> _repeated_chgDataList_codec
        = pb::FieldCodec.ForMessage(186, global::PB.ChgData.Parser);
    private readonly pbc::RepeatedField<global::PB.ChgData> chgDataList_ = new pbc::RepeatedField<global::PB.ChgData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ChgData> ChgDataList {
      get { return chgDataList_; }
    }

    /// <summary>Field number for the "optionList" field.</summary>
    public const int OptionListFieldNumber = 24;
    private global::PB.OptionStoryData optionList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.OptionStoryData OptionList {
      get { return optionList_; }
      set {
        optionList_ = value;
      }
    }

    /// <summary>Field number for the "inputFragment" field.</summary>
    public const int InputFragmentFieldNumber = 25;
    private global::PB.TextInputStoryData inputFragment_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.TextInputStoryData InputFragment {
      get { return inputFragment_; }
      set {
        inputFragment_ = value;
      }
    }

    /// <summary>Field number for the "conditionLibrary" field.</summary>
    public const int ConditionLibraryFieldNumber = 26;
    private global::PB.ConditionList conditionLibrary_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ConditionList ConditionLibrary {
      get { return conditionLibrary_; }
      set {
        conditionLibrary_ = value;
      }
    }

    /// <summary>Field number for the "switchStoryList" field.</summary>
    public const int SwitchStoryListFieldNumber = 27;
    /// <summary>
    /// Tag 218 is field 27 length-delimited: (27 &lt;&lt; 3) | 2 = 218.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ConditionStoryData> _repeated_switchStoryList_codec
        = pb::FieldCodec.ForMessage(218, global::PB.ConditionStoryData.Parser);
    private readonly pbc::RepeatedField<global::PB.ConditionStoryData> switchStoryList_ = new pbc::RepeatedField<global::PB.ConditionStoryData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ConditionStoryData> SwitchStoryList {
      get { return switchStoryList_; }
    }

    /// <summary>Field number for the "noPlayFragment" field.</summary>
    public const int NoPlayFragmentFieldNumber = 28;
    private bool noPlayFragment_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NoPlayFragment {
      get { return noPlayFragment_; }
      set {
        noPlayFragment_ = value;
      }
    }

    /// <summary>Field number for the "actionSelectData" field.</summary>
    public const int ActionSelectDataFieldNumber = 29;
    private global::PB.ActionSelectNode actionSelectData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ActionSelectNode ActionSelectData {
      get { return actionSelectData_; }
      set {
        actionSelectData_ = value;
      }
    }

    /// <summary>Field number for the "progressTip" field.</summary>
    public const int ProgressTipFieldNumber = 30;
    private string progressTip_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProgressTip {
      get { return progressTip_; }
      set {
        progressTip_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "progressTipParamList" field.</summary>
    public const int ProgressTipParamListFieldNumber = 31;
    private global::PB.TalkParamList progressTipParamList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.TalkParamList ProgressTipParamList {
      get { return progressTipParamList_; }
      set {
        progressTipParamList_ = value;
      }
    }

    /// <summary>Field number for the "bgMusicId" field.</summary>
    public const int BgMusicIdFieldNumber = 32;
    private int bgMusicId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BgMusicId {
      get { return bgMusicId_; }
      set {
        bgMusicId_ = value;
      }
    }

    /// <summary>Field number for the "bgMusicCmd" field.</summary>
    public const int BgMusicCmdFieldNumber = 33;
    private global::PB.BgMusicCommand bgMusicCmd_ = global::PB.BgMusicCommand.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.BgMusicCommand BgMusicCmd {
      get { return bgMusicCmd_; }
      set {
        bgMusicCmd_ = value;
      }
    }

    /// <summary>Field number for the "soundEffectPlaytime" field.</summary>
    public const int SoundEffectPlaytimeFieldNumber = 34;
    private global::PB.SoundEffectPlayTime soundEffectPlaytime_ = global::PB.SoundEffectPlayTime.NoPlay;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.SoundEffectPlayTime SoundEffectPlaytime {
      get { return soundEffectPlaytime_; }
      set {
        soundEffectPlaytime_ = value;
      }
    }

    /// <summary>Field number for the "soundEffectId" field.</summary>
    public const int SoundEffectIdFieldNumber = 35;
    private int soundEffectId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SoundEffectId {
      get { return soundEffectId_; }
      set {
        soundEffectId_ = value;
      }
    }

    /// <summary>Field number for the "npcVoiceId" field.</summary>
    public const int NpcVoiceIdFieldNumber = 36;
    private int npcVoiceId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int NpcVoiceId {
      get { return npcVoiceId_; }
      set {
        npcVoiceId_ = value;
      }
    }

    /// <summary>Field number for the "frameAniPrefabName" field.</summary>
    public const int FrameAniPrefabNameFieldNumber = 37;
    private string frameAniPrefabName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string FrameAniPrefabName {
      get { return frameAniPrefabName_; }
      set {
        frameAniPrefabName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isBgShake" field.</summary>
    public const int IsBgShakeFieldNumber = 38;
    private bool isBgShake_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsBgShake {
      get { return isBgShake_; }
      set {
        isBgShake_ = value;
      }
    }

    /// <summary>Field number for the "avgBgPositionEffect" field.</summary>
    public const int AvgBgPositionEffectFieldNumber = 39;
    /// <summary>
    /// Tag 314 is field 39 length-delimited: (39 &lt;&lt; 3) | 2 = 314, which takes two varint
    /// bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.AvgBgPositionEffect> _repeated_avgBgPositionEffect_codec
        = pb::FieldCodec.ForMessage(314, global::PB.AvgBgPositionEffect.Parser);
    private readonly pbc::RepeatedField<global::PB.AvgBgPositionEffect> avgBgPositionEffect_ = new pbc::RepeatedField<global::PB.AvgBgPositionEffect>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.AvgBgPositionEffect> AvgBgPositionEffect {
      get { return avgBgPositionEffect_; }
    }

    /// <summary>Field number for the "cameraTopEffect" field.</summary>
    public const int CameraTopEffectFieldNumber = 40;
    private string cameraTopEffect_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CameraTopEffect {
      get { return cameraTopEffect_; }
      set {
        cameraTopEffect_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cameraBottomEffect" field.</summary>
    public const int CameraBottomEffectFieldNumber = 41;
    private string cameraBottomEffect_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CameraBottomEffect {
      get { return cameraBottomEffect_; }
      set {
        cameraBottomEffect_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cameraLeftEffect" field.</summary>
    public const int CameraLeftEffectFieldNumber = 42;
    private string cameraLeftEffect_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CameraLeftEffect {
      get { return cameraLeftEffect_; }
      set {
        cameraLeftEffect_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cameraRightEffect" field.</summary>
    public const int CameraRightEffectFieldNumber = 43;
    private string cameraRightEffect_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CameraRightEffect {
      get { return cameraRightEffect_; }
      set {
        cameraRightEffect_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isShowTextCenter" field.</summary>
    public const int IsShowTextCenterFieldNumber = 44;
    private bool isShowTextCenter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsShowTextCenter {
      get { return isShowTextCenter_; }
      set {
        isShowTextCenter_ = value;
      }
    }

    /// <summary>Field number for the "unlockDataType" field.</summary>
    public const int UnlockDataTypeFieldNumber = 45;
    private global::PB.UnlockType unlockDataType_ = global::PB.UnlockType.Nothing;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.UnlockType UnlockDataType {
      get { return unlockDataType_; }
      set {
        unlockDataType_ = value;
      }
    }

    /// <summary>Field number for the "unlockId" field.</summary>
    public const int UnlockIdFieldNumber = 46;
    private int unlockId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UnlockId {
      get { return unlockId_; }
      set {
        unlockId_ = value;
      }
    }

    /// <summary>Field number for the "overType" field.</summary>
    public const int OverTypeFieldNumber = 47;
    private global::PB.StoryOverType overType_ = global::PB.StoryOverType.NotOver;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.StoryOverType OverType {
      get { return overType_; }
      set {
        overType_ = value;
      }
    }

    /// <summary>Field number for the "actorTalkType" field.</summary>
    public const int ActorTalkTypeFieldNumber = 48;
    private global::PB.ActorTalkType actorTalkType_ = global::PB.ActorTalkType.NpcInStage;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ActorTalkType ActorTalkType {
      get { return actorTalkType_; }
      set {
        actorTalkType_ = value;
      }
    }

    /// <summary>Field number for the "npcTalkPosition" field.</summary>
    public const int NpcTalkPositionFieldNumber = 49;
    private global::PB.NpcTalkPositionOutStage npcTalkPosition_ = global::PB.NpcTalkPositionOutStage.AtLeft;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.NpcTalkPositionOutStage NpcTalkPosition {
      get { return npcTalkPosition_; }
      set {
        npcTalkPosition_ = value;
      }
    }

    /// <summary>Field number for the "avgBgName" field.</summary>
    public const int AvgBgNameFieldNumber = 50;
    private string avgBgName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AvgBgName {
      get { return avgBgName_; }
      set {
        avgBgName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "propName" field.</summary>
    public const int PropNameFieldNumber = 51;
    private string propName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PropName {
      get { return propName_; }
      set {
        propName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "soundEffectName" field.</summary>
    public const int SoundEffectNameFieldNumber = 52;
    private string soundEffectName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SoundEffectName {
      get { return soundEffectName_; }
      set {
        soundEffectName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "npcVoiceName" field.</summary>
    public const int NpcVoiceNameFieldNumber = 53;
    private string npcVoiceName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NpcVoiceName {
      get { return npcVoiceName_; }
      set {
        npcVoiceName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bgmName" field.</summary>
    public const int BgmNameFieldNumber = 54;
    private string bgmName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BgmName {
      get { return bgmName_; }
      set {
        bgmName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cvTalkTimeScale" field.</summary>
    public const int CvTalkTimeScaleFieldNumber = 55;
    private float cvTalkTimeScale_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CvTalkTimeScale {
      get { return cvTalkTimeScale_; }
      set {
        cvTalkTimeScale_ = value;
      }
    }

    /// <summary>Field number for the "bgShakeTime" field.</summary>
    public const int BgShakeTimeFieldNumber = 56;
    private float bgShakeTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float BgShakeTime {
      get { return bgShakeTime_; }
      set {
        bgShakeTime_ = value;
      }
    }

    /// <summary>Field number for the "avgGameData" field.</summary>
    public const int AvgGameDataFieldNumber = 57;
    private global::PB.AvgGameData avgGameData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.AvgGameData AvgGameData {
      get { return avgGameData_; }
      set {
        avgGameData_ = value;
      }
    }

    /// <summary>Field number for the "isParallelActor" field.</summary>
    public const int IsParallelActorFieldNumber = 58;
    private bool isParallelActor_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsParallelActor {
      get { return isParallelActor_; }
      set {
        isParallelActor_ = value;
      }
    }

    /// <summary>Field number for the "advanceOption" field.</summary>
    public const int AdvanceOptionFieldNumber = 59;
    private global::PB.AdvanceOption advanceOption_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.AdvanceOption AdvanceOption {
      get { return advanceOption_; }
      set {
        advanceOption_ = value;
      }
    }

    /// <summary>Field number for the "soundEffectList" field.</summary>
    public const int SoundEffectListFieldNumber = 60;
    /// <summary>
    /// Tag 482 is field 60 length-delimited: (60 &lt;&lt; 3) | 2 = 482.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.DelaySoundEffect> _repeated_soundEffectList_codec
        = pb::FieldCodec.ForMessage(482, global::PB.DelaySoundEffect.Parser);
    private readonly pbc::RepeatedField<global::PB.DelaySoundEffect> soundEffectList_ = new pbc::RepeatedField<global::PB.DelaySoundEffect>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.DelaySoundEffect> SoundEffectList {
      get { return soundEffectList_; }
    }

    /// <summary>Field number for the "avgBgText" field.</summary>
    public const int AvgBgTextFieldNumber = 61;
    private global::PB.AvgBgText avgBgText_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.AvgBgText AvgBgText {
      get { return avgBgText_; }
      set {
        avgBgText_ = value;
      }
    }

    /// <summary>Field number for the "progress" field.</summary>
    public const int ProgressFieldNumber = 62;
    private float progress_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Progress {
      get { return progress_; }
      set {
        progress_ = value;
      }
    }

    /// <summary>Field number for the "avgBgAnimUnit" field.</summary>
    public const int AvgBgAnimUnitFieldNumber = 63;
    private global::PB.AvgBgAnimatorUnit avgBgAnimUnit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.AvgBgAnimatorUnit AvgBgAnimUnit {
      get { return avgBgAnimUnit_; }
      set {
        avgBgAnimUnit_ = value;
      }
    }

    /// <summary>Field number for the "bgFadeEffectName" field.</summary>
    public const int BgFadeEffectNameFieldNumber = 64;
    private string bgFadeEffectName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BgFadeEffectName {
      get { return bgFadeEffectName_; }
      set {
        bgFadeEffectName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bgChgWaitTime" field.</summary>
    public const int BgChgWaitTimeFieldNumber = 65;
    private float bgChgWaitTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float BgChgWaitTime {
      get { return bgChgWaitTime_; }
      set {
        bgChgWaitTime_ = value;
      }
    }

    /// <summary>Field number for the "bgFinishTime" field.</summary>
    public const int BgFinishTimeFieldNumber = 66;
    private float bgFinishTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float BgFinishTime {
      get { return bgFinishTime_; }
      set {
        bgFinishTime_ = value;
      }
    }

    /// <summary>Field number for the "dialogShakeTime" field.</summary>
    public const int DialogShakeTimeFieldNumber = 67;
    private float dialogShakeTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float DialogShakeTime {
      get { return dialogShakeTime_; }
      set {
        dialogShakeTime_ = value;
      }
    }

    /// <summary>Field number for the "selfDialogFace" field.</summary>
    public const int SelfDialogFaceFieldNumber = 68;
    private string selfDialogFace_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SelfDialogFace {
      get { return selfDialogFace_; }
      set {
        selfDialogFace_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "specialSelfClothId" field.</summary>
    public const int SpecialSelfClothIdFieldNumber = 69;
    private int specialSelfClothId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SpecialSelfClothId {
      get { return specialSelfClothId_; }
      set {
        specialSelfClothId_ = value;
      }
    }

    /// <summary>Field number for the "defaultAutoNextDelay" field.</summary>
    public const int DefaultAutoNextDelayFieldNumber = 70;
    private int defaultAutoNextDelay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DefaultAutoNextDelay {
      get { return defaultAutoNextDelay_; }
      set {
        defaultAutoNextDelay_ = value;
      }
    }

    /// <summary>Field number for the "specialAutoNextDelay" field.</summary>
    public const int SpecialAutoNextDelayFieldNumber = 71;
    private int specialAutoNextDelay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SpecialAutoNextDelay {
      get { return specialAutoNextDelay_; }
      set {
        specialAutoNextDelay_ = value;
      }
    }

    /// <summary>Field number for the "videoName" field.</summary>
    public const int VideoNameFieldNumber = 72;
    private string videoName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string VideoName {
      get { return videoName_; }
      set {
        videoName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "autoNextStoryWaitSecond" field.</summary>
    public const int AutoNextStoryWaitSecondFieldNumber = 73;
    private float autoNextStoryWaitSecond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AutoNextStoryWaitSecond {
      get { return autoNextStoryWaitSecond_; }
      set {
        autoNextStoryWaitSecond_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AvgStoryData);
    }

    /// <summary>
    /// Compares all fields in field-number order and returns false at the first difference; floats
    /// compare by bit pattern, nested messages through object.Equals, and repeated fields element
    /// by element in order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AvgStoryData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (StoryId != other.StoryId) return false;
      if (DefaultNextStory != other.DefaultNextStory) return false;
      if (BackImageId != other.BackImageId) return false;
      if (StoryType != other.StoryType) return false;
      if (BgChgType != other.BgChgType) return false;
      if (BgChgColor != other.BgChgColor) return false;
      if (BgInitAligned != other.BgInitAligned) return false;
      // Bitwise comparison means two NaN delays with identical bits are equal, keeping Equals
      // consistent with the hash below.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(DelayTime, other.DelayTime)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(DeltaX, other.DeltaX)) return false;
      if (BgMoveStyle != other.BgMoveStyle) return false;
      if (BgMoveSpeed != other.BgMoveSpeed) return false;
      if (ShowText != other.ShowText) return false;
      if (!object.Equals(TalkParamList, other.TalkParamList)) return false;
      if (AsideBg != other.AsideBg) return false;
      if (ShowTalkCharacterName != other.ShowTalkCharacterName) return false;
      if (TalkSpecialName != other.TalkSpecialName) return false;
      if (TalkNpcIndex != other.TalkNpcIndex) return false;
      if (StandImgCount != other.StandImgCount) return false;
      if(!standImgArray_.Equals(other.standImgArray_)) return false;
      if (LeftIsTop != other.LeftIsTop) return false;
      if (PropId != other.PropId) return false;
      if (PropRewardTips != other.PropRewardTips) return false;
      if(!chgDataList_.Equals(other.chgDataList_)) return false;
      if (!object.Equals(OptionList, other.OptionList)) return false;
      if (!object.Equals(InputFragment, other.InputFragment)) return false;
      if (!object.Equals(ConditionLibrary, other.ConditionLibrary)) return false;
      if(!switchStoryList_.Equals(other.switchStoryList_)) return false;
      if (NoPlayFragment != other.NoPlayFragment) return false;
      if (!object.Equals(ActionSelectData, other.ActionSelectData)) return false;
      if (ProgressTip != other.ProgressTip) return false;
      if (!object.Equals(ProgressTipParamList, other.ProgressTipParamList)) return false;
      if (BgMusicId != other.BgMusicId) return false;
      if (BgMusicCmd != other.BgMusicCmd) return false;
      if (SoundEffectPlaytime != other.SoundEffectPlaytime) return false;
      if (SoundEffectId != other.SoundEffectId) return false;
      if (NpcVoiceId != other.NpcVoiceId) return false;
      if (FrameAniPrefabName != other.FrameAniPrefabName) return false;
      if (IsBgShake != other.IsBgShake) return false;
      if(!avgBgPositionEffect_.Equals(other.avgBgPositionEffect_)) return false;
      if (CameraTopEffect != other.CameraTopEffect) return false;
      if (CameraBottomEffect != other.CameraBottomEffect) return false;
      if (CameraLeftEffect != other.CameraLeftEffect) return false;
      if (CameraRightEffect != other.CameraRightEffect) return false;
      if (IsShowTextCenter != other.IsShowTextCenter) return false;
      if (UnlockDataType != other.UnlockDataType) return false;
      if (UnlockId != other.UnlockId) return false;
      if (OverType != other.OverType) return false;
      if (ActorTalkType != other.ActorTalkType) return false;
      if (NpcTalkPosition != other.NpcTalkPosition) return false;
      if (AvgBgName != other.AvgBgName) return false;
      if (PropName != other.PropName) return false;
      if (SoundEffectName != other.SoundEffectName) return false;
      if (NpcVoiceName != other.NpcVoiceName) return false;
      if (BgmName != other.BgmName) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(CvTalkTimeScale, other.CvTalkTimeScale)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(BgShakeTime, other.BgShakeTime)) return false;
      if (!object.Equals(AvgGameData, other.AvgGameData)) return false;
      if (IsParallelActor != other.IsParallelActor) return false;
      if (!object.Equals(AdvanceOption, other.AdvanceOption)) return false;
      if(!soundEffectList_.Equals(other.soundEffectList_)) return false;
      if (!object.Equals(AvgBgText, other.AvgBgText)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Progress, other.Progress)) return false;
      if (!object.Equals(AvgBgAnimUnit, other.AvgBgAnimUnit)) return false;
      if (BgFadeEffectName != other.BgFadeEffectName) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(BgChgWaitTime, other.BgChgWaitTime)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(BgFinishTime, other.BgFinishTime)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(DialogShakeTime, other.DialogShakeTime)) return false;
      if (SelfDialogFace != other.SelfDialogFace) return false;
      if (SpecialSelfClothId != other.SpecialSelfClothId) return false;
      if (DefaultAutoNextDelay != other.DefaultAutoNextDelay) return false;
      if (SpecialAutoNextDelay != other.SpecialAutoNextDelay) return false;
      if (VideoName != other.VideoName) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AutoNextStoryWaitSecond, other.AutoNextStoryWaitSecond)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// XORs into 1 the hash of each field that differs from its starting value, each present nested
    /// message, and every repeated field; float hashes come from the same bitwise comparer that
    /// Equals uses.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (StoryId != 0) hash ^= StoryId.GetHashCode();
      if (DefaultNextStory != 0) hash ^= DefaultNextStory.GetHashCode();
      if (BackImageId != 0) hash ^= BackImageId.GetHashCode();
      if (StoryType != global::PB.AvgStoryType.Aside) hash ^= StoryType.GetHashCode();
      if (BgChgType != global::PB.FragmentBgChgEffect.NoChg) hash ^= BgChgType.GetHashCode();
      if (BgChgColor.Length != 0) hash ^= BgChgColor.GetHashCode();
      if (BgInitAligned != global::PB.FragmentBgInitAligned.Center) hash ^= BgInitAligned.GetHashCode();
      if (DelayTime != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(DelayTime);
      if (DeltaX != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(DeltaX);
      if (BgMoveStyle != global::PB.AvgBgMoveStyle.None) hash ^= BgMoveStyle.GetHashCode();
      if (BgMoveSpeed != global::PB.AvgBgMoveSpeed.Default) hash ^= BgMoveSpeed.GetHashCode();
      if (ShowText.Length != 0) hash ^= ShowText.GetHashCode();
      if (talkParamList_ != null) hash ^= TalkParamList.GetHashCode();
      if (AsideBg != global::PB.AsideBgType.Big) hash ^= AsideBg.GetHashCode();
      if (ShowTalkCharacterName != false) hash ^= ShowTalkCharacterName.GetHashCode();
      if (TalkSpecialName.Length != 0) hash ^= TalkSpecialName.GetHashCode();
      if (TalkNpcIndex != 0) hash ^= TalkNpcIndex.GetHashCode();
      if (StandImgCount != 0) hash ^= StandImgCount.GetHashCode();
      hash ^= standImgArray_.GetHashCode();
      if (LeftIsTop != false) hash ^= LeftIsTop.GetHashCode();
      if (PropId != 0) hash ^= PropId.GetHashCode();
      if (PropRewardTips.Length != 0) hash ^= PropRewardTips.GetHashCode();
      hash ^= chgDataList_.GetHashCode();
      if (optionList_ != null) hash ^= OptionList.GetHashCode();
      if (inputFragment_ != null) hash ^= InputFragment.GetHashCode();
      if (conditionLibrary_ != null) hash ^= ConditionLibrary.GetHashCode();
      hash ^= switchStoryList_.GetHashCode();
      if (NoPlayFragment != false) hash ^= NoPlayFragment.GetHashCode();
      if (actionSelectData_ != null) hash ^= ActionSelectData.GetHashCode();
      if (ProgressTip.Length != 0) hash ^= ProgressTip.GetHashCode();
      if (progressTipParamList_ != null) hash ^= ProgressTipParamList.GetHashCode();
      if (BgMusicId != 0) hash ^= BgMusicId.GetHashCode();
      if (BgMusicCmd != global::PB.BgMusicCommand.None) hash ^= BgMusicCmd.GetHashCode();
      if (SoundEffectPlaytime != global::PB.SoundEffectPlayTime.NoPlay) hash ^= SoundEffectPlaytime.GetHashCode();
      if (SoundEffectId != 0) hash ^= SoundEffectId.GetHashCode();
      if (NpcVoiceId != 0) hash ^= NpcVoiceId.GetHashCode();
      if (FrameAniPrefabName.Length != 0) hash ^= FrameAniPrefabName.GetHashCode();
      if (IsBgShake != false) hash ^= IsBgShake.GetHashCode();
      hash ^= avgBgPositionEffect_.GetHashCode();
      if (CameraTopEffect.Length != 0) hash ^= CameraTopEffect.GetHashCode();
      if (CameraBottomEffect.Length != 0) hash ^= CameraBottomEffect.GetHashCode();
      if (CameraLeftEffect.Length != 0) hash ^= CameraLeftEffect.GetHashCode();
      if (CameraRightEffect.Length != 0) hash ^= CameraRightEffect.GetHashCode();
      if (IsShowTextCenter != false) hash ^= IsShowTextCenter.GetHashCode();
      if (UnlockDataType != global::PB.UnlockType.Nothing) hash ^= UnlockDataType.GetHashCode();
      if (UnlockId != 0) hash ^= UnlockId.GetHashCode();
      if (OverType != global::PB.StoryOverType.NotOver) hash ^= OverType.GetHashCode();
      if (ActorTalkType != global::PB.ActorTalkType.NpcInStage) hash ^= ActorTalkType.GetHashCode();
      if (NpcTalkPosition != global::PB.NpcTalkPositionOutStage.AtLeft) hash ^= NpcTalkPosition.GetHashCode();
      if (AvgBgName.Length != 0) hash ^= AvgBgName.GetHashCode();
      if (PropName.Length != 0) hash ^= PropName.GetHashCode();
      if (SoundEffectName.Length != 0) hash ^= SoundEffectName.GetHashCode();
      if (NpcVoiceName.Length != 0) hash ^= NpcVoiceName.GetHashCode();
      if (BgmName.Length != 0) hash ^= BgmName.GetHashCode();
      if (CvTalkTimeScale != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(CvTalkTimeScale);
      if (BgShakeTime != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(BgShakeTime);
      if (avgGameData_ != null) hash ^= AvgGameData.GetHashCode();
      if (IsParallelActor != false) hash ^= IsParallelActor.GetHashCode();
      if (advanceOption_ != null) hash ^= AdvanceOption.GetHashCode();
      hash ^= soundEffectList_.GetHashCode();
      if (avgBgText_ != null) hash ^= AvgBgText.GetHashCode();
      if (Progress != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Progress);
      if (avgBgAnimUnit_ != null) hash ^= AvgBgAnimUnit.GetHashCode();
      if (BgFadeEffectName.Length != 0) hash ^= BgFadeEffectName.GetHashCode();
      if (BgChgWaitTime != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(BgChgWaitTime);
      if (BgFinishTime != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(BgFinishTime);
      if (DialogShakeTime != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(DialogShakeTime);
      if (SelfDialogFace.Length != 0) hash ^= SelfDialogFace.GetHashCode();
      if (SpecialSelfClothId != 0) hash ^= SpecialSelfClothId.GetHashCode();
      if (DefaultAutoNextDelay != 0) hash ^= DefaultAutoNextDelay.GetHashCode();
      if (SpecialAutoNextDelay != 0) hash ^= SpecialAutoNextDelay.GetHashCode();
      if (VideoName.Length != 0) hash ^= VideoName.GetHashCode();
      if (AutoNextStoryWaitSecond != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AutoNextStoryWaitSecond);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each present or non-default field in field-number order, so the output is
    /// deterministic for a given message; unknown fields come last.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (StoryId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(StoryId);
      }
      if (DefaultNextStory != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(DefaultNextStory);
      }
      if (BackImageId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BackImageId);
      }
      if (StoryType != global::PB.AvgStoryType.Aside) {
        output.WriteRawTag(32);
        output.WriteEnum((int) StoryType);
      }
      if (BgChgType != global::PB.FragmentBgChgEffect.NoChg) {
        output.WriteRawTag(40);
        output.WriteEnum((int) BgChgType);
      }
      if (BgChgColor.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(BgChgColor);
      }
      if (BgInitAligned != global::PB.FragmentBgInitAligned.Center) {
        output.WriteRawTag(56);
        output.WriteEnum((int) BgInitAligned);
      }
      if (DelayTime != 0F) {
        // Tag 69 is field 8 as fixed32: (8 << 3) | 5 = 69. Tag 77 below is field 9 the same way.
        output.WriteRawTag(69);
        output.WriteFloat(DelayTime);
      }
      if (DeltaX != 0F) {
        output.WriteRawTag(77);
        output.WriteFloat(DeltaX);
      }
      if (BgMoveStyle != global::PB.AvgBgMoveStyle.None) {
        output.WriteRawTag(80);
        output.WriteEnum((int) BgMoveStyle);
      }
      if (BgMoveSpeed != global::PB.AvgBgMoveSpeed.Default) {
        output.WriteRawTag(88);
        output.WriteEnum((int) BgMoveSpeed);
      }
      if (ShowText.Length != 0) {
        // Tag 98 is field 12 length-delimited: (12 << 3) | 2 = 98.
        output.WriteRawTag(98);
        output.WriteString(ShowText);
      }
      if (talkParamList_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(TalkParamList);
      }
      if (AsideBg != global::PB.AsideBgType.Big) {
        output.WriteRawTag(112);
        output.WriteEnum((int) AsideBg);
      }
      if (ShowTalkCharacterName != false) {
        output.WriteRawTag(120);
        output.WriteBool(ShowTalkCharacterName);
      }
      if (TalkSpecialName.Length != 0) {
        // From field 16 on, tags exceed 127 and need two varint bytes: (16 << 3) | 2 = 130,
        // written as 130 (low seven bits 2 plus the continuation bit) and then 1.
        output.WriteRawTag(130, 1);
        output.WriteString(TalkSpecialName);
      }
      if (TalkNpcIndex != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(TalkNpcIndex);
      }
      if (StandImgCount != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(StandImgCount);
      }
      // The stand-image list is written at its field-number position, between fields 18 and 20.
      standImgArray_.WriteTo(output, _repeated_standImgArray_codec);
      if (LeftIsTop != false) {
        output.WriteRawTag(160, 1);
        output.WriteBool(LeftIsTop);
      }
      if (PropId != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(PropId);
      }
      if (PropRewardTips.Length != 0) {
        output.WriteRawTag(178, 1);
        output.WriteString(PropRewardTips);
      }
      chgDataList_.WriteTo(output, _repeated_chgDataList_codec);
      if (optionList_ != null) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(OptionList);
      }
      if (inputFragment_ != null) {
        output.WriteRawTag(202, 1);
        output.WriteMessage(InputFragment);
      }
      if (conditionLibrary_ != null) {
        output.WriteRawTag(210, 1);
        output.WriteMessage(ConditionLibrary);
      }
      switchStoryList_.WriteTo(output, _repeated_switchStoryList_codec);
      if (NoPlayFragment != false) {
        output.WriteRawTag(224, 1);
        output.WriteBool(NoPlayFragment);
      }
      if (actionSelectData_ != null) {
        output.WriteRawTag(234, 1);
        output.WriteMessage(ActionSelectData);
      }
      if (ProgressTip.Length != 0) {
        output.WriteRawTag(242, 1);
        output.WriteString(ProgressTip);
      }
      if (progressTipParamList_ != null) {
        output.WriteRawTag(250, 1);
        output.WriteMessage(ProgressTipParamList);
      }
      if (BgMusicId != 0) {
        // Field 32 as a varint gives (32 << 3) | 0 = 256 = 2 × 128 + 0, so the bytes are 128 (0
        // plus continuation) and 2.
        output.WriteRawTag(128, 2);
        output.WriteInt32(BgMusicId);
      }
      if (BgMusicCmd != global::PB.BgMusicCommand.None) {
        output.WriteRawTag(136, 2);
        output.WriteEnum((int) BgMusicCmd);
      }
      if (SoundEffectPlaytime != global::PB.SoundEffectPlayTime.NoPlay) {
        output.WriteRawTag(144, 2);
        output.WriteEnum((int) SoundEffectPlaytime);
      }
      if (SoundEffectId != 0) {
        output.WriteRawTag(152, 2);
        output.WriteInt32(SoundEffectId);
      }
      if (NpcVoiceId != 0) {
        output.WriteRawTag(160, 2);
        output.WriteInt32(NpcVoiceId);
      }
      if (FrameAniPrefabName.Length != 0) {
        output.WriteRawTag(170, 2);
        output.WriteString(FrameAniPrefabName);
      }
      if (IsBgShake != false) {
        output.WriteRawTag(176, 2);
        output.WriteBool(IsBgShake);
      }
      avgBgPositionEffect_.WriteTo(output, _repeated_avgBgPositionEffect_codec);
      if (CameraTopEffect.Length != 0) {
        output.WriteRawTag(194, 2);
        output.WriteString(CameraTopEffect);
      }
      if (CameraBottomEffect.Length != 0) {
        output.WriteRawTag(202, 2);
        output.WriteString(CameraBottomEffect);
      }
      if (CameraLeftEffect.Length != 0) {
        output.WriteRawTag(210, 2);
        output.WriteString(CameraLeftEffect);
      }
      if (CameraRightEffect.Length != 0) {
        output.WriteRawTag(218, 2);
        output.WriteString(CameraRightEffect);
      }
      if (IsShowTextCenter != false) {
        output.WriteRawTag(224, 2);
        output.WriteBool(IsShowTextCenter);
      }
      if (UnlockDataType != global::PB.UnlockType.Nothing) {
        output.WriteRawTag(232, 2);
        output.WriteEnum((int) UnlockDataType);
      }
      if (UnlockId != 0) {
        output.WriteRawTag(240, 2);
        output.WriteInt32(UnlockId);
      }
      if (OverType != global::PB.StoryOverType.NotOver) {
        output.WriteRawTag(248, 2);
        output.WriteEnum((int) OverType);
      }
      if (ActorTalkType != global::PB.ActorTalkType.NpcInStage) {
        output.WriteRawTag(128, 3);
        output.WriteEnum((int) ActorTalkType);
      }
      if (NpcTalkPosition != global::PB.NpcTalkPositionOutStage.AtLeft) {
        output.WriteRawTag(136, 3);
        output.WriteEnum((int) NpcTalkPosition);
      }
      if (AvgBgName.Length != 0) {
        output.WriteRawTag(146, 3);
        output.WriteString(AvgBgName);
      }
      if (PropName.Length != 0) {
        output.WriteRawTag(154, 3);
        output.WriteString(PropName);
      }
      if (SoundEffectName.Length != 0) {
        output.WriteRawTag(162, 3);
        output.WriteString(SoundEffectName);
      }
      if (NpcVoiceName.Length != 0) {
        output.WriteRawTag(170, 3);
        output.WriteString(NpcVoiceName);
      }
      if (BgmName.Length != 0) {
        output.WriteRawTag(178, 3);
        output.WriteString(BgmName);
      }
      if (CvTalkTimeScale != 0F) {
        // Field 55 as fixed32 gives (55 << 3) | 5 = 445 = 3 × 128 + 61; the first byte is 61 + 128
        // = 189 and the second is 3.
        output.WriteRawTag(189, 3);
        output.WriteFloat(CvTalkTimeScale);
      }
      if (BgShakeTime != 0F) {
        output.WriteRawTag(197, 3);
        output.WriteFloat(BgShakeTime);
      }
      if (avgGameData_ != null) {
        output.WriteRawTag(202, 3);
        output.WriteMessage(AvgGameData);
      }
      if (IsParallelActor != false) {
        output.WriteRawTag(208, 3);
        output.WriteBool(IsParallelActor);
      }
      if (advanceOption_ != null) {
        output.WriteRawTag(218, 3);
        output.WriteMessage(AdvanceOption);
      }
      soundEffectList_.WriteTo(output, _repeated_soundEffectList_codec);
      if (avgBgText_ != null) {
        output.WriteRawTag(234, 3);
        output.WriteMessage(AvgBgText);
      }
      if (Progress != 0F) {
        output.WriteRawTag(245, 3);
        output.WriteFloat(Progress);
      }
      if (avgBgAnimUnit_ != null) {
        output.WriteRawTag(250, 3);
        output.WriteMessage(AvgBgAnimUnit);
      }
      if (BgFadeEffectName.Length != 0) {
        output.WriteRawTag(130, 4);
        output.WriteString(BgFadeEffectName);
      }
      if (BgChgWaitTime != 0F) {
        output.WriteRawTag(141, 4);
        output.WriteFloat(BgChgWaitTime);
      }
      if (BgFinishTime != 0F) {
        output.WriteRawTag(149, 4);
        output.WriteFloat(BgFinishTime);
      }
      if (DialogShakeTime != 0F) {
        output.WriteRawTag(157, 4);
        output.WriteFloat(DialogShakeTime);
      }
      if (SelfDialogFace.Length != 0) {
        output.WriteRawTag(162, 4);
        output.WriteString(SelfDialogFace);
      }
      if (SpecialSelfClothId != 0) {
        output.WriteRawTag(168, 4);
        output.WriteInt32(SpecialSelfClothId);
      }
      if (DefaultAutoNextDelay != 0) {
        output.WriteRawTag(176, 4);
        output.WriteInt32(DefaultAutoNextDelay);
      }
      if (SpecialAutoNextDelay != 0) {
        output.WriteRawTag(184, 4);
        output.WriteInt32(SpecialAutoNextDelay);
      }
      if (VideoName.Length != 0) {
        output.WriteRawTag(194, 4);
        output.WriteString(VideoName);
      }
      if (AutoNextStoryWaitSecond != 0F) {
        // Field 73 as fixed32 gives (73 << 3) | 5 = 589 = 4 × 128 + 77, written as 205 and 4.
        output.WriteRawTag(205, 4);
        output.WriteFloat(AutoNextStoryWaitSecond);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Mirrors WriteTo field by field; tags for fields 1 to 15 count one byte, and from field 16 on
    /// they count two.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (StoryId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(StoryId);
      }
      if (DefaultNextStory != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DefaultNextStory);
      }
      if (BackImageId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BackImageId);
      }
      if (StoryType != global::PB.AvgStoryType.Aside) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) StoryType);
      }
      if (BgChgType != global::PB.FragmentBgChgEffect.NoChg) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BgChgType);
      }
      if (BgChgColor.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BgChgColor);
      }
      if (BgInitAligned != global::PB.FragmentBgInitAligned.Center) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BgInitAligned);
      }
      if (DelayTime != 0F) {
        // A float costs one tag byte and four value bytes, so a set DelayTime adds 5.
        size += 1 + 4;
      }
      if (DeltaX != 0F) {
        size += 1 + 4;
      }
      if (BgMoveStyle != global::PB.AvgBgMoveStyle.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BgMoveStyle);
      }
      if (BgMoveSpeed != global::PB.AvgBgMoveSpeed.Default) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) BgMoveSpeed);
      }
      if (ShowText.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ShowText);
      }
      if (talkParamList_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TalkParamList);
      }
      if (AsideBg != global::PB.AsideBgType.Big) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AsideBg);
      }
      if (ShowTalkCharacterName != false) {
        // Bools cost one tag byte and one value byte.
        size += 1 + 1;
      }
      if (TalkSpecialName.Length != 0) {
        // From here on the tag counts 2 bytes, matching the two-byte tags WriteTo emits; a
        // one-character ASCII TalkSpecialName costs 2 + 1 + 1 = 4 bytes.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(TalkSpecialName);
      }
      if (TalkNpcIndex != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(TalkNpcIndex);
      }
      if (StandImgCount != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(StandImgCount);
      }
      // Repeated fields add their full encoded size, including each entry's two-byte tag and
      // length prefix, and 0 when empty.
      size += standImgArray_.CalculateSize(_repeated_standImgArray_codec);
      if (LeftIsTop != false) {
        // Fields 16 and higher cost 2 + 1 bytes for a bool.
        size += 2 + 1;
      }
      if (PropId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(PropId);
      }
      if (PropRewardTips.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(PropRewardTips);
      }
      size += chgDataList_.CalculateSize(_repeated_chgDataList_codec);
      if (optionList_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(OptionList);
      }
      if (inputFragment_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(InputFragment);
      }
      if (conditionLibrary_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ConditionLibrary);
      }
      size += switchStoryList_.CalculateSize(_repeated_switchStoryList_codec);
      if (NoPlayFragment != false) {
        size += 2 + 1;
      }
      if (actionSelectData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ActionSelectData);
      }
      if (ProgressTip.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ProgressTip);
      }
      if (progressTipParamList_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ProgressTipParamList);
      }
      if (BgMusicId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BgMusicId);
      }
      if (BgMusicCmd != global::PB.BgMusicCommand.None) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) BgMusicCmd);
      }
      if (SoundEffectPlaytime != global::PB.SoundEffectPlayTime.NoPlay) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) SoundEffectPlaytime);
      }
      if (SoundEffectId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SoundEffectId);
      }
      if (NpcVoiceId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(NpcVoiceId);
      }
      if (FrameAniPrefabName.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(FrameAniPrefabName);
      }
      if (IsBgShake != false) {
        size += 2 + 1;
      }
      size += avgBgPositionEffect_.CalculateSize(_repeated_avgBgPositionEffect_codec);
      if (CameraTopEffect.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(CameraTopEffect);
      }
      if (CameraBottomEffect.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(CameraBottomEffect);
      }
      if (CameraLeftEffect.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(CameraLeftEffect);
      }
      if (CameraRightEffect.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(CameraRightEffect);
      }
      if (IsShowTextCenter != false) {
        size += 2 + 1;
      }
      if (UnlockDataType != global::PB.UnlockType.Nothing) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) UnlockDataType);
      }
      if (UnlockId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(UnlockId);
      }
      if (OverType != global::PB.StoryOverType.NotOver) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) OverType);
      }
      if (ActorTalkType != global::PB.ActorTalkType.NpcInStage) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) ActorTalkType);
      }
      if (NpcTalkPosition != global::PB.NpcTalkPositionOutStage.AtLeft) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) NpcTalkPosition);
      }
      if (AvgBgName.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(AvgBgName);
      }
      if (PropName.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(PropName);
      }
      if (SoundEffectName.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SoundEffectName);
      }
      if (NpcVoiceName.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(NpcVoiceName);
      }
      if (BgmName.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(BgmName);
      }
      if (CvTalkTimeScale != 0F) {
        // Floats in fields 16 and higher cost 2 + 4 bytes.
        size += 2 + 4;
      }
      if (BgShakeTime != 0F) {
        size += 2 + 4;
      }
      if (avgGameData_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AvgGameData);
      }
      if (IsParallelActor != false) {
        size += 2 + 1;
      }
      if (advanceOption_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AdvanceOption);
      }
      size += soundEffectList_.CalculateSize(_repeated_soundEffectList_codec);
      if (avgBgText_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AvgBgText);
      }
      if (Progress != 0F) {
        size += 2 + 4;
      }
      if (avgBgAnimUnit_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(AvgBgAnimUnit);
      }
      if (BgFadeEffectName.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(BgFadeEffectName);
      }
      if (BgChgWaitTime != 0F) {
        size += 2 + 4;
      }
      if (BgFinishTime != 0F) {
        size += 2 + 4;
      }
      if (DialogShakeTime != 0F) {
        size += 2 + 4;
      }
      if (SelfDialogFace.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(SelfDialogFace);
      }
      if (SpecialSelfClothId != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SpecialSelfClothId);
      }
      if (DefaultAutoNextDelay != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(DefaultAutoNextDelay);
      }
      if (SpecialAutoNextDelay != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(SpecialAutoNextDelay);
      }
      if (VideoName.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(VideoName);
      }
      if (AutoNextStoryWaitSecond != 0F) {
        size += 2 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Scalars, enums and strings overwrite only when the source holds a non-default value; nested
    /// messages merge recursively; repeated fields append the source's items after this message's.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AvgStoryData other) {
      if (other == null) {
        return;
      }
      if (other.StoryId != 0) {
        StoryId = other.StoryId;
      }
      if (other.DefaultNextStory != 0) {
        DefaultNextStory = other.DefaultNextStory;
      }
      if (other.BackImageId != 0) {
        BackImageId = other.BackImageId;
      }
      if (other.StoryType != global::PB.AvgStoryType.Aside) {
        StoryType = other.StoryType;
      }
      if (other.BgChgType != global::PB.FragmentBgChgEffect.NoChg) {
        BgChgType = other.BgChgType;
      }
      if (other.BgChgColor.Length != 0) {
        BgChgColor = other.BgChgColor;
      }
      if (other.BgInitAligned != global::PB.FragmentBgInitAligned.Center) {
        BgInitAligned = other.BgInitAligned;
      }
      if (other.DelayTime != 0F) {
        DelayTime = other.DelayTime;
      }
      if (other.DeltaX != 0F) {
        DeltaX = other.DeltaX;
      }
      if (other.BgMoveStyle != global::PB.AvgBgMoveStyle.None) {
        BgMoveStyle = other.BgMoveStyle;
      }
      if (other.BgMoveSpeed != global::PB.AvgBgMoveSpeed.Default) {
        BgMoveSpeed = other.BgMoveSpeed;
      }
      if (other.ShowText.Length != 0) {
        ShowText = other.ShowText;
      }
      if (other.talkParamList_ != null) {
        // A missing TalkParamList is created before merging, so after the merge this message owns
        // its own object rather than the source's.
        if (talkParamList_ == null) {
          TalkParamList = new global::PB.TalkParamList();
        }
        TalkParamList.MergeFrom(other.TalkParamList);
      }
      if (other.AsideBg != global::PB.AsideBgType.Big) {
        AsideBg = other.AsideBg;
      }
      if (other.ShowTalkCharacterName != false) {
        ShowTalkCharacterName = other.ShowTalkCharacterName;
      }
      if (other.TalkSpecialName.Length != 0) {
        TalkSpecialName = other.TalkSpecialName;
      }
      if (other.TalkNpcIndex != 0) {
        TalkNpcIndex = other.TalkNpcIndex;
      }
      if (other.StandImgCount != 0) {
        StandImgCount = other.StandImgCount;
      }
      // Stand images are appended, so merging two messages with two images each leaves four.
      standImgArray_.Add(other.standImgArray_);
      if (other.LeftIsTop != false) {
        LeftIsTop = other.LeftIsTop;
      }
      if (other.PropId != 0) {
        PropId = other.PropId;
      }
      if (other.PropRewardTips.Length != 0) {
        PropRewardTips = other.PropRewardTips;
      }
      chgDataList_.Add(other.chgDataList_);
      if (other.optionList_ != null) {
        // The option data is created when missing and then merged; an existing one keeps any
        // fields the source leaves at their initial values.
        if (optionList_ == null) {
          OptionList = new global::PB.OptionStoryData();
        }
        OptionList.MergeFrom(other.OptionList);
      }
      if (other.inputFragment_ != null) {
        if (inputFragment_ == null) {
          InputFragment = new global::PB.TextInputStoryData();
        }
        InputFragment.MergeFrom(other.InputFragment);
      }
      if (other.conditionLibrary_ != null) {
        if (conditionLibrary_ == null) {
          ConditionLibrary = new global::PB.ConditionList();
        }
        ConditionLibrary.MergeFrom(other.ConditionLibrary);
      }
      switchStoryList_.Add(other.switchStoryList_);
      if (other.NoPlayFragment != false) {
        NoPlayFragment = other.NoPlayFragment;
      }
      if (other.actionSelectData_ != null) {
        if (actionSelectData_ == null) {
          ActionSelectData = new global::PB.ActionSelectNode();
        }
        ActionSelectData.MergeFrom(other.ActionSelectData);
      }
      if (other.ProgressTip.Length != 0) {
        ProgressTip = other.ProgressTip;
      }
      if (other.progressTipParamList_ != null) {
        if (progressTipParamList_ == null) {
          ProgressTipParamList = new global::PB.TalkParamList();
        }
        ProgressTipParamList.MergeFrom(other.ProgressTipParamList);
      }
      if (other.BgMusicId != 0) {
        BgMusicId = other.BgMusicId;
      }
      if (other.BgMusicCmd != global::PB.BgMusicCommand.None) {
        BgMusicCmd = other.BgMusicCmd;
      }
      if (other.SoundEffectPlaytime != global::PB.SoundEffectPlayTime.NoPlay) {
        SoundEffectPlaytime = other.SoundEffectPlaytime;
      }
      if (other.SoundEffectId != 0) {
        SoundEffectId = other.SoundEffectId;
      }
      if (other.NpcVoiceId != 0) {
        NpcVoiceId = other.NpcVoiceId;
      }
      if (other.FrameAniPrefabName.Length != 0) {
        FrameAniPrefabName = other.FrameAniPrefabName;
      }
      if (other.IsBgShake != false) {
        IsBgShake = other.IsBgShake;
      }
      avgBgPositionEffect_.Add(other.avgBgPositionEffect_);
      if (other.CameraTopEffect.Length != 0) {
        CameraTopEffect = other.CameraTopEffect;
      }
      if (other.CameraBottomEffect.Length != 0) {
        CameraBottomEffect = other.CameraBottomEffect;
      }
      if (other.CameraLeftEffect.Length != 0) {
        CameraLeftEffect = other.CameraLeftEffect;
      }
      if (other.CameraRightEffect.Length != 0) {
        CameraRightEffect = other.CameraRightEffect;
      }
      if (other.IsShowTextCenter != false) {
        IsShowTextCenter = other.IsShowTextCenter;
      }
      if (other.UnlockDataType != global::PB.UnlockType.Nothing) {
        UnlockDataType = other.UnlockDataType;
      }
      if (other.UnlockId != 0) {
        UnlockId = other.UnlockId;
      }
      if (other.OverType != global::PB.StoryOverType.NotOver) {
        OverType = other.OverType;
      }
      if (other.ActorTalkType != global::PB.ActorTalkType.NpcInStage) {
        ActorTalkType = other.ActorTalkType;
      }
      if (other.NpcTalkPosition != global::PB.NpcTalkPositionOutStage.AtLeft) {
        NpcTalkPosition = other.NpcTalkPosition;
      }
      if (other.AvgBgName.Length != 0) {
        AvgBgName = other.AvgBgName;
      }
      if (other.PropName.Length != 0) {
        PropName = other.PropName;
      }
      if (other.SoundEffectName.Length != 0) {
        SoundEffectName = other.SoundEffectName;
      }
      if (other.NpcVoiceName.Length != 0) {
        NpcVoiceName = other.NpcVoiceName;
      }
      if (other.BgmName.Length != 0) {
        BgmName = other.BgmName;
      }
      if (other.CvTalkTimeScale != 0F) {
        CvTalkTimeScale = other.CvTalkTimeScale;
      }
      if (other.BgShakeTime != 0F) {
        BgShakeTime = other.BgShakeTime;
      }
      if (other.avgGameData_ != null) {
        if (avgGameData_ == null) {
          AvgGameData = new global::PB.AvgGameData();
        }
        AvgGameData.MergeFrom(other.AvgGameData);
      }
      if (other.IsParallelActor != false) {
        IsParallelActor = other.IsParallelActor;
      }
      if (other.advanceOption_ != null) {
        if (advanceOption_ == null) {
          AdvanceOption = new global::PB.AdvanceOption();
        }
        AdvanceOption.MergeFrom(other.AdvanceOption);
      }
      soundEffectList_.Add(other.soundEffectList_);
      if (other.avgBgText_ != null) {
        if (avgBgText_ == null) {
          AvgBgText = new global::PB.AvgBgText();
        }
        AvgBgText.MergeFrom(other.AvgBgText);
      }
      if (other.Progress != 0F) {
        Progress = other.Progress;
      }
      if (other.avgBgAnimUnit_ != null) {
        if (avgBgAnimUnit_ == null) {
          AvgBgAnimUnit = new global::PB.AvgBgAnimatorUnit();
        }
        AvgBgAnimUnit.MergeFrom(other.AvgBgAnimUnit);
      }
      if (other.BgFadeEffectName.Length != 0) {
        BgFadeEffectName = other.BgFadeEffectName;
      }
      if (other.BgChgWaitTime != 0F) {
        BgChgWaitTime = other.BgChgWaitTime;
      }
      if (other.BgFinishTime != 0F) {
        BgFinishTime = other.BgFinishTime;
      }
      if (other.DialogShakeTime != 0F) {
        DialogShakeTime = other.DialogShakeTime;
      }
      if (other.SelfDialogFace.Length != 0) {
        SelfDialogFace = other.SelfDialogFace;
      }
      if (other.SpecialSelfClothId != 0) {
        SpecialSelfClothId = other.SpecialSelfClothId;
      }
      if (other.DefaultAutoNextDelay != 0) {
        DefaultAutoNextDelay = other.DefaultAutoNextDelay;
      }
      if (other.SpecialAutoNextDelay != 0) {
        SpecialAutoNextDelay = other.SpecialAutoNextDelay;
      }
      if (other.VideoName.Length != 0) {
        VideoName = other.VideoName;
      }
      if (other.AutoNextStoryWaitSecond != 0F) {
        AutoNextStoryWaitSecond = other.AutoNextStoryWaitSecond;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0; case labels use the decoded tag number, so two-byte tags
    /// appear here as single values such as 130 or 256.
    /// </summary>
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
            StoryId = input.ReadInt32();
            break;
          }
          case 16: {
            DefaultNextStory = input.ReadInt32();
            break;
          }
          case 24: {
            BackImageId = input.ReadInt32();
            break;
          }
          case 32: {
            StoryType = (global::PB.AvgStoryType) input.ReadEnum();
            break;
          }
          case 40: {
            BgChgType = (global::PB.FragmentBgChgEffect) input.ReadEnum();
            break;
          }
          case 50: {
            BgChgColor = input.ReadString();
            break;
          }
          case 56: {
            BgInitAligned = (global::PB.FragmentBgInitAligned) input.ReadEnum();
            break;
          }
          // Tag 69 is field 8 read as a fixed 32-bit float.
          case 69: {
            DelayTime = input.ReadFloat();
            break;
          }
          case 77: {
            DeltaX = input.ReadFloat();
            break;
          }
          case 80: {
            BgMoveStyle = (global::PB.AvgBgMoveStyle) input.ReadEnum();
            break;
          }
          case 88: {
            BgMoveSpeed = (global::PB.AvgBgMoveSpeed) input.ReadEnum();
            break;
          }
          case 98: {
            ShowText = input.ReadString();
            break;
          }
          case 106: {
            // A repeated tag 106 merges into the existing TalkParamList instead of replacing it.
            if (talkParamList_ == null) {
              TalkParamList = new global::PB.TalkParamList();
            }
            input.ReadMessage(TalkParamList);
            break;
          }
          case 112: {
            AsideBg = (global::PB.AsideBgType) input.ReadEnum();
            break;
          }
          case 120: {
            ShowTalkCharacterName = input.ReadBool();
            break;
          }
          // The bytes 130, 1 written for TalkSpecialName decode to 130, which is (16 << 3) | 2.
          case 130: {
            TalkSpecialName = input.ReadString();
            break;
          }
          case 136: {
            TalkNpcIndex = input.ReadInt32();
            break;
          }
          case 144: {
            StandImgCount = input.ReadInt32();
            break;
          }
          case 154: {
            // Each tag-154 entry adds one StandImgData in stream order.
            standImgArray_.AddEntriesFrom(input, _repeated_standImgArray_codec);
            break;
          }
          case 160: {
            LeftIsTop = input.ReadBool();
            break;
          }
          case 168: {
            PropId = input.ReadInt32();
            break;
          }
          case 178: {
            PropRewardTips = input.ReadString();
            break;
          }
          case 186: {
            chgDataList_.AddEntriesFrom(input, _repeated_chgDataList_codec);
            break;
          }
          case 194: {
            if (optionList_ == null) {
              OptionList = new global::PB.OptionStoryData();
            }
            input.ReadMessage(OptionList);
            break;
          }
          case 202: {
            if (inputFragment_ == null) {
              InputFragment = new global::PB.TextInputStoryData();
            }
            input.ReadMessage(InputFragment);
            break;
          }
          case 210: {
            if (conditionLibrary_ == null) {
              ConditionLibrary = new global::PB.ConditionList();
            }
            input.ReadMessage(ConditionLibrary);
            break;
          }
          case 218: {
            switchStoryList_.AddEntriesFrom(input, _repeated_switchStoryList_codec);
            break;
          }
          case 224: {
            NoPlayFragment = input.ReadBool();
            break;
          }
          case 234: {
            if (actionSelectData_ == null) {
              ActionSelectData = new global::PB.ActionSelectNode();
            }
            input.ReadMessage(ActionSelectData);
            break;
          }
          case 242: {
            ProgressTip = input.ReadString();
            break;
          }
          case 250: {
            if (progressTipParamList_ == null) {
              ProgressTipParamList = new global::PB.TalkParamList();
            }
            input.ReadMessage(ProgressTipParamList);
            break;
          }
          // Tag 256 is field 32 as a varint, the BgMusicId written with bytes 128, 2.
          case 256: {
            BgMusicId = input.ReadInt32();
            break;
          }
          case 264: {
            BgMusicCmd = (global::PB.BgMusicCommand) input.ReadEnum();
            break;
          }
          case 272: {
            SoundEffectPlaytime = (global::PB.SoundEffectPlayTime) input.ReadEnum();
            break;
          }
          case 280: {
            SoundEffectId = input.ReadInt32();
            break;
          }
          case 288: {
            NpcVoiceId = input.ReadInt32();
            break;
          }
          case 298: {
            FrameAniPrefabName = input.ReadString();
            break;
          }
          case 304: {
            IsBgShake = input.ReadBool();
            break;
          }
          case 314: {
            avgBgPositionEffect_.AddEntriesFrom(input, _repeated_avgBgPositionEffect_codec);
            break;
          }
          case 322: {
            CameraTopEffect = input.ReadString();
            break;
          }
          case 330: {
            CameraBottomEffect = input.ReadString();
            break;
          }
          case 338: {
            CameraLeftEffect = input.ReadString();
            break;
          }
          case 346: {
            CameraRightEffect = input.ReadString();
            break;
          }
          case 352: {
            IsShowTextCenter = input.ReadBool();
            break;
          }
          case 360: {
            UnlockDataType = (global::PB.UnlockType) input.ReadEnum();
            break;
          }
          case 368: {
            UnlockId = input.ReadInt32();
            break;
          }
          case 376: {
            OverType = (global::PB.StoryOverType) input.ReadEnum();
            break;
          }
          case 384: {
            ActorTalkType = (global::PB.ActorTalkType) input.ReadEnum();
            break;
          }
          case 392: {
            NpcTalkPosition = (global::PB.NpcTalkPositionOutStage) input.ReadEnum();
            break;
          }
          case 402: {
            AvgBgName = input.ReadString();
            break;
          }
          case 410: {
            PropName = input.ReadString();
            break;
          }
          case 418: {
            SoundEffectName = input.ReadString();
            break;
          }
          case 426: {
            NpcVoiceName = input.ReadString();
            break;
          }
          case 434: {
            BgmName = input.ReadString();
            break;
          }
          // Tag 445 is field 55 as fixed32, written with bytes 189, 3.
          case 445: {
            CvTalkTimeScale = input.ReadFloat();
            break;
          }
          case 453: {
            BgShakeTime = input.ReadFloat();
            break;
          }
          case 458: {
            if (avgGameData_ == null) {
              AvgGameData = new global::PB.AvgGameData();
            }
            input.ReadMessage(AvgGameData);
            break;
          }
          case 464: {
            IsParallelActor = input.ReadBool();
            break;
          }
          case 474: {
            if (advanceOption_ == null) {
              AdvanceOption = new global::PB.AdvanceOption();
            }
            input.ReadMessage(AdvanceOption);
            break;
          }
          case 482: {
            soundEffectList_.AddEntriesFrom(input, _repeated_soundEffectList_codec);
            break;
          }
          case 490: {
            if (avgBgText_ == null) {
              AvgBgText = new global::PB.AvgBgText();
            }
            input.ReadMessage(AvgBgText);
            break;
          }
          case 501: {
            Progress = input.ReadFloat();
            break;
          }
          case 506: {
            if (avgBgAnimUnit_ == null) {
              AvgBgAnimUnit = new global::PB.AvgBgAnimatorUnit();
            }
            input.ReadMessage(AvgBgAnimUnit);
            break;
          }
          case 514: {
            BgFadeEffectName = input.ReadString();
            break;
          }
          case 525: {
            BgChgWaitTime = input.ReadFloat();
            break;
          }
          case 533: {
            BgFinishTime = input.ReadFloat();
            break;
          }
          case 541: {
            DialogShakeTime = input.ReadFloat();
            break;
          }
          case 546: {
            SelfDialogFace = input.ReadString();
            break;
          }
          case 552: {
            SpecialSelfClothId = input.ReadInt32();
            break;
          }
          case 560: {
            DefaultAutoNextDelay = input.ReadInt32();
            break;
          }
          case 568: {
            SpecialAutoNextDelay = input.ReadInt32();
            break;
          }
          case 578: {
            VideoName = input.ReadString();
            break;
          }
          // Tag 589 is field 73 as fixed32, written with bytes 205, 4.
          case 589: {
            AutoNextStoryWaitSecond = input.ReadFloat();
            break;
          }
        }
      }
    }


  }

  public sealed partial class AvgStoryDataList : pb::IMessage<AvgStoryDataList> {
    /// <summary>
    /// AvgStoryDataList holds a list of AvgStoryData plus a chapter id, chapter name and first
    /// story id. The parser fills a fresh instance through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<AvgStoryDataList> _parser = new pb::MessageParser<AvgStoryDataList>(() => new AvgStoryDataList());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AvgStoryDataList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up position 16 in the AvgStoryReflection message list.
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgStoryDataList() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Clones the story list along with every AvgStoryData inside it, so the copy is fully
    /// independent of the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgStoryDataList(AvgStoryDataList other) : this() {
      storyList_ = other.storyList_.Clone();
      chpaterId_ = other.chpaterId_;
      chpaterName_ = other.chpaterName_;
      firstStoryId_ = other.firstStoryId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgStoryDataList Clone() {
      return new AvgStoryDataList(this);
    }

    /// <summary>Field number for the "storyList" field.</summary>
    public const int StoryListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 length-delimited; every story is written as its own tag-10 entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.AvgStoryData> _repeated_storyList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.AvgStoryData.Parser);
    private readonly pbc::RepeatedField<global::PB.AvgStoryData> storyList_ = new pbc::RepeatedField<global::PB.AvgStoryData>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.AvgStoryData> StoryList {
      get { return storyList_; }
    }

    /// <summary>Field number for the "chpaterId" field.</summary>
    public const int ChpaterIdFieldNumber = 2;
    /// <summary>
    /// The name ChpaterId is used as it stands; it is an int that starts at 0.
    /// </summary>
    private int chpaterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChpaterId {
      get { return chpaterId_; }
      set {
        chpaterId_ = value;
      }
    }

    /// <summary>Field number for the "chpaterName" field.</summary>
    public const int ChpaterNameFieldNumber = 3;
    private string chpaterName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChpaterName {
      get { return chpaterName_; }
      set {
        chpaterName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "firstStoryId" field.</summary>
    public const int FirstStoryIdFieldNumber = 4;
    private int firstStoryId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FirstStoryId {
      get { return firstStoryId_; }
      set {
        firstStoryId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AvgStoryDataList);
    }

    /// <summary>
    /// Equal only when both story lists match element by element in order and the three other
    /// fields and unknown fields match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AvgStoryDataList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!storyList_.Equals(other.storyList_)) return false;
      if (ChpaterId != other.ChpaterId) return false;
      if (ChpaterName != other.ChpaterName) return false;
      if (FirstStoryId != other.FirstStoryId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The story list's hash covers every story's contents, so hashing a long chapter walks every
    /// field of every story.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= storyList_.GetHashCode();
      if (ChpaterId != 0) hash ^= ChpaterId.GetHashCode();
      if (ChpaterName.Length != 0) hash ^= ChpaterName.GetHashCode();
      if (FirstStoryId != 0) hash ^= FirstStoryId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The story list comes first, as field 1, followed by the three scalar and string fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      storyList_.WriteTo(output, _repeated_storyList_codec);
      if (ChpaterId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ChpaterId);
      }
      if (ChpaterName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ChpaterName);
      }
      if (FirstStoryId != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(FirstStoryId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Sums every story's size with its tag and length prefix, then the remaining fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += storyList_.CalculateSize(_repeated_storyList_codec);
      if (ChpaterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChpaterId);
      }
      if (ChpaterName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChpaterName);
      }
      if (FirstStoryId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FirstStoryId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Appends the source's stories after this list's own; stories with the same StoryId are not
    /// detected or merged.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AvgStoryDataList other) {
      if (other == null) {
        return;
      }
      storyList_.Add(other.storyList_);
      if (other.ChpaterId != 0) {
        ChpaterId = other.ChpaterId;
      }
      if (other.ChpaterName.Length != 0) {
        ChpaterName = other.ChpaterName;
      }
      if (other.FirstStoryId != 0) {
        FirstStoryId = other.FirstStoryId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Every tag 10 parses one more AvgStoryData and appends it.
    /// </summary>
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
            storyList_.AddEntriesFrom(input, _repeated_storyList_codec);
            break;
          }
          case 16: {
            ChpaterId = input.ReadInt32();
            break;
          }
          case 26: {
            ChpaterName = input.ReadString();
            break;
          }
          case 32: {
            FirstStoryId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ChapterResList : pb::IMessage<ChapterResList> {
    /// <summary>
    /// ChapterResList holds four string lists: resources, public resources, mini games and videos.
    /// The parser fills a fresh instance through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<ChapterResList> _parser = new pb::MessageParser<ChapterResList>(() => new ChapterResList());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChapterResList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChapterResList() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Each list is cloned; strings cannot change, so sharing them is safe.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChapterResList(ChapterResList other) : this() {
      resList_ = other.resList_.Clone();
      publicResList_ = other.publicResList_.Clone();
      miniGameList_ = other.miniGameList_.Clone();
      videoList_ = other.videoList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChapterResList Clone() {
      return new ChapterResList(this);
    }

    /// <summary>Field number for the "resList" field.</summary>
    public const int ResListFieldNumber = 1;
    /// <summary>
    /// ForString(10) writes each string as tag 10, a length and its UTF-8 bytes. The other lists
    /// use 18, 26 and 34, fields 2 to 4 length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_resList_codec
        = pb::FieldCodec.ForString(10);
    /// <summary>
    /// Readonly list; entries are added on this instance. Adding null to a RepeatedField throws, so
    /// the list never holds null.
    /// </summary>
    private readonly pbc::RepeatedField<string> resList_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> ResList {
      get { return resList_; }
    }

    /// <summary>Field number for the "publicResList" field.</summary>
    public const int PublicResListFieldNumber = 2;
    private static readonly pb::FieldCodec<string> _repeated_publicResList_codec
        = pb::FieldCodec.ForString(18);
    private readonly pbc::RepeatedField<string> publicResList_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> PublicResList {
      get { return publicResList_; }
    }

    /// <summary>Field number for the "miniGameList" field.</summary>
    public const int MiniGameListFieldNumber = 3;
    private static readonly pb::FieldCodec<string> _repeated_miniGameList_codec
        = pb::FieldCodec.ForString(26);
    private readonly pbc::RepeatedField<string> miniGameList_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> MiniGameList {
      get { return miniGameList_; }
    }

    /// <summary>Field number for the "videoList" field.</summary>
    public const int VideoListFieldNumber = 4;
    private static readonly pb::FieldCodec<string> _repeated_videoList_codec
        = pb::FieldCodec.ForString(34);
    private readonly pbc::RepeatedField<string> videoList_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> VideoList {
      get { return videoList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChapterResList);
    }

    /// <summary>
    /// Each list must match in length, content and order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChapterResList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!resList_.Equals(other.resList_)) return false;
      if(!publicResList_.Equals(other.publicResList_)) return false;
      if(!miniGameList_.Equals(other.miniGameList_)) return false;
      if(!videoList_.Equals(other.videoList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= resList_.GetHashCode();
      hash ^= publicResList_.GetHashCode();
      hash ^= miniGameList_.GetHashCode();
      hash ^= videoList_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the four lists in field order; an empty list contributes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      resList_.WriteTo(output, _repeated_resList_codec);
      publicResList_.WriteTo(output, _repeated_publicResList_codec);
      miniGameList_.WriteTo(output, _repeated_miniGameList_codec);
      videoList_.WriteTo(output, _repeated_videoList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Each string costs tag byte, length byte(s) and UTF-8 bytes: ["a", "bc"] gives (1 + 1 + 1) +
    /// (1 + 1 + 2) = 7 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += resList_.CalculateSize(_repeated_resList_codec);
      size += publicResList_.CalculateSize(_repeated_publicResList_codec);
      size += miniGameList_.CalculateSize(_repeated_miniGameList_codec);
      size += videoList_.CalculateSize(_repeated_videoList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Appends all four lists; duplicate names are kept.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChapterResList other) {
      if (other == null) {
        return;
      }
      resList_.Add(other.resList_);
      publicResList_.Add(other.publicResList_);
      miniGameList_.Add(other.miniGameList_);
      videoList_.Add(other.videoList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Each tag adds one string to its list in stream order.
    /// </summary>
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
            resList_.AddEntriesFrom(input, _repeated_resList_codec);
            break;
          }
          case 18: {
            publicResList_.AddEntriesFrom(input, _repeated_publicResList_codec);
            break;
          }
          case 26: {
            miniGameList_.AddEntriesFrom(input, _repeated_miniGameList_codec);
            break;
          }
          case 34: {
            videoList_.AddEntriesFrom(input, _repeated_videoList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class AvgGameData : pb::IMessage<AvgGameData> {
    /// <summary>
    /// AvgGameData holds a string id, a replay cost, an index, a replay-button flag, an entry style
    /// and a trace story id. The parser fills a fresh instance through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<AvgGameData> _parser = new pb::MessageParser<AvgGameData>(() => new AvgGameData());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AvgGameData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up position 18 in the AvgStoryReflection message list.
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgGameData() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// All six fields are strings, ints, a bool or an enum, so assignment is a full copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgGameData(AvgGameData other) : this() {
      id_ = other.id_;
      rePlayCost_ = other.rePlayCost_;
      gIndex_ = other.gIndex_;
      showReplayButton_ = other.showReplayButton_;
      enterGameStyle_ = other.enterGameStyle_;
      traceStoryId_ = other.traceStoryId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgGameData Clone() {
      return new AvgGameData(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private string id_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Id {
      get { return id_; }
      set {
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "rePlayCost" field.</summary>
    public const int RePlayCostFieldNumber = 2;
    private int rePlayCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RePlayCost {
      get { return rePlayCost_; }
      set {
        rePlayCost_ = value;
      }
    }

    /// <summary>Field number for the "gIndex" field.</summary>
    public const int GIndexFieldNumber = 3;
    private int gIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GIndex {
      get { return gIndex_; }
      set {
        gIndex_ = value;
      }
    }

    /// <summary>Field number for the "showReplayButton" field.</summary>
    public const int ShowReplayButtonFieldNumber = 4;
    private bool showReplayButton_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool ShowReplayButton {
      get { return showReplayButton_; }
      set {
        showReplayButton_ = value;
      }
    }

    /// <summary>Field number for the "enterGameStyle" field.</summary>
    public const int EnterGameStyleFieldNumber = 5;
    /// <summary>
    /// StartGame is the starting value and is not written.
    /// </summary>
    private global::PB.EnterGameStyle enterGameStyle_ = global::PB.EnterGameStyle.StartGame;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.EnterGameStyle EnterGameStyle {
      get { return enterGameStyle_; }
      set {
        enterGameStyle_ = value;
      }
    }

    /// <summary>Field number for the "traceStoryId" field.</summary>
    public const int TraceStoryIdFieldNumber = 6;
    private int traceStoryId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TraceStoryId {
      get { return traceStoryId_; }
      set {
        traceStoryId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AvgGameData);
    }

    /// <summary>
    /// Id compares ordinally; the other fields compare by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AvgGameData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (RePlayCost != other.RePlayCost) return false;
      if (GIndex != other.GIndex) return false;
      if (ShowReplayButton != other.ShowReplayButton) return false;
      if (EnterGameStyle != other.EnterGameStyle) return false;
      if (TraceStoryId != other.TraceStoryId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// XORs the hash of each non-default field into 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (RePlayCost != 0) hash ^= RePlayCost.GetHashCode();
      if (GIndex != 0) hash ^= GIndex.GetHashCode();
      if (ShowReplayButton != false) hash ^= ShowReplayButton.GetHashCode();
      if (EnterGameStyle != global::PB.EnterGameStyle.StartGame) hash ^= EnterGameStyle.GetHashCode();
      if (TraceStoryId != 0) hash ^= TraceStoryId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 32 is field 4 as a varint, (4 &lt;&lt; 3) | 0, and tag 48 is field 6 the same way.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (RePlayCost != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(RePlayCost);
      }
      if (GIndex != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(GIndex);
      }
      if (ShowReplayButton != false) {
        output.WriteRawTag(32);
        output.WriteBool(ShowReplayButton);
      }
      if (EnterGameStyle != global::PB.EnterGameStyle.StartGame) {
        output.WriteRawTag(40);
        output.WriteEnum((int) EnterGameStyle);
      }
      if (TraceStoryId != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(TraceStoryId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Example: Id "g1" and RePlayCost 50 cost (1 + 1 + 2) + (1 + 1) = 6 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (RePlayCost != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RePlayCost);
      }
      if (GIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GIndex);
      }
      if (ShowReplayButton != false) {
        size += 1 + 1;
      }
      if (EnterGameStyle != global::PB.EnterGameStyle.StartGame) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) EnterGameStyle);
      }
      if (TraceStoryId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TraceStoryId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A false ShowReplayButton in the source never clears a true value here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AvgGameData other) {
      if (other == null) {
        return;
      }
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.RePlayCost != 0) {
        RePlayCost = other.RePlayCost;
      }
      if (other.GIndex != 0) {
        GIndex = other.GIndex;
      }
      if (other.ShowReplayButton != false) {
        ShowReplayButton = other.ShowReplayButton;
      }
      if (other.EnterGameStyle != global::PB.EnterGameStyle.StartGame) {
        EnterGameStyle = other.EnterGameStyle;
      }
      if (other.TraceStoryId != 0) {
        TraceStoryId = other.TraceStoryId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads the six fields by tag; unrecognized tags are kept.
    /// </summary>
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
            Id = input.ReadString();
            break;
          }
          case 16: {
            RePlayCost = input.ReadInt32();
            break;
          }
          case 24: {
            GIndex = input.ReadInt32();
            break;
          }
          case 32: {
            ShowReplayButton = input.ReadBool();
            break;
          }
          case 40: {
            EnterGameStyle = (global::PB.EnterGameStyle) input.ReadEnum();
            break;
          }
          case 48: {
            TraceStoryId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class DelaySoundEffect : pb::IMessage<DelaySoundEffect> {
    /// <summary>
    /// DelaySoundEffect holds a clip name, a float delay and a loop flag. The parser fills a fresh
    /// instance through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<DelaySoundEffect> _parser = new pb::MessageParser<DelaySoundEffect>(() => new DelaySoundEffect());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DelaySoundEffect> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up position 19 in the AvgStoryReflection message list.
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DelaySoundEffect() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// The fields are a string, a float and a bool, so plain assignment copies them fully.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DelaySoundEffect(DelaySoundEffect other) : this() {
      clipName_ = other.clipName_;
      delay_ = other.delay_;
      loop_ = other.loop_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DelaySoundEffect Clone() {
      return new DelaySoundEffect(this);
    }

    /// <summary>Field number for the "clipName" field.</summary>
    public const int ClipNameFieldNumber = 1;
    private string clipName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ClipName {
      get { return clipName_; }
      set {
        clipName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "delay" field.</summary>
    public const int DelayFieldNumber = 2;
    /// <summary>
    /// A float that starts at 0F; 0F is not written.
    /// </summary>
    private float delay_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Delay {
      get { return delay_; }
      set {
        delay_ = value;
      }
    }

    /// <summary>Field number for the "loop" field.</summary>
    public const int LoopFieldNumber = 3;
    private bool loop_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Loop {
      get { return loop_; }
      set {
        loop_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DelaySoundEffect);
    }

    /// <summary>
    /// Delay compares by bit pattern, so equal NaN bits count as equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DelaySoundEffect other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ClipName != other.ClipName) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Delay, other.Delay)) return false;
      if (Loop != other.Loop) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The delay's hash comes from the bitwise comparer to match Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ClipName.Length != 0) hash ^= ClipName.GetHashCode();
      if (Delay != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Delay);
      if (Loop != false) hash ^= Loop.GetHashCode();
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
      if (ClipName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ClipName);
      }
      if (Delay != 0F) {
        // Tag 21 is field 2 as fixed32: (2 << 3) | 5 = 21.
        output.WriteRawTag(21);
        output.WriteFloat(Delay);
      }
      if (Loop != false) {
        output.WriteRawTag(24);
        output.WriteBool(Loop);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Example: ClipName "hit", a delay and Loop true cost (1 + 1 + 3) + (1 + 4) + (1 + 1) = 12
    /// bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ClipName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClipName);
      }
      if (Delay != 0F) {
        size += 1 + 4;
      }
      if (Loop != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A 0F delay in the source does not overwrite this message's delay.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DelaySoundEffect other) {
      if (other == null) {
        return;
      }
      if (other.ClipName.Length != 0) {
        ClipName = other.ClipName;
      }
      if (other.Delay != 0F) {
        Delay = other.Delay;
      }
      if (other.Loop != false) {
        Loop = other.Loop;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads the three fields; tag 21 is read as a fixed 32-bit float.
    /// </summary>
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
            ClipName = input.ReadString();
            break;
          }
          case 21: {
            Delay = input.ReadFloat();
            break;
          }
          case 24: {
            Loop = input.ReadBool();
            break;
          }
        }
      }
    }


  }

  public sealed partial class TouchCharacter : pb::IMessage<TouchCharacter> {
    /// <summary>
    /// TouchCharacter holds three integer rates, a description and an optional
    /// CharacterSingleBodyOption. The parser fills a fresh instance through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<TouchCharacter> _parser = new pb::MessageParser<TouchCharacter>(() => new TouchCharacter());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TouchCharacter> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up position 23 in the AvgStoryReflection message list.
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TouchCharacter() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// The nested option is cloned when present; the rest are values or a string.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TouchCharacter(TouchCharacter other) : this() {
      increasePerMillisecond_ = other.increasePerMillisecond_;
      increaseEnergeWhenClick_ = other.increaseEnergeWhenClick_;
      fallbackPerMillsecond_ = other.fallbackPerMillsecond_;
      description_ = other.description_;
      singleBody_ = other.singleBody_ != null ? other.singleBody_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TouchCharacter Clone() {
      return new TouchCharacter(this);
    }

    /// <summary>Field number for the "increasePerMillisecond" field.</summary>
    public const int IncreasePerMillisecondFieldNumber = 1;
    private int increasePerMillisecond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IncreasePerMillisecond {
      get { return increasePerMillisecond_; }
      set {
        increasePerMillisecond_ = value;
      }
    }

    /// <summary>Field number for the "increaseEnergeWhenClick" field.</summary>
    public const int IncreaseEnergeWhenClickFieldNumber = 2;
    private int increaseEnergeWhenClick_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IncreaseEnergeWhenClick {
      get { return increaseEnergeWhenClick_; }
      set {
        increaseEnergeWhenClick_ = value;
      }
    }

    /// <summary>Field number for the "fallbackPerMillsecond" field.</summary>
    public const int FallbackPerMillsecondFieldNumber = 3;
    private int fallbackPerMillsecond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int FallbackPerMillsecond {
      get { return fallbackPerMillsecond_; }
      set {
        fallbackPerMillsecond_ = value;
      }
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 4;
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "singleBody" field.</summary>
    public const int SingleBodyFieldNumber = 5;
    /// <summary>
    /// Null means no option; an empty object counts as present.
    /// </summary>
    private global::PB.CharacterSingleBodyOption singleBody_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CharacterSingleBodyOption SingleBody {
      get { return singleBody_; }
      set {
        singleBody_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TouchCharacter);
    }

    /// <summary>
    /// The nested option is compared through object.Equals, so two nulls are equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TouchCharacter other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IncreasePerMillisecond != other.IncreasePerMillisecond) return false;
      if (IncreaseEnergeWhenClick != other.IncreaseEnergeWhenClick) return false;
      if (FallbackPerMillsecond != other.FallbackPerMillsecond) return false;
      if (Description != other.Description) return false;
      if (!object.Equals(SingleBody, other.SingleBody)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The nested option adds its content hash only when present.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (IncreasePerMillisecond != 0) hash ^= IncreasePerMillisecond.GetHashCode();
      if (IncreaseEnergeWhenClick != 0) hash ^= IncreaseEnergeWhenClick.GetHashCode();
      if (FallbackPerMillsecond != 0) hash ^= FallbackPerMillsecond.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (singleBody_ != null) hash ^= SingleBody.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 34 is field 4 length-delimited and tag 42 is field 5 length-delimited.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (IncreasePerMillisecond != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(IncreasePerMillisecond);
      }
      if (IncreaseEnergeWhenClick != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(IncreaseEnergeWhenClick);
      }
      if (FallbackPerMillsecond != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(FallbackPerMillsecond);
      }
      if (Description.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Description);
      }
      if (singleBody_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(SingleBody);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Negative rates would each cost 1 + 10 bytes, because negative int32 values are encoded as
    /// ten-byte varints.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (IncreasePerMillisecond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IncreasePerMillisecond);
      }
      if (IncreaseEnergeWhenClick != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IncreaseEnergeWhenClick);
      }
      if (FallbackPerMillsecond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(FallbackPerMillsecond);
      }
      if (Description.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (singleBody_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SingleBody);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges the nested option into an existing one, creating it first when missing, and
    /// overwrites the rates only when non-zero.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TouchCharacter other) {
      if (other == null) {
        return;
      }
      if (other.IncreasePerMillisecond != 0) {
        IncreasePerMillisecond = other.IncreasePerMillisecond;
      }
      if (other.IncreaseEnergeWhenClick != 0) {
        IncreaseEnergeWhenClick = other.IncreaseEnergeWhenClick;
      }
      if (other.FallbackPerMillsecond != 0) {
        FallbackPerMillsecond = other.FallbackPerMillsecond;
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      if (other.singleBody_ != null) {
        if (singleBody_ == null) {
          SingleBody = new global::PB.CharacterSingleBodyOption();
        }
        SingleBody.MergeFrom(other.SingleBody);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// A repeated tag 42 merges into the existing option instead of replacing it.
    /// </summary>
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
            IncreasePerMillisecond = input.ReadInt32();
            break;
          }
          case 16: {
            IncreaseEnergeWhenClick = input.ReadInt32();
            break;
          }
          case 24: {
            FallbackPerMillsecond = input.ReadInt32();
            break;
          }
          case 34: {
            Description = input.ReadString();
            break;
          }
          case 42: {
            if (singleBody_ == null) {
              SingleBody = new global::PB.CharacterSingleBodyOption();
            }
            input.ReadMessage(SingleBody);
            break;
          }
        }
      }
    }


  }

  public sealed partial class Examination : pb::IMessage<Examination> {
    /// <summary>
    /// Examination holds a UI prefab name, a question and a list of ExamSingleOption. The parser
    /// fills a fresh instance through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<Examination> _parser = new pb::MessageParser<Examination>(() => new Examination());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Examination> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up position 24 in the AvgStoryReflection message list.
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Examination() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// The option list is cloned along with each option.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Examination(Examination other) : this() {
      uiPrefabName_ = other.uiPrefabName_;
      question_ = other.question_;
      examOptions_ = other.examOptions_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Examination Clone() {
      return new Examination(this);
    }

    /// <summary>Field number for the "uiPrefabName" field.</summary>
    public const int UiPrefabNameFieldNumber = 1;
    private string uiPrefabName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UiPrefabName {
      get { return uiPrefabName_; }
      set {
        uiPrefabName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "question" field.</summary>
    public const int QuestionFieldNumber = 2;
    private string question_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Question {
      get { return question_; }
      set {
        question_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "examOptions" field.</summary>
    public const int ExamOptionsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 length-delimited; every option is its own entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ExamSingleOption> _repeated_examOptions_codec
        = pb::FieldCodec.ForMessage(26, global::PB.ExamSingleOption.Parser);
    private readonly pbc::RepeatedField<global::PB.ExamSingleOption> examOptions_ = new pbc::RepeatedField<global::PB.ExamSingleOption>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ExamSingleOption> ExamOptions {
      get { return examOptions_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Examination);
    }

    /// <summary>
    /// Options must match in count, content and order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Examination other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UiPrefabName != other.UiPrefabName) return false;
      if (Question != other.Question) return false;
      if(!examOptions_.Equals(other.examOptions_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (UiPrefabName.Length != 0) hash ^= UiPrefabName.GetHashCode();
      if (Question.Length != 0) hash ^= Question.GetHashCode();
      hash ^= examOptions_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the two strings, then each option as a tag-26 entry.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UiPrefabName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(UiPrefabName);
      }
      if (Question.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Question);
      }
      examOptions_.WriteTo(output, _repeated_examOptions_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Adds the strings' sizes and the full encoded size of the option list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UiPrefabName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UiPrefabName);
      }
      if (Question.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Question);
      }
      size += examOptions_.CalculateSize(_repeated_examOptions_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Options append, so merging two exams with three options each leaves six.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Examination other) {
      if (other == null) {
        return;
      }
      if (other.UiPrefabName.Length != 0) {
        UiPrefabName = other.UiPrefabName;
      }
      if (other.Question.Length != 0) {
        Question = other.Question;
      }
      examOptions_.Add(other.examOptions_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Each tag 26 adds one option in stream order.
    /// </summary>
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
            UiPrefabName = input.ReadString();
            break;
          }
          case 18: {
            Question = input.ReadString();
            break;
          }
          case 26: {
            examOptions_.AddEntriesFrom(input, _repeated_examOptions_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ExamSingleOption : pb::IMessage<ExamSingleOption> {
    /// <summary>
    /// ExamSingleOption pairs an answer text with an integer score. The parser fills a fresh
    /// instance through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<ExamSingleOption> _parser = new pb::MessageParser<ExamSingleOption>(() => new ExamSingleOption());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ExamSingleOption> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[25]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExamSingleOption() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Both fields are immutable or value types, so assignment is a full copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExamSingleOption(ExamSingleOption other) : this() {
      answer_ = other.answer_;
      score_ = other.score_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExamSingleOption Clone() {
      return new ExamSingleOption(this);
    }

    /// <summary>Field number for the "answer" field.</summary>
    public const int AnswerFieldNumber = 1;
    private string answer_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Answer {
      get { return answer_; }
      set {
        answer_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "score" field.</summary>
    public const int ScoreFieldNumber = 2;
    private int score_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Score {
      get { return score_; }
      set {
        score_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ExamSingleOption);
    }

    /// <summary>
    /// Answers compare ordinally and scores by value.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ExamSingleOption other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Answer != other.Answer) return false;
      if (Score != other.Score) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Answer "A" with Score 0 hashes only the answer, because a zero score is skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Answer.Length != 0) hash ^= Answer.GetHashCode();
      if (Score != 0) hash ^= Score.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 10 carries the answer and tag 16 the score.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Answer.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Answer);
      }
      if (Score != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Score);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Score -1 costs 1 + 10 bytes; Score 5 costs 1 + 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Answer.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Answer);
      }
      if (Score != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A zero score in the source never overwrites, so a merge cannot set the score back to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ExamSingleOption other) {
      if (other == null) {
        return;
      }
      if (other.Answer.Length != 0) {
        Answer = other.Answer;
      }
      if (other.Score != 0) {
        Score = other.Score;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads the answer from tag 10 and the score from tag 16.
    /// </summary>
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
            Answer = input.ReadString();
            break;
          }
          case 16: {
            Score = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class StoryDescription : pb::IMessage<StoryDescription> {
    /// <summary>
    /// StoryDescription holds a title, a description, a chapter index kept as a string and a
    /// description type. The parser fills a fresh instance through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<StoryDescription> _parser = new pb::MessageParser<StoryDescription>(() => new StoryDescription());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StoryDescription> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up position 26 in the AvgStoryReflection message list.
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StoryDescription() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Three strings and an enum, so assignment is a full copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StoryDescription(StoryDescription other) : this() {
      title_ = other.title_;
      description_ = other.description_;
      chapterIndex_ = other.chapterIndex_;
      storyDescType_ = other.storyDescType_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StoryDescription Clone() {
      return new StoryDescription(this);
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 1;
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title {
      get { return title_; }
      set {
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 2;
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "chapterIndex" field.</summary>
    public const int ChapterIndexFieldNumber = 3;
    /// <summary>
    /// ChapterIndex is a string, not a number, so "01" and "1" are different values.
    /// </summary>
    private string chapterIndex_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChapterIndex {
      get { return chapterIndex_; }
      set {
        chapterIndex_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "storyDescType" field.</summary>
    public const int StoryDescTypeFieldNumber = 4;
    /// <summary>
    /// Classic is the starting value and is not written.
    /// </summary>
    private global::PB.StoryDescType storyDescType_ = global::PB.StoryDescType.Classic;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.StoryDescType StoryDescType {
      get { return storyDescType_; }
      set {
        storyDescType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StoryDescription);
    }

    /// <summary>
    /// All three strings compare ordinally.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StoryDescription other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Title != other.Title) return false;
      if (Description != other.Description) return false;
      if (ChapterIndex != other.ChapterIndex) return false;
      if (StoryDescType != other.StoryDescType) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Each non-empty string and a non-Classic type are XORed into 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (ChapterIndex.Length != 0) hash ^= ChapterIndex.GetHashCode();
      if (StoryDescType != global::PB.StoryDescType.Classic) hash ^= StoryDescType.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 10, 18 and 26 carry the strings, and tag 32 the enum as a varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Title.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Title);
      }
      if (Description.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Description);
      }
      if (ChapterIndex.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ChapterIndex);
      }
      if (StoryDescType != global::PB.StoryDescType.Classic) {
        output.WriteRawTag(32);
        output.WriteEnum((int) StoryDescType);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Example: Title "T" alone costs 1 + 1 + 1 = 3 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Title.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (Description.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (ChapterIndex.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChapterIndex);
      }
      if (StoryDescType != global::PB.StoryDescType.Classic) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) StoryDescType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// An empty string in the source keeps this message's text.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(StoryDescription other) {
      if (other == null) {
        return;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      if (other.ChapterIndex.Length != 0) {
        ChapterIndex = other.ChapterIndex;
      }
      if (other.StoryDescType != global::PB.StoryDescType.Classic) {
        StoryDescType = other.StoryDescType;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads the four fields by tag.
    /// </summary>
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
            Title = input.ReadString();
            break;
          }
          case 18: {
            Description = input.ReadString();
            break;
          }
          case 26: {
            ChapterIndex = input.ReadString();
            break;
          }
          case 32: {
            StoryDescType = (global::PB.StoryDescType) input.ReadEnum();
            break;
          }
        }
      }
    }


  }

  public sealed partial class SpecialUiOption : pb::IMessage<SpecialUiOption> {
    /// <summary>
    /// SpecialUiOption holds only a UI prefab name. The parser fills a fresh instance through
    /// MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<SpecialUiOption> _parser = new pb::MessageParser<SpecialUiOption>(() => new SpecialUiOption());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SpecialUiOption> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up position 27 in the AvgStoryReflection message list.
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpecialUiOption() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// One string field, copied by reference, which is safe because strings cannot change.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpecialUiOption(SpecialUiOption other) : this() {
      uiPrefabName_ = other.uiPrefabName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpecialUiOption Clone() {
      return new SpecialUiOption(this);
    }

    /// <summary>Field number for the "uiPrefabName" field.</summary>
    public const int UiPrefabNameFieldNumber = 1;
    private string uiPrefabName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UiPrefabName {
      get { return uiPrefabName_; }
      set {
        uiPrefabName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SpecialUiOption);
    }

    /// <summary>
    /// Equal when the names match ordinally and the unknown fields match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SpecialUiOption other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UiPrefabName != other.UiPrefabName) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// An empty name leaves the hash at 1 unless unknown fields are present.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (UiPrefabName.Length != 0) hash ^= UiPrefabName.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// An empty name writes nothing, so an all-default message serializes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (UiPrefabName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(UiPrefabName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// A name of n ASCII characters below 128 costs 1 + 1 + n bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UiPrefabName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UiPrefabName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// An empty source name keeps this message's name.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SpecialUiOption other) {
      if (other == null) {
        return;
      }
      if (other.UiPrefabName.Length != 0) {
        UiPrefabName = other.UiPrefabName;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tag 10 into the name.
    /// </summary>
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
            UiPrefabName = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class UiOptionSingleArrow : pb::IMessage<UiOptionSingleArrow> {
    /// <summary>
    /// UiOptionSingleArrow holds an arrow direction enum, two integer offsets and a description.
    /// The parser fills a fresh instance through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<UiOptionSingleArrow> _parser = new pb::MessageParser<UiOptionSingleArrow>(() => new UiOptionSingleArrow());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UiOptionSingleArrow> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up position 28 in the AvgStoryReflection message list.
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[28]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UiOptionSingleArrow() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// All fields are values or a string, so assignment is a full copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UiOptionSingleArrow(UiOptionSingleArrow other) : this() {
      arrowType_ = other.arrowType_;
      arrowOffsetX_ = other.arrowOffsetX_;
      arrowOffsetY_ = other.arrowOffsetY_;
      description_ = other.description_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UiOptionSingleArrow Clone() {
      return new UiOptionSingleArrow(this);
    }

    /// <summary>Field number for the "arrowType" field.</summary>
    public const int ArrowTypeFieldNumber = 1;
    /// <summary>
    /// ToLeft is the starting value and is not written.
    /// </summary>
    private global::PB.UiOptionArrowType arrowType_ = global::PB.UiOptionArrowType.ToLeft;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.UiOptionArrowType ArrowType {
      get { return arrowType_; }
      set {
        arrowType_ = value;
      }
    }

    /// <summary>Field number for the "arrowOffsetX" field.</summary>
    public const int ArrowOffsetXFieldNumber = 2;
    /// <summary>
    /// Offsets are signed ints; a negative offset such as -5 costs ten varint bytes.
    /// </summary>
    private int arrowOffsetX_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArrowOffsetX {
      get { return arrowOffsetX_; }
      set {
        arrowOffsetX_ = value;
      }
    }

    /// <summary>Field number for the "arrowOffsetY" field.</summary>
    public const int ArrowOffsetYFieldNumber = 3;
    private int arrowOffsetY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ArrowOffsetY {
      get { return arrowOffsetY_; }
      set {
        arrowOffsetY_ = value;
      }
    }

    /// <summary>Field number for the "description" field.</summary>
    public const int DescriptionFieldNumber = 4;
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UiOptionSingleArrow);
    }

    /// <summary>
    /// Direction, both offsets and the description must all match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UiOptionSingleArrow other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ArrowType != other.ArrowType) return false;
      if (ArrowOffsetX != other.ArrowOffsetX) return false;
      if (ArrowOffsetY != other.ArrowOffsetY) return false;
      if (Description != other.Description) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Offsets X = 3 and Y = 3 cancel under XOR, so such hashes match those of a message without
    /// offsets; Equals still tells them apart.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ArrowType != global::PB.UiOptionArrowType.ToLeft) hash ^= ArrowType.GetHashCode();
      if (ArrowOffsetX != 0) hash ^= ArrowOffsetX.GetHashCode();
      if (ArrowOffsetY != 0) hash ^= ArrowOffsetY.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8, 16 and 24 are fields 1 to 3 as varints, and tag 34 the description.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ArrowType != global::PB.UiOptionArrowType.ToLeft) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ArrowType);
      }
      if (ArrowOffsetX != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ArrowOffsetX);
      }
      if (ArrowOffsetY != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ArrowOffsetY);
      }
      if (Description.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Description);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Example: ArrowOffsetX 10 and ArrowOffsetY -1 cost (1 + 1) + (1 + 10) = 13 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ArrowType != global::PB.UiOptionArrowType.ToLeft) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ArrowType);
      }
      if (ArrowOffsetX != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArrowOffsetX);
      }
      if (ArrowOffsetY != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ArrowOffsetY);
      }
      if (Description.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A zero offset in the source never overwrites, so merging cannot move an offset back to 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UiOptionSingleArrow other) {
      if (other == null) {
        return;
      }
      if (other.ArrowType != global::PB.UiOptionArrowType.ToLeft) {
        ArrowType = other.ArrowType;
      }
      if (other.ArrowOffsetX != 0) {
        ArrowOffsetX = other.ArrowOffsetX;
      }
      if (other.ArrowOffsetY != 0) {
        ArrowOffsetY = other.ArrowOffsetY;
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads the four fields by tag.
    /// </summary>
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
            ArrowType = (global::PB.UiOptionArrowType) input.ReadEnum();
            break;
          }
          case 16: {
            ArrowOffsetX = input.ReadInt32();
            break;
          }
          case 24: {
            ArrowOffsetY = input.ReadInt32();
            break;
          }
          case 34: {
            Description = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class UiOptionArrows : pb::IMessage<UiOptionArrows> {
    /// <summary>
    /// UiOptionArrows wraps a list of UiOptionSingleArrow. The parser fills a fresh instance
    /// through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<UiOptionArrows> _parser = new pb::MessageParser<UiOptionArrows>(() => new UiOptionArrows());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UiOptionArrows> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up position 29 in the AvgStoryReflection message list.
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UiOptionArrows() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Clones the list together with each arrow.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UiOptionArrows(UiOptionArrows other) : this() {
      arrowList_ = other.arrowList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UiOptionArrows Clone() {
      return new UiOptionArrows(this);
    }

    /// <summary>Field number for the "arrowList" field.</summary>
    public const int ArrowListFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 length-delimited; each arrow is its own entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.UiOptionSingleArrow> _repeated_arrowList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.UiOptionSingleArrow.Parser);
    private readonly pbc::RepeatedField<global::PB.UiOptionSingleArrow> arrowList_ = new pbc::RepeatedField<global::PB.UiOptionSingleArrow>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.UiOptionSingleArrow> ArrowList {
      get { return arrowList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UiOptionArrows);
    }

    /// <summary>
    /// Arrow lists must match in count, content and order.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UiOptionArrows other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!arrowList_.Equals(other.arrowList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= arrowList_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// An empty list writes nothing but any unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      arrowList_.WriteTo(output, _repeated_arrowList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Sums each arrow's tag, length prefix and content size.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += arrowList_.CalculateSize(_repeated_arrowList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Appends the source's arrows after this list's own.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UiOptionArrows other) {
      if (other == null) {
        return;
      }
      arrowList_.Add(other.arrowList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Each tag 10 adds one arrow in stream order.
    /// </summary>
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
            arrowList_.AddEntriesFrom(input, _repeated_arrowList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class AvgBgText : pb::IMessage<AvgBgText> {
    /// <summary>
    /// AvgBgText holds in, out and align style enums, a vertical offset, a row spacing and a list
    /// of BgSingleRowText rows. The parser fills a fresh instance through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<AvgBgText> _parser = new pb::MessageParser<AvgBgText>(() => new AvgBgText());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AvgBgText> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up position 30 in the AvgStoryReflection message list.
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[30]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgBgText() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Enums and ints are assigned; the row list is cloned with each row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgBgText(AvgBgText other) : this() {
      inStyle_ = other.inStyle_;
      outStyle_ = other.outStyle_;
      alignStyle_ = other.alignStyle_;
      offSetY_ = other.offSetY_;
      rowSpace_ = other.rowSpace_;
      rowList_ = other.rowList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgBgText Clone() {
      return new AvgBgText(this);
    }

    /// <summary>Field number for the "inStyle" field.</summary>
    public const int InStyleFieldNumber = 1;
    /// <summary>
    /// InTogether, OutTogether and AlignLeft are the starting values of the three style enums and
    /// are left off the wire.
    /// </summary>
    private global::PB.BgTextInStyle inStyle_ = global::PB.BgTextInStyle.InTogether;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.BgTextInStyle InStyle {
      get { return inStyle_; }
      set {
        inStyle_ = value;
      }
    }

    /// <summary>Field number for the "outStyle" field.</summary>
    public const int OutStyleFieldNumber = 2;
    private global::PB.BgTextOutStyle outStyle_ = global::PB.BgTextOutStyle.OutTogether;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.BgTextOutStyle OutStyle {
      get { return outStyle_; }
      set {
        outStyle_ = value;
      }
    }

    /// <summary>Field number for the "alignStyle" field.</summary>
    public const int AlignStyleFieldNumber = 3;
    private global::PB.BgTextAlignStyle alignStyle_ = global::PB.BgTextAlignStyle.AlignLeft;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.BgTextAlignStyle AlignStyle {
      get { return alignStyle_; }
      set {
        alignStyle_ = value;
      }
    }

    /// <summary>Field number for the "offSetY" field.</summary>
    public const int OffSetYFieldNumber = 4;
    /// <summary>
    /// Signed offset; negative values cost ten varint bytes when written.
    /// </summary>
    private int offSetY_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OffSetY {
      get { return offSetY_; }
      set {
        offSetY_ = value;
      }
    }

    /// <summary>Field number for the "rowSpace" field.</summary>
    public const int RowSpaceFieldNumber = 5;
    private int rowSpace_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RowSpace {
      get { return rowSpace_; }
      set {
        rowSpace_ = value;
      }
    }

    /// <summary>Field number for the "rowList" field.</summary>
    public const int RowListFieldNumber = 6;
    /// <summary>
    /// Tag 50 is field 6 length-delimited: (6 &lt;&lt; 3) | 2 = 50.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.BgSingleRowText> _repeated_rowList_codec
        = pb::FieldCodec.ForMessage(50, global::PB.BgSingleRowText.Parser);
    /// <summary>
    /// Readonly row list, changed in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.BgSingleRowText> rowList_ = new pbc::RepeatedField<global::PB.BgSingleRowText>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.BgSingleRowText> RowList {
      get { return rowList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AvgBgText);
    }

    /// <summary>
    /// The three styles, both ints, the rows in order and the unknown fields must match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AvgBgText other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (InStyle != other.InStyle) return false;
      if (OutStyle != other.OutStyle) return false;
      if (AlignStyle != other.AlignStyle) return false;
      if (OffSetY != other.OffSetY) return false;
      if (RowSpace != other.RowSpace) return false;
      if(!rowList_.Equals(other.rowList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// XORs the non-default styles and ints into 1, then the row list's hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (InStyle != global::PB.BgTextInStyle.InTogether) hash ^= InStyle.GetHashCode();
      if (OutStyle != global::PB.BgTextOutStyle.OutTogether) hash ^= OutStyle.GetHashCode();
      if (AlignStyle != global::PB.BgTextAlignStyle.AlignLeft) hash ^= AlignStyle.GetHashCode();
      if (OffSetY != 0) hash ^= OffSetY.GetHashCode();
      if (RowSpace != 0) hash ^= RowSpace.GetHashCode();
      hash ^= rowList_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields 1 to 5 as varints and then each row as a tag-50 entry.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (InStyle != global::PB.BgTextInStyle.InTogether) {
        output.WriteRawTag(8);
        output.WriteEnum((int) InStyle);
      }
      if (OutStyle != global::PB.BgTextOutStyle.OutTogether) {
        output.WriteRawTag(16);
        output.WriteEnum((int) OutStyle);
      }
      if (AlignStyle != global::PB.BgTextAlignStyle.AlignLeft) {
        output.WriteRawTag(24);
        output.WriteEnum((int) AlignStyle);
      }
      if (OffSetY != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(OffSetY);
      }
      if (RowSpace != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(RowSpace);
      }
      rowList_.WriteTo(output, _repeated_rowList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Example: OffSetY 20 and RowSpace 4 with no rows cost (1 + 1) + (1 + 1) = 4 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (InStyle != global::PB.BgTextInStyle.InTogether) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) InStyle);
      }
      if (OutStyle != global::PB.BgTextOutStyle.OutTogether) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) OutStyle);
      }
      if (AlignStyle != global::PB.BgTextAlignStyle.AlignLeft) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AlignStyle);
      }
      if (OffSetY != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OffSetY);
      }
      if (RowSpace != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RowSpace);
      }
      size += rowList_.CalculateSize(_repeated_rowList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overwrites styles and ints only with non-default values and appends the source's rows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AvgBgText other) {
      if (other == null) {
        return;
      }
      if (other.InStyle != global::PB.BgTextInStyle.InTogether) {
        InStyle = other.InStyle;
      }
      if (other.OutStyle != global::PB.BgTextOutStyle.OutTogether) {
        OutStyle = other.OutStyle;
      }
      if (other.AlignStyle != global::PB.BgTextAlignStyle.AlignLeft) {
        AlignStyle = other.AlignStyle;
      }
      if (other.OffSetY != 0) {
        OffSetY = other.OffSetY;
      }
      if (other.RowSpace != 0) {
        RowSpace = other.RowSpace;
      }
      rowList_.Add(other.rowList_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads the five scalar fields by tag; each tag 50 adds one row in stream order.
    /// </summary>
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
            InStyle = (global::PB.BgTextInStyle) input.ReadEnum();
            break;
          }
          case 16: {
            OutStyle = (global::PB.BgTextOutStyle) input.ReadEnum();
            break;
          }
          case 24: {
            AlignStyle = (global::PB.BgTextAlignStyle) input.ReadEnum();
            break;
          }
          case 32: {
            OffSetY = input.ReadInt32();
            break;
          }
          case 40: {
            RowSpace = input.ReadInt32();
            break;
          }
          case 50: {
            rowList_.AddEntriesFrom(input, _repeated_rowList_codec);
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
