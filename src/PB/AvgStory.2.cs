/*
 * Defines three protobuf message classes that read and write a binary wire format through
 * Google.Protobuf. AdvanceOption holds two enums, two ints, a string and six nested message
 * fields, one of them a CharacterBodyOption; CharacterBodyOption holds a description plus a list
 * of CharacterSingleBodyOption entries. Parsing goes through the static Parser into
 * MergeFrom(CodedInputStream), which dispatches on each wire tag, creates nested messages when
 * their tag first appears and keeps unrecognised tags in _unknownFields. WriteTo and CalculateSize
 * walk the same fields in the same order and skip default values, so the two must stay in step.
 * Equality, hashing and cloning cover every field, including the preserved unknown data.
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
/// 选项显示相关
/// </summary>
public sealed class  AdvanceOption : pb::IMessage<AdvanceOption> {
  /// <summary>
  /// The factory lambda gives every parse a fresh, empty instance, so parsed data never leaks
  /// between messages.
  /// </summary>
  private static readonly pb::MessageParser<AdvanceOption> _parser = new pb::MessageParser<AdvanceOption>(() => new AdvanceOption());
  /// <summary>
  /// Stays null until an unrecognised tag is read or merged in; WriteTo re-emits these bytes after
  /// the known fields, so data from a newer schema survives a read-write round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Each wire tag is the field number shifted left by three, OR'd with the wire type; for field 1
  /// as a varint that gives 1&lt;&lt;3|0 = 8, the tag used in WriteTo and MergeFrom.
  /// </summary>
  public const int OptionShowTypeFieldNumber = 1;
  private global::PB.AdvanceOptionShowType optionShowType_;
  public const int OptionLogicTypeFieldNumber = 2;
  private global::PB.AdvanceOptionLogicType optionLogicType_;
  public const int GIndexFieldNumber = 3;
  private int gIndex_;
  public const int BodyOptionFieldNumber = 4;
  /// <summary>
  /// Message-typed fields stay null when absent; null means "not present", so the write, size, hash
  /// and merge code checks the backing field for null rather than comparing contents.
  /// </summary>
  private global::PB.CharacterBodyOption bodyOption_;
  public const int TouchCharacterFieldNumber = 5;
  private global::PB.TouchCharacter touchCharacter_;
  public const int SpecialUiOptionFieldNumber = 6;
  private global::PB.SpecialUiOption specialUiOption_;
  public const int ArrowOptionFieldNumber = 7;
  private global::PB.UiOptionArrows arrowOption_;
  public const int CountDownFieldNumber = 8;
  private int countDown_;
  public const int ExamDataFieldNumber = 9;
  private global::PB.Examination examData_;
  public const int UsedResourceFieldNumber = 10;
  /// <summary>
  /// Starts as "" rather than null, and the setter rejects null, so the Length checks elsewhere
  /// never hit a null string.
  /// </summary>
  private string usedResource_ = "";
  public const int StoryDescFieldNumber = 11;
  private global::PB.StoryDescription storyDesc_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<AdvanceOption> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up this type by its position in the file descriptor's message list, so the index must
    // match the order in which the schema declares its messages.
    get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[20]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AdvanceOption() {
  }

  /// <summary>
  /// Scalars and strings are copied directly because they are values or immutable, while each
  /// nested message is cloned, so changing the copy's sub-messages leaves the source untouched.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AdvanceOption(AdvanceOption other) : this() {
    optionShowType_ = other.optionShowType_;
    optionLogicType_ = other.optionLogicType_;
    gIndex_ = other.gIndex_;
    // A null source field stays null, which keeps "absent" distinct from an empty sub-message in
    // the copy.
    bodyOption_ = other.bodyOption_ != null ? other.bodyOption_.Clone() : null;
    touchCharacter_ = other.touchCharacter_ != null ? other.touchCharacter_.Clone() : null;
    specialUiOption_ = other.specialUiOption_ != null ? other.specialUiOption_.Clone() : null;
    arrowOption_ = other.arrowOption_ != null ? other.arrowOption_.Clone() : null;
    countDown_ = other.countDown_;
    examData_ = other.examData_ != null ? other.examData_.Clone() : null;
    usedResource_ = other.usedResource_;
    storyDesc_ = other.storyDesc_ != null ? other.storyDesc_.Clone() : null;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AdvanceOption Clone() {
    return new AdvanceOption(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.AdvanceOptionShowType OptionShowType {
    get { return optionShowType_; }
    set {
      optionShowType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.AdvanceOptionLogicType OptionLogicType {
    get { return optionLogicType_; }
    set {
      optionLogicType_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int GIndex {
    get { return gIndex_; }
    set {
      gIndex_ = value;
    }
  }

  /// <summary>
  /// The setter accepts null; assigning null clears the field, so it is no longer written or
  /// hashed.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.CharacterBodyOption BodyOption {
    get { return bodyOption_; }
    set {
      bodyOption_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.TouchCharacter TouchCharacter {
    get { return touchCharacter_; }
    set {
      touchCharacter_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.SpecialUiOption SpecialUiOption {
    get { return specialUiOption_; }
    set {
      specialUiOption_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.UiOptionArrows ArrowOption {
    get { return arrowOption_; }
    set {
      arrowOption_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CountDown {
    get { return countDown_; }
    set {
      countDown_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.Examination ExamData {
    get { return examData_; }
    set {
      examData_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string UsedResource {
    get { return usedResource_; }
    set {
      // Rejects null, because the rest of the class relies on the string never being null.
      usedResource_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.StoryDescription StoryDesc {
    get { return storyDesc_; }
    set {
      storyDesc_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as AdvanceOption);
  }

  /// <summary>
  /// Returns false for null and true for the same reference, then compares field by field.
  /// object.Equals lets two null sub-messages count as equal, and the unknown fields are compared
  /// too, so messages that differ only in unrecognised data are unequal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(AdvanceOption other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (OptionShowType != other.OptionShowType) return false;
    if (OptionLogicType != other.OptionLogicType) return false;
    if (GIndex != other.GIndex) return false;
    if (!object.Equals(BodyOption, other.BodyOption)) return false;
    if (!object.Equals(TouchCharacter, other.TouchCharacter)) return false;
    if (!object.Equals(SpecialUiOption, other.SpecialUiOption)) return false;
    if (!object.Equals(ArrowOption, other.ArrowOption)) return false;
    if (CountDown != other.CountDown) return false;
    if (!object.Equals(ExamData, other.ExamData)) return false;
    if (UsedResource != other.UsedResource) return false;
    if (!object.Equals(StoryDesc, other.StoryDesc)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only fields that differ from their defaults. An unset field and one
    // set to its default add nothing, which keeps equal messages hashing alike.
    int hash = 1;
    if (OptionShowType != 0) hash ^= OptionShowType.GetHashCode();
    if (OptionLogicType != 0) hash ^= OptionLogicType.GetHashCode();
    if (GIndex != 0) hash ^= GIndex.GetHashCode();
    if (bodyOption_ != null) hash ^= BodyOption.GetHashCode();
    if (touchCharacter_ != null) hash ^= TouchCharacter.GetHashCode();
    if (specialUiOption_ != null) hash ^= SpecialUiOption.GetHashCode();
    if (arrowOption_ != null) hash ^= ArrowOption.GetHashCode();
    if (CountDown != 0) hash ^= CountDown.GetHashCode();
    if (examData_ != null) hash ^= ExamData.GetHashCode();
    if (UsedResource.Length != 0) hash ^= UsedResource.GetHashCode();
    if (storyDesc_ != null) hash ^= StoryDesc.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Renders the message as JSON for debugging and logs, not as the binary wire form.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (OptionShowType != 0) {
      output.WriteRawTag(8);
      output.WriteEnum((int) OptionShowType);
    }
    if (OptionLogicType != 0) {
      output.WriteRawTag(16);
      output.WriteEnum((int) OptionLogicType);
    }
    if (GIndex != 0) {
      // With GIndex = 5 this writes tag 24 (field 3, varint) followed by the single varint byte 5,
      // two bytes in all.
      output.WriteRawTag(24);
      output.WriteInt32(GIndex);
    }
    if (bodyOption_ != null) {
      // Tag 34 is field 4 with wire type 2 (length-delimited): the nested message is written as a
      // length prefix followed by its own bytes.
      output.WriteRawTag(34);
      output.WriteMessage(BodyOption);
    }
    if (touchCharacter_ != null) {
      output.WriteRawTag(42);
      output.WriteMessage(TouchCharacter);
    }
    if (specialUiOption_ != null) {
      output.WriteRawTag(50);
      output.WriteMessage(SpecialUiOption);
    }
    if (arrowOption_ != null) {
      output.WriteRawTag(58);
      output.WriteMessage(ArrowOption);
    }
    if (CountDown != 0) {
      output.WriteRawTag(64);
      // A negative int32 is sign-extended to a ten-byte varint, so negative CountDown values cost
      // far more space than small positive ones.
      output.WriteInt32(CountDown);
    }
    if (examData_ != null) {
      output.WriteRawTag(74);
      output.WriteMessage(ExamData);
    }
    if (UsedResource.Length != 0) {
      output.WriteRawTag(82);
      output.WriteString(UsedResource);
    }
    if (storyDesc_ != null) {
      output.WriteRawTag(90);
      output.WriteMessage(StoryDesc);
    }
    // Unknown fields go last, after all known fields, so their original bytes are reproduced
    // unchanged.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (OptionShowType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) OptionShowType);
    }
    if (OptionLogicType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) OptionLogicType);
    }
    if (GIndex != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(GIndex);
    }
    if (bodyOption_ != null) {
      // ComputeMessageSize includes the nested message's length prefix as well as its body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(BodyOption);
    }
    if (touchCharacter_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(TouchCharacter);
    }
    if (specialUiOption_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SpecialUiOption);
    }
    if (arrowOption_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ArrowOption);
    }
    if (CountDown != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CountDown);
    }
    if (examData_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ExamData);
    }
    if (UsedResource.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(UsedResource);
    }
    if (storyDesc_ != null) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(StoryDesc);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(AdvanceOption other) {
    if (other == null) {
      return;
    }
    if (other.OptionShowType != 0) {
      OptionShowType = other.OptionShowType;
    }
    if (other.OptionLogicType != 0) {
      OptionLogicType = other.OptionLogicType;
    }
    if (other.GIndex != 0) {
      GIndex = other.GIndex;
    }
    if (other.bodyOption_ != null) {
      // Creates an empty target first so the merge below has an instance to fill.
      if (bodyOption_ == null) {
        bodyOption_ = new global::PB.CharacterBodyOption();
      }
      // Merges into the existing sub-message instead of replacing it, so fields set only on this
      // side survive; for example, a local Description is kept if the incoming CharacterBodyOption
      // has none.
      BodyOption.MergeFrom(other.BodyOption);
    }
    if (other.touchCharacter_ != null) {
      if (touchCharacter_ == null) {
        touchCharacter_ = new global::PB.TouchCharacter();
      }
      TouchCharacter.MergeFrom(other.TouchCharacter);
    }
    if (other.specialUiOption_ != null) {
      if (specialUiOption_ == null) {
        specialUiOption_ = new global::PB.SpecialUiOption();
      }
      SpecialUiOption.MergeFrom(other.SpecialUiOption);
    }
    if (other.arrowOption_ != null) {
      if (arrowOption_ == null) {
        arrowOption_ = new global::PB.UiOptionArrows();
      }
      ArrowOption.MergeFrom(other.ArrowOption);
    }
    if (other.CountDown != 0) {
      CountDown = other.CountDown;
    }
    if (other.examData_ != null) {
      if (examData_ == null) {
        examData_ = new global::PB.Examination();
      }
      ExamData.MergeFrom(other.ExamData);
    }
    if (other.UsedResource.Length != 0) {
      UsedResource = other.UsedResource;
    }
    if (other.storyDesc_ != null) {
      if (storyDesc_ == null) {
        storyDesc_ = new global::PB.StoryDescription();
      }
      StoryDesc.MergeFrom(other.StoryDesc);
    }
    // Combines both unknown-field sets so unrecognised data from both messages is kept.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Consumes the whole unrecognised field from the input and stores it, so the loop
          // resumes at the next tag.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // The raw integer is cast without validation, so numbers the enum does not define are
          // kept as their numeric value.
          optionShowType_ = (global::PB.AdvanceOptionShowType) input.ReadEnum();
          break;
        }
        case 16: {
          optionLogicType_ = (global::PB.AdvanceOptionLogicType) input.ReadEnum();
          break;
        }
        case 24: {
          // If the same scalar tag appears more than once, the last value read wins.
          GIndex = input.ReadInt32();
          break;
        }
        case 34: {
          // A second occurrence of tag 34 merges into the instance already built rather than
          // starting over, so split sub-message data combines.
          if (bodyOption_ == null) {
            bodyOption_ = new global::PB.CharacterBodyOption();
          }
          input.ReadMessage(bodyOption_);
          break;
        }
        case 42: {
          if (touchCharacter_ == null) {
            touchCharacter_ = new global::PB.TouchCharacter();
          }
          input.ReadMessage(touchCharacter_);
          break;
        }
        case 50: {
          if (specialUiOption_ == null) {
            specialUiOption_ = new global::PB.SpecialUiOption();
          }
          input.ReadMessage(specialUiOption_);
          break;
        }
        case 58: {
          if (arrowOption_ == null) {
            arrowOption_ = new global::PB.UiOptionArrows();
          }
          input.ReadMessage(arrowOption_);
          break;
        }
        case 64: {
          CountDown = input.ReadInt32();
          break;
        }
        case 74: {
          if (examData_ == null) {
            examData_ = new global::PB.Examination();
          }
          input.ReadMessage(examData_);
          break;
        }
        case 82: {
          // Goes through the property, whose null check passes because ReadString returns a
          // string.
          UsedResource = input.ReadString();
          break;
        }
        case 90: {
          if (storyDesc_ == null) {
            storyDesc_ = new global::PB.StoryDescription();
          }
          input.ReadMessage(storyDesc_);
          break;
        }
      }
    }
  }

}

/// <summary>
// 消息描述: 人物选项
 /// </summary>
public sealed class CharacterBodyOption : pb::IMessage<CharacterBodyOption> {
  /// <summary>
  /// Same fresh-instance factory as above, used when this message is parsed at top level or as a
  /// list entry.
  /// </summary>
  private static readonly pb::MessageParser<CharacterBodyOption> _parser = new pb::MessageParser<CharacterBodyOption>(() => new CharacterBodyOption());
  private pb::UnknownFieldSet _unknownFields;
  public const int DescriptionFieldNumber = 1;
  private string description_ = "";
  public const int BodyOptionListFieldNumber = 2;
  /// <summary>
  /// One shared codec for writing, sizing and reading the list; 18 is field 2 with wire type 2, so
  /// each element is written as its own tagged, length-prefixed record.
  /// </summary>
  private static readonly pb::FieldCodec<global::PB.CharacterSingleBodyOption> _repeated_bodyOptionList_codec
      = pb::FieldCodec.ForMessage(18, global::PB.CharacterSingleBodyOption.Parser);
  /// <summary>
  /// Readonly and never null; the property has no setter, so callers add and remove entries in
  /// place.
  /// </summary>
  private readonly pbc::RepeatedField<global::PB.CharacterSingleBodyOption> bodyOptionList_ = new pbc::RepeatedField<global::PB.CharacterSingleBodyOption>();

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CharacterBodyOption> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index into the file descriptor's message list; it must match this message's position in the
    // schema.
    get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[21]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CharacterBodyOption() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CharacterBodyOption(CharacterBodyOption other) : this() {
    description_ = other.description_;
    // The list is cloned so the copy gets its own list; adding to or removing from one does not
    // affect the other.
    bodyOptionList_ = other.bodyOptionList_.Clone();
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CharacterBodyOption Clone() {
    return new CharacterBodyOption(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Description {
    get { return description_; }
    set {
      description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::PB.CharacterSingleBodyOption> BodyOptionList {
    get { return bodyOptionList_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CharacterBodyOption);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CharacterBodyOption other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Description != other.Description) return false;
    // The list is compared as a whole, so a differing entry or a different count makes the
    // messages unequal.
    if(!bodyOptionList_.Equals(other.bodyOptionList_)) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Description.Length != 0) hash ^= Description.GetHashCode();
    // Mixed in unconditionally, unlike the string, so an empty list still contributes its own hash
    // value.
    hash ^= bodyOptionList_.GetHashCode();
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
    if (Description.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(Description);
    }
    // Writes one tag-18 record per element in list order; an empty list writes nothing.
    bodyOptionList_.WriteTo(output, _repeated_bodyOptionList_codec);
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Description.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
    }
    // Uses the same codec as WriteTo, so each element's tag byte and length prefix are counted.
    size += bodyOptionList_.CalculateSize(_repeated_bodyOptionList_codec);
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CharacterBodyOption other) {
    if (other == null) {
      return;
    }
    if (other.Description.Length != 0) {
      // A non-empty incoming description replaces the local one; an empty one leaves it alone.
      Description = other.Description;
    }
    // Appends other's entries after the existing ones, so merging concatenates the lists and can
    // produce duplicate entries.
    bodyOptionList_.Add(other.bodyOptionList_);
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
        case 10: {
          Description = input.ReadString();
          break;
        }
        case 18: {
          // Each tag-18 record read from the input becomes one more element at the end of the
          // list.
          bodyOptionList_.AddEntriesFrom(input, _repeated_bodyOptionList_codec);
          break;
        }
      }
    }
  }

}

/// <summary>
// 消息描述: 人身上的单个选项
 /// </summary>
public sealed class CharacterSingleBodyOption : pb::IMessage<CharacterSingleBodyOption> {
  /// <summary>
  /// Parser for the single list entry; CharacterBodyOption's codec uses it to build each element.
  /// </summary>
  private static readonly pb::MessageParser<CharacterSingleBodyOption> _parser = new pb::MessageParser<CharacterSingleBodyOption>(() => new CharacterSingleBodyOption());
  private pb::UnknownFieldSet _unknownFields;
  public const int BodyNameFieldNumber = 1;
  private string bodyName_ = "";
  public const int DescriptionFieldNumber = 2;
  private string description_ = "";
  public const int DescriptionOffsetXFieldNumber = 3;
  private int descriptionOffsetX_;
  public const int DescriptionOffsetYFieldNumber = 4;
  private int descriptionOffsetY_;
  public const int ArrowPositionFieldNumber = 5;
  /// <summary>
  /// Defaults to enum value 0, which is treated as unset and never written.
  /// </summary>
  private global::PB.ArrowPosition arrowPosition_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<CharacterSingleBodyOption> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index into the file descriptor's message list; it must match this message's position in the
    // schema.
    get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[22]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CharacterSingleBodyOption() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CharacterSingleBodyOption(CharacterSingleBodyOption other) : this() {
    // Every field is a value type, an enum or an immutable string, so plain assignment gives a
    // fully independent copy.
    bodyName_ = other.bodyName_;
    description_ = other.description_;
    descriptionOffsetX_ = other.descriptionOffsetX_;
    // The offsets are signed ints; a negative offset is valid and round-trips, but is written as a
    // ten-byte varint.
    descriptionOffsetY_ = other.descriptionOffsetY_;
    arrowPosition_ = other.arrowPosition_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CharacterSingleBodyOption Clone() {
    return new CharacterSingleBodyOption(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string BodyName {
    get { return bodyName_; }
    set {
      bodyName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Description {
    get { return description_; }
    set {
      description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int DescriptionOffsetX {
    get { return descriptionOffsetX_; }
    set {
      descriptionOffsetX_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int DescriptionOffsetY {
    get { return descriptionOffsetY_; }
    set {
      descriptionOffsetY_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::PB.ArrowPosition ArrowPosition {
    get { return arrowPosition_; }
    set {
      arrowPosition_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as CharacterSingleBodyOption);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(CharacterSingleBodyOption other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Ordinal string comparison: names that differ only in case are different.
    if (BodyName != other.BodyName) return false;
    if (Description != other.Description) return false;
    if (DescriptionOffsetX != other.DescriptionOffsetX) return false;
    if (DescriptionOffsetY != other.DescriptionOffsetY) return false;
    if (ArrowPosition != other.ArrowPosition) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (BodyName.Length != 0) hash ^= BodyName.GetHashCode();
    if (Description.Length != 0) hash ^= Description.GetHashCode();
    if (DescriptionOffsetX != 0) hash ^= DescriptionOffsetX.GetHashCode();
    if (DescriptionOffsetY != 0) hash ^= DescriptionOffsetY.GetHashCode();
    // The enum compares against 0, so its first declared value never affects the hash, matching
    // how WriteTo skips it.
    if (ArrowPosition != 0) hash ^= ArrowPosition.GetHashCode();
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
    if (BodyName.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(BodyName);
    }
    if (Description.Length != 0) {
      // Tag 18 here is field 2 with wire type 2; the same tag number means a different field in
      // each message class.
      output.WriteRawTag(18);
      output.WriteString(Description);
    }
    if (DescriptionOffsetX != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(DescriptionOffsetX);
    }
    if (DescriptionOffsetY != 0) {
      // Tag 32 is field 4 as a varint (4<<3|0).
      output.WriteRawTag(32);
      output.WriteInt32(DescriptionOffsetY);
    }
    if (ArrowPosition != 0) {
      // Tag 40 is field 5 as a varint; the enum is written as its integer value.
      output.WriteRawTag(40);
      output.WriteEnum((int) ArrowPosition);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (BodyName.Length != 0) {
      // Only non-empty strings are counted, mirroring WriteTo; ComputeStringSize covers the UTF-8
      // bytes plus their length prefix.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(BodyName);
    }
    if (Description.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
    }
    if (DescriptionOffsetX != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(DescriptionOffsetX);
    }
    if (DescriptionOffsetY != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(DescriptionOffsetY);
    }
    if (ArrowPosition != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ArrowPosition);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(CharacterSingleBodyOption other) {
    if (other == null) {
      return;
    }
    // Non-default values from other overwrite this instance; zero offsets and empty strings leave
    // the current values in place.
    if (other.BodyName.Length != 0) {
      BodyName = other.BodyName;
    }
    if (other.Description.Length != 0) {
      Description = other.Description;
    }
    if (other.DescriptionOffsetX != 0) {
      DescriptionOffsetX = other.DescriptionOffsetX;
    }
    if (other.DescriptionOffsetY != 0) {
      DescriptionOffsetY = other.DescriptionOffsetY;
    }
    if (other.ArrowPosition != 0) {
      ArrowPosition = other.ArrowPosition;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads until the input ends; a tag not listed below is kept in _unknownFields instead of
    // being dropped.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 10: {
          BodyName = input.ReadString();
          break;
        }
        case 18: {
          Description = input.ReadString();
          break;
        }
        case 24: {
          DescriptionOffsetX = input.ReadInt32();
          break;
        }
        case 32: {
          DescriptionOffsetY = input.ReadInt32();
          break;
        }
        case 40: {
          // Assigned straight to the backing field, so unknown numeric values are kept as-is.
          arrowPosition_ = (global::PB.ArrowPosition) input.ReadEnum();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
