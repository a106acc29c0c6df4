/*
 * Defines three protobuf messages for story choices. ActionSelectNode holds a type, a title and
 * two lists of options, ActionNpcNode and ActionPropNode. Each option carries choice text, a list
 * of ChgData, a diamond amount and a next fragment id. Each class reads itself from a
 * CodedInputStream by switching on wire tags, and writes itself back in field-number order,
 * leaving out zero and empty values. Tags it does not recognise are kept in an UnknownFieldSet so
 * they survive a round trip. CalculateSize mirrors WriteTo field by field, so a change to one must
 * be made in the other.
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
///行为-交互-NPC
/// </summary>
public sealed class ActionNpcNode : pb::IMessage<ActionNpcNode>
{
  /// <summary>
  /// The parser makes a fresh empty instance through the lambda and then fills it with MergeFrom,
  /// so every parse returns a new object.
  /// </summary>
  private static readonly pb::MessageParser<ActionNpcNode> _parser = new pb::MessageParser<ActionNpcNode>(() => new ActionNpcNode());
  /// <summary>
  /// Holds fields read from the wire whose tags have no case in MergeFrom. It stays null until the
  /// first such tag arrives, and each method below checks for null before using it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// DebuggerNonUserCode makes a debugger with Just My Code step over the member; it has no effect
  /// at run time.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ActionNpcNode> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 12 is this message's position in the reflection descriptor's message list. It must
    // match the schema's message order, or reflection and JSON formatting describe the wrong type.
    get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[12]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    // This explicit interface member lets code holding only an IMessage reach the same static
    // descriptor.
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ActionNpcNode() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ActionNpcNode(ActionNpcNode other) : this() {
    // Scalars are copied by value and strings by reference; sharing strings is harmless because
    // .NET strings are immutable.
    npcIndex_ = other.npcIndex_;
    characterId_ = other.characterId_;
    playerId_ = other.playerId_;
    selectContent_ = other.selectContent_;
    // The list is cloned rather than assigned, so adding to or removing from the copy's
    // ChgDataList leaves the original list as it was.
    chgDataList_ = other.chgDataList_.Clone();
    costDiamond_ = other.costDiamond_;
    nextFragmentId_ = other.nextFragmentId_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ActionNpcNode Clone() {
    // Clone goes through the copy constructor, so both stay in step when a field is added.
    return new ActionNpcNode(this);
  }

  /// <summary>Field number for the "npcIndex" field.</summary>
  public const int NpcIndexFieldNumber = 1;
  private int npcIndex_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int NpcIndex {
    get { return npcIndex_; }
    set {
      npcIndex_ = value;
    }
  }

  /// <summary>Field number for the "characterId" field.</summary>
  public const int CharacterIdFieldNumber = 2;
  private int characterId_;
  /// <summary>
  ///角色id.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CharacterId {
    get { return characterId_; }
    set {
      characterId_ = value;
    }
  }

  /// <summary>Field number for the "playerId" field.</summary>
  public const int PlayerIdFieldNumber = 3;
  private int playerId_;
  /// <summary>
  ///角色内-出场-ID.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int PlayerId {
    get { return playerId_; }
    set {
      playerId_ = value;
    }
  }

  /// <summary>Field number for the "selectContent" field.</summary>
  public const int SelectContentFieldNumber = 4;
  private string selectContent_ = "";
  /// <summary>
  ///选项文本.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string SelectContent {
    get { return selectContent_; }
    set {
      // Assigning null throws ArgumentNullException. The empty string is the unset value, and
      // WriteTo, CalculateSize, GetHashCode and MergeFrom all test Length != 0 rather than null.
      selectContent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "chgDataList" field.</summary>
  public const int ChgDataListFieldNumber = 5;
  /// <summary>
  /// 42 is the full tag for field 5 with wire type 2: (5 &lt;&lt; 3) | 2 = 42. Each entry goes out
  /// as its own tag plus a length-prefixed ChgData message.
  /// </summary>
  private static readonly pb::FieldCodec<global::PB.ChgData> _repeated_chgDataList_codec
      = pb::FieldCodec.ForMessage(42, global::PB.ChgData.Parser);
  /// <summary>
  /// The list is readonly and has no setter: callers change its contents in place, and the
  /// reference itself never changes.
  /// </summary>
  private readonly pbc::RepeatedField<global::PB.ChgData> chgDataList_ = new pbc::RepeatedField<global::PB.ChgData>();
  /// <summary>
  ///交互后-数据变化.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PB.ChgData> ChgDataList {
    get { return chgDataList_; }
  }

  /// <summary>Field number for the "costDiamond" field.</summary>
  public const int CostDiamondFieldNumber = 6;
  private int costDiamond_;
  /// <summary>
  ///交互后-钻石变化.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CostDiamond {
    get { return costDiamond_; }
    set {
      costDiamond_ = value;
    }
  }

  /// <summary>Field number for the "nextFragmentId" field.</summary>
  public const int NextFragmentIdFieldNumber = 7;
  private int nextFragmentId_;
  /// <summary>
  ///跳转剧情-分镜ID.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int NextFragmentId {
    get { return nextFragmentId_; }
    set {
      nextFragmentId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as cast yields null for any other type, which the typed overload turns into false.
    return Equals(other as ActionNpcNode);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ActionNpcNode other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Fields are compared in declaration order, and the first difference returns false. Strings
    // use value equality, and the list compares element by element in order.
    if (NpcIndex != other.NpcIndex) return false;
    if (CharacterId != other.CharacterId) return false;
    if (PlayerId != other.PlayerId) return false;
    if (SelectContent != other.SelectContent) return false;
    if(!chgDataList_.Equals(other.chgDataList_)) return false;
    if (CostDiamond != other.CostDiamond) return false;
    if (NextFragmentId != other.NextFragmentId) return false;
    // Unknown fields count too, so two messages with equal known values but different unrecognised
    // data are not equal. The static object.Equals treats two nulls as equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each non-default field. Because XOR cancels equal
    // values, NpcIndex 5 with CharacterId 5 gives 1 ^ 5 ^ 5 = 1, the same as an empty message;
    // that is allowed, since only equal objects must hash alike.
    int hash = 1;
    if (NpcIndex != 0) hash ^= NpcIndex.GetHashCode();
    if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
    if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
    if (SelectContent.Length != 0) hash ^= SelectContent.GetHashCode();
    // The list's hash is mixed in even when the list is empty.
    hash ^= chgDataList_.GetHashCode();
    if (CostDiamond != 0) hash ^= CostDiamond.GetHashCode();
    if (NextFragmentId != 0) hash ^= NextFragmentId.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON text through the descriptor, for logs and debugging.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Under proto3 rules a zero value is not written at all. A reader that never sees field 1
    // leaves NpcIndex at 0, so the round trip yields the same value.
    if (NpcIndex != 0) {
      // Tag 8 is field 1 with varint wire type: (1 << 3) | 0. This method writes tags 8, 16, 24,
      // 34, 42, 48 and 56, matching the cases in MergeFrom(CodedInputStream).
      output.WriteRawTag(8);
      output.WriteInt32(NpcIndex);
    }
    if (CharacterId != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(CharacterId);
    }
    if (PlayerId != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(PlayerId);
    }
    if (SelectContent.Length != 0) {
      // 34 = (4 << 3) | 2, length-delimited: the string goes out as its UTF-8 byte count followed
      // by the bytes.
      output.WriteRawTag(34);
      output.WriteString(SelectContent);
    }
    // Writes nothing for an empty list, otherwise one tag-42 record per entry, in list order.
    chgDataList_.WriteTo(output, _repeated_chgDataList_codec);
    if (CostDiamond != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(CostDiamond);
    }
    if (NextFragmentId != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(NextFragmentId);
    }
    // Unrecognised fields are written after all known ones, so data for field numbers this class
    // lacks passes through unchanged.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must count exactly the bytes WriteTo emits, field for field; a condition changed in one
    // method has to change in the other.
    int size = 0;
    if (NpcIndex != 0) {
      // The 1 is the one-byte tag, which is enough because every field number here is at most 15.
      // Example: NpcIndex 300 needs a two-byte varint, giving 3 bytes. A negative value is
      // sign-extended to ten varint bytes, giving 11.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NpcIndex);
    }
    if (CharacterId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
    }
    if (PlayerId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerId);
    }
    if (SelectContent.Length != 0) {
      // ComputeStringSize includes the length prefix: for "abc" it is 1 + 3 = 4, so the whole
      // field costs 5 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(SelectContent);
    }
    size += chgDataList_.CalculateSize(_repeated_chgDataList_codec);
    if (CostDiamond != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CostDiamond);
    }
    if (NextFragmentId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NextFragmentId);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ActionNpcNode other) {
    // Merging null does nothing rather than throwing.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so a merge can never reset a field to 0 or an empty
    // string; to clear a field, assign it directly.
    if (other.NpcIndex != 0) {
      NpcIndex = other.NpcIndex;
    }
    if (other.CharacterId != 0) {
      CharacterId = other.CharacterId;
    }
    if (other.PlayerId != 0) {
      PlayerId = other.PlayerId;
    }
    if (other.SelectContent.Length != 0) {
      SelectContent = other.SelectContent;
    }
    // Lists are appended, not replaced: merging a message with two ChgData entries into one with
    // three leaves five.
    chgDataList_.Add(other.chgDataList_);
    if (other.CostDiamond != 0) {
      CostDiamond = other.CostDiamond;
    }
    if (other.NextFragmentId != 0) {
      NextFragmentId = other.NextFragmentId;
    }
    // Combines both unknown sets; the result stays null when both are null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length-limited message, which
    // ends the loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Any tag without a case lands here and is kept as an unknown field, not dropped. That
          // includes a known field number sent with another wire type, such as tag 10 for field 1.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // If field 1 appears more than once on the wire, each read overwrites the last, so the
          // final occurrence wins.
          NpcIndex = input.ReadInt32();
          break;
        }
        case 16: {
          CharacterId = input.ReadInt32();
          break;
        }
        case 24: {
          PlayerId = input.ReadInt32();
          break;
        }
        case 34: {
          SelectContent = input.ReadString();
          break;
        }
        case 42: {
          // Each tag-42 record reads one length-prefixed ChgData and appends it. Records
          // interleaved with other fields still end up in the list in the order read.
          chgDataList_.AddEntriesFrom(input, _repeated_chgDataList_codec);
          break;
        }
        case 48: {
          CostDiamond = input.ReadInt32();
          break;
        }
        case 56: {
          NextFragmentId = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
///行为-道具-NPC
/// </summary>
public sealed class ActionPropNode : pb::IMessage<ActionPropNode>
{
  /// <summary>
  /// Same parser pattern as ActionNpcNode: a new empty instance filled by MergeFrom.
  /// </summary>
  private static readonly pb::MessageParser<ActionPropNode> _parser = new pb::MessageParser<ActionPropNode>(() => new ActionPropNode());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ActionPropNode> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 13 is this message's position in the reflection descriptor's message list.
    get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[13]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ActionPropNode() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ActionPropNode(ActionPropNode other) : this() {
    // Field numbers here differ from ActionNpcNode: SelectContent is field 2 and ChgDataList is
    // field 3, so the same names travel under different tags in the two messages.
    propIndex_ = other.propIndex_;
    selectContent_ = other.selectContent_;
    chgDataList_ = other.chgDataList_.Clone();
    costDiamond_ = other.costDiamond_;
    nextFragmentId_ = other.nextFragmentId_;
    propName_ = other.propName_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ActionPropNode Clone() {
    return new ActionPropNode(this);
  }

  /// <summary>Field number for the "propIndex" field.</summary>
  public const int PropIndexFieldNumber = 1;
  private int propIndex_;
  /// <summary>
  ///索引.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int PropIndex {
    get { return propIndex_; }
    set {
      propIndex_ = value;
    }
  }

  /// <summary>Field number for the "selectContent" field.</summary>
  public const int SelectContentFieldNumber = 2;
  private string selectContent_ = "";
  /// <summary>
  ///选项文本.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string SelectContent {
    get { return selectContent_; }
    set {
      selectContent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "chgDataList" field.</summary>
  public const int ChgDataListFieldNumber = 3;
  /// <summary>
  /// 26 = (3 &lt;&lt; 3) | 2, field 3 length-delimited; ActionNpcNode uses 42 for its list because
  /// it is field 5 there.
  /// </summary>
  private static readonly pb::FieldCodec<global::PB.ChgData> _repeated_chgDataList_codec
      = pb::FieldCodec.ForMessage(26, global::PB.ChgData.Parser);
  private readonly pbc::RepeatedField<global::PB.ChgData> chgDataList_ = new pbc::RepeatedField<global::PB.ChgData>();
  /// <summary>
  ///数据变化.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PB.ChgData> ChgDataList {
    get { return chgDataList_; }
  }

  /// <summary>Field number for the "costDiamond" field.</summary>
  public const int CostDiamondFieldNumber = 4;
  private int costDiamond_;
  /// <summary>
  ///钻石变化.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CostDiamond {
    get { return costDiamond_; }
    set {
      costDiamond_ = value;
    }
  }

  /// <summary>Field number for the "nextFragmentId" field.</summary>
  public const int NextFragmentIdFieldNumber = 5;
  private int nextFragmentId_;
  /// <summary>
  ///跳转剧情-分镜ID.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int NextFragmentId {
    get { return nextFragmentId_; }
    set {
      nextFragmentId_ = value;
    }
  }

  /// <summary>Field number for the "propName" field.</summary>
  public const int PropNameFieldNumber = 6;
  private string propName_ = "";
  /// <summary>
  ///道具名字.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string PropName {
    get { return propName_; }
    set {
      // Same rule as SelectContent: null throws, and the empty string is the unset value.
      propName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ActionPropNode);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ActionPropNode other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (PropIndex != other.PropIndex) return false;
    if (SelectContent != other.SelectContent) return false;
    if(!chgDataList_.Equals(other.chgDataList_)) return false;
    if (CostDiamond != other.CostDiamond) return false;
    if (NextFragmentId != other.NextFragmentId) return false;
    if (PropName != other.PropName) return false;
    // Unknown fields take part in equality here as in ActionNpcNode.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (PropIndex != 0) hash ^= PropIndex.GetHashCode();
    if (SelectContent.Length != 0) hash ^= SelectContent.GetHashCode();
    hash ^= chgDataList_.GetHashCode();
    if (CostDiamond != 0) hash ^= CostDiamond.GetHashCode();
    if (NextFragmentId != 0) hash ^= NextFragmentId.GetHashCode();
    if (PropName.Length != 0) hash ^= PropName.GetHashCode();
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
    // This method writes tags 8, 18, 26, 32, 40 and 50 for fields 1 to 6, in field-number order,
    // so PropName comes last.
    if (PropIndex != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(PropIndex);
    }
    if (SelectContent.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(SelectContent);
    }
    chgDataList_.WriteTo(output, _repeated_chgDataList_codec);
    if (CostDiamond != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(CostDiamond);
    }
    if (NextFragmentId != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(NextFragmentId);
    }
    if (PropName.Length != 0) {
      // 50 = (6 << 3) | 2, field 6 length-delimited.
      output.WriteRawTag(50);
      output.WriteString(PropName);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (PropIndex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(PropIndex);
    }
    if (SelectContent.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(SelectContent);
    }
    size += chgDataList_.CalculateSize(_repeated_chgDataList_codec);
    if (CostDiamond != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CostDiamond);
    }
    if (NextFragmentId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NextFragmentId);
    }
    if (PropName.Length != 0) {
      // Same cost as SelectContent: one tag byte plus the length prefix and the UTF-8 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(PropName);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ActionPropNode other) {
    if (other == null) {
      return;
    }
    if (other.PropIndex != 0) {
      PropIndex = other.PropIndex;
    }
    if (other.SelectContent.Length != 0) {
      SelectContent = other.SelectContent;
    }
    chgDataList_.Add(other.chgDataList_);
    // As in ActionNpcNode, a zero CostDiamond in other leaves this value unchanged, so a merge
    // cannot set it back to 0.
    if (other.CostDiamond != 0) {
      CostDiamond = other.CostDiamond;
    }
    if (other.NextFragmentId != 0) {
      NextFragmentId = other.NextFragmentId;
    }
    // An empty PropName in other leaves this PropName unchanged.
    if (other.PropName.Length != 0) {
      PropName = other.PropName;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unmatched tags, including ActionNpcNode's 34, 42, 48 and 56 if such data were read
          // here, are kept as unknown fields.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          PropIndex = input.ReadInt32();
          break;
        }
        case 18: {
          SelectContent = input.ReadString();
          break;
        }
        case 26: {
          // Reads one ChgData per tag-26 record and appends it.
          chgDataList_.AddEntriesFrom(input, _repeated_chgDataList_codec);
          break;
        }
        case 32: {
          CostDiamond = input.ReadInt32();
          break;
        }
        case 40: {
          NextFragmentId = input.ReadInt32();
          break;
        }
        case 50: {
          PropName = input.ReadString();
          break;
        }
      }
    }
  }

}

/// <summary>
///行为-选择节点
/// </summary>
public sealed class ActionSelectNode : pb::IMessage<ActionSelectNode>
{
  private static readonly pb::MessageParser<ActionSelectNode> _parser = new pb::MessageParser<ActionSelectNode>(() => new ActionSelectNode());
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ActionSelectNode> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 14 is this message's position in the reflection descriptor's message list.
    get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[14]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ActionSelectNode() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ActionSelectNode(ActionSelectNode other) : this() {
    type_ = other.type_;
    title_ = other.title_;
    // Both option lists are cloned, so adding, removing or reordering options in the copy leaves
    // the original's lists as they were.
    npcList_ = other.npcList_.Clone();
    propList_ = other.propList_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ActionSelectNode Clone() {
    return new ActionSelectNode(this);
  }

  /// <summary>Field number for the "type" field.</summary>
  public const int TypeFieldNumber = 1;
  /// <summary>
  /// Npc is the starting value and acts as this field's default: WriteTo, CalculateSize,
  /// GetHashCode and MergeFrom all treat Type == Npc as unset.
  /// </summary>
  private global::PB.ActionSelectType type_ = global::PB.ActionSelectType.Npc;
  /// <summary>
  ///类型.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.ActionSelectType Type {
    get { return type_; }
    set {
      type_ = value;
    }
  }

  /// <summary>Field number for the "title" field.</summary>
  public const int TitleFieldNumber = 2;
  private string title_ = "";
  /// <summary>
  ///标题.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Title {
    get { return title_; }
    set {
      title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "npcList" field.</summary>
  public const int NpcListFieldNumber = 3;
  /// <summary>
  /// 26 = (3 &lt;&lt; 3) | 2. Each entry is a whole ActionNpcNode, with its own ChgData list,
  /// nested as a length-prefixed message.
  /// </summary>
  private static readonly pb::FieldCodec<global::PB.ActionNpcNode> _repeated_npcList_codec
      = pb::FieldCodec.ForMessage(26, global::PB.ActionNpcNode.Parser);
  private readonly pbc::RepeatedField<global::PB.ActionNpcNode> npcList_ = new pbc::RepeatedField<global::PB.ActionNpcNode>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PB.ActionNpcNode> NpcList {
    get { return npcList_; }
  }

  /// <summary>Field number for the "propList" field.</summary>
  public const int PropListFieldNumber = 4;
  /// <summary>
  /// 34 = (4 &lt;&lt; 3) | 2, field 4, each entry a nested ActionPropNode.
  /// </summary>
  private static readonly pb::FieldCodec<global::PB.ActionPropNode> _repeated_propList_codec
      = pb::FieldCodec.ForMessage(34, global::PB.ActionPropNode.Parser);
  private readonly pbc::RepeatedField<global::PB.ActionPropNode> propList_ = new pbc::RepeatedField<global::PB.ActionPropNode>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PB.ActionPropNode> PropList {
    get { return propList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ActionSelectNode);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ActionSelectNode other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Enum values compare as their underlying integers, so values with no named member still
    // compare correctly.
    if (Type != other.Type) return false;
    if (Title != other.Title) return false;
    if(!npcList_.Equals(other.npcList_)) return false;
    if(!propList_.Equals(other.propList_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // A Type of Npc adds nothing, like a zero int in the other messages.
    if (Type != global::PB.ActionSelectType.Npc) hash ^= Type.GetHashCode();
    if (Title.Length != 0) hash ^= Title.GetHashCode();
    hash ^= npcList_.GetHashCode();
    hash ^= propList_.GetHashCode();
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
    // A Type of Npc is not written, so a reader sees no field 1 and keeps its own starting value
    // of Npc.
    if (Type != global::PB.ActionSelectType.Npc) {
      output.WriteRawTag(8);
      // The enum goes out as its integer value in a varint under tag 8.
      output.WriteEnum((int) Type);
    }
    if (Title.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Title);
    }
    // Each list writes nothing when empty. All NPC options precede all prop options in the output.
    npcList_.WriteTo(output, _repeated_npcList_codec);
    propList_.WriteTo(output, _repeated_propList_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Type != global::PB.ActionSelectType.Npc) {
      // ComputeEnumSize sizes the integer value the same way a varint int32 would be sized.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
    }
    if (Title.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
    }
    size += npcList_.CalculateSize(_repeated_npcList_codec);
    size += propList_.CalculateSize(_repeated_propList_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ActionSelectNode other) {
    if (other == null) {
      return;
    }
    // A merge cannot set Type back to Npc, since an Npc in other is skipped.
    if (other.Type != global::PB.ActionSelectType.Npc) {
      Type = other.Type;
    }
    if (other.Title.Length != 0) {
      Title = other.Title;
    }
    // Options from other are appended after the existing ones in each list.
    npcList_.Add(other.npcList_);
    propList_.Add(other.propList_);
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
          // Assigns the backing field directly through a cast, so an integer with no named
          // ActionSelectType member is still stored rather than rejected.
          type_ = (global::PB.ActionSelectType) input.ReadEnum();
          break;
        }
        case 18: {
          Title = input.ReadString();
          break;
        }
        case 26: {
          // Each tag-26 record is parsed by ActionNpcNode.Parser, which reads that option's fields
          // and nested ChgData list before returning here.
          npcList_.AddEntriesFrom(input, _repeated_npcList_codec);
          break;
        }
        case 34: {
          // Each tag-34 record is parsed by ActionPropNode.Parser and appended to PropList.
          propList_.AddEntriesFrom(input, _repeated_propList_codec);
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
