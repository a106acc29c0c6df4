/*
 * Defines four protocol buffer message types, StandImgData, AvgBgPositionEffect, TalkParamItem and
 * TalkParamList, each able to copy, compare, hash, measure, write and read itself in the protobuf
 * binary format. Reading goes through MergeFrom(CodedInputStream), which loops over wire tags and
 * sends each one to its field; WriteTo and CalculateSize walk the same fields in the same order,
 * so a buffer sized by CalculateSize fits WriteTo exactly. Scalar fields equal to their default
 * (0, false, empty string) are skipped when writing, hashing and merging. Tags the code does not
 * recognise are kept in an unknown-field set and written back out. TalkParamList holds
 * TalkParamItem entries, and TalkParamItem can hold a CompareData message.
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
  /// Message of eleven scalar fields: three ints, six bools, two enums and one float. Every field
  /// is a plain value, so copying, comparing and merging never have to follow a reference except
  /// for the unknown-field set.
  /// </summary>
  public sealed class StandImgData : pb::IMessage<StandImgData> {
    /// <summary>
    /// Shared parser whose factory builds an empty StandImgData, which the parser then fills
    /// through MergeFrom(CodedInputStream). Repeated fields of this type in other messages get
    /// their instances through it.
    /// </summary>
    private static readonly pb::MessageParser<StandImgData> _parser = new pb::MessageParser<StandImgData>(() => new StandImgData());
    private pb::UnknownFieldSet _unknownFields;

    public StandImgData() {
    }

    /// <summary>
    /// Value fields are copied one by one. The unknown-field set is cloned, so changing the copy's
    /// unknown fields leaves the source's set as it is.
    /// </summary>
    public StandImgData(StandImgData other) : this() {
      index_ = other.index_;
      characterId_ = other.characterId_;
      playerId_ = other.playerId_;
      isMirror_ = other.isMirror_;
      isScale_ = other.isScale_;
      isShake_ = other.isShake_;
      inStyle_ = other.inStyle_;
      outStyle_ = other.outStyle_;
      isChangeless_ = other.isChangeless_;
      shakeTime_ = other.shakeTime_;
      isMask_ = other.isMask_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public static pb::MessageParser<StandImgData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Finds this type's descriptor by its position in AvgStoryReflection's message list, index
      // 0. The order of the message types must match that list, or reflection and JSON output pick
      // the wrong descriptor.
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public StandImgData Clone() {
      return new StandImgData(this);
    }

    /// <summary>Field number for the "Index" field.</summary>
    public const int IndexFieldNumber = 1;
    private int index_;
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    /// <summary>Field number for the "CharacterId" field.</summary>
    public const int CharacterIdFieldNumber = 2;
    private int characterId_;
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "PlayerId" field.</summary>
    public const int PlayerIdFieldNumber = 3;
    private int playerId_;
    public int PlayerId {
      get { return playerId_; }
      set {
        playerId_ = value;
      }
    }

    /// <summary>Field number for the "IsMirror" field.</summary>
    public const int IsMirrorFieldNumber = 4;
    private bool isMirror_;
    public bool IsMirror {
      get { return isMirror_; }
      set {
        isMirror_ = value;
      }
    }

    /// <summary>Field number for the "IsScale" field.</summary>
    public const int IsScaleFieldNumber = 5;
    private bool isScale_;
    public bool IsScale {
      get { return isScale_; }
      set {
        isScale_ = value;
      }
    }

    /// <summary>Field number for the "IsShake" field.</summary>
    public const int IsShakeFieldNumber = 6;
    private bool isShake_;
    public bool IsShake {
      get { return isShake_; }
      set {
        isShake_ = value;
      }
    }

    /// <summary>Field number for the "InStyle" field.</summary>
    public const int InStyleFieldNumber = 7;
    /// <summary>
    /// Enum value 0 counts as unset. It is never written, hashed or merged, so an explicit 0 cannot
    /// be told apart from an absent field.
    /// </summary>
    private global::PB.ActorInStyle inStyle_ = 0;
    public global::PB.ActorInStyle InStyle {
      get { return inStyle_; }
      set {
        inStyle_ = value;
      }
    }

    /// <summary>Field number for the "OutStyle" field.</summary>
    public const int OutStyleFieldNumber = 8;
    private global::PB.ActorOutStyle outStyle_ = 0;
    public global::PB.ActorOutStyle OutStyle {
      get { return outStyle_; }
      set {
        outStyle_ = value;
      }
    }

    /// <summary>Field number for the "IsChangeless" field.</summary>
    public const int IsChangelessFieldNumber = 9;
    private bool isChangeless_;
    public bool IsChangeless {
      get { return isChangeless_; }
      set {
        isChangeless_ = value;
      }
    }

    /// <summary>Field number for the "ShakeTime" field.</summary>
    public const int ShakeTimeFieldNumber = 10;
    /// <summary>
    /// Stored on the wire as a fixed 4-byte float rather than a varint, which is why its tag and
    /// size differ from the other fields.
    /// </summary>
    private float shakeTime_;
    public float ShakeTime {
      get { return shakeTime_; }
      set {
        shakeTime_ = value;
      }
    }

    /// <summary>Field number for the "IsMask" field.</summary>
    public const int IsMaskFieldNumber = 11;
    private bool isMask_;
    public bool IsMask {
      get { return isMask_; }
      set {
        isMask_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as StandImgData);
    }
    /// <summary>
    /// A null argument gives false and the same instance gives true before any field is checked.
    /// Fields are compared in declaration order, and the unknown fields must match as well.
    /// </summary>
    public bool Equals(StandImgData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Index != other.Index) return false;
      if (CharacterId != other.CharacterId) return false;
      if (PlayerId != other.PlayerId) return false;
      if (IsMirror != other.IsMirror) return false;
      if (IsScale != other.IsScale) return false;
      if (IsShake != other.IsShake) return false;
      if (InStyle != other.InStyle) return false;
      if (OutStyle != other.OutStyle) return false;
      if (IsChangeless != other.IsChangeless) return false;
      // Floats are compared by bit pattern rather than with ==. Two NaN values with the same bits
      // therefore count as equal, and 0.0 and -0.0 count as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ShakeTime, other.ShakeTime)) return false;
      if (IsMask != other.IsMask) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field only, so a field left at its
      // default adds nothing. Equal messages get equal hashes because Equals also treats defaults
      // the same on both sides.
      int hash = 1;
      if (Index != 0) hash ^= Index.GetHashCode();
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
      if (IsMirror != false) hash ^= IsMirror.GetHashCode();
      if (IsScale != false) hash ^= IsScale.GetHashCode();
      if (IsShake != false) hash ^= IsShake.GetHashCode();
      if (InStyle != 0) hash ^= InStyle.GetHashCode();
      if (OutStyle != 0) hash ^= OutStyle.GetHashCode();
      if (IsChangeless != false) hash ^= IsChangeless.GetHashCode();
      if (ShakeTime != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ShakeTime);
      if (IsMask != false) hash ^= IsMask.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the fields in field-number order and skips any at its default. Each raw tag is (field
    /// number &lt;&lt; 3) | wire type.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Index != 0) {
        // Tag 8 is field 1 shifted left three bits with wire type 0 (varint): 1 << 3 | 0 = 8. Tags
        // 16 to 72 follow the same pattern for fields 2 to 9.
        output.WriteRawTag(8);
        output.WriteInt32(Index);
      }
      if (CharacterId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CharacterId);
      }
      if (PlayerId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(PlayerId);
      }
      if (IsMirror != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsMirror);
      }
      if (IsScale != false) {
        output.WriteRawTag(40);
        output.WriteBool(IsScale);
      }
      if (IsShake != false) {
        output.WriteRawTag(48);
        output.WriteBool(IsShake);
      }
      if (InStyle != 0) {
        output.WriteRawTag(56);
        output.WriteEnum((int) InStyle);
      }
      if (OutStyle != 0) {
        output.WriteRawTag(64);
        output.WriteEnum((int) OutStyle);
      }
      if (IsChangeless != false) {
        output.WriteRawTag(72);
        output.WriteBool(IsChangeless);
      }
      if (ShakeTime != 0F) {
        // Tag 85 is field 10 with wire type 5 (32-bit fixed): 10 << 3 | 5 = 85. A -0.0 value also
        // passes the != 0F check as equal to zero, so it is not written.
        output.WriteRawTag(85);
        output.WriteFloat(ShakeTime);
      }
      if (IsMask != false) {
        output.WriteRawTag(88);
        output.WriteBool(IsMask);
      }
      // Unknown fields captured while parsing are appended after the known ones, so they survive a
      // read-then-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    /// <summary>
    /// Must count the same fields under the same conditions as WriteTo. The leading 1 in each term
    /// is the one-byte tag, which fits in a single byte for every field number here.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (CharacterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      if (PlayerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerId);
      }
      if (IsMirror != false) {
        // A bool takes one tag byte plus one varint byte, 2 bytes in total.
        size += 1 + 1;
      }
      if (IsScale != false) {
        size += 1 + 1;
      }
      if (IsShake != false) {
        size += 1 + 1;
      }
      if (InStyle != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) InStyle);
      }
      if (OutStyle != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) OutStyle);
      }
      if (IsChangeless != false) {
        size += 1 + 1;
      }
      if (ShakeTime != 0F) {
        // A float takes one tag byte plus four fixed bytes, so a non-zero ShakeTime adds 5.
        size += 1 + 4;
      }
      if (IsMask != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies only those fields of other that are not at their default. Merging a message whose
    /// Index is 0 therefore leaves this Index unchanged, and merging can never reset a field to 0
    /// or false. A null other does nothing.
    /// </summary>
    public void MergeFrom(StandImgData other) {
      if (other == null) {
        return;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      if (other.PlayerId != 0) {
        PlayerId = other.PlayerId;
      }
      if (other.IsMirror != false) {
        IsMirror = other.IsMirror;
      }
      if (other.IsScale != false) {
        IsScale = other.IsScale;
      }
      if (other.IsShake != false) {
        IsShake = other.IsShake;
      }
      if (other.InStyle != 0) {
        InStyle = other.InStyle;
      }
      if (other.OutStyle != 0) {
        OutStyle = other.OutStyle;
      }
      if (other.IsChangeless != false) {
        IsChangeless = other.IsChangeless;
      }
      if (other.ShakeTime != 0F) {
        ShakeTime = other.ShakeTime;
      }
      if (other.IsMask != false) {
        IsMask = other.IsMask;
      }
      // Combines the two unknown-field sets. Either side may be null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. A field that appears more than
    /// once ends with the last value read, because each case overwrites the field.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag with no matching case, including a known field number sent with an
            // unexpected wire type, is stored in the unknown fields instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Index = input.ReadInt32();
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
          case 32: {
            IsMirror = input.ReadBool();
            break;
          }
          case 40: {
            IsScale = input.ReadBool();
            break;
          }
          case 48: {
            IsShake = input.ReadBool();
            break;
          }
          case 56: {
            // The raw number is cast straight to the enum, so values outside the declared members
            // are kept as they are rather than rejected.
            inStyle_ = (global::PB.ActorInStyle) input.ReadEnum();
            break;
          }
          case 64: {
            outStyle_ = (global::PB.ActorOutStyle) input.ReadEnum();
            break;
          }
          case 72: {
            IsChangeless = input.ReadBool();
            break;
          }
          case 85: {
            ShakeTime = input.ReadFloat();
            break;
          }
          case 88: {
            IsMask = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message of a string name and a bool flag, with the same copy, compare, write and read pattern
  /// as the other messages.
  /// </summary>
  public sealed class AvgBgPositionEffect : pb::IMessage<AvgBgPositionEffect> {
    private static readonly pb::MessageParser<AvgBgPositionEffect> _parser = new pb::MessageParser<AvgBgPositionEffect>(() => new AvgBgPositionEffect());
    private pb::UnknownFieldSet _unknownFields;

    public AvgBgPositionEffect() {
    }

    public AvgBgPositionEffect(AvgBgPositionEffect other) : this() {
      effectName_ = other.effectName_;
      play_ = other.play_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public static pb::MessageParser<AvgBgPositionEffect> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at index 1 of AvgStoryReflection's message list, matching this type's position
      // in the file.
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AvgBgPositionEffect Clone() {
      return new AvgBgPositionEffect(this);
    }

    /// <summary>Field number for the "EffectName" field.</summary>
    public const int EffectNameFieldNumber = 1;
    private string effectName_ = "";
    public string EffectName {
      get { return effectName_; }
      set {
        // Rejects null with an ArgumentNullException, so the string is never null. The empty
        // string is its unset state.
        effectName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Play" field.</summary>
    public const int PlayFieldNumber = 2;
    private bool play_;
    public bool Play {
      get { return play_; }
      set {
        play_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as AvgBgPositionEffect);
    }
    public bool Equals(AvgBgPositionEffect other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (EffectName != other.EffectName) return false;
      if (Play != other.Play) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // An empty name is treated as unset and left out of the hash, which matches WriteTo and
      // MergeFrom skipping it.
      if (EffectName.Length != 0) hash ^= EffectName.GetHashCode();
      if (Play != false) hash ^= Play.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (EffectName.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): 1 << 3 | 2 = 10. The string is
        // written as a length prefix followed by its UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(EffectName);
      }
      if (Play != false) {
        output.WriteRawTag(16);
        output.WriteBool(Play);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (EffectName.Length != 0) {
        // ComputeStringSize includes the length prefix, so the total is 1 tag byte plus prefix
        // plus UTF-8 byte count. For example, a 5-byte ASCII name adds 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EffectName);
      }
      if (Play != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(AvgBgPositionEffect other) {
      if (other == null) {
        return;
      }
      // An empty name in other does not overwrite a non-empty one here.
      if (other.EffectName.Length != 0) {
        EffectName = other.EffectName;
      }
      if (other.Play != false) {
        Play = other.Play;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            EffectName = input.ReadString();
            break;
          }
          case 16: {
            Play = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message of an enum type, an int index and an optional nested CompareData message.
  /// </summary>
  public sealed class TalkParamItem : pb::IMessage<TalkParamItem> {
    private static readonly pb::MessageParser<TalkParamItem> _parser = new pb::MessageParser<TalkParamItem>(() => new TalkParamItem());
    private pb::UnknownFieldSet _unknownFields;

    public TalkParamItem() {
    }

    public TalkParamItem(TalkParamItem other) : this() {
      type_ = other.type_;
      gNameIndex_ = other.gNameIndex_;
      // The nested message is cloned when present, so the copy does not share it with the source.
      // Null stays null.
      compareData_ = other.compareData_ != null ? other.compareData_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public static pb::MessageParser<TalkParamItem> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TalkParamItem Clone() {
      return new TalkParamItem(this);
    }

    /// <summary>Field number for the "Type" field.</summary>
    public const int TypeFieldNumber = 1;
    private global::PB.TalkParamType type_ = 0;
    public global::PB.TalkParamType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "GNameIndex" field.</summary>
    public const int GNameIndexFieldNumber = 2;
    private int gNameIndex_;
    public int GNameIndex {
      get { return gNameIndex_; }
      set {
        gNameIndex_ = value;
      }
    }

    /// <summary>Field number for the "CompareData" field.</summary>
    public const int CompareDataFieldNumber = 3;
    /// <summary>
    /// Null means the field is absent. Unlike the scalars, an empty but non-null CompareData is
    /// still written, as a zero-length message.
    /// </summary>
    private global::PB.CompareData compareData_;
    public global::PB.CompareData CompareData {
      get { return compareData_; }
      set {
        compareData_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as TalkParamItem);
    }
    public bool Equals(TalkParamItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (GNameIndex != other.GNameIndex) return false;
      // object.Equals treats two nulls as equal and null against non-null as unequal before
      // calling CompareData's own Equals.
      if (!object.Equals(CompareData, other.CompareData)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Type != 0) hash ^= Type.GetHashCode();
      if (GNameIndex != 0) hash ^= GNameIndex.GetHashCode();
      if (compareData_ != null) hash ^= CompareData.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Type != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (GNameIndex != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(GNameIndex);
      }
      if (compareData_ != null) {
        // Tag 26 is field 3 with wire type 2: 3 << 3 | 2 = 26. WriteMessage writes the nested
        // message's length and then its bytes.
        output.WriteRawTag(26);
        output.WriteMessage(CompareData);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (Type != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (GNameIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GNameIndex);
      }
      if (compareData_ != null) {
        // ComputeMessageSize counts the nested message's length prefix and its contents. The 1 is
        // the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CompareData);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(TalkParamItem other) {
      if (other == null) {
        return;
      }
      if (other.Type != 0) {
        Type = other.Type;
      }
      if (other.GNameIndex != 0) {
        GNameIndex = other.GNameIndex;
      }
      // The nested message is merged field by field rather than replaced. An empty CompareData is
      // created first when this side has none, so other's values are copied into a new instance
      // instead of sharing its object.
      if (other.compareData_ != null) {
        if (compareData_ == null) {
          compareData_ = new global::PB.CompareData();
        }
        CompareData.MergeFrom(other.CompareData);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            type_ = (global::PB.TalkParamType) input.ReadEnum();
            break;
          }
          case 16: {
            GNameIndex = input.ReadInt32();
            break;
          }
          case 26: {
            // A second occurrence of tag 26 merges into the message already read instead of
            // replacing it, so split nested data is combined.
            if (compareData_ == null) {
              compareData_ = new global::PB.CompareData();
            }
            input.ReadMessage(compareData_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Message holding a single repeated list of TalkParamItem entries.
  /// </summary>
  public sealed class TalkParamList : pb::IMessage<TalkParamList> {
    private static readonly pb::MessageParser<TalkParamList> _parser = new pb::MessageParser<TalkParamList>(() => new TalkParamList());
    private pb::UnknownFieldSet _unknownFields;

    public TalkParamList() {
    }

    public TalkParamList(TalkParamList other) : this() {
      // Gets its own list through Clone, so adding or removing items on the copy does not change
      // the source list.
      listItem_ = other.listItem_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public static pb::MessageParser<TalkParamList> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public TalkParamList Clone() {
      return new TalkParamList(this);
    }

    /// <summary>Field number for the "ListItem" field.</summary>
    public const int ListItemFieldNumber = 1;
    /// <summary>
    /// The codec ties field 1's tag 10 (length-delimited) to TalkParamItem's parser. WriteTo,
    /// CalculateSize and parsing all use it, so the three stay consistent.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.TalkParamItem> _repeated_listItem_codec
        = pb::FieldCodec.ForMessage(10, global::PB.TalkParamItem.Parser);
    /// <summary>
    /// Readonly and exposed without a setter. Callers change the contents but never replace the
    /// list, so it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.TalkParamItem> listItem_ = new pbc::RepeatedField<global::PB.TalkParamItem>();
    public pbc::RepeatedField<global::PB.TalkParamItem> ListItem {
      get { return listItem_; }
    }

    public override bool Equals(object other) {
      return Equals(other as TalkParamList);
    }
    public bool Equals(TalkParamList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal only if they have the same count and each item equals the item at the same
      // position.
      if(!listItem_.Equals(other.listItem_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // The list's hash is always mixed in, with no default check, since an empty list hashes the
      // same on every instance.
      hash ^= listItem_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each item as its own tag-10 entry followed by the length-prefixed message. An empty
      // list writes nothing.
      listItem_.WriteTo(output, _repeated_listItem_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    public int CalculateSize() {
      int size = 0;
      size += listItem_.CalculateSize(_repeated_listItem_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(TalkParamList other) {
      if (other == null) {
        return;
      }
      // Appends other's items after this list's items rather than merging by position. Two items
      // merged with three gives five.
      listItem_.Add(other.listItem_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each tag-10 occurrence parses one TalkParamItem through the codec and appends it, so
            // items spread across the input are collected in the order they appear.
            listItem_.AddEntriesFrom(input, _repeated_listItem_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
