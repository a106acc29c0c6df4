/*
 * Defines protocol buffer message classes in namespace PB: several small messages that carry one
 * int32 clothesId, and reply messages whose names end in Ret that carry nested ItemInstance,
 * ChipStruct, GachaWallStruct or CharacterCloth values, singly or in lists. GachaReflection builds
 * one file descriptor from embedded serialized descriptor bytes plus the Common and Item
 * descriptors it depends on, and each message's static Descriptor picks its entry from that file
 * by position. Every message follows the same cycle: MergeFrom(CodedInputStream) reads wire tags
 * into fields, CalculateSize and WriteTo emit only non-default fields and then any retained
 * unknown fields, and the copy constructor, Clone and MergeFrom(other) copy or combine instances.
 * The tag numbers in WriteTo, MergeFrom and the list codecs must agree with each other and with
 * the embedded descriptor, or data written by one side is read into the wrong field or kept as
 * unknown by the other.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>Holder for reflection information generated from protocol/Gacha.proto</summary>
  public static partial class GachaReflection {

    #region Descriptor
    /// <summary>File descriptor for protocol/Gacha.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor below runs before this getter can return, so callers see the built
      // descriptor whenever that constructor finished without throwing.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and read through Descriptor by every message class
    /// in the file.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of GachaReflection; each message's Descriptor property reaches it
    /// through GachaReflection.Descriptor, so touching any message type's descriptor first builds
    /// the whole file.
    /// </summary>
    static GachaReflection() {
      // Serialized file descriptor kept as base64 text split over several literals; the pieces
      // must stay joined in this order, and the message list it encodes must stay in step with the
      // type list passed below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRwcm90b2NvbC9HYWNoYS5wcm90bxIOUHJvdG9idWYuR2FjaGEaFXByb3Rv",
            "Y29sL0NvbW1vbi5wcm90bxoTcHJvdG9jb2wvSXRlbS5wcm90byJOCgpDaGlw",
            "U3RydWN0Eg4KBmNoaXBJZBgBIAEoBRIwCgtub3JtYWxBd2FyZBgCIAEoCzIb",
            "LlByb3RvYnVmLkl0ZW0uSXRlbUluc3RhbmNlIh0KCEdhY2hhT25lEhEKCWNs",
            "b3RoZXNJZBgBIAEoBSJqCgtHYWNoYU9uZVJldBIoCgRjaGlwGAEgASgLMhou",
            "UHJvdG9idWYuR2FjaGEuQ2hpcFN0cnVjdBIxCgxjb2luSXRlbUxpc3QYAiAD",
            "KAsyGy5Qcm90b2J1Zi5JdGVtLkl0ZW1JbnN0YW5jZSIdCghHYWNoYVRlbhIR",
            "CgljbG90aGVzSWQYASABKAUibgoLR2FjaGFUZW5SZXQSLAoIY2hpcExpc3QY",
            "ASADKAsyGi5Qcm90b2J1Zi5HYWNoYS5DaGlwU3RydWN0EjEKDGNvaW5JdGVt",
            "TGlzdBgCIAMoCzIbLlByb3RvYnVmLkl0ZW0uSXRlbUluc3RhbmNlIgsKCUdh",
            "Y2hhV2FsbCKgAQoPR2FjaGFXYWxsU3RydWN0EhEKCWNsb3RoZXNJZBgBIAEo",
            "BRITCgtjaGFyYWN0ZXJJZBgCIAEoBRIRCgljaGlwQ291bnQYAyABKAUSFAoM",
            "b3duQ2hpcENvdW50GAQgASgFEhQKDGlzVmVyc2lvbk5ldxgFIAEoBRIVCg1y",
            "ZXNTZXJpZXNOYW1lGAYgASgJEg8KB3dhbGxQaWMYByABKAkiRAoMR2FjaGFX",
            "YWxsUmV0EjQKC2Nsb3RoZXNMaXN0GAEgAygLMh8uUHJvdG9idWYuR2FjaGEu",
            "R2FjaGFXYWxsU3RydWN0IiEKDEdhY2hhQ2xvdGhlcxIRCgljbG90aGVzSWQY",
            "ASABKAUieQoPR2FjaGFDbG90aGVzUmV0EjAKC2Nsb3RoZXNJbmZvGAEgASgL",
            "MhsuUHJvdG9idWYuSXRlbS5JdGVtSW5zdGFuY2USNAoPbm9ybWFsQXdhcmRM",
            "aXN0GAIgAygLMhsuUHJvdG9idWYuSXRlbS5JdGVtSW5zdGFuY2UiHwoKU2V0",
            "Q2xvdGhlcxIRCgljbG90aGVzSWQYASABKAUiSgoNU2V0Q2xvdGhlc1JldBI5",
            "ChBjaGFyYWN0ZXJDbG90aGVzGAEgASgLMh8uUHJvdG9idWYuQ29tbW9uLkNo",
            "YXJhY3RlckNsb3RoQgWqAgJQQmIGcHJvdG8z"));
      // FromGeneratedCode parses the bytes, links the two dependency descriptors (reading their
      // Descriptor properties runs their own static setup first) and binds each CLR type with its
      // parser and property names; the i-th entry of the type array matches MessageTypes[i], which
      // the messages' Descriptor getters rely on, and each name array maps by position to the
      // message's fields, so ChipStruct's "ChipId" and "NormalAward" pair with field numbers 1 and
      // 2.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PB.CommonReflection.Descriptor, global::PB.ItemReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ChipStruct), global::PB.ChipStruct.Parser, new[]{ "ChipId", "NormalAward" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GachaOne), global::PB.GachaOne.Parser, new[]{ "ClothesId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GachaOneRet), global::PB.GachaOneRet.Parser, new[]{ "Chip", "CoinItemList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GachaTen), global::PB.GachaTen.Parser, new[]{ "ClothesId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GachaTenRet), global::PB.GachaTenRet.Parser, new[]{ "ChipList", "CoinItemList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GachaWall), global::PB.GachaWall.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GachaWallStruct), global::PB.GachaWallStruct.Parser, new[]{ "ClothesId", "CharacterId", "ChipCount", "OwnChipCount", "IsVersionNew", "ResSeriesName", "WallPic" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GachaWallRet), global::PB.GachaWallRet.Parser, new[]{ "ClothesList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GachaClothes), global::PB.GachaClothes.Parser, new[]{ "ClothesId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GachaClothesRet), global::PB.GachaClothesRet.Parser, new[]{ "ClothesInfo", "NormalAwardList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.SetClothes), global::PB.SetClothes.Parser, new[]{ "ClothesId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.SetClothesRet), global::PB.SetClothesRet.Parser, new[]{ "CharacterClothes" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class ChipStruct : pb::IMessage<ChipStruct> {
    /// <summary>
    /// One parser per type, shared by all callers; its factory creates a fresh ChipStruct for every
    /// parse, which MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<ChipStruct> _parser = new pb::MessageParser<ChipStruct>(() => new ChipStruct());
    /// <summary>
    /// Holds fields read with tags this class does not handle; stays null until the first such
    /// field, and WriteTo emits it again so unrecognized data survives a read and write.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChipStruct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects the first message in the file's list, matching the first entry of the type
      // array in GachaReflection.
      get { return global::PB.GachaReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChipStruct() {
      // Calls a partial hook that other parts of this partial class may implement; the language
      // treats a call to a partial method with no implementation as absent.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChipStruct(ChipStruct other) : this() {
      chipId_ = other.chipId_;
      // The nested award is cloned rather than shared, so changing the copy's award leaves the
      // source untouched; a null award stays null.
      normalAward_ = other.normalAward_ != null ? other.normalAward_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChipStruct Clone() {
      return new ChipStruct(this);
    }

    /// <summary>Field number for the "chipId" field.</summary>
    public const int ChipIdFieldNumber = 1;
    /// <summary>
    /// Proto3 int32 field 1; the value 0 counts as unset and is neither written nor hashed.
    /// </summary>
    private int chipId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChipId {
      get { return chipId_; }
      set {
        chipId_ = value;
      }
    }

    /// <summary>Field number for the "normalAward" field.</summary>
    public const int NormalAwardFieldNumber = 2;
    /// <summary>
    /// Null means the award is absent; the setter stores the given reference as is, so later
    /// changes made through the caller's reference show up in this message.
    /// </summary>
    private global::PB.ItemInstance normalAward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance NormalAward {
      get { return normalAward_; }
      set {
        normalAward_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any object that is not a ChipStruct, and Equals(ChipStruct)
      // returns false for null.
      return Equals(other as ChipStruct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChipStruct other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChipId != other.ChipId) return false;
      // object.Equals treats two null awards as equal and otherwise defers to ItemInstance's own
      // value equality.
      if (!object.Equals(NormalAward, other.NormalAward)) return false;
      // Unknown fields take part in equality, so two messages with equal known fields still differ
      // when only one kept extra tags.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default part; skipping defaults keeps a message with
      // ChipId 0 and no award hashing like a new one, and ChipId 7 alone gives 1 ^ 7 = 6 because
      // Int32.GetHashCode returns the value itself.
      int hash = 1;
      if (ChipId != 0) hash ^= ChipId.GetHashCode();
      if (normalAward_ != null) hash ^= NormalAward.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text meant for logs and debugging, not for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Skipped when 0, which is the proto3 default, so an all-default ChipStruct writes zero
      // bytes.
      if (ChipId != 0) {
        // Tag 8 is field 1 shifted left by 3 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(ChipId);
      }
      if (normalAward_ != null) {
        // Tag 18 is field 2 with wire type 2 (length-delimited); WriteMessage writes the nested
        // size before its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(NormalAward);
      }
      // Unknown fields go out after the known ones, so a re-serialized message keeps them but not
      // necessarily in their original position.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo byte for byte, because the size written ahead of a nested message comes
      // from this method.
      int size = 0;
      if (ChipId != 0) {
        // The 1 is the tag byte, one byte for any field number up to 15; ChipId 300 needs a
        // two-byte varint, giving 3, and a negative int32 takes ten varint bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChipId);
      }
      if (normalAward_ != null) {
        // ComputeMessageSize counts the length prefix as well as the nested body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(NormalAward);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChipStruct other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // Proto3 merge: a zero in the other message cannot be told from unset, so it never
      // overwrites a value already here.
      if (other.ChipId != 0) {
        ChipId = other.ChipId;
      }
      if (other.normalAward_ != null) {
        // A fresh ItemInstance is created and merged into instead of taking the other message's
        // reference, so the two messages do not end up sharing one award object.
        if (normalAward_ == null) {
          NormalAward = new global::PB.ItemInstance();
        }
        NormalAward.MergeFrom(other.NormalAward);
      }
      // Unknown fields from both messages are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current nested message's
      // length, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group; returning here leaves that boundary to whatever
      // reader called into this message.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not handled below, including field 1 or 2 sent with an unexpected wire type
            // such as tag 10, is kept in the unknown set rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If field 1 occurs more than once, the last value read wins.
            ChipId = input.ReadInt32();
            break;
          }
          case 18: {
            // A second occurrence of field 2 merges into the award already read instead of
            // replacing it, which is how protobuf combines split nested messages.
            if (normalAward_ == null) {
              NormalAward = new global::PB.ItemInstance();
            }
            input.ReadMessage(NormalAward);
            break;
          }
        }
      }
    }


  }

  public sealed partial class GachaOne : pb::IMessage<GachaOne> {
    /// <summary>
    /// Shared parser; each parse starts from a new GachaOne.
    /// </summary>
    private static readonly pb::MessageParser<GachaOne> _parser = new pb::MessageParser<GachaOne>(() => new GachaOne());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GachaOne> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second entry of the type array in GachaReflection.
      get { return global::PB.GachaReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaOne() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaOne(GachaOne other) : this() {
      // Only an int and the unknown set to copy, so the copy shares nothing mutable with the
      // source apart from what UnknownFieldSet.Clone returns.
      clothesId_ = other.clothesId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaOne Clone() {
      return new GachaOne(this);
    }

    /// <summary>Field number for the "clothesId" field.</summary>
    public const int ClothesIdFieldNumber = 1;
    /// <summary>
    /// Int32 field 1; 0 means unset, so a GachaOne with ClothesId 0 serializes to nothing.
    /// </summary>
    private int clothesId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ClothesId {
      get { return clothesId_; }
      set {
        clothesId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GachaOne);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GachaOne other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when ClothesId and the unknown fields both match.
      if (ClothesId != other.ClothesId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // ClothesId 5 with no unknown fields gives a hash of 1 ^ 5 = 4.
      if (ClothesId != 0) hash ^= ClothesId.GetHashCode();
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
      if (ClothesId != 0) {
        // Tag 8: field 1, varint.
        output.WriteRawTag(8);
        output.WriteInt32(ClothesId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ClothesId != 0) {
        // ClothesId 100 fits in one varint byte, so the total is 2; a negative id costs 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClothesId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GachaOne other) {
      if (other == null) {
        return;
      }
      // A zero id in other leaves the current id in place.
      if (other.ClothesId != 0) {
        ClothesId = other.ClothesId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until the input or the nested length runs out.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unhandled tags are preserved in the unknown set.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Repeated occurrences overwrite, leaving the last value.
            ClothesId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class GachaOneRet : pb::IMessage<GachaOneRet> {
    /// <summary>
    /// Shared parser; each parse starts from a new GachaOneRet with an empty coin list.
    /// </summary>
    private static readonly pb::MessageParser<GachaOneRet> _parser = new pb::MessageParser<GachaOneRet>(() => new GachaOneRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GachaOneRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the file's message list.
      get { return global::PB.GachaReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaOneRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaOneRet(GachaOneRet other) : this() {
      // Chip is deep-copied through ChipStruct.Clone, so its nested award is cloned too; a null
      // chip stays null.
      chip_ = other.chip_ != null ? other.chip_.Clone() : null;
      // RepeatedField.Clone gives a new list and clones message elements, so the copy's items can
      // be changed without touching the source.
      coinItemList_ = other.coinItemList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaOneRet Clone() {
      return new GachaOneRet(this);
    }

    /// <summary>Field number for the "chip" field.</summary>
    public const int ChipFieldNumber = 1;
    /// <summary>
    /// Null means no chip is present; the setter keeps the caller's reference.
    /// </summary>
    private global::PB.ChipStruct chip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ChipStruct Chip {
      get { return chip_; }
      set {
        chip_ = value;
      }
    }

    /// <summary>Field number for the "coinItemList" field.</summary>
    public const int CoinItemListFieldNumber = 2;
    /// <summary>
    /// Codec for field 2, tag 18 (length-delimited); the same codec drives reading, writing and
    /// sizing of every list element, so its tag must match field number 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_coinItemList_codec
        = pb::FieldCodec.ForMessage(18, global::PB.ItemInstance.Parser);
    /// <summary>
    /// Readonly and initialized here, so the list is never null; callers change it through the
    /// getter because there is no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemInstance> coinItemList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> CoinItemList {
      get { return coinItemList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GachaOneRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GachaOneRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two null chips count as equal.
      if (!object.Equals(Chip, other.Chip)) return false;
      // List equality compares elements pairwise and in order, so the same items in a different
      // order are unequal.
      if(!coinItemList_.Equals(other.coinItemList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (chip_ != null) hash ^= Chip.GetHashCode();
      // The list's hash is mixed in even when empty, since the list itself is never null.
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
      if (chip_ != null) {
        // Tag 10 is field 1 with wire type 2.
        output.WriteRawTag(10);
        output.WriteMessage(Chip);
      }
      // Writes every element with its own tag 18 and length; an empty list writes nothing.
      coinItemList_.WriteTo(output, _repeated_coinItemList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (chip_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Chip);
      }
      // Uses the same codec as WriteTo, so tag and length bytes are counted for each element.
      size += coinItemList_.CalculateSize(_repeated_coinItemList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GachaOneRet other) {
      if (other == null) {
        return;
      }
      // Chip merges field by field into an existing or newly created ChipStruct, following
      // ChipStruct.MergeFrom's rules.
      if (other.chip_ != null) {
        if (chip_ == null) {
          Chip = new global::PB.ChipStruct();
        }
        Chip.MergeFrom(other.Chip);
      }
      // Other's coin items are appended after the existing ones, so merging twice doubles the
      // list.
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
            // A second field-1 occurrence merges into the chip already read.
            if (chip_ == null) {
              Chip = new global::PB.ChipStruct();
            }
            input.ReadMessage(Chip);
            break;
          }
          case 18: {
            // Appends each entry read with tag 18; one list can therefore be spread over several
            // places in the input.
            coinItemList_.AddEntriesFrom(input, _repeated_coinItemList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class GachaTen : pb::IMessage<GachaTen> {
    /// <summary>
    /// Shared parser; each parse starts from a new GachaTen.
    /// </summary>
    private static readonly pb::MessageParser<GachaTen> _parser = new pb::MessageParser<GachaTen>(() => new GachaTen());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GachaTen> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the file's message list.
      get { return global::PB.GachaReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaTen() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaTen(GachaTen other) : this() {
      // Field-by-field copy; an int has nothing to share.
      clothesId_ = other.clothesId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaTen Clone() {
      return new GachaTen(this);
    }

    /// <summary>Field number for the "clothesId" field.</summary>
    public const int ClothesIdFieldNumber = 1;
    /// <summary>
    /// Int32 field 1 with the same layout as GachaOne, so the two carry identical bytes for the
    /// same id and only the surrounding context tells them apart.
    /// </summary>
    private int clothesId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ClothesId {
      get { return clothesId_; }
      set {
        clothesId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GachaTen);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GachaTen other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Same comparison as GachaOne: id and unknown fields.
      if (ClothesId != other.ClothesId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero ids are left out of the hash, so the hash of a fresh GachaTen is 1.
      if (ClothesId != 0) hash ^= ClothesId.GetHashCode();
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
      if (ClothesId != 0) {
        // Tag 8: field 1, varint.
        output.WriteRawTag(8);
        output.WriteInt32(ClothesId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ClothesId != 0) {
        // Tag byte plus varint length: ClothesId 200 takes two varint bytes, so 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClothesId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GachaTen other) {
      if (other == null) {
        return;
      }
      // A zero id in other is ignored.
      if (other.ClothesId != 0) {
        ClothesId = other.ClothesId;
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
            // Unrecognized tags are retained.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Last occurrence wins.
            ClothesId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class GachaTenRet : pb::IMessage<GachaTenRet> {
    /// <summary>
    /// Shared parser; each parse starts from a new GachaTenRet with two empty lists.
    /// </summary>
    private static readonly pb::MessageParser<GachaTenRet> _parser = new pb::MessageParser<GachaTenRet>(() => new GachaTenRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GachaTenRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the file's message list.
      get { return global::PB.GachaReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaTenRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaTenRet(GachaTenRet other) : this() {
      // Both lists are cloned element by element, so the copy owns its own ChipStruct and
      // ItemInstance objects.
      chipList_ = other.chipList_.Clone();
      coinItemList_ = other.coinItemList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaTenRet Clone() {
      return new GachaTenRet(this);
    }

    /// <summary>Field number for the "chipList" field.</summary>
    public const int ChipListFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 (tag 10) holding ChipStruct elements; reading, writing and sizing all go
    /// through it.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ChipStruct> _repeated_chipList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.ChipStruct.Parser);
    /// <summary>
    /// Never null; readonly with no setter, so it is filled through ChipList.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ChipStruct> chipList_ = new pbc::RepeatedField<global::PB.ChipStruct>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ChipStruct> ChipList {
      get { return chipList_; }
    }

    /// <summary>Field number for the "coinItemList" field.</summary>
    public const int CoinItemListFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 (tag 18), laid out as in GachaOneRet.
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
      return Equals(other as GachaTenRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GachaTenRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order-sensitive comparison of chips, then of coin items.
      if(!chipList_.Equals(other.chipList_)) return false;
      if(!coinItemList_.Equals(other.coinItemList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Both list hashes are always included.
      hash ^= chipList_.GetHashCode();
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
      // Chips are written before coin items, in field number order; each list writes nothing when
      // empty.
      chipList_.WriteTo(output, _repeated_chipList_codec);
      coinItemList_.WriteTo(output, _repeated_coinItemList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sum of both lists' sizes, each entry counting its tag, length prefix and body.
      size += chipList_.CalculateSize(_repeated_chipList_codec);
      size += coinItemList_.CalculateSize(_repeated_coinItemList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GachaTenRet other) {
      if (other == null) {
        return;
      }
      // Appends the other message's elements to both lists instead of replacing them.
      chipList_.Add(other.chipList_);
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
            // Each tag-10 entry appends one ChipStruct.
            chipList_.AddEntriesFrom(input, _repeated_chipList_codec);
            break;
          }
          case 18: {
            // Each tag-18 entry appends one ItemInstance.
            coinItemList_.AddEntriesFrom(input, _repeated_coinItemList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class GachaWall : pb::IMessage<GachaWall> {
    /// <summary>
    /// Shared parser for a message with no declared fields.
    /// </summary>
    private static readonly pb::MessageParser<GachaWall> _parser = new pb::MessageParser<GachaWall>(() => new GachaWall());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GachaWall> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in the file's message list.
      get { return global::PB.GachaReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaWall() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaWall(GachaWall other) : this() {
      // Only the unknown set exists to copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaWall Clone() {
      return new GachaWall(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GachaWall);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GachaWall other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no known fields, two GachaWall values are equal exactly when their unknown field sets
      // are.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash is 1 unless unknown fields were retained.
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
      // A GachaWall read from an empty input writes zero bytes; any bytes it does write come from
      // retained unknown fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Size 0 unless unknown fields were kept.
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GachaWall other) {
      if (other == null) {
        return;
      }
      // Merging can only combine unknown fields.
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
          // Every tag lands in the unknown set, since no field is handled.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class GachaWallStruct : pb::IMessage<GachaWallStruct> {
    /// <summary>
    /// Shared parser; each parse starts from a GachaWallStruct with zero ints and empty strings.
    /// </summary>
    private static readonly pb::MessageParser<GachaWallStruct> _parser = new pb::MessageParser<GachaWallStruct>(() => new GachaWallStruct());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GachaWallStruct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in the file's message list.
      get { return global::PB.GachaReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaWallStruct() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaWallStruct(GachaWallStruct other) : this() {
      clothesId_ = other.clothesId_;
      characterId_ = other.characterId_;
      chipCount_ = other.chipCount_;
      ownChipCount_ = other.ownChipCount_;
      isVersionNew_ = other.isVersionNew_;
      // Strings are immutable in .NET, so sharing the reference gives an independent copy in
      // practice.
      resSeriesName_ = other.resSeriesName_;
      wallPic_ = other.wallPic_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaWallStruct Clone() {
      return new GachaWallStruct(this);
    }

    /// <summary>Field number for the "clothesId" field.</summary>
    public const int ClothesIdFieldNumber = 1;
    private int clothesId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ClothesId {
      get { return clothesId_; }
      set {
        clothesId_ = value;
      }
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 2;
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "chipCount" field.</summary>
    public const int ChipCountFieldNumber = 3;
    private int chipCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChipCount {
      get { return chipCount_; }
      set {
        chipCount_ = value;
      }
    }

    /// <summary>Field number for the "ownChipCount" field.</summary>
    public const int OwnChipCountFieldNumber = 4;
    private int ownChipCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int OwnChipCount {
      get { return ownChipCount_; }
      set {
        ownChipCount_ = value;
      }
    }

    /// <summary>Field number for the "isVersionNew" field.</summary>
    public const int IsVersionNewFieldNumber = 5;
    /// <summary>
    /// Int32 field 5 rather than a bool; any nonzero value is written, and 0 is treated as unset.
    /// </summary>
    private int isVersionNew_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsVersionNew {
      get { return isVersionNew_; }
      set {
        isVersionNew_ = value;
      }
    }

    /// <summary>Field number for the "resSeriesName" field.</summary>
    public const int ResSeriesNameFieldNumber = 6;
    /// <summary>
    /// Starts as an empty string and the setter rejects null, so the Length checks below never see
    /// a null string.
    /// </summary>
    private string resSeriesName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResSeriesName {
      get { return resSeriesName_; }
      set {
        // ProtoPreconditions.CheckNotNull throws ArgumentNullException for null, keeping the
        // non-null rule on the string fields.
        resSeriesName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "wallPic" field.</summary>
    public const int WallPicFieldNumber = 7;
    /// <summary>
    /// Same non-null rule as ResSeriesName; the empty string means unset.
    /// </summary>
    private string wallPic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string WallPic {
      get { return wallPic_; }
      set {
        wallPic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GachaWallStruct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GachaWallStruct other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All seven fields must match, then the unknown sets.
      if (ClothesId != other.ClothesId) return false;
      if (CharacterId != other.CharacterId) return false;
      if (ChipCount != other.ChipCount) return false;
      if (OwnChipCount != other.OwnChipCount) return false;
      if (IsVersionNew != other.IsVersionNew) return false;
      // C# string inequality compares characters, not references.
      if (ResSeriesName != other.ResSeriesName) return false;
      if (WallPic != other.WallPic) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-default field is XORed in; two fields holding the same nonzero int cancel out, so
      // ClothesId 3 and CharacterId 3 together give a hash of 1.
      if (ClothesId != 0) hash ^= ClothesId.GetHashCode();
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      if (ChipCount != 0) hash ^= ChipCount.GetHashCode();
      if (OwnChipCount != 0) hash ^= OwnChipCount.GetHashCode();
      if (IsVersionNew != 0) hash ^= IsVersionNew.GetHashCode();
      // An empty string is skipped exactly like a zero int.
      if (ResSeriesName.Length != 0) hash ^= ResSeriesName.GetHashCode();
      if (WallPic.Length != 0) hash ^= WallPic.GetHashCode();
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
      if (ClothesId != 0) {
        // Tags 8, 16, 24, 32 and 40 are fields 1 to 5 with wire type 0, each field number shifted
        // left by 3.
        output.WriteRawTag(8);
        output.WriteInt32(ClothesId);
      }
      if (CharacterId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CharacterId);
      }
      if (ChipCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ChipCount);
      }
      if (OwnChipCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(OwnChipCount);
      }
      if (IsVersionNew != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(IsVersionNew);
      }
      if (ResSeriesName.Length != 0) {
        // Tag 50 is field 6 shifted left by 3 plus wire type 2.
        output.WriteRawTag(50);
        output.WriteString(ResSeriesName);
      }
      if (WallPic.Length != 0) {
        // Tag 58 is field 7 with wire type 2.
        output.WriteRawTag(58);
        output.WriteString(WallPic);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Every field number here is at most 7, so each tag costs one byte.
      if (ClothesId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClothesId);
      }
      if (CharacterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      if (ChipCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChipCount);
      }
      if (OwnChipCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(OwnChipCount);
      }
      if (IsVersionNew != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsVersionNew);
      }
      if (ResSeriesName.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus their length varint, so "ab" gives 1 + 1 +
        // 2 = 4 including the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResSeriesName);
      }
      if (WallPic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(WallPic);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GachaWallStruct other) {
      if (other == null) {
        return;
      }
      // Each nonzero int in other overwrites the value here; zeros leave existing values alone.
      if (other.ClothesId != 0) {
        ClothesId = other.ClothesId;
      }
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      if (other.ChipCount != 0) {
        ChipCount = other.ChipCount;
      }
      if (other.OwnChipCount != 0) {
        OwnChipCount = other.OwnChipCount;
      }
      if (other.IsVersionNew != 0) {
        IsVersionNew = other.IsVersionNew;
      }
      // An empty string in other does not clear a name already set.
      if (other.ResSeriesName.Length != 0) {
        ResSeriesName = other.ResSeriesName;
      }
      if (other.WallPic.Length != 0) {
        WallPic = other.WallPic;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Fields may arrive in any order; the switch handles each tag as it comes.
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
            // Case labels match the tags WriteTo emits, so round trips land in the same
            // properties.
            ClothesId = input.ReadInt32();
            break;
          }
          case 16: {
            CharacterId = input.ReadInt32();
            break;
          }
          case 24: {
            ChipCount = input.ReadInt32();
            break;
          }
          case 32: {
            OwnChipCount = input.ReadInt32();
            break;
          }
          case 40: {
            IsVersionNew = input.ReadInt32();
            break;
          }
          case 50: {
            // ReadString decodes the UTF-8 payload; passing its result to the setter also applies
            // the non-null check.
            ResSeriesName = input.ReadString();
            break;
          }
          case 58: {
            WallPic = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class GachaWallRet : pb::IMessage<GachaWallRet> {
    /// <summary>
    /// Shared parser; each parse starts from a new GachaWallRet with an empty list.
    /// </summary>
    private static readonly pb::MessageParser<GachaWallRet> _parser = new pb::MessageParser<GachaWallRet>(() => new GachaWallRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GachaWallRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in the file's message list.
      get { return global::PB.GachaReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaWallRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaWallRet(GachaWallRet other) : this() {
      // The list is cloned with each GachaWallStruct cloned as well.
      clothesList_ = other.clothesList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaWallRet Clone() {
      return new GachaWallRet(this);
    }

    /// <summary>Field number for the "clothesList" field.</summary>
    public const int ClothesListFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 (tag 10) with GachaWallStruct elements.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.GachaWallStruct> _repeated_clothesList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.GachaWallStruct.Parser);
    /// <summary>
    /// Never null; filled through ClothesList since it has no setter.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.GachaWallStruct> clothesList_ = new pbc::RepeatedField<global::PB.GachaWallStruct>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.GachaWallStruct> ClothesList {
      get { return clothesList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GachaWallRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GachaWallRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order-sensitive pairwise comparison of the wall entries.
      if(!clothesList_.Equals(other.clothesList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= clothesList_.GetHashCode();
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
      // One tag 10 plus length per entry; an empty list writes nothing.
      clothesList_.WriteTo(output, _repeated_clothesList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Counts tag, length prefix and body for each entry.
      size += clothesList_.CalculateSize(_repeated_clothesList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GachaWallRet other) {
      if (other == null) {
        return;
      }
      // Appends other's entries after the current ones.
      clothesList_.Add(other.clothesList_);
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
            // Each tag-10 entry appends one GachaWallStruct.
            clothesList_.AddEntriesFrom(input, _repeated_clothesList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class GachaClothes : pb::IMessage<GachaClothes> {
    /// <summary>
    /// Shared parser; each parse starts from a new GachaClothes.
    /// </summary>
    private static readonly pb::MessageParser<GachaClothes> _parser = new pb::MessageParser<GachaClothes>(() => new GachaClothes());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GachaClothes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 in the file's message list.
      get { return global::PB.GachaReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaClothes() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaClothes(GachaClothes other) : this() {
      // Copies the id and unknown set.
      clothesId_ = other.clothesId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaClothes Clone() {
      return new GachaClothes(this);
    }

    /// <summary>Field number for the "clothesId" field.</summary>
    public const int ClothesIdFieldNumber = 1;
    /// <summary>
    /// Int32 field 1, the same layout as GachaOne and GachaTen.
    /// </summary>
    private int clothesId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ClothesId {
      get { return clothesId_; }
      set {
        clothesId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GachaClothes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GachaClothes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Id and unknown fields decide equality.
      if (ClothesId != other.ClothesId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero id leaves the hash at 1 when there are no unknown fields.
      if (ClothesId != 0) hash ^= ClothesId.GetHashCode();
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
      if (ClothesId != 0) {
        // Tag 8: field 1, varint.
        output.WriteRawTag(8);
        output.WriteInt32(ClothesId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ClothesId != 0) {
        // One tag byte plus the varint length of the id.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClothesId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GachaClothes other) {
      if (other == null) {
        return;
      }
      // A zero id in other is ignored.
      if (other.ClothesId != 0) {
        ClothesId = other.ClothesId;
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
            // Unhandled tags are preserved.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Last value read wins.
            ClothesId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class GachaClothesRet : pb::IMessage<GachaClothesRet> {
    /// <summary>
    /// Shared parser; each parse starts from a new GachaClothesRet.
    /// </summary>
    private static readonly pb::MessageParser<GachaClothesRet> _parser = new pb::MessageParser<GachaClothesRet>(() => new GachaClothesRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GachaClothesRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in the file's message list.
      get { return global::PB.GachaReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaClothesRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaClothesRet(GachaClothesRet other) : this() {
      // ClothesInfo is cloned when present; the award list is cloned with its elements.
      clothesInfo_ = other.clothesInfo_ != null ? other.clothesInfo_.Clone() : null;
      normalAwardList_ = other.normalAwardList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GachaClothesRet Clone() {
      return new GachaClothesRet(this);
    }

    /// <summary>Field number for the "clothesInfo" field.</summary>
    public const int ClothesInfoFieldNumber = 1;
    /// <summary>
    /// Null means absent; the setter keeps the caller's reference.
    /// </summary>
    private global::PB.ItemInstance clothesInfo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance ClothesInfo {
      get { return clothesInfo_; }
      set {
        clothesInfo_ = value;
      }
    }

    /// <summary>Field number for the "normalAwardList" field.</summary>
    public const int NormalAwardListFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 (tag 18) with ItemInstance elements.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_normalAwardList_codec
        = pb::FieldCodec.ForMessage(18, global::PB.ItemInstance.Parser);
    /// <summary>
    /// Never null and has no setter; filled through NormalAwardList.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemInstance> normalAwardList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> NormalAwardList {
      get { return normalAwardList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GachaClothesRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GachaClothesRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two null ClothesInfo values compare equal.
      if (!object.Equals(ClothesInfo, other.ClothesInfo)) return false;
      if(!normalAwardList_.Equals(other.normalAwardList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // ClothesInfo joins the hash only when present; the list is always included.
      if (clothesInfo_ != null) hash ^= ClothesInfo.GetHashCode();
      hash ^= normalAwardList_.GetHashCode();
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
      if (clothesInfo_ != null) {
        // Tag 10: field 1, length-delimited.
        output.WriteRawTag(10);
        output.WriteMessage(ClothesInfo);
      }
      // Written after ClothesInfo, one tag 18 per element.
      normalAwardList_.WriteTo(output, _repeated_normalAwardList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (clothesInfo_ != null) {
        // Tag byte plus the nested message's length prefix and body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClothesInfo);
      }
      size += normalAwardList_.CalculateSize(_repeated_normalAwardList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GachaClothesRet other) {
      if (other == null) {
        return;
      }
      // Merges into an existing or new ItemInstance so the two messages never share one object.
      if (other.clothesInfo_ != null) {
        if (clothesInfo_ == null) {
          ClothesInfo = new global::PB.ItemInstance();
        }
        ClothesInfo.MergeFrom(other.ClothesInfo);
      }
      // Awards from other are appended, not substituted.
      normalAwardList_.Add(other.normalAwardList_);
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
            // Repeated field-1 occurrences merge into one ItemInstance.
            if (clothesInfo_ == null) {
              ClothesInfo = new global::PB.ItemInstance();
            }
            input.ReadMessage(ClothesInfo);
            break;
          }
          case 18: {
            // Each tag-18 entry appends one ItemInstance.
            normalAwardList_.AddEntriesFrom(input, _repeated_normalAwardList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class SetClothes : pb::IMessage<SetClothes> {
    /// <summary>
    /// Shared parser; each parse starts from a new SetClothes.
    /// </summary>
    private static readonly pb::MessageParser<SetClothes> _parser = new pb::MessageParser<SetClothes>(() => new SetClothes());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SetClothes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 in the file's message list.
      get { return global::PB.GachaReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetClothes() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetClothes(SetClothes other) : this() {
      // Copies the id and unknown set.
      clothesId_ = other.clothesId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetClothes Clone() {
      return new SetClothes(this);
    }

    /// <summary>Field number for the "clothesId" field.</summary>
    public const int ClothesIdFieldNumber = 1;
    /// <summary>
    /// Int32 field 1; 0 is unset and never sent.
    /// </summary>
    private int clothesId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ClothesId {
      get { return clothesId_; }
      set {
        clothesId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SetClothes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SetClothes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality on id and unknown fields.
      if (ClothesId != other.ClothesId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero ids are left out of the hash.
      if (ClothesId != 0) hash ^= ClothesId.GetHashCode();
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
      if (ClothesId != 0) {
        // Tag 8: field 1, varint.
        output.WriteRawTag(8);
        output.WriteInt32(ClothesId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ClothesId != 0) {
        // Tag byte plus the varint length of the id.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClothesId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SetClothes other) {
      if (other == null) {
        return;
      }
      // A zero id in other leaves the current one.
      if (other.ClothesId != 0) {
        ClothesId = other.ClothesId;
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
            // Unhandled tags go to the unknown set.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Last value read wins.
            ClothesId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class SetClothesRet : pb::IMessage<SetClothesRet> {
    /// <summary>
    /// Shared parser; each parse starts from a new SetClothesRet.
    /// </summary>
    private static readonly pb::MessageParser<SetClothesRet> _parser = new pb::MessageParser<SetClothesRet>(() => new SetClothesRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SetClothesRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11, the last entry in the file's message list.
      get { return global::PB.GachaReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetClothesRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetClothesRet(SetClothesRet other) : this() {
      // CharacterClothes is cloned when present; null stays null.
      characterClothes_ = other.characterClothes_ != null ? other.characterClothes_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SetClothesRet Clone() {
      return new SetClothesRet(this);
    }

    /// <summary>Field number for the "characterClothes" field.</summary>
    public const int CharacterClothesFieldNumber = 1;
    /// <summary>
    /// CharacterCloth comes from the Common descriptor that GachaReflection lists as a dependency;
    /// null means absent.
    /// </summary>
    private global::PB.CharacterCloth characterClothes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CharacterCloth CharacterClothes {
      get { return characterClothes_; }
      set {
        characterClothes_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SetClothesRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SetClothesRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two null values compare equal; otherwise CharacterCloth's own equality decides.
      if (!object.Equals(CharacterClothes, other.CharacterClothes)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a present CharacterClothes affects the hash.
      if (characterClothes_ != null) hash ^= CharacterClothes.GetHashCode();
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
      if (characterClothes_ != null) {
        // Tag 10: field 1, length-delimited, with the nested size written first.
        output.WriteRawTag(10);
        output.WriteMessage(CharacterClothes);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (characterClothes_ != null) {
        // Must agree with WriteTo: tag byte plus length prefix and body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CharacterClothes);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SetClothesRet other) {
      if (other == null) {
        return;
      }
      // Merges into an existing or new CharacterCloth instead of copying other's reference.
      if (other.characterClothes_ != null) {
        if (characterClothes_ == null) {
          CharacterClothes = new global::PB.CharacterCloth();
        }
        CharacterClothes.MergeFrom(other.CharacterClothes);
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
            // A second field-1 occurrence merges into the CharacterCloth already read.
            if (characterClothes_ == null) {
              CharacterClothes = new global::PB.CharacterCloth();
            }
            input.ReadMessage(CharacterClothes);
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
