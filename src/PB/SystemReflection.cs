/*
 * Declares protocol buffer message classes in namespace PB, plus a reflection holder that builds
 * their shared file descriptor from embedded base64 text when first touched. Each message keeps
 * its fields in private backing members. WriteTo emits only non-default fields, in ascending
 * field-number order. MergeFrom(CodedInputStream) reads them back by switching on the raw wire
 * tag, and unrecognized fields go into an UnknownFieldSet so they survive a parse and
 * re-serialize. Each class's static Descriptor picks its entry by position in
 * SystemReflection.Descriptor.MessageTypes, so that position must match the type-info array
 * registered in the static constructor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>Holder for reflection information generated from protocol/System.proto</summary>
  public static partial class SystemReflection {

    #region Descriptor
    /// <summary>File descriptor for protocol/System.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first runs the static constructor below, so a caller gets the
      // descriptor built there rather than an unset field.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, by the static constructor, and shared by every message class below
    /// through their Descriptor properties.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per AppDomain, before the first access to any static member of this class. An
    /// exception thrown here surfaces to callers as a TypeInitializationException on every later
    /// access.
    /// </summary>
    static SystemReflection() {
      // The descriptor bytes are stored as concatenated base64 chunks and decoded here. Malformed
      // text would make FromBase64String throw a FormatException inside the static constructor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVwcm90b2NvbC9TeXN0ZW0ucHJvdG8SD1Byb3RvYnVmLlN5c3RlbRoVcHJv",
            "dG9jb2wvQ29tbW9uLnByb3RvGhNwcm90b2NvbC9JdGVtLnByb3RvGhZwcm90",
            "b2NvbC9TZXR0aW5nLnByb3RvGhRwcm90b2NvbC9HdWlkZS5wcm90bxoVcHJv",
            "dG9jb2wvQWR2ZXJ0LnByb3RvIgcKBUxvZ2luIsoGCghMb2dpblJldBI2Cg1s",
            "b2dpbkJ1bGxldGluGAEgASgLMh8uUHJvdG9idWYuU3lzdGVtLkJ1bGxldGlu",
            "U3RydWN0EhIKCnNlcnZlclRpbWUYAiABKAUSMQoKYmFubmVyTGlzdBgEIAMo",
            "CzIdLlByb3RvYnVmLlN5c3RlbS5CYW5uZXJTdHJ1Y3QSEAoIZ2xvYmFsSWQY",
            "BSABKAQSLgoHc3lzQ29uZhgGIAEoCzIdLlByb3RvYnVmLlN5c3RlbS5TeXN0",
            "ZW1Db25maWcSMgoLdXNlclNldHRpbmcYByABKAsyHS5Qcm90b2J1Zi5TZXR0",
            "aW5nLlNldHRpbmdEYXRhEjEKCHVzZXJJbmZvGAggASgLMh8uUHJvdG9idWYu",
            "U3lzdGVtLlVzZXJJbmZvU3RydWN0EhgKEGFsbEZpbmlzaGVkR3VpZGUYCSAD",
            "KAUSMwoMcmVnaXN0ZXJCb29rGAogASgLMh0uUHJvdG9idWYuR3VpZGUuUmVn",
            "aXN0ZXJHdWlkZRIwCglzdGFuZENhcmQYCyABKAsyHS5Qcm90b2J1Zi5TeXN0",
            "ZW0uU3RhbmRpbmdDYXJkEhAKCGtleVByaWNlGAwgASgFEhQKDGdhbWVTZXJ2",
            "ZXJJZBgOIAEoCRIuCgpyYXRlQ29uZmlnGA8gAygLMhouUHJvdG9idWYuU3lz",
            "dGVtLlNwZWVkUmF0ZRIqCgVpdGVtcxgQIAMoCzIbLlByb3RvYnVmLkl0ZW0u",
            "SXRlbUluc3RhbmNlEjgKDW1haW5TY2VuZUxvb3AYESABKAsyIS5Qcm90b2J1",
            "Zi5TeXN0ZW0uTWFpblNjZW5lTG9vcFJldBIOCgZ6b25lSWQYEiABKAkSGQoR",
            "Y2hvaWNlVGlja2V0UHJpY2UYEyABKAISFQoNZ29sZENvaW5QcmljZRgUIAEo",
            "AhIUCgxnYWNoYU9uZU5lZWQYFSABKAUSFAoMZ2FjaGFUZW5OZWVkGBYgASgF",
            "EhMKC3RpY2tldFByaWNlGBcgASgCEhcKD2F2Z0F1dG9Ta2lwVGltZRgYIAEo",
            "CRIWCg5tb2RpZnlOYW1lQ29zdBgZIAEoBRISCgppc1JlYWxOYW1lGBogASgI",
            "Eg8KB2lzQWR1bHQYGyABKAgiXQoOQnVsbGV0aW5TdHJ1Y3QSDQoFdGl0bGUY",
            "ASABKAkSDwoHY29udGVudBgCIAEoCRIrCgR0eXBlGAMgASgOMh0uUHJvdG9i",
            "dWYuQWR2ZXJ0LkJ1bGxldGluVHlwZSJICgxCYW5uZXJTdHJ1Y3QSCwoDcGlj",
            "GAEgASgJEisKBHNraXAYAiABKAsyHS5Qcm90b2J1Zi5Db21tb24uU2tpcElu",
            "c3RhbmNlIjkKDFN5c3RlbUNvbmZpZxITCgtjaGFwdGVyQ29zdBgBIAEoBRIU",
            "Cgx1c2VyS2V5TGltaXQYAiABKAUi1AEKDlVzZXJJbmZvU3RydWN0EhAKCG5p",
            "Y2tOYW1lGAEgASgJEhEKCWhlYWRGcmFtZRgCIAEoCRIyCg1oZWFkRnJhbWVJ",
            "dGVtGAMgASgLMhsuUHJvdG9idWYuSXRlbS5JdGVtSW5zdGFuY2USMAoLaGVh",
            "ZEltZ0l0ZW0YBCABKAsyGy5Qcm90b2J1Zi5JdGVtLkl0ZW1JbnN0YW5jZRIN",
            "CgVpc1ZpcBgFIAEoCBIVCg1yZXNTZXJpZXNOYW1lGAYgASgJEhEKCWhlYWRJ",
            "bWFnZRgHIAEoCSIOCgxTdGFuZGluZ0NhcmQinAEKCVNwZWVkUmF0ZRIrCgR0",
            "eXBlGAEgASgOMh0uUHJvdG9idWYuU3lzdGVtLlBsYXlSYXRlVHlwZRIMCgRz",
            "bG93GAIgASgCEg4KBm5vcm1hbBgDIAEoAhIMCgRmYXN0GAQgASgCEhAKCGF1",
            "dG9TbG93GAUgASgCEhIKCmF1dG9Ob3JtYWwYBiABKAISEAoIYXV0b0Zhc3QY",
            "ByABKAIiDwoNTWFpblNjZW5lTG9vcCLMAQoQTWFpblNjZW5lTG9vcFJldBIb",
            "ChNuZWVkTmV3UGxheWVyU2lnbkluGAEgASgIEhYKDm5lZWRDb250U2lnbklu",
            "GAIgASgIEhQKDG5lZWRWaXBBd2FyZBgDIAEoCBIPCgduZXdNYWlsGAQgASgI",
            "Eg8KB25ld1Rhc2sYBSABKAgSDwoHcmVkUm9vbRgGIAEoCBIYChByZWRDaGFy",
            "YWN0ZXJSYW5rGAcgASgIEg8KB25ld1Jvb20YCCABKAgSDwoHbmV3SGVhZBgJ",
            "IAEoCCIRCg9HZXRTY2hlZHVsZUxpc3QiFAoSR2V0U2NoZWR1bGVMaXN0UmV0",
            "IlMKD1B1c2hEZXZpY2VUb2tlbhITCgtkZXZpY2VUb2tlbhgBIAEoCRIrCghw",
            "bGF0Zm9ybRgCIAEoDjIZLlByb3RvYnVmLlN5c3RlbS5QbGF0VHlwZSo7CghD",
            "b2RlVHlwZRIICgRBdXRoEAASCAoEQmluZBABEgwKCFJlYWxOYW1lEAISDQoJ",
            "TG9naW5Db2RlEAMqKgoIUGxhdFR5cGUSCAoETm9uZRAAEgcKA2lPUxABEgsK",
            "B0FuZHJvaWQQAio9CgxQbGF5UmF0ZVR5cGUSDQoJcGJEZWZhdWx0EAASCAoE",
            "dGV4dBABEgkKBXNvdW5kEAISCQoFb3RoZXIQAypICg1WZXJzaW9uU3RhdHVz",
            "EhEKDU5vdGhpbmdVcGRhdGUQABISCg5SZXNvdXJjZVVwZGF0ZRABEhAKDENs",
            "aWVudFVwZGF0ZRACQgWqAgJQQmIGcHJvdG8z"));
      // Combines the decoded bytes, the five dependency descriptors and the CLR type map into one
      // descriptor. Reading each dependency's Descriptor runs that class's static constructor
      // first. The first array names the four enum types, and null means no extensions. Each
      // nested entry binds a message type to its parser and lists its property names in field
      // order, with null meaning no fields. The position of each nested entry becomes that
      // message's index in MessageTypes, so Login is 0, LoginRet is 1 and PushDeviceToken is 12.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PB.CommonReflection.Descriptor, global::PB.ItemReflection.Descriptor, global::PB.SettingReflection.Descriptor, global::PB.GuideReflection.Descriptor, global::PB.AdvertReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PB.CodeType), typeof(global::PB.PlatType), typeof(global::PB.PlayRateType), typeof(global::PB.VersionStatus), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.Login), global::PB.Login.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.LoginRet), global::PB.LoginRet.Parser, new[]{ "LoginBulletin", "ServerTime", "BannerList", "GlobalId", "SysConf", "UserSetting", "UserInfo", "AllFinishedGuide", "RegisterBook", "StandCard", "KeyPrice", "GameServerId", "RateConfig", "Items", "MainSceneLoop", "ZoneId", "ChoiceTicketPrice", "GoldCoinPrice", "GachaOneNeed", "GachaTenNeed", "TicketPrice", "AvgAutoSkipTime", "ModifyNameCost", "IsRealName", "IsAdult" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.BulletinStruct), global::PB.BulletinStruct.Parser, new[]{ "Title", "Content", "Type" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.BannerStruct), global::PB.BannerStruct.Parser, new[]{ "Pic", "Skip" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.SystemConfig), global::PB.SystemConfig.Parser, new[]{ "ChapterCost", "UserKeyLimit" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.UserInfoStruct), global::PB.UserInfoStruct.Parser, new[]{ "NickName", "HeadFrame", "HeadFrameItem", "HeadImgItem", "IsVip", "ResSeriesName", "HeadImage" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.StandingCard), global::PB.StandingCard.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.SpeedRate), global::PB.SpeedRate.Parser, new[]{ "Type", "Slow", "Normal", "Fast", "AutoSlow", "AutoNormal", "AutoFast" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.MainSceneLoop), global::PB.MainSceneLoop.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.MainSceneLoopRet), global::PB.MainSceneLoopRet.Parser, new[]{ "NeedNewPlayerSignIn", "NeedContSignIn", "NeedVipAward", "NewMail", "NewTask", "RedRoom", "RedCharacterRank", "NewRoom", "NewHead" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetScheduleList), global::PB.GetScheduleList.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetScheduleListRet), global::PB.GetScheduleListRet.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.PushDeviceToken), global::PB.PushDeviceToken.Parser, new[]{ "DeviceToken", "Platform" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class Login : pb::IMessage<Login> {
    /// <summary>
    /// One parser per type, shared by every caller. Its factory lambda gives each parse a fresh
    /// Login to merge input into.
    /// </summary>
    private static readonly pb::MessageParser<Login> _parser = new pb::MessageParser<Login>(() => new Login());
    /// <summary>
    /// Stays null until an unrecognized field is read or merged in. Every method below checks for
    /// null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Entry point for parsing bytes or streams into a new Login through the shared _parser.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Login> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first nested entry in the type-info array built by SystemReflection's
      // static constructor.
      get { return global::PB.SystemReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface implementation, so code holding only an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Every constructor path, including the copy constructor through this(), runs OnConstruction
    /// once.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Login() {
      OnConstruction();
    }

    /// <summary>
    /// A partial method with no body here. If no other part of the class defines it, the compiler
    /// removes the call in the constructor entirely.
    /// </summary>
    partial void OnConstruction();

    /// <summary>
    /// Login declares no fields, so copying consists only of cloning the unknown-field set. That
    /// keeps the copy independent of the source's unknown data.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Login(Login other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Returns a deep copy by way of the copy constructor, so changing the clone's unknown fields
    /// leaves this instance untouched.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Login Clone() {
      return new Login(this);
    }

    /// <summary>
    /// A null or any non-Login object becomes null through the as cast, and the typed overload then
    /// returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Login);
    }

    /// <summary>
    /// With no declared fields, two Login instances are equal exactly when their unknown-field sets
    /// compare equal, and two nulls count as equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Login other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the unknown-field hash only when present. Every Login without
    /// unknown fields therefore hashes to 1, consistent with Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Produces a JSON rendering meant for logs and debugging, not a format to parse back.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Only unknown fields are written, so an instance parsed from bytes re-serializes them
    /// unchanged. An empty Login writes zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Must agree with WriteTo byte for byte, because callers size buffers from it. For an empty
    /// Login the result is 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Passing null is a no-op rather than an error. Unknown fields from other are appended to this
    /// instance's set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Login other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which marks the end of the input or of the current
    /// length-limited sub-message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are the wire type, and 4 is end-group. Returning here hands
      // control back to an enclosing group reader without consuming more input.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Login has no known tags, so every field read lands in the default branch.
      switch(tag) {
          default:
            // Stores the field's raw bytes under its number so that WriteTo can emit them again
            // later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class BulletinStruct : pb::IMessage<BulletinStruct> {
    /// <summary>
    /// Shared parser whose factory creates an empty BulletinStruct for each parse to fill.
    /// </summary>
    private static readonly pb::MessageParser<BulletinStruct> _parser = new pb::MessageParser<BulletinStruct>(() => new BulletinStruct());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BulletinStruct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 is the third nested entry in the type-info array, after Login and LoginRet.
      get { return global::PB.SystemReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BulletinStruct() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Strings are copied by reference, which is enough because .NET strings are immutable. The
    /// enum is a value copy, and unknown fields are cloned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BulletinStruct(BulletinStruct other) : this() {
      title_ = other.title_;
      content_ = other.content_;
      type_ = other.type_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BulletinStruct Clone() {
      return new BulletinStruct(this);
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, and the setter refuses null, so Title stays non-null.
    /// GetHashCode, WriteTo and CalculateSize can therefore read Length without a null check.
    /// </summary>
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title {
      get { return title_; }
      set {
        // CheckNotNull throws ArgumentNullException for null; any other value, including an empty
        // string, is stored as given.
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "content" field.</summary>
    public const int ContentFieldNumber = 2;
    /// <summary>
    /// Same non-null rule as Title. An empty Content means the field is absent on the wire.
    /// </summary>
    private string content_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Content {
      get { return content_; }
      set {
        content_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 3;
    /// <summary>
    /// Active is the value this class treats as the default. WriteTo, CalculateSize, MergeFrom and
    /// GetHashCode all skip the field while it holds Active.
    /// </summary>
    private global::PB.BulletinType type_ = global::PB.BulletinType.Active;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.BulletinType Type {
      get { return type_; }
      set {
        // No range check, so any integer cast to BulletinType is stored and later written as is.
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BulletinStruct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BulletinStruct other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality in C# compares characters ordinally, not references, so equal text in
      // distinct instances passes.
      if (Title != other.Title) return false;
      if (Content != other.Content) return false;
      if (Type != other.Type) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skipping empty strings and the default enum keeps the hash of a default instance at 1. It
      // also matches Equals, where empty and unset strings are the same value.
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      if (Content.Length != 0) hash ^= Content.GetHashCode();
      if (Type != global::PB.BulletinType.Active) hash ^= Type.GetHashCode();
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
      // Tag 10 is field 1 shifted left three bits, OR wire type 2 (length-delimited): 1<<3 | 2 =
      // 10.
      if (Title.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Title);
      }
      if (Content.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Content);
      }
      // Tag 24 is field 3 with wire type 0 (varint): 3<<3 | 0 = 24. The enum is written as its
      // integer value.
      if (Type != global::PB.BulletinType.Active) {
        output.WriteRawTag(24);
        output.WriteEnum((int) Type);
      }
      // Unknown fields go last, after the known fields, in the order they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Title.Length != 0) {
        // One byte for tag 10 plus the length prefix and the UTF-8 bytes. For Title "Hi" that is 1
        // + 1 + 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (Content.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Content);
      }
      if (Type != global::PB.BulletinType.Active) {
        // An enum is sized as an int32 varint. A small non-negative value takes one byte, so this
        // adds 2, while a negative value takes ten bytes and adds 11.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BulletinStruct other) {
      if (other == null) {
        return;
      }
      // Only non-empty strings overwrite, so merging a source with an empty Title keeps the
      // existing Title and can never clear it.
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      if (other.Content.Length != 0) {
        Content = other.Content;
      }
      // A source Type of Active is indistinguishable from unset, so it never replaces a
      // non-default Type here.
      if (other.Type != global::PB.BulletinType.Active) {
        Type = other.Type;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // The end-group wire type stops this reader, leaving the enclosing reader to handle the
      // closing tag.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Tag 10 is field 1 as length-delimited data. A later occurrence of the same tag
          // overwrites the earlier Title, so the last value wins.
          case 10: {
            Title = input.ReadString();
            break;
          }
          case 18: {
            Content = input.ReadString();
            break;
          }
          // Tag 24 is field 3 as a varint. The same field number sent with another wire type
          // produces a different tag and falls to the default branch.
          case 24: {
            // The cast keeps integers that match no named BulletinType member, so values from a
            // newer peer survive a round trip.
            Type = (global::PB.BulletinType) input.ReadEnum();
            break;
          }
        }
      }
    }


  }

  public sealed partial class BannerStruct : pb::IMessage<BannerStruct> {
    /// <summary>
    /// Shared parser producing empty BannerStruct instances for each parse.
    /// </summary>
    private static readonly pb::MessageParser<BannerStruct> _parser = new pb::MessageParser<BannerStruct>(() => new BannerStruct());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BannerStruct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 matches the fourth nested entry, BannerStruct, in the type-info array.
      get { return global::PB.SystemReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BannerStruct() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BannerStruct(BannerStruct other) : this() {
      pic_ = other.pic_;
      // Skip is a mutable message, so it is cloned rather than shared. A null source stays null,
      // which keeps the field absent in the copy.
      skip_ = other.skip_ != null ? other.skip_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BannerStruct Clone() {
      return new BannerStruct(this);
    }

    /// <summary>Field number for the "pic" field.</summary>
    public const int PicFieldNumber = 1;
    /// <summary>
    /// Non-null by construction and setter, with the empty string standing for absent.
    /// </summary>
    private string pic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Pic {
      get { return pic_; }
      set {
        pic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "skip" field.</summary>
    public const int SkipFieldNumber = 2;
    /// <summary>
    /// Null means the sub-message is absent. Presence is tracked by the reference, not by the
    /// contents of a SkipInstance.
    /// </summary>
    private global::PB.SkipInstance skip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.SkipInstance Skip {
      get { return skip_; }
      // Accepts null without a check, and assigning null removes the field from the next WriteTo.
      set {
        skip_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BannerStruct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BannerStruct other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Pic != other.Pic) return false;
      // object.Equals returns true when both are null and false when only one is. Otherwise it
      // delegates to SkipInstance's own Equals, comparing contents.
      if (!object.Equals(Skip, other.Skip)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Pic.Length != 0) hash ^= Pic.GetHashCode();
      // Tests the backing field for null before calling GetHashCode, so an absent Skip contributes
      // nothing and avoids a null dereference.
      if (skip_ != null) hash ^= Skip.GetHashCode();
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
      if (Pic.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Pic);
      }
      // An empty but non-null SkipInstance is still written as tag 18 with a zero length. That
      // distinguishes it from a missing Skip when read back.
      if (skip_ != null) {
        output.WriteRawTag(18);
        // WriteMessage writes the sub-message's size as a varint prefix, then its bytes.
        output.WriteMessage(Skip);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Pic);
      }
      if (skip_ != null) {
        // ComputeMessageSize covers the length prefix and body. With an empty SkipInstance this
        // adds 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Skip);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BannerStruct other) {
      if (other == null) {
        return;
      }
      if (other.Pic.Length != 0) {
        Pic = other.Pic;
      }
      // When other carries a Skip, this instance gains one if absent and then merges field by
      // field. Existing Skip fields that other leaves at default are kept.
      if (other.skip_ != null) {
        if (skip_ == null) {
          Skip = new global::PB.SkipInstance();
        }
        Skip.MergeFrom(other.Skip);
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
          // Tag 10 is field 1, the Pic string. Repeated occurrences keep the last value.
          case 10: {
            Pic = input.ReadString();
            break;
          }
          // Tag 18 is field 2 as length-delimited data. Reusing an existing Skip means a second
          // occurrence on the wire merges into the first rather than replacing it.
          case 18: {
            if (skip_ == null) {
              Skip = new global::PB.SkipInstance();
            }
            // ReadMessage reads the length prefix and limits the nested MergeFrom to that many
            // bytes. ReadTag inside the nested loop therefore returns 0 at the sub-message's end.
            input.ReadMessage(Skip);
            break;
          }
        }
      }
    }


  }

  public sealed partial class SystemConfig : pb::IMessage<SystemConfig> {
    /// <summary>
    /// Shared parser producing empty SystemConfig instances.
    /// </summary>
    private static readonly pb::MessageParser<SystemConfig> _parser = new pb::MessageParser<SystemConfig>(() => new SystemConfig());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SystemConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 matches the SystemConfig entry in the type-info array.
      get { return global::PB.SystemReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SystemConfig() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Both fields are ints, so plain assignment gives an independent copy. Only the unknown-field
    /// set needs cloning.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SystemConfig(SystemConfig other) : this() {
      chapterCost_ = other.chapterCost_;
      userKeyLimit_ = other.userKeyLimit_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SystemConfig Clone() {
      return new SystemConfig(this);
    }

    /// <summary>Field number for the "chapterCost" field.</summary>
    public const int ChapterCostFieldNumber = 1;
    /// <summary>
    /// Zero is both the initial value and the value that is left off the wire.
    /// </summary>
    private int chapterCost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChapterCost {
      get { return chapterCost_; }
      set {
        chapterCost_ = value;
      }
    }

    /// <summary>Field number for the "userKeyLimit" field.</summary>
    public const int UserKeyLimitFieldNumber = 2;
    /// <summary>
    /// Same zero-as-absent rule as ChapterCost.
    /// </summary>
    private int userKeyLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserKeyLimit {
      get { return userKeyLimit_; }
      set {
        userKeyLimit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SystemConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SystemConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ints compare by value, so two instances with equal numbers and equal unknown fields are
      // equal.
      if (ChapterCost != other.ChapterCost) return false;
      if (UserKeyLimit != other.UserKeyLimit) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero is skipped so that a default SystemConfig hashes to 1, in step with WriteTo leaving
      // zeros out.
      if (ChapterCost != 0) hash ^= ChapterCost.GetHashCode();
      if (UserKeyLimit != 0) hash ^= UserKeyLimit.GetHashCode();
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
      if (ChapterCost != 0) {
        // Tag 8 is field 1 with wire type 0 (varint): 1<<3 | 0 = 8.
        output.WriteRawTag(8);
        // WriteInt32 sign-extends negatives to 64 bits, so any negative ChapterCost costs ten
        // bytes after the tag.
        output.WriteInt32(ChapterCost);
      }
      if (UserKeyLimit != 0) {
        // Tag 16 is field 2 as a varint: 2<<3 | 0 = 16.
        output.WriteRawTag(16);
        output.WriteInt32(UserKeyLimit);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ChapterCost != 0) {
        // A varint carries seven bits per byte. ChapterCost 300 needs two bytes, so this adds 1 +
        // 2 = 3, while -1 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterCost);
      }
      if (UserKeyLimit != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserKeyLimit);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SystemConfig other) {
      if (other == null) {
        return;
      }
      // A zero in other leaves this value unchanged, so a merge can raise or change the count but
      // cannot reset it to 0.
      if (other.ChapterCost != 0) {
        ChapterCost = other.ChapterCost;
      }
      if (other.UserKeyLimit != 0) {
        UserKeyLimit = other.UserKeyLimit;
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
          // Tag 8 holds ChapterCost as a varint. ReadInt32 truncates a 64-bit varint to its low 32
          // bits.
          case 8: {
            ChapterCost = input.ReadInt32();
            break;
          }
          // Tag 16 holds UserKeyLimit. When the tag appears several times, the last value read
          // wins.
          case 16: {
            UserKeyLimit = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class UserInfoStruct : pb::IMessage<UserInfoStruct> {
    /// <summary>
    /// Shared parser producing empty UserInfoStruct instances.
    /// </summary>
    private static readonly pb::MessageParser<UserInfoStruct> _parser = new pb::MessageParser<UserInfoStruct>(() => new UserInfoStruct());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UserInfoStruct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 matches the UserInfoStruct entry in the type-info array.
      get { return global::PB.SystemReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserInfoStruct() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// The two ItemInstance fields are mutable messages and are cloned. The strings and the bool
    /// copy directly.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserInfoStruct(UserInfoStruct other) : this() {
      nickName_ = other.nickName_;
      headFrame_ = other.headFrame_;
      // Null stays null, keeping the field absent in the copy. A present item is cloned so later
      // edits to either side stay separate.
      headFrameItem_ = other.headFrameItem_ != null ? other.headFrameItem_.Clone() : null;
      headImgItem_ = other.headImgItem_ != null ? other.headImgItem_.Clone() : null;
      isVip_ = other.isVip_;
      resSeriesName_ = other.resSeriesName_;
      headImage_ = other.headImage_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserInfoStruct Clone() {
      return new UserInfoStruct(this);
    }

    /// <summary>Field number for the "nickName" field.</summary>
    public const int NickNameFieldNumber = 1;
    /// <summary>
    /// Non-null with an empty default. The same holds for HeadFrame, ResSeriesName and HeadImage
    /// below.
    /// </summary>
    private string nickName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NickName {
      get { return nickName_; }
      set {
        nickName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "headFrame" field.</summary>
    public const int HeadFrameFieldNumber = 2;
    private string headFrame_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HeadFrame {
      get { return headFrame_; }
      set {
        headFrame_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "headFrameItem" field.</summary>
    public const int HeadFrameItemFieldNumber = 3;
    /// <summary>
    /// Null marks the field as absent. WriteTo writes it whenever it is non-null, even when empty.
    /// </summary>
    private global::PB.ItemInstance headFrameItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance HeadFrameItem {
      get { return headFrameItem_; }
      set {
        // No null check, so assigning null clears the field.
        headFrameItem_ = value;
      }
    }

    /// <summary>Field number for the "headImgItem" field.</summary>
    public const int HeadImgItemFieldNumber = 4;
    /// <summary>
    /// A second ItemInstance field, handled the same way as HeadFrameItem but under field number 4.
    /// </summary>
    private global::PB.ItemInstance headImgItem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance HeadImgItem {
      get { return headImgItem_; }
      set {
        headImgItem_ = value;
      }
    }

    /// <summary>Field number for the "isVip" field.</summary>
    public const int IsVipFieldNumber = 5;
    /// <summary>
    /// False is the default and is not written, so false and unset cannot be told apart once
    /// serialized.
    /// </summary>
    private bool isVip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsVip {
      get { return isVip_; }
      set {
        isVip_ = value;
      }
    }

    /// <summary>Field number for the "resSeriesName" field.</summary>
    public const int ResSeriesNameFieldNumber = 6;
    private string resSeriesName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResSeriesName {
      get { return resSeriesName_; }
      set {
        resSeriesName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "headImage" field.</summary>
    public const int HeadImageFieldNumber = 7;
    private string headImage_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string HeadImage {
      get { return headImage_; }
      set {
        headImage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UserInfoStruct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UserInfoStruct other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (NickName != other.NickName) return false;
      if (HeadFrame != other.HeadFrame) return false;
      // object.Equals treats two nulls as equal and one null as unequal. For two present items it
      // compares their contents through ItemInstance.Equals.
      if (!object.Equals(HeadFrameItem, other.HeadFrameItem)) return false;
      if (!object.Equals(HeadImgItem, other.HeadImgItem)) return false;
      if (IsVip != other.IsVip) return false;
      if (ResSeriesName != other.ResSeriesName) return false;
      if (HeadImage != other.HeadImage) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (NickName.Length != 0) hash ^= NickName.GetHashCode();
      if (HeadFrame.Length != 0) hash ^= HeadFrame.GetHashCode();
      // Backing fields are tested for null so that absent sub-messages add nothing to the hash and
      // no null is dereferenced.
      if (headFrameItem_ != null) hash ^= HeadFrameItem.GetHashCode();
      if (headImgItem_ != null) hash ^= HeadImgItem.GetHashCode();
      // A true IsVip contributes true.GetHashCode(), while false is skipped like every other
      // default.
      if (IsVip != false) hash ^= IsVip.GetHashCode();
      if (ResSeriesName.Length != 0) hash ^= ResSeriesName.GetHashCode();
      if (HeadImage.Length != 0) hash ^= HeadImage.GetHashCode();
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
      if (NickName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(NickName);
      }
      if (HeadFrame.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(HeadFrame);
      }
      // Tag 26 is field 3 as length-delimited data: 3<<3 | 2 = 26.
      if (headFrameItem_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(HeadFrameItem);
      }
      if (headImgItem_ != null) {
        // Tag 34 is field 4 as length-delimited data: 4<<3 | 2 = 34.
        output.WriteRawTag(34);
        output.WriteMessage(HeadImgItem);
      }
      if (IsVip != false) {
        // Tag 40 is field 5 as a varint: 5<<3 | 0 = 40. True is encoded as the single byte 1.
        output.WriteRawTag(40);
        output.WriteBool(IsVip);
      }
      if (ResSeriesName.Length != 0) {
        // Tag 50 is field 6 as length-delimited data: 6<<3 | 2 = 50.
        output.WriteRawTag(50);
        output.WriteString(ResSeriesName);
      }
      if (HeadImage.Length != 0) {
        // Tag 58 is field 7 as length-delimited data: 7<<3 | 2 = 58.
        output.WriteRawTag(58);
        output.WriteString(HeadImage);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (NickName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NickName);
      }
      if (HeadFrame.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HeadFrame);
      }
      if (headFrameItem_ != null) {
        // Tag byte plus the nested item's length prefix and body, matching what WriteMessage
        // emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeadFrameItem);
      }
      if (headImgItem_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeadImgItem);
      }
      if (IsVip != false) {
        // A true bool always costs two bytes: one for tag 40 and one for the value.
        size += 1 + 1;
      }
      if (ResSeriesName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResSeriesName);
      }
      if (HeadImage.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(HeadImage);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UserInfoStruct other) {
      if (other == null) {
        return;
      }
      if (other.NickName.Length != 0) {
        NickName = other.NickName;
      }
      if (other.HeadFrame.Length != 0) {
        HeadFrame = other.HeadFrame;
      }
      // Merges rather than replaces. An existing HeadFrameItem keeps its fields unless other's
      // item sets them to non-default values.
      if (other.headFrameItem_ != null) {
        if (headFrameItem_ == null) {
          HeadFrameItem = new global::PB.ItemInstance();
        }
        HeadFrameItem.MergeFrom(other.HeadFrameItem);
      }
      // Same create-if-absent-then-merge step as HeadFrameItem, applied to field 4.
      if (other.headImgItem_ != null) {
        if (headImgItem_ == null) {
          HeadImgItem = new global::PB.ItemInstance();
        }
        HeadImgItem.MergeFrom(other.HeadImgItem);
      }
      // Only a true source sets IsVip, so merging cannot turn a true IsVip back to false.
      if (other.IsVip != false) {
        IsVip = other.IsVip;
      }
      if (other.ResSeriesName.Length != 0) {
        ResSeriesName = other.ResSeriesName;
      }
      if (other.HeadImage.Length != 0) {
        HeadImage = other.HeadImage;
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
          // Tag 10 is NickName. A later occurrence overwrites an earlier one.
          case 10: {
            NickName = input.ReadString();
            break;
          }
          case 18: {
            HeadFrame = input.ReadString();
            break;
          }
          // Tag 26 is HeadFrameItem. Creating the instance only when absent lets repeated
          // occurrences merge together.
          case 26: {
            if (headFrameItem_ == null) {
              HeadFrameItem = new global::PB.ItemInstance();
            }
            // The nested read stops at the sub-message's length limit and then returns to this
            // loop.
            input.ReadMessage(HeadFrameItem);
            break;
          }
          // Tag 34 is HeadImgItem, handled like HeadFrameItem.
          case 34: {
            if (headImgItem_ == null) {
              HeadImgItem = new global::PB.ItemInstance();
            }
            input.ReadMessage(HeadImgItem);
            break;
          }
          // Tag 40 is IsVip. ReadBool treats any non-zero varint as true.
          case 40: {
            IsVip = input.ReadBool();
            break;
          }
          // Tag 50 is ResSeriesName.
          case 50: {
            ResSeriesName = input.ReadString();
            break;
          }
          // Tag 58 is HeadImage, the last known field. Any other tag goes to the unknown set.
          case 58: {
            HeadImage = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class StandingCard : pb::IMessage<StandingCard> {
    /// <summary>
    /// Shared parser producing empty StandingCard instances.
    /// </summary>
    private static readonly pb::MessageParser<StandingCard> _parser = new pb::MessageParser<StandingCard>(() => new StandingCard());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<StandingCard> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 matches the StandingCard entry in the type-info array.
      get { return global::PB.SystemReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StandingCard() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// StandingCard declares no fields, so a copy holds only a clone of the unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StandingCard(StandingCard other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StandingCard Clone() {
      return new StandingCard(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as StandingCard);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(StandingCard other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests only on the unknown-field sets, so two freshly constructed instances are
      // equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Every StandingCard without unknown fields hashes to 1.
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
      // Writes nothing for a default instance, so an empty StandingCard nested in another message
      // takes only its tag and a zero length.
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
    public void MergeFrom(StandingCard other) {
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
      // With no known tags, every field read is kept as unknown data.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class SpeedRate : pb::IMessage<SpeedRate> {
    /// <summary>
    /// Shared parser producing empty SpeedRate instances.
    /// </summary>
    private static readonly pb::MessageParser<SpeedRate> _parser = new pb::MessageParser<SpeedRate>(() => new SpeedRate());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SpeedRate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 matches the SpeedRate entry in the type-info array.
      get { return global::PB.SystemReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpeedRate() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// All seven fields are an enum or floats, so assignment copies them fully. Only unknown fields
    /// need cloning.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpeedRate(SpeedRate other) : this() {
      type_ = other.type_;
      slow_ = other.slow_;
      normal_ = other.normal_;
      fast_ = other.fast_;
      autoSlow_ = other.autoSlow_;
      autoNormal_ = other.autoNormal_;
      autoFast_ = other.autoFast_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SpeedRate Clone() {
      return new SpeedRate(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// PbDefault is the value treated as unset. WriteTo, CalculateSize, MergeFrom and GetHashCode
    /// all skip it.
    /// </summary>
    private global::PB.PlayRateType type_ = global::PB.PlayRateType.PbDefault;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.PlayRateType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "slow" field.</summary>
    public const int SlowFieldNumber = 2;
    /// <summary>
    /// 0F is treated as unset. The other five float fields follow the same rule.
    /// </summary>
    private float slow_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Slow {
      get { return slow_; }
      set {
        slow_ = value;
      }
    }

    /// <summary>Field number for the "normal" field.</summary>
    public const int NormalFieldNumber = 3;
    private float normal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Normal {
      get { return normal_; }
      set {
        normal_ = value;
      }
    }

    /// <summary>Field number for the "fast" field.</summary>
    public const int FastFieldNumber = 4;
    private float fast_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Fast {
      get { return fast_; }
      set {
        fast_ = value;
      }
    }

    /// <summary>Field number for the "autoSlow" field.</summary>
    public const int AutoSlowFieldNumber = 5;
    private float autoSlow_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AutoSlow {
      get { return autoSlow_; }
      set {
        autoSlow_ = value;
      }
    }

    /// <summary>Field number for the "autoNormal" field.</summary>
    public const int AutoNormalFieldNumber = 6;
    private float autoNormal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AutoNormal {
      get { return autoNormal_; }
      set {
        autoNormal_ = value;
      }
    }

    /// <summary>Field number for the "autoFast" field.</summary>
    public const int AutoFastFieldNumber = 7;
    private float autoFast_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AutoFast {
      get { return autoFast_; }
      set {
        autoFast_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SpeedRate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SpeedRate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // Compares the floats' bit patterns rather than using ==. As a result a NaN equals an
      // identical NaN, and 0 and -0 count as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Slow, other.Slow)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Normal, other.Normal)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Fast, other.Fast)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AutoSlow, other.AutoSlow)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AutoNormal, other.AutoNormal)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AutoFast, other.AutoFast)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != global::PB.PlayRateType.PbDefault) hash ^= Type.GetHashCode();
      // Hashes through the same bitwise comparer as Equals, so values that Equals treats as equal
      // hash alike.
      if (Slow != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Slow);
      if (Normal != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Normal);
      if (Fast != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Fast);
      if (AutoSlow != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AutoSlow);
      if (AutoNormal != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AutoNormal);
      if (AutoFast != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AutoFast);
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
      // Tag 8 is field 1 as a varint carrying the enum's integer value.
      if (Type != global::PB.PlayRateType.PbDefault) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      // The != 0F test is a numeric comparison, so -0 is skipped here as well as 0. NaN is not
      // equal to 0, so a NaN is written.
      if (Slow != 0F) {
        // Tag 21 is field 2 with wire type 5 (fixed 32-bit): 2<<3 | 5 = 21. The float is written
        // as four little-endian bytes.
        output.WriteRawTag(21);
        output.WriteFloat(Slow);
      }
      if (Normal != 0F) {
        // Tag 29 is field 3 as fixed32: 3<<3 | 5 = 29.
        output.WriteRawTag(29);
        output.WriteFloat(Normal);
      }
      if (Fast != 0F) {
        // Tag 37 is field 4 as fixed32: 4<<3 | 5 = 37.
        output.WriteRawTag(37);
        output.WriteFloat(Fast);
      }
      if (AutoSlow != 0F) {
        // Tag 45 is field 5 as fixed32: 5<<3 | 5 = 45.
        output.WriteRawTag(45);
        output.WriteFloat(AutoSlow);
      }
      if (AutoNormal != 0F) {
        // Tag 53 is field 6 as fixed32: 6<<3 | 5 = 53.
        output.WriteRawTag(53);
        output.WriteFloat(AutoNormal);
      }
      if (AutoFast != 0F) {
        // Tag 61 is field 7 as fixed32: 7<<3 | 5 = 61.
        output.WriteRawTag(61);
        output.WriteFloat(AutoFast);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::PB.PlayRateType.PbDefault) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Slow != 0F) {
        // A fixed32 float costs one tag byte plus four data bytes, whatever its value. A SpeedRate
        // with all six floats set and Type at default is therefore 30 bytes.
        size += 1 + 4;
      }
      if (Normal != 0F) {
        size += 1 + 4;
      }
      if (Fast != 0F) {
        size += 1 + 4;
      }
      if (AutoSlow != 0F) {
        size += 1 + 4;
      }
      if (AutoNormal != 0F) {
        size += 1 + 4;
      }
      if (AutoFast != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SpeedRate other) {
      if (other == null) {
        return;
      }
      // Each field in other replaces this one only when non-default. A merge cannot reset a value
      // to PbDefault or 0.
      if (other.Type != global::PB.PlayRateType.PbDefault) {
        Type = other.Type;
      }
      if (other.Slow != 0F) {
        Slow = other.Slow;
      }
      if (other.Normal != 0F) {
        Normal = other.Normal;
      }
      if (other.Fast != 0F) {
        Fast = other.Fast;
      }
      if (other.AutoSlow != 0F) {
        AutoSlow = other.AutoSlow;
      }
      if (other.AutoNormal != 0F) {
        AutoNormal = other.AutoNormal;
      }
      if (other.AutoFast != 0F) {
        AutoFast = other.AutoFast;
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
          // Tag 8 is Type. The cast keeps integers that match no named PlayRateType member.
          case 8: {
            Type = (global::PB.PlayRateType) input.ReadEnum();
            break;
          }
          // Tag 21 is Slow as fixed32. If field 2 arrives as a varint instead, the tag differs and
          // the value lands in unknown fields.
          case 21: {
            Slow = input.ReadFloat();
            break;
          }
          // Tag 29 is Normal.
          case 29: {
            Normal = input.ReadFloat();
            break;
          }
          // Tag 37 is Fast.
          case 37: {
            Fast = input.ReadFloat();
            break;
          }
          // Tag 45 is AutoSlow.
          case 45: {
            AutoSlow = input.ReadFloat();
            break;
          }
          // Tag 53 is AutoNormal.
          case 53: {
            AutoNormal = input.ReadFloat();
            break;
          }
          // Tag 61 is AutoFast, the last known field.
          case 61: {
            AutoFast = input.ReadFloat();
            break;
          }
        }
      }
    }


  }

  public sealed partial class MainSceneLoop : pb::IMessage<MainSceneLoop> {
    /// <summary>
    /// Shared parser producing empty MainSceneLoop instances.
    /// </summary>
    private static readonly pb::MessageParser<MainSceneLoop> _parser = new pb::MessageParser<MainSceneLoop>(() => new MainSceneLoop());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MainSceneLoop> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 matches the MainSceneLoop entry in the type-info array.
      get { return global::PB.SystemReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MainSceneLoop() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// No declared fields, so only the unknown-field set is cloned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MainSceneLoop(MainSceneLoop other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MainSceneLoop Clone() {
      return new MainSceneLoop(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MainSceneLoop);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MainSceneLoop other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields of its own, equality depends only on unknown fields.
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
      // A default MainSceneLoop serializes to zero bytes.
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
    public void MergeFrom(MainSceneLoop other) {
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
      // Every tag is unknown to this type and is preserved as raw data.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class MainSceneLoopRet : pb::IMessage<MainSceneLoopRet> {
    /// <summary>
    /// Shared parser producing empty MainSceneLoopRet instances.
    /// </summary>
    private static readonly pb::MessageParser<MainSceneLoopRet> _parser = new pb::MessageParser<MainSceneLoopRet>(() => new MainSceneLoopRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<MainSceneLoopRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 matches the MainSceneLoopRet entry in the type-info array.
      get { return global::PB.SystemReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MainSceneLoopRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// All nine fields are bools, so straight assignment gives a full copy.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MainSceneLoopRet(MainSceneLoopRet other) : this() {
      needNewPlayerSignIn_ = other.needNewPlayerSignIn_;
      needContSignIn_ = other.needContSignIn_;
      needVipAward_ = other.needVipAward_;
      newMail_ = other.newMail_;
      newTask_ = other.newTask_;
      redRoom_ = other.redRoom_;
      redCharacterRank_ = other.redCharacterRank_;
      newRoom_ = other.newRoom_;
      newHead_ = other.newHead_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MainSceneLoopRet Clone() {
      return new MainSceneLoopRet(this);
    }

    /// <summary>Field number for the "needNewPlayerSignIn" field.</summary>
    public const int NeedNewPlayerSignInFieldNumber = 1;
    /// <summary>
    /// Each of the nine flags defaults to false, and false is never written. Only true flags appear
    /// on the wire.
    /// </summary>
    private bool needNewPlayerSignIn_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NeedNewPlayerSignIn {
      get { return needNewPlayerSignIn_; }
      set {
        needNewPlayerSignIn_ = value;
      }
    }

    /// <summary>Field number for the "needContSignIn" field.</summary>
    public const int NeedContSignInFieldNumber = 2;
    private bool needContSignIn_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NeedContSignIn {
      get { return needContSignIn_; }
      set {
        needContSignIn_ = value;
      }
    }

    /// <summary>Field number for the "needVipAward" field.</summary>
    public const int NeedVipAwardFieldNumber = 3;
    private bool needVipAward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NeedVipAward {
      get { return needVipAward_; }
      set {
        needVipAward_ = value;
      }
    }

    /// <summary>Field number for the "newMail" field.</summary>
    public const int NewMailFieldNumber = 4;
    private bool newMail_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NewMail {
      get { return newMail_; }
      set {
        newMail_ = value;
      }
    }

    /// <summary>Field number for the "newTask" field.</summary>
    public const int NewTaskFieldNumber = 5;
    private bool newTask_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NewTask {
      get { return newTask_; }
      set {
        newTask_ = value;
      }
    }

    /// <summary>Field number for the "redRoom" field.</summary>
    public const int RedRoomFieldNumber = 6;
    private bool redRoom_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool RedRoom {
      get { return redRoom_; }
      set {
        redRoom_ = value;
      }
    }

    /// <summary>Field number for the "redCharacterRank" field.</summary>
    public const int RedCharacterRankFieldNumber = 7;
    private bool redCharacterRank_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool RedCharacterRank {
      get { return redCharacterRank_; }
      set {
        redCharacterRank_ = value;
      }
    }

    /// <summary>Field number for the "newRoom" field.</summary>
    public const int NewRoomFieldNumber = 8;
    private bool newRoom_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NewRoom {
      get { return newRoom_; }
      set {
        newRoom_ = value;
      }
    }

    /// <summary>Field number for the "newHead" field.</summary>
    public const int NewHeadFieldNumber = 9;
    private bool newHead_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool NewHead {
      get { return newHead_; }
      set {
        newHead_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as MainSceneLoopRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(MainSceneLoopRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Flags are compared one by one in field order, returning false at the first mismatch.
      if (NeedNewPlayerSignIn != other.NeedNewPlayerSignIn) return false;
      if (NeedContSignIn != other.NeedContSignIn) return false;
      if (NeedVipAward != other.NeedVipAward) return false;
      if (NewMail != other.NewMail) return false;
      if (NewTask != other.NewTask) return false;
      if (RedRoom != other.RedRoom) return false;
      if (RedCharacterRank != other.RedCharacterRank) return false;
      if (NewRoom != other.NewRoom) return false;
      if (NewHead != other.NewHead) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each true flag XORs in true.GetHashCode(). Because XOR cancels equal terms, an even number
      // of true flags cancels out, which is allowed since unequal messages may share a hash.
      if (NeedNewPlayerSignIn != false) hash ^= NeedNewPlayerSignIn.GetHashCode();
      if (NeedContSignIn != false) hash ^= NeedContSignIn.GetHashCode();
      if (NeedVipAward != false) hash ^= NeedVipAward.GetHashCode();
      if (NewMail != false) hash ^= NewMail.GetHashCode();
      if (NewTask != false) hash ^= NewTask.GetHashCode();
      if (RedRoom != false) hash ^= RedRoom.GetHashCode();
      if (RedCharacterRank != false) hash ^= RedCharacterRank.GetHashCode();
      if (NewRoom != false) hash ^= NewRoom.GetHashCode();
      if (NewHead != false) hash ^= NewHead.GetHashCode();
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
      if (NeedNewPlayerSignIn != false) {
        // The nine tags are field number times 8 with wire type 0: 8, 16, 24 up to 72 for field 9.
        output.WriteRawTag(8);
        output.WriteBool(NeedNewPlayerSignIn);
      }
      if (NeedContSignIn != false) {
        output.WriteRawTag(16);
        output.WriteBool(NeedContSignIn);
      }
      if (NeedVipAward != false) {
        output.WriteRawTag(24);
        output.WriteBool(NeedVipAward);
      }
      if (NewMail != false) {
        output.WriteRawTag(32);
        output.WriteBool(NewMail);
      }
      if (NewTask != false) {
        output.WriteRawTag(40);
        output.WriteBool(NewTask);
      }
      if (RedRoom != false) {
        output.WriteRawTag(48);
        output.WriteBool(RedRoom);
      }
      if (RedCharacterRank != false) {
        output.WriteRawTag(56);
        output.WriteBool(RedCharacterRank);
      }
      if (NewRoom != false) {
        output.WriteRawTag(64);
        output.WriteBool(NewRoom);
      }
      if (NewHead != false) {
        output.WriteRawTag(72);
        output.WriteBool(NewHead);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (NeedNewPlayerSignIn != false) {
        // Each true flag adds two bytes, tag plus value. With three flags true the message is 6
        // bytes.
        size += 1 + 1;
      }
      if (NeedContSignIn != false) {
        size += 1 + 1;
      }
      if (NeedVipAward != false) {
        size += 1 + 1;
      }
      if (NewMail != false) {
        size += 1 + 1;
      }
      if (NewTask != false) {
        size += 1 + 1;
      }
      if (RedRoom != false) {
        size += 1 + 1;
      }
      if (RedCharacterRank != false) {
        size += 1 + 1;
      }
      if (NewRoom != false) {
        size += 1 + 1;
      }
      if (NewHead != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(MainSceneLoopRet other) {
      if (other == null) {
        return;
      }
      // A true flag in other sets this one, but a false in other never clears it. Merging
      // therefore acts as a per-flag OR.
      if (other.NeedNewPlayerSignIn != false) {
        NeedNewPlayerSignIn = other.NeedNewPlayerSignIn;
      }
      if (other.NeedContSignIn != false) {
        NeedContSignIn = other.NeedContSignIn;
      }
      if (other.NeedVipAward != false) {
        NeedVipAward = other.NeedVipAward;
      }
      if (other.NewMail != false) {
        NewMail = other.NewMail;
      }
      if (other.NewTask != false) {
        NewTask = other.NewTask;
      }
      if (other.RedRoom != false) {
        RedRoom = other.RedRoom;
      }
      if (other.RedCharacterRank != false) {
        RedCharacterRank = other.RedCharacterRank;
      }
      if (other.NewRoom != false) {
        NewRoom = other.NewRoom;
      }
      if (other.NewHead != false) {
        NewHead = other.NewHead;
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
          // Tag 8 is field 1. ReadBool maps any non-zero varint to true.
          case 8: {
            NeedNewPlayerSignIn = input.ReadBool();
            break;
          }
          // Tag 16 is field 2.
          case 16: {
            NeedContSignIn = input.ReadBool();
            break;
          }
          // Tag 24 is field 3.
          case 24: {
            NeedVipAward = input.ReadBool();
            break;
          }
          // Tag 32 is field 4.
          case 32: {
            NewMail = input.ReadBool();
            break;
          }
          // Tag 40 is field 5.
          case 40: {
            NewTask = input.ReadBool();
            break;
          }
          // Tag 48 is field 6.
          case 48: {
            RedRoom = input.ReadBool();
            break;
          }
          // Tag 56 is field 7.
          case 56: {
            RedCharacterRank = input.ReadBool();
            break;
          }
          // Tag 64 is field 8.
          case 64: {
            NewRoom = input.ReadBool();
            break;
          }
          // Tag 72 is field 9, the last known flag. Higher field numbers fall to the unknown set.
          case 72: {
            NewHead = input.ReadBool();
            break;
          }
        }
      }
    }


  }

  public sealed partial class GetScheduleList : pb::IMessage<GetScheduleList> {
    /// <summary>
    /// Shared parser producing empty GetScheduleList instances.
    /// </summary>
    private static readonly pb::MessageParser<GetScheduleList> _parser = new pb::MessageParser<GetScheduleList>(() => new GetScheduleList());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetScheduleList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 matches the GetScheduleList entry in the type-info array.
      get { return global::PB.SystemReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetScheduleList() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Only unknown fields exist to copy, and they are cloned rather than shared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetScheduleList(GetScheduleList other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetScheduleList Clone() {
      return new GetScheduleList(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetScheduleList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetScheduleList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two instances are equal exactly when their unknown-field sets are equal.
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
      // Emits only preserved unknown fields, so a default instance writes nothing.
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
    public void MergeFrom(GetScheduleList other) {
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
      // No known tags, so each field read is stored as unknown data.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class GetScheduleListRet : pb::IMessage<GetScheduleListRet> {
    /// <summary>
    /// Shared parser producing empty GetScheduleListRet instances.
    /// </summary>
    private static readonly pb::MessageParser<GetScheduleListRet> _parser = new pb::MessageParser<GetScheduleListRet>(() => new GetScheduleListRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetScheduleListRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 matches the GetScheduleListRet entry in the type-info array.
      get { return global::PB.SystemReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetScheduleListRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetScheduleListRet(GetScheduleListRet other) : this() {
      // Copies only the unknown fields, as this type declares none.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetScheduleListRet Clone() {
      return new GetScheduleListRet(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetScheduleListRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetScheduleListRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests solely on the unknown-field sets.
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
      // An instance with no unknown fields serializes to zero bytes.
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
    public void MergeFrom(GetScheduleListRet other) {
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
      // Every tag goes to the unknown set, since this type declares no fields.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class PushDeviceToken : pb::IMessage<PushDeviceToken> {
    /// <summary>
    /// Shared parser producing empty PushDeviceToken instances.
    /// </summary>
    private static readonly pb::MessageParser<PushDeviceToken> _parser = new pb::MessageParser<PushDeviceToken>(() => new PushDeviceToken());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PushDeviceToken> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 matches the last entry in the type-info array.
      get { return global::PB.SystemReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushDeviceToken() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// The string is shared, which is fine because strings are immutable. The enum copies by value,
    /// and unknown fields are cloned.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushDeviceToken(PushDeviceToken other) : this() {
      deviceToken_ = other.deviceToken_;
      platform_ = other.platform_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PushDeviceToken Clone() {
      return new PushDeviceToken(this);
    }

    /// <summary>Field number for the "deviceToken" field.</summary>
    public const int DeviceTokenFieldNumber = 1;
    /// <summary>
    /// Non-null with an empty default. An empty DeviceToken is not written.
    /// </summary>
    private string deviceToken_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DeviceToken {
      get { return deviceToken_; }
      set {
        // Throws ArgumentNullException on null, keeping Length reads elsewhere free of null
        // checks.
        deviceToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "platform" field.</summary>
    public const int PlatformFieldNumber = 2;
    /// <summary>
    /// None is treated as the unset Platform and is skipped on write, size, merge and hash.
    /// </summary>
    private global::PB.PlatType platform_ = global::PB.PlatType.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.PlatType Platform {
      get { return platform_; }
      set {
        platform_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PushDeviceToken);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PushDeviceToken other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the token text ordinally and the platform by enum value before the unknown
      // fields.
      if (DeviceToken != other.DeviceToken) return false;
      if (Platform != other.Platform) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty tokens and None are skipped so that a default instance hashes to 1.
      if (DeviceToken.Length != 0) hash ^= DeviceToken.GetHashCode();
      if (Platform != global::PB.PlatType.None) hash ^= Platform.GetHashCode();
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
      if (DeviceToken.Length != 0) {
        // Tag 10 is field 1, the token as a length-delimited UTF-8 string.
        output.WriteRawTag(10);
        output.WriteString(DeviceToken);
      }
      if (Platform != global::PB.PlatType.None) {
        // Tag 16 is field 2 as a varint: 2<<3 | 0 = 16.
        output.WriteRawTag(16);
        output.WriteEnum((int) Platform);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (DeviceToken.Length != 0) {
        // A token of 64 ASCII characters costs 1 tag byte, 1 length byte and 64 data bytes, so 66.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceToken);
      }
      if (Platform != global::PB.PlatType.None) {
        // Enum values are sized as int32 varints, so a small non-negative Platform adds 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Platform);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PushDeviceToken other) {
      if (other == null) {
        return;
      }
      // An empty source token never overwrites a stored token.
      if (other.DeviceToken.Length != 0) {
        DeviceToken = other.DeviceToken;
      }
      // A source Platform of None leaves the current Platform unchanged.
      if (other.Platform != global::PB.PlatType.None) {
        Platform = other.Platform;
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
          // Tag 10 sets DeviceToken, with the last occurrence winning.
          case 10: {
            DeviceToken = input.ReadString();
            break;
          }
          case 16: {
            // Tag 16 sets Platform. Integers without a named PlatType member are kept as cast
            // values.
            Platform = (global::PB.PlatType) input.ReadEnum();
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
