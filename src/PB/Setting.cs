/*
 * Defines five protocol buffer messages in binary wire format: a settings record of booleans,
 * three floats and two AvgTalkSpeed enums; a request that wraps one settings record; an empty
 * reply; a record of five strings; and a reply holding two lists of ItemInstance messages.
 * SettingReflection builds one file descriptor on first use, and each message's Descriptor
 * property picks its entry from it by position. Every message follows the same cycle:
 * CalculateSize and WriteTo agree on which fields are written, MergeFrom(CodedInputStream) reads
 * them back by tag, and MergeFrom(message) overlays another instance. Fields that hold their
 * default value are never written, and unrecognised fields are kept and written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>Holder for reflection information generated from protocol/Setting.proto</summary>
  public static partial class SettingReflection {

    #region Descriptor
    /// <summary>File descriptor for protocol/Setting.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Set exactly once, by the static constructor below, so the Descriptor getter never sees it
    /// unset once the class is in use.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on the first access to any member of SettingReflection, such as when a message
    /// class asks for its Descriptor.
    /// </summary>
    static SettingReflection() {
      // Serialized form of the descriptor for protocol/Setting.proto, in base64. It must describe
      // the same messages, fields and enum as the classes in this file, or the reflection data and
      // the hand-written parsing will disagree.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZwcm90b2NvbC9TZXR0aW5nLnByb3RvEhBQcm90b2J1Zi5TZXR0aW5nGhNw",
            "cm90b2NvbC9JdGVtLnByb3RvIqMCCgtTZXR0aW5nRGF0YRITCgtpc1NvdW5k",
            "T3BlbhgBIAEoCBIRCgl0YWxrVmFsdWUYAiABKAISGAoQc291bmRFZmZlY3RW",
            "YWx1ZRgDIAEoAhIQCghiZ21WYWx1ZRgEIAEoAhIxCgl0YWxrU3BlZWQYBSAB",
            "KA4yHi5Qcm90b2J1Zi5TZXR0aW5nLkF2Z1RhbGtTcGVlZBIxCglhdXRvU3Bl",
            "ZWQYBiABKA4yHi5Qcm90b2J1Zi5TZXR0aW5nLkF2Z1RhbGtTcGVlZBIRCglp",
            "c0F2Z1B1c2gYByABKAgSFQoNaXNLZXlGdWxsUHVzaBgIIAEoCBIYChBpc0Fs",
            "bG93TGlnaHRQdXNoGAkgASgIEhYKDmlzQXV0b0Rvd25sb2FkGAogASgIIkQK",
            "DlNldHRpbmdSZXF1ZXN0EjIKC3NldHRpbmdEYXRhGAEgASgLMh0uUHJvdG9i",
            "dWYuU2V0dGluZy5TZXR0aW5nRGF0YSITChFTZXR0aW5nUmVxdWVzdFJldCJh",
            "CghSZWFsTmFtZRIOCgZtb2JpbGUYASABKAkSGAoQYWNjZXNzVG9rZW5WYWx1",
            "ZRgCIAEoCRIMCgRuYW1lGAMgASgJEg4KBmNhcmRJZBgEIAEoCRINCgV0b2tl",
            "bhgFIAEoCSJvCgtSZWFsTmFtZVJldBItCghjb2luTGlzdBgBIAMoCzIbLlBy",
            "b3RvYnVmLkl0ZW0uSXRlbUluc3RhbmNlEjEKDGl0ZW1JbnN0YW5jZRgCIAMo",
            "CzIbLlByb3RvYnVmLkl0ZW0uSXRlbUluc3RhbmNlKi4KDEF2Z1RhbGtTcGVl",
            "ZBIICgRTbG93EAASCgoGTm9ybWFsEAESCAoERmFzdBACQgWqAgJQQmIGcHJv",
            "dG8z"));
      // Builds the descriptor, resolving the Item descriptor it depends on first. It binds
      // AvgTalkSpeed as the one enum and the five message classes in order; that order fixes the
      // MessageTypes indexes 0 to 4 used by each Descriptor property, and each name array lists
      // the C# properties in field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PB.ItemReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PB.AvgTalkSpeed), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.SettingData), global::PB.SettingData.Parser, new[]{ "IsSoundOpen", "TalkValue", "SoundEffectValue", "BgmValue", "TalkSpeed", "AutoSpeed", "IsAvgPush", "IsKeyFullPush", "IsAllowLightPush", "IsAutoDownload" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.SettingRequest), global::PB.SettingRequest.Parser, new[]{ "SettingData" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.SettingRequestRet), global::PB.SettingRequestRet.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.RealName), global::PB.RealName.Parser, new[]{ "Mobile", "AccessTokenValue", "Name", "CardId", "Token" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.RealNameRet), global::PB.RealNameRet.Parser, new[]{ "CoinList", "ItemInstance" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class SettingData : pb::IMessage<SettingData> {
    /// <summary>
    /// Each parse gets a fresh SettingData from this factory lambda, so parsing never reuses or
    /// alters an existing instance.
    /// </summary>
    private static readonly pb::MessageParser<SettingData> _parser = new pb::MessageParser<SettingData>(() => new SettingData());
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not know. It stays null until
    /// such a field arrives, which is why every use below checks for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SettingData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 because SettingData is the first message type registered in SettingReflection.
      get { return global::PB.SettingReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettingData() {
      // Calls a partial hook that does something only if another part of this partial class gives
      // it a body; both constructors reach it, since the copy constructor chains to this one.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettingData(SettingData other) : this() {
      // All ten fields are value types, so plain assignment gives an independent copy; only the
      // unknown-field set needs an explicit clone.
      isSoundOpen_ = other.isSoundOpen_;
      talkValue_ = other.talkValue_;
      soundEffectValue_ = other.soundEffectValue_;
      bgmValue_ = other.bgmValue_;
      talkSpeed_ = other.talkSpeed_;
      autoSpeed_ = other.autoSpeed_;
      isAvgPush_ = other.isAvgPush_;
      isKeyFullPush_ = other.isKeyFullPush_;
      isAllowLightPush_ = other.isAllowLightPush_;
      isAutoDownload_ = other.isAutoDownload_;
      // Cloning the unknown fields keeps the copy from sharing that set with the source, so later
      // merges into one do not show up in the other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettingData Clone() {
      return new SettingData(this);
    }

    /// <summary>Field number for the "isSoundOpen" field.</summary>
    public const int IsSoundOpenFieldNumber = 1;
    /// <summary>
    /// False is the proto3 default, so a false value is never written and reads back as false.
    /// </summary>
    private bool isSoundOpen_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSoundOpen {
      get { return isSoundOpen_; }
      set {
        isSoundOpen_ = value;
      }
    }

    /// <summary>Field number for the "talkValue" field.</summary>
    public const int TalkValueFieldNumber = 2;
    /// <summary>
    /// The three float levels default to 0, and any value equal to 0F is treated as unset when
    /// writing, hashing and merging.
    /// </summary>
    private float talkValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float TalkValue {
      get { return talkValue_; }
      set {
        talkValue_ = value;
      }
    }

    /// <summary>Field number for the "soundEffectValue" field.</summary>
    public const int SoundEffectValueFieldNumber = 3;
    private float soundEffectValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float SoundEffectValue {
      get { return soundEffectValue_; }
      set {
        soundEffectValue_ = value;
      }
    }

    /// <summary>Field number for the "bgmValue" field.</summary>
    public const int BgmValueFieldNumber = 4;
    private float bgmValue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float BgmValue {
      get { return bgmValue_; }
      set {
        bgmValue_ = value;
      }
    }

    /// <summary>Field number for the "talkSpeed" field.</summary>
    public const int TalkSpeedFieldNumber = 5;
    /// <summary>
    /// Slow is the default for both speed fields, and it is the value the write, hash and merge
    /// paths compare against to decide whether a speed is set.
    /// </summary>
    private global::PB.AvgTalkSpeed talkSpeed_ = global::PB.AvgTalkSpeed.Slow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.AvgTalkSpeed TalkSpeed {
      get { return talkSpeed_; }
      set {
        talkSpeed_ = value;
      }
    }

    /// <summary>Field number for the "autoSpeed" field.</summary>
    public const int AutoSpeedFieldNumber = 6;
    private global::PB.AvgTalkSpeed autoSpeed_ = global::PB.AvgTalkSpeed.Slow;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.AvgTalkSpeed AutoSpeed {
      get { return autoSpeed_; }
      set {
        autoSpeed_ = value;
      }
    }

    /// <summary>Field number for the "isAvgPush" field.</summary>
    public const int IsAvgPushFieldNumber = 7;
    private bool isAvgPush_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAvgPush {
      get { return isAvgPush_; }
      set {
        isAvgPush_ = value;
      }
    }

    /// <summary>Field number for the "isKeyFullPush" field.</summary>
    public const int IsKeyFullPushFieldNumber = 8;
    private bool isKeyFullPush_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsKeyFullPush {
      get { return isKeyFullPush_; }
      set {
        isKeyFullPush_ = value;
      }
    }

    /// <summary>Field number for the "isAllowLightPush" field.</summary>
    public const int IsAllowLightPushFieldNumber = 9;
    private bool isAllowLightPush_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAllowLightPush {
      get { return isAllowLightPush_; }
      set {
        isAllowLightPush_ = value;
      }
    }

    /// <summary>Field number for the "isAutoDownload" field.</summary>
    public const int IsAutoDownloadFieldNumber = 10;
    private bool isAutoDownload_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAutoDownload {
      get { return isAutoDownload_; }
      set {
        isAutoDownload_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast gives null for any other type, and the typed Equals then returns false.
      return Equals(other as SettingData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SettingData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsSoundOpen != other.IsSoundOpen) return false;
      // Compares the floats by bit pattern, not by ==. A NaN therefore equals an identical NaN,
      // and -0.0 does not equal 0.0, even though both are skipped on write.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TalkValue, other.TalkValue)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SoundEffectValue, other.SoundEffectValue)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(BgmValue, other.BgmValue)) return false;
      if (TalkSpeed != other.TalkSpeed) return false;
      if (AutoSpeed != other.AutoSpeed) return false;
      if (IsAvgPush != other.IsAvgPush) return false;
      if (IsKeyFullPush != other.IsKeyFullPush) return false;
      if (IsAllowLightPush != other.IsAllowLightPush) return false;
      if (IsAutoDownload != other.IsAutoDownload) return false;
      // Unknown fields take part in equality, so two messages with the same known values but
      // different unrecognised data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so a field at its default adds
      // nothing. In .NET true hashes to 1, so with IsSoundOpen and IsAvgPush both true the hash is
      // 1^1^1 = 1, the same as an all-default message; Equals still tells them apart.
      int hash = 1;
      if (IsSoundOpen != false) hash ^= IsSoundOpen.GetHashCode();
      if (TalkValue != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TalkValue);
      if (SoundEffectValue != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SoundEffectValue);
      if (BgmValue != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(BgmValue);
      // TalkSpeed and AutoSpeed are hashed only when they differ from Slow, matching the rule
      // WriteTo uses.
      if (TalkSpeed != global::PB.AvgTalkSpeed.Slow) hash ^= TalkSpeed.GetHashCode();
      if (AutoSpeed != global::PB.AvgTalkSpeed.Slow) hash ^= AutoSpeed.GetHashCode();
      if (IsAvgPush != false) hash ^= IsAvgPush.GetHashCode();
      if (IsKeyFullPush != false) hash ^= IsKeyFullPush.GetHashCode();
      if (IsAllowLightPush != false) hash ^= IsAllowLightPush.GetHashCode();
      if (IsAutoDownload != false) hash ^= IsAutoDownload.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logs and debugging, using the JsonFormatter diagnostic
      // output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each field is written only when it differs from its default, so an all-default SettingData
      // writes zero bytes apart from any unknown fields.
      if (IsSoundOpen != false) {
        // The tag is the field number shifted left by three, ORed with the wire type: field 1 as a
        // varint (type 0) gives 1<<3|0 = 8.
        output.WriteRawTag(8);
        output.WriteBool(IsSoundOpen);
      }
      if (TalkValue != 0F) {
        // Floats use the 32-bit fixed wire type 5, so field 2 gives 2<<3|5 = 21; fields 3 and 4
        // give 29 and 37 the same way.
        output.WriteRawTag(21);
        output.WriteFloat(TalkValue);
      }
      if (SoundEffectValue != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(SoundEffectValue);
      }
      if (BgmValue != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(BgmValue);
      }
      if (TalkSpeed != global::PB.AvgTalkSpeed.Slow) {
        // Enums are varints: field 5 gives 5<<3 = 40 and field 6 gives 48. The enum's integer
        // value is written, not its name.
        output.WriteRawTag(40);
        output.WriteEnum((int) TalkSpeed);
      }
      if (AutoSpeed != global::PB.AvgTalkSpeed.Slow) {
        output.WriteRawTag(48);
        output.WriteEnum((int) AutoSpeed);
      }
      if (IsAvgPush != false) {
        // The remaining booleans follow the same varint form, with fields 7 to 10 giving tags 56,
        // 64, 72 and 80.
        output.WriteRawTag(56);
        output.WriteBool(IsAvgPush);
      }
      if (IsKeyFullPush != false) {
        output.WriteRawTag(64);
        output.WriteBool(IsKeyFullPush);
      }
      if (IsAllowLightPush != false) {
        output.WriteRawTag(72);
        output.WriteBool(IsAllowLightPush);
      }
      if (IsAutoDownload != false) {
        output.WriteRawTag(80);
        output.WriteBool(IsAutoDownload);
      }
      // Unknown fields come last, so a message parsed from newer data keeps those fields when it
      // is written again.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly the fields WriteTo writes. Example: IsSoundOpen true and BgmValue 0.8
      // give (1+1) + (1+4) = 7 bytes.
      int size = 0;
      if (IsSoundOpen != false) {
        // One tag byte plus one byte for the boolean varint.
        size += 1 + 1;
      }
      if (TalkValue != 0F) {
        // One tag byte plus four bytes of fixed 32-bit float.
        size += 1 + 4;
      }
      if (SoundEffectValue != 0F) {
        size += 1 + 4;
      }
      if (BgmValue != 0F) {
        size += 1 + 4;
      }
      if (TalkSpeed != global::PB.AvgTalkSpeed.Slow) {
        // One tag byte plus the varint length of the enum's integer value, which ComputeEnumSize
        // works out.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TalkSpeed);
      }
      if (AutoSpeed != global::PB.AvgTalkSpeed.Slow) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AutoSpeed);
      }
      if (IsAvgPush != false) {
        size += 1 + 1;
      }
      if (IsKeyFullPush != false) {
        size += 1 + 1;
      }
      if (IsAllowLightPush != false) {
        size += 1 + 1;
      }
      if (IsAutoDownload != false) {
        size += 1 + 1;
      }
      // Adds the bytes of any unknown fields, which WriteTo also emits.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SettingData other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values are copied over. A false, 0 or Slow in the other message cannot
      // reset a value already set here.
      if (other.IsSoundOpen != false) {
        IsSoundOpen = other.IsSoundOpen;
      }
      if (other.TalkValue != 0F) {
        TalkValue = other.TalkValue;
      }
      if (other.SoundEffectValue != 0F) {
        SoundEffectValue = other.SoundEffectValue;
      }
      if (other.BgmValue != 0F) {
        BgmValue = other.BgmValue;
      }
      if (other.TalkSpeed != global::PB.AvgTalkSpeed.Slow) {
        TalkSpeed = other.TalkSpeed;
      }
      if (other.AutoSpeed != global::PB.AvgTalkSpeed.Slow) {
        AutoSpeed = other.AutoSpeed;
      }
      if (other.IsAvgPush != false) {
        IsAvgPush = other.IsAvgPush;
      }
      if (other.IsKeyFullPush != false) {
        IsKeyFullPush = other.IsKeyFullPush;
      }
      if (other.IsAllowLightPush != false) {
        IsAllowLightPush = other.IsAllowLightPush;
      }
      if (other.IsAutoDownload != false) {
        IsAutoDownload = other.IsAutoDownload;
      }
      // Combines both unknown-field sets into this message's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group; returning here ends this message's part of a grouped
      // field.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not listed below, including a known field number sent with an unexpected
            // wire type, is kept whole in the unknown-field set.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A field repeated in the input is simply read again, so the last value wins.
            IsSoundOpen = input.ReadBool();
            break;
          }
          case 21: {
            TalkValue = input.ReadFloat();
            break;
          }
          case 29: {
            SoundEffectValue = input.ReadFloat();
            break;
          }
          case 37: {
            BgmValue = input.ReadFloat();
            break;
          }
          case 40: {
            // The integer is cast straight to AvgTalkSpeed, so a number with no named member is
            // stored as it is and will be written back unchanged.
            TalkSpeed = (global::PB.AvgTalkSpeed) input.ReadEnum();
            break;
          }
          case 48: {
            AutoSpeed = (global::PB.AvgTalkSpeed) input.ReadEnum();
            break;
          }
          case 56: {
            IsAvgPush = input.ReadBool();
            break;
          }
          case 64: {
            IsKeyFullPush = input.ReadBool();
            break;
          }
          case 72: {
            IsAllowLightPush = input.ReadBool();
            break;
          }
          case 80: {
            IsAutoDownload = input.ReadBool();
            break;
          }
        }
      }
    }


  }

  public sealed partial class SettingRequest : pb::IMessage<SettingRequest> {
    /// <summary>
    /// Each parse starts from a fresh SettingRequest built by this factory.
    /// </summary>
    private static readonly pb::MessageParser<SettingRequest> _parser = new pb::MessageParser<SettingRequest>(() => new SettingRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SettingRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, the second message type registered in SettingReflection.
      get { return global::PB.SettingReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettingRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettingRequest(SettingRequest other) : this() {
      // The nested SettingData is cloned rather than shared, and a null (absent) one stays null.
      settingData_ = other.settingData_ != null ? other.settingData_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettingRequest Clone() {
      return new SettingRequest(this);
    }

    /// <summary>Field number for the "settingData" field.</summary>
    public const int SettingDataFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent; a non-null value is written even if all of its own fields
    /// are at their defaults.
    /// </summary>
    private global::PB.SettingData settingData_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.SettingData SettingData {
      get { return settingData_; }
      set {
        settingData_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SettingRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SettingRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and a null against a non-null as unequal, then
      // uses SettingData.Equals for field-by-field comparison.
      if (!object.Equals(SettingData, other.SettingData)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The nested message adds to the hash only when present.
      if (settingData_ != null) hash ^= SettingData.GetHashCode();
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
      if (settingData_ != null) {
        // Tag 10 is field 1 with wire type 2 (1<<3|2), a length-delimited field; WriteMessage
        // writes the length of the nested message before its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(SettingData);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (settingData_ != null) {
        // Tag byte plus the nested size with its length prefix. Example: a nested SettingData of 7
        // bytes costs 1 + 1 + 7 = 9.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SettingData);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SettingRequest other) {
      if (other == null) {
        return;
      }
      if (other.settingData_ != null) {
        // When only the other message has settings, an empty SettingData is created first so the
        // merge below fills it in.
        if (settingData_ == null) {
          SettingData = new global::PB.SettingData();
        }
        // Merges the nested message field by field instead of replacing it, so non-default values
        // here that the other leaves at default survive.
        SettingData.MergeFrom(other.SettingData);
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
            // ReadMessage merges into the existing instance, so if field 1 occurs twice in the
            // input, both parts combine into one SettingData.
            if (settingData_ == null) {
              SettingData = new global::PB.SettingData();
            }
            input.ReadMessage(SettingData);
            break;
          }
        }
      }
    }


  }

  public sealed partial class SettingRequestRet : pb::IMessage<SettingRequestRet> {
    /// <summary>
    /// Each parse starts from a fresh SettingRequestRet built by this factory.
    /// </summary>
    private static readonly pb::MessageParser<SettingRequestRet> _parser = new pb::MessageParser<SettingRequestRet>(() => new SettingRequestRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SettingRequestRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2, the third message type in SettingReflection. This message declares no fields.
      get { return global::PB.SettingReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettingRequestRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettingRequestRet(SettingRequestRet other) : this() {
      // Only unknown fields exist to copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettingRequestRet Clone() {
      return new SettingRequestRet(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SettingRequestRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SettingRequestRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no declared fields, two instances are equal exactly when their unknown-field sets are
      // equal.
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
      // Writes nothing unless unrecognised fields were read in, so a new instance serializes to
      // zero bytes.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SettingRequestRet other) {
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
            // Every tag is unknown here, so all input fields land in the unknown-field set and are
            // kept for WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class RealName : pb::IMessage<RealName> {
    /// <summary>
    /// Each parse starts from a fresh RealName built by this factory.
    /// </summary>
    private static readonly pb::MessageParser<RealName> _parser = new pb::MessageParser<RealName>(() => new RealName());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RealName> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3, the fourth message type in SettingReflection.
      get { return global::PB.SettingReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RealName() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RealName(RealName other) : this() {
      // Strings cannot be changed in place, so sharing the references gives a copy that is still
      // independent.
      mobile_ = other.mobile_;
      accessTokenValue_ = other.accessTokenValue_;
      name_ = other.name_;
      cardId_ = other.cardId_;
      token_ = other.token_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RealName Clone() {
      return new RealName(this);
    }

    /// <summary>Field number for the "mobile" field.</summary>
    public const int MobileFieldNumber = 1;
    /// <summary>
    /// The empty string is the default for all five strings, so the Length checks below never see
    /// null.
    /// </summary>
    private string mobile_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Mobile {
      get { return mobile_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the non-null rule above;
        // to clear a field, set it to the empty string.
        mobile_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "accessTokenValue" field.</summary>
    public const int AccessTokenValueFieldNumber = 2;
    private string accessTokenValue_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AccessTokenValue {
      get { return accessTokenValue_; }
      set {
        accessTokenValue_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cardId" field.</summary>
    public const int CardIdFieldNumber = 4;
    private string cardId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CardId {
      get { return cardId_; }
      set {
        cardId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 5;
    private string token_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Token {
      get { return token_; }
      set {
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RealName);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RealName other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares by value and ordinal characters, field by field.
      if (Mobile != other.Mobile) return false;
      if (AccessTokenValue != other.AccessTokenValue) return false;
      if (Name != other.Name) return false;
      if (CardId != other.CardId) return false;
      if (Token != other.Token) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty strings are skipped in the hash, the same as on write.
      if (Mobile.Length != 0) hash ^= Mobile.GetHashCode();
      if (AccessTokenValue.Length != 0) hash ^= AccessTokenValue.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (CardId.Length != 0) hash ^= CardId.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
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
      // An empty string counts as unset and is not written.
      if (Mobile.Length != 0) {
        // Tags 10, 18, 26, 34 and 42 are fields 1 to 5 with wire type 2, a length-delimited field,
        // the same as for strings.
        output.WriteRawTag(10);
        output.WriteString(Mobile);
      }
      if (AccessTokenValue.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(AccessTokenValue);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (CardId.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(CardId);
      }
      if (Token.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Token);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Mobile.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes. Example: Mobile "abc"
        // costs 1 tag + 1 length + 3 bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Mobile);
      }
      if (AccessTokenValue.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AccessTokenValue);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (CardId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CardId);
      }
      if (Token.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RealName other) {
      if (other == null) {
        return;
      }
      // Only non-empty strings replace the current values, so an empty field in the other message
      // clears nothing.
      if (other.Mobile.Length != 0) {
        Mobile = other.Mobile;
      }
      if (other.AccessTokenValue.Length != 0) {
        AccessTokenValue = other.AccessTokenValue;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.CardId.Length != 0) {
        CardId = other.CardId;
      }
      if (other.Token.Length != 0) {
        Token = other.Token;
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
            // ReadString decodes UTF-8 bytes and never returns null, so the setter's null check
            // passes.
            Mobile = input.ReadString();
            break;
          }
          case 18: {
            AccessTokenValue = input.ReadString();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 34: {
            CardId = input.ReadString();
            break;
          }
          case 42: {
            Token = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class RealNameRet : pb::IMessage<RealNameRet> {
    /// <summary>
    /// Each parse starts from a fresh RealNameRet built by this factory.
    /// </summary>
    private static readonly pb::MessageParser<RealNameRet> _parser = new pb::MessageParser<RealNameRet>(() => new RealNameRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RealNameRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4, the last message type registered in SettingReflection.
      get { return global::PB.SettingReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RealNameRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RealNameRet(RealNameRet other) : this() {
      // Both lists are copied, so adding or removing entries in the copy does not touch the
      // source.
      coinList_ = other.coinList_.Clone();
      itemInstance_ = other.itemInstance_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RealNameRet Clone() {
      return new RealNameRet(this);
    }

    /// <summary>Field number for the "coinList" field.</summary>
    public const int CoinListFieldNumber = 1;
    /// <summary>
    /// Codec for coinList entries: each one is written as a length-delimited message under tag 10
    /// (field 1, wire type 2) and parsed with the ItemInstance parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_coinList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.ItemInstance.Parser);
    /// <summary>
    /// Read-only and never null; the CoinList property returns this live list, so callers fill it
    /// by adding items, not by replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemInstance> coinList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> CoinList {
      get { return coinList_; }
    }

    /// <summary>Field number for the "itemInstance" field.</summary>
    public const int ItemInstanceFieldNumber = 2;
    /// <summary>
    /// Same form as the coin codec, but with tag 18 for field 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_itemInstance_codec
        = pb::FieldCodec.ForMessage(18, global::PB.ItemInstance.Parser);
    /// <summary>
    /// Never null, and exposed live through ItemInstance the same way as coinList_.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemInstance> itemInstance_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> ItemInstance {
      get { return itemInstance_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RealNameRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RealNameRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal when they have the same length and equal elements in the same order.
      if(!coinList_.Equals(other.coinList_)) return false;
      if(!itemInstance_.Equals(other.itemInstance_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The lists are always hashed, even when empty; an empty list still adds a constant value.
      hash ^= coinList_.GetHashCode();
      hash ^= itemInstance_.GetHashCode();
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
      // Each element is written with its own tag and length, in list order; an empty list writes
      // nothing.
      coinList_.WriteTo(output, _repeated_coinList_codec);
      itemInstance_.WriteTo(output, _repeated_itemInstance_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums tag, length prefix and body for every element, using the same codec as WriteTo.
      size += coinList_.CalculateSize(_repeated_coinList_codec);
      size += itemInstance_.CalculateSize(_repeated_itemInstance_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RealNameRet other) {
      if (other == null) {
        return;
      }
      // Merging appends rather than replaces: merging a message with 3 coins into one with 2
      // leaves 5.
      coinList_.Add(other.coinList_);
      itemInstance_.Add(other.itemInstance_);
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
            // Each occurrence of tag 10 adds one entry, so the entries are rebuilt in the order
            // they appear in the input.
            coinList_.AddEntriesFrom(input, _repeated_coinList_codec);
            break;
          }
          case 18: {
            // Entries for field 2 go to itemInstance_ by the same rule, separately from the coin
            // list.
            itemInstance_.AddEntriesFrom(input, _repeated_itemInstance_codec);
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
