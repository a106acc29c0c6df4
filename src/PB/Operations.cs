/*
 * Defines the message classes and the CurencyType enum of protocol/Operations.proto for the
 * Google.Protobuf runtime, together with a static holder that builds their shared file descriptor.
 * OperationsReflection decodes an embedded serialized descriptor once and links it to the Common
 * and Item file descriptors. Every message's static Descriptor property then picks its entry from
 * that file's MessageTypes list by a fixed position. Each message class reads itself from a
 * CodedInputStream by switching on wire tags, writes its fields in ascending field-number order,
 * and reports its encoded length through CalculateSize so callers can size buffers before WriteTo.
 * Fields holding the proto3 default (zero, false, empty string, null submessage) are skipped on
 * the wire, in hashing and when merging, and tags a class does not list are kept as unknown fields
 * and written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>Holder for reflection information generated from protocol/Operations.proto</summary>
  public static partial class OperationsReflection {

    #region Descriptor
    /// <summary>File descriptor for protocol/Operations.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the descriptor built by the static constructor; the runtime finishes that
      // constructor before the first access to this class completes, so readers never see the
      // field before it is assigned.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor and only read afterwards through Descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of this class. The Common and Item descriptors are passed in as
    /// dependencies, so their holder classes are initialised first; if any of them throws, this
    /// type fails to initialise and every message Descriptor lookup fails with a
    /// TypeInitializationException.
    /// </summary>
    static OperationsReflection() {
      // The Base64 text is the serialized descriptor for the schema, split into pieces and joined
      // by string.Concat before decoding. The message classes below and this text must describe
      // the same fields with the same numbers, or reflection and JSON formatting will disagree
      // with the binary encoding the classes write.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chlwcm90b2NvbC9PcGVyYXRpb25zLnByb3RvEhNQcm90b2J1Zi5PcGVyYXRp",
            "b25zGhVwcm90b2NvbC9Db21tb24ucHJvdG8aE3Byb3RvY29sL0l0ZW0ucHJv",
            "dG8iTQoQQ29udFNpZ25JblN0cnVjdBINCgVpbmRleBgBIAEoBRIqCgVhd2Fy",
            "ZBgCIAEoCzIbLlByb3RvYnVmLkl0ZW0uSXRlbUluc3RhbmNlIrkBCg5Db250",
            "U2lnbkluTGlzdBI6CgtzaWduSWluTGlzdBgBIAMoCzIlLlByb3RvYnVmLk9w",
            "ZXJhdGlvbnMuQ29udFNpZ25JblN0cnVjdBITCgtzaWduSW5JbmRleBgCIAEo",
            "BRIQCghpc1NpZ25JbhgDIAEoCBITCgtzaWduSW5Db3VudBgEIAEoBRIvCgpl",
            "eHRyYUF3YXJkGAUgAygLMhsuUHJvdG9idWYuSXRlbS5JdGVtSW5zdGFuY2Ui",
            "ZQoTTGltaXRQdXJjaGFzZVN0cnVjdBIWCg5zaG9wQWN0aXZpdHlJZBgBIAEo",
            "BRIRCglzaG93SW5kZXgYAiABKAUSDQoFaXNCdXkYAyABKAgSFAoMZW5kVGlt",
            "ZXN0YW1wGAQgASgDIp0BChNPcGVyYXRpb25zQWN0U3RydWN0EhIKCmFjdGl2",
            "aXR5SWQYASABKAUSOAoEdHlwZRgCIAEoDjIqLlByb3RvYnVmLk9wZXJhdGlv",
            "bnMuT3BlcmF0aW9uc0FjdGl2dHlUeXBlEgsKA3BpYxgDIAEoCRIrCgRza2lw",
            "GAQgASgLMh0uUHJvdG9idWYuQ29tbW9uLlNraXBJbnN0YW5jZSITChFHZXRP",
            "cGVyYXRpb25zUGFnZSLLAQoUR2V0T3BlcmF0aW9uc1BhZ2VSZXQSOwoOY29u",
            "dFNpZ25Jbkxpc3QYASABKAsyIy5Qcm90b2J1Zi5PcGVyYXRpb25zLkNvbnRT",
            "aWduSW5MaXN0EjsKCWdvb2RzTGlzdBgCIAMoCzIoLlByb3RvYnVmLk9wZXJh",
            "dGlvbnMuTGltaXRQdXJjaGFzZVN0cnVjdBI5CgdhY3RMaXN0GAMgAygLMigu",
            "UHJvdG9idWYuT3BlcmF0aW9ucy5PcGVyYXRpb25zQWN0U3RydWN0IiEKCkNv",
            "bnRTaWduSW4SEwoLc2lnbkluSW5kZXgYASABKAUifwoNQ29udFNpZ25JblJl",
            "dBIqCgVhd2FyZBgBIAMoCzIbLlByb3RvYnVmLkl0ZW0uSXRlbUluc3RhbmNl",
            "Ei0KCGNvaW5MaXN0GAIgAygLMhsuUHJvdG9idWYuSXRlbS5JdGVtSW5zdGFu",
            "Y2USEwoLc2lnbkluQ291bnQYAyABKAUiPAoQTGltaXRQdXJjaGFzZVN1YxIW",
            "Cg5zaG9wQWN0aXZpdHlJZBgBIAEoBRIQCghzZXF1ZW5jZRgCIAEoCSI8ChNM",
            "aW1pdFB1cmNoYXNlU3VjUmV0EhYKDnNob3BBY3Rpdml0eUlkGAEgASgFEg0K",
            "BWlzQnV5GAIgASgIIhMKEUN1cnJMaW1pdFB1cmNoYXNlIlMKFEN1cnJMaW1p",
            "dFB1cmNoYXNlUmV0EjsKCWdvb2RzTGlzdBgBIAMoCzIoLlByb3RvYnVmLk9w",
            "ZXJhdGlvbnMuTGltaXRQdXJjaGFzZVN0cnVjdCIkCg5QcmV2aWV3TmV3Qm9v",
            "axISCgphY3Rpdml0eUlkGAEgASgFIiAKEVByZXZpZXdOZXdCb29rUmV0EgsK",
            "A3BpYxgBIAEoCSo+ChVPcGVyYXRpb25zQWN0aXZ0eVR5cGUSDQoJTmV3UGxh",
            "eWVyEAASCAoETG92ZRABEgwKCEJvb2tQdXNoEAIqFgoLQ3VyZW5jeVR5cGUS",
            "BwoDUk1CEABCBaoCAlBCYgZwcm90bzM="));
      // Binds each descriptor entry to a CLR type by position: the enum array lists
      // OperationsActivtyType then CurencyType, and the message array must keep the schema's
      // message order, because each class reads its own descriptor as MessageTypes[n] with a fixed
      // n (ContSignInStruct is 0, PreviewNewBookRet is 13). The string arrays give each message's
      // C# property names in field order; GetOperationsPage and CurrLimitPurchase pass null
      // because they declare no fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PB.CommonReflection.Descriptor, global::PB.ItemReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PB.OperationsActivtyType), typeof(global::PB.CurencyType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ContSignInStruct), global::PB.ContSignInStruct.Parser, new[]{ "Index", "Award" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ContSignInList), global::PB.ContSignInList.Parser, new[]{ "SignIinList", "SignInIndex", "IsSignIn", "SignInCount", "ExtraAward" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.LimitPurchaseStruct), global::PB.LimitPurchaseStruct.Parser, new[]{ "ShopActivityId", "ShowIndex", "IsBuy", "EndTimestamp" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.OperationsActStruct), global::PB.OperationsActStruct.Parser, new[]{ "ActivityId", "Type", "Pic", "Skip" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetOperationsPage), global::PB.GetOperationsPage.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetOperationsPageRet), global::PB.GetOperationsPageRet.Parser, new[]{ "ContSignInList", "GoodsList", "ActList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ContSignIn), global::PB.ContSignIn.Parser, new[]{ "SignInIndex" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ContSignInRet), global::PB.ContSignInRet.Parser, new[]{ "Award", "CoinList", "SignInCount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.LimitPurchaseSuc), global::PB.LimitPurchaseSuc.Parser, new[]{ "ShopActivityId", "Sequence" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.LimitPurchaseSucRet), global::PB.LimitPurchaseSucRet.Parser, new[]{ "ShopActivityId", "IsBuy" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.CurrLimitPurchase), global::PB.CurrLimitPurchase.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.CurrLimitPurchaseRet), global::PB.CurrLimitPurchaseRet.Parser, new[]{ "GoodsList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.PreviewNewBook), global::PB.PreviewNewBook.Parser, new[]{ "ActivityId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.PreviewNewBookRet), global::PB.PreviewNewBookRet.Parser, new[]{ "Pic" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Enums
  /// <summary>
  /// CurencyType has a single member, RMB, at 0, which is also the value an enum field of this type
  /// holds when unset. The OriginalName attribute keeps the schema spelling for reflection and JSON
  /// lookups.
  /// </summary>
  public enum CurencyType {
    [pbr::OriginalName("RMB")] RMB = 0,
  }

  #endregion

  #region Messages
  public sealed partial class ContSignInStruct : pb::IMessage<ContSignInStruct> {
    /// <summary>
    /// ContSignInStruct pairs an int Index with an optional ItemInstance Award. The shared parser
    /// creates a fresh instance through the lambda for every parse, so parsing never reuses or
    /// mutates an existing object.
    /// </summary>
    private static readonly pb::MessageParser<ContSignInStruct> _parser = new pb::MessageParser<ContSignInStruct>(() => new ContSignInStruct());
    /// <summary>
    /// Stays null until MergeFrom(CodedInputStream) meets a tag its switch does not list; every
    /// method below checks for null before touching it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ContSignInStruct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 0 ties this class to the first message in the array registered by
      // OperationsReflection; reordering that array without changing this index would hand the
      // class another message's descriptor.
      get { return global::PB.OperationsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContSignInStruct() {
      OnConstruction();
    }

    /// <summary>
    /// Partial hook with no body in this class; if no other part of the partial class defines it,
    /// the C# compiler removes the call in the constructor.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContSignInStruct(ContSignInStruct other) : this() {
      index_ = other.index_;
      award_ = other.award_ != null ? other.award_.Clone() : null;
      // UnknownFieldSet.Clone is called with a possibly null set; a source that never saw unknown
      // tags yields a copy whose set is also null.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContSignInStruct Clone() {
      return new ContSignInStruct(this);
    }

    /// <summary>Field number for the "index" field.</summary>
    public const int IndexFieldNumber = 1;
    /// <summary>
    /// Plain int with no range check; negative values are accepted and, as int32 varints, encode
    /// sign-extended to ten bytes.
    /// </summary>
    private int index_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Index {
      get { return index_; }
      set {
        index_ = value;
      }
    }

    /// <summary>Field number for the "award" field.</summary>
    public const int AwardFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent: WriteTo, CalculateSize and GetHashCode skip it, and both
    /// MergeFrom overloads create it on demand before merging into it.
    /// </summary>
    private global::PB.ItemInstance award_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance Award {
      get { return award_; }
      set {
        // Accepts null, which clears the field. The reference given is stored as is, so later
        // changes made through that reference show up in this message.
        award_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null argument or a different message type makes the cast produce null, which the typed
      // overload turns into false.
      return Equals(other as ContSignInStruct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ContSignInStruct other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Index != other.Index) return false;
      if (!object.Equals(Award, other.Award)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their defaults, so any instance with
      // Index 0, no Award and no unknown fields hashes to 1, matching every other such instance as
      // Equals requires.
      int hash = 1;
      if (Index != 0) hash ^= Index.GetHashCode();
      if (award_ != null) hash ^= Award.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // JsonFormatter.ToDiagnosticString renders the message as JSON text for logs and debugging;
      // it is a display form, not the binary encoding WriteTo produces.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Index != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Index);
      }
      if (award_ != null) {
        output.WriteRawTag(18);
        // WriteMessage emits Award's length as a varint before its bytes, so a nested message
        // costs its own size plus that prefix.
        output.WriteMessage(Award);
      }
      // Unknown fields go out last, after the known ones, so a message parsed and written again
      // keeps the data this class could not interpret.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Index != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Index);
      }
      if (award_ != null) {
        // ComputeMessageSize counts both the length prefix and Award's body, matching what
        // WriteMessage writes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Award);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ContSignInStruct other) {
      if (other == null) {
        return;
      }
      if (other.Index != 0) {
        Index = other.Index;
      }
      // Award merges recursively rather than being replaced: a missing local Award is first
      // created empty, then the source's set fields are merged into it, so the source's Award
      // object is never stored here.
      if (other.award_ != null) {
        if (award_ == null) {
          Award = new global::PB.ItemInstance();
        }
        Award.MergeFrom(other.Award);
      }
      // UnknownFieldSet.MergeFrom returns the combined set, which may be a new object or null,
      // hence the assignment back to the field.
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
            // Any tag not listed below lands here, including a known field number sent with
            // another wire type (tag 10 for field 1, say), and is stored as an unknown field
            // rather than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Index = input.ReadInt32();
            break;
          }
          case 18: {
            // When Award already exists, ReadMessage merges into it, so a field 2 that appears
            // twice on the wire yields the combination of both occurrences, the same rule
            // MergeFrom(ContSignInStruct) follows.
            if (award_ == null) {
              Award = new global::PB.ItemInstance();
            }
            input.ReadMessage(Award);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ContSignInList : pb::IMessage<ContSignInList> {
    /// <summary>
    /// ContSignInList holds two repeated message fields, SignIinList of ContSignInStruct and
    /// ExtraAward of ItemInstance, alongside three scalars: SignInIndex, IsSignIn and SignInCount.
    /// </summary>
    private static readonly pb::MessageParser<ContSignInList> _parser = new pb::MessageParser<ContSignInList>(() => new ContSignInList());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ContSignInList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.OperationsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContSignInList() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContSignInList(ContSignInList other) : this() {
      signIinList_ = other.signIinList_.Clone();
      signInIndex_ = other.signInIndex_;
      isSignIn_ = other.isSignIn_;
      signInCount_ = other.signInCount_;
      extraAward_ = other.extraAward_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContSignInList Clone() {
      return new ContSignInList(this);
    }

    /// <summary>Field number for the "signIinList" field.</summary>
    public const int SignIinListFieldNumber = 1;
    /// <summary>
    /// Carries tag 10 (field 1, length-delimited) and ContSignInStruct's parser. WriteTo,
    /// CalculateSize and AddEntriesFrom all go through this codec, so each element is written as
    /// its own tag, length and body.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ContSignInStruct> _repeated_signIinList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.ContSignInStruct.Parser);
    /// <summary>
    /// Readonly and created up front: the list is never null and has no setter, so callers change
    /// its contents through the SignIinList property rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ContSignInStruct> signIinList_ = new pbc::RepeatedField<global::PB.ContSignInStruct>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ContSignInStruct> SignIinList {
      get { return signIinList_; }
    }

    /// <summary>Field number for the "signInIndex" field.</summary>
    public const int SignInIndexFieldNumber = 2;
    private int signInIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SignInIndex {
      get { return signInIndex_; }
      set {
        signInIndex_ = value;
      }
    }

    /// <summary>Field number for the "isSignIn" field.</summary>
    public const int IsSignInFieldNumber = 3;
    /// <summary>
    /// False is the default and is not written; true costs two bytes on the wire, tag 24 followed
    /// by the byte 1.
    /// </summary>
    private bool isSignIn_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSignIn {
      get { return isSignIn_; }
      set {
        isSignIn_ = value;
      }
    }

    /// <summary>Field number for the "signInCount" field.</summary>
    public const int SignInCountFieldNumber = 4;
    private int signInCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SignInCount {
      get { return signInCount_; }
      set {
        signInCount_ = value;
      }
    }

    /// <summary>Field number for the "extraAward" field.</summary>
    public const int ExtraAwardFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5, length-delimited (5 &lt;&lt; 3 | 2), used once per ExtraAward element.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_extraAward_codec
        = pb::FieldCodec.ForMessage(42, global::PB.ItemInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.ItemInstance> extraAward_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> ExtraAward {
      get { return extraAward_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ContSignInList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ContSignInList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!signIinList_.Equals(other.signIinList_)) return false;
      if (SignInIndex != other.SignInIndex) return false;
      if (IsSignIn != other.IsSignIn) return false;
      if (SignInCount != other.SignInCount) return false;
      if(!extraAward_.Equals(other.extraAward_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Both lists are mixed in unconditionally, empty or not, while the scalars skip their
      // defaults; equal lists give equal hashes, keeping the hash consistent with Equals.
      int hash = 1;
      hash ^= signIinList_.GetHashCode();
      if (SignInIndex != 0) hash ^= SignInIndex.GetHashCode();
      if (IsSignIn != false) hash ^= IsSignIn.GetHashCode();
      if (SignInCount != 0) hash ^= SignInCount.GetHashCode();
      hash ^= extraAward_.GetHashCode();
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
      signIinList_.WriteTo(output, _repeated_signIinList_codec);
      if (SignInIndex != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(SignInIndex);
      }
      if (IsSignIn != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsSignIn);
      }
      if (SignInCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(SignInCount);
      }
      extraAward_.WriteTo(output, _repeated_extraAward_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += signIinList_.CalculateSize(_repeated_signIinList_codec);
      if (SignInIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SignInIndex);
      }
      if (IsSignIn != false) {
        // A bool varint is always one byte, so a true IsSignIn costs a fixed 1 + 1.
        size += 1 + 1;
      }
      if (SignInCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SignInCount);
      }
      size += extraAward_.CalculateSize(_repeated_extraAward_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ContSignInList other) {
      if (other == null) {
        return;
      }
      // Repeated fields append: merging a source with two SignIinList entries into a list that
      // already holds three leaves five, the local three first.
      signIinList_.Add(other.signIinList_);
      if (other.SignInIndex != 0) {
        SignInIndex = other.SignInIndex;
      }
      // IsSignIn can only be switched on by a merge; a source holding false leaves the local
      // value, so a local true survives merging a false.
      if (other.IsSignIn != false) {
        IsSignIn = other.IsSignIn;
      }
      if (other.SignInCount != 0) {
        SignInCount = other.SignInCount;
      }
      extraAward_.Add(other.extraAward_);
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
            signIinList_.AddEntriesFrom(input, _repeated_signIinList_codec);
            break;
          }
          case 16: {
            SignInIndex = input.ReadInt32();
            break;
          }
          case 24: {
            IsSignIn = input.ReadBool();
            break;
          }
          case 32: {
            SignInCount = input.ReadInt32();
            break;
          }
          case 42: {
            extraAward_.AddEntriesFrom(input, _repeated_extraAward_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class LimitPurchaseStruct : pb::IMessage<LimitPurchaseStruct> {
    /// <summary>
    /// LimitPurchaseStruct is a flat message of four scalars, ShopActivityId, ShowIndex, IsBuy and
    /// a 64-bit EndTimestamp, with no submessages or lists.
    /// </summary>
    private static readonly pb::MessageParser<LimitPurchaseStruct> _parser = new pb::MessageParser<LimitPurchaseStruct>(() => new LimitPurchaseStruct());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LimitPurchaseStruct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.OperationsReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LimitPurchaseStruct() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LimitPurchaseStruct(LimitPurchaseStruct other) : this() {
      shopActivityId_ = other.shopActivityId_;
      showIndex_ = other.showIndex_;
      isBuy_ = other.isBuy_;
      endTimestamp_ = other.endTimestamp_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LimitPurchaseStruct Clone() {
      return new LimitPurchaseStruct(this);
    }

    /// <summary>Field number for the "shopActivityId" field.</summary>
    public const int ShopActivityIdFieldNumber = 1;
    private int shopActivityId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShopActivityId {
      get { return shopActivityId_; }
      set {
        shopActivityId_ = value;
      }
    }

    /// <summary>Field number for the "showIndex" field.</summary>
    public const int ShowIndexFieldNumber = 2;
    private int showIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShowIndex {
      get { return showIndex_; }
      set {
        showIndex_ = value;
      }
    }

    /// <summary>Field number for the "isBuy" field.</summary>
    public const int IsBuyFieldNumber = 3;
    private bool isBuy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsBuy {
      get { return isBuy_; }
      set {
        isBuy_ = value;
      }
    }

    /// <summary>Field number for the "endTimestamp" field.</summary>
    public const int EndTimestampFieldNumber = 4;
    /// <summary>
    /// Stored as a long and encoded under tag 32 (field 4, varint) with WriteInt64; no unit or
    /// range is enforced here.
    /// </summary>
    private long endTimestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long EndTimestamp {
      get { return endTimestamp_; }
      set {
        endTimestamp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LimitPurchaseStruct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LimitPurchaseStruct other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ShopActivityId != other.ShopActivityId) return false;
      if (ShowIndex != other.ShowIndex) return false;
      if (IsBuy != other.IsBuy) return false;
      if (EndTimestamp != other.EndTimestamp) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ShopActivityId != 0) hash ^= ShopActivityId.GetHashCode();
      if (ShowIndex != 0) hash ^= ShowIndex.GetHashCode();
      if (IsBuy != false) hash ^= IsBuy.GetHashCode();
      if (EndTimestamp != 0L) hash ^= EndTimestamp.GetHashCode();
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
      if (ShopActivityId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ShopActivityId);
      }
      if (ShowIndex != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ShowIndex);
      }
      if (IsBuy != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsBuy);
      }
      if (EndTimestamp != 0L) {
        output.WriteRawTag(32);
        output.WriteInt64(EndTimestamp);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ShopActivityId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopActivityId);
      }
      if (ShowIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShowIndex);
      }
      if (IsBuy != false) {
        size += 1 + 1;
      }
      if (EndTimestamp != 0L) {
        // ComputeInt64Size gives the varint length of the long: 1,000,000,000 exceeds 2^28, so it
        // needs 5 bytes and the field costs 6; a negative value needs 10.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndTimestamp);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LimitPurchaseStruct other) {
      if (other == null) {
        return;
      }
      if (other.ShopActivityId != 0) {
        ShopActivityId = other.ShopActivityId;
      }
      if (other.ShowIndex != 0) {
        ShowIndex = other.ShowIndex;
      }
      if (other.IsBuy != false) {
        IsBuy = other.IsBuy;
      }
      if (other.EndTimestamp != 0L) {
        EndTimestamp = other.EndTimestamp;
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
          case 8: {
            ShopActivityId = input.ReadInt32();
            break;
          }
          case 16: {
            ShowIndex = input.ReadInt32();
            break;
          }
          case 24: {
            IsBuy = input.ReadBool();
            break;
          }
          case 32: {
            EndTimestamp = input.ReadInt64();
            break;
          }
        }
      }
    }


  }

  public sealed partial class OperationsActStruct : pb::IMessage<OperationsActStruct> {
    /// <summary>
    /// OperationsActStruct carries an ActivityId, an OperationsActivtyType value, a Pic string and
    /// an optional SkipInstance submessage whose type comes from the Common schema.
    /// </summary>
    private static readonly pb::MessageParser<OperationsActStruct> _parser = new pb::MessageParser<OperationsActStruct>(() => new OperationsActStruct());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OperationsActStruct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.OperationsReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OperationsActStruct() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OperationsActStruct(OperationsActStruct other) : this() {
      activityId_ = other.activityId_;
      type_ = other.type_;
      pic_ = other.pic_;
      skip_ = other.skip_ != null ? other.skip_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OperationsActStruct Clone() {
      return new OperationsActStruct(this);
    }

    /// <summary>Field number for the "activityId" field.</summary>
    public const int ActivityIdFieldNumber = 1;
    private int activityId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActivityId {
      get { return activityId_; }
      set {
        activityId_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// Starts at NewPlayer, the value the rest of the class treats as unset: WriteTo omits it,
    /// GetHashCode skips it, and MergeFrom will not copy it from a source.
    /// </summary>
    private global::PB.OperationsActivtyType type_ = global::PB.OperationsActivtyType.NewPlayer;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.OperationsActivtyType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "pic" field.</summary>
    public const int PicFieldNumber = 3;
    /// <summary>
    /// Starts as the empty string rather than null, so the Pic.Length checks in WriteTo,
    /// CalculateSize and GetHashCode have a string to read.
    /// </summary>
    private string pic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Pic {
      get { return pic_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so the field can only be cleared by
        // assigning the empty string.
        pic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "skip" field.</summary>
    public const int SkipFieldNumber = 4;
    private global::PB.SkipInstance skip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.SkipInstance Skip {
      get { return skip_; }
      set {
        skip_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OperationsActStruct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OperationsActStruct other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ActivityId != other.ActivityId) return false;
      if (Type != other.Type) return false;
      if (Pic != other.Pic) return false;
      if (!object.Equals(Skip, other.Skip)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ActivityId != 0) hash ^= ActivityId.GetHashCode();
      // A Type of NewPlayer is left out of the hash, just as ActivityId 0, an empty Pic and a null
      // Skip are.
      if (Type != global::PB.OperationsActivtyType.NewPlayer) hash ^= Type.GetHashCode();
      if (Pic.Length != 0) hash ^= Pic.GetHashCode();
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
      if (ActivityId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ActivityId);
      }
      if (Type != global::PB.OperationsActivtyType.NewPlayer) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
      if (Pic.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Pic);
      }
      if (skip_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Skip);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ActivityId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivityId);
      }
      if (Type != global::PB.OperationsActivtyType.NewPlayer) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Pic.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its varint prefix, so a 10-character
        // ASCII Pic costs 1 + 1 + 10 = 12 bytes; characters outside ASCII take more than one byte
        // each.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Pic);
      }
      if (skip_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Skip);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OperationsActStruct other) {
      if (other == null) {
        return;
      }
      if (other.ActivityId != 0) {
        ActivityId = other.ActivityId;
      }
      // A source Type of NewPlayer does not overwrite the local Type, so a merge can only move
      // Type to some other member; likewise an empty source Pic keeps the local one.
      if (other.Type != global::PB.OperationsActivtyType.NewPlayer) {
        Type = other.Type;
      }
      if (other.Pic.Length != 0) {
        Pic = other.Pic;
      }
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
          case 8: {
            ActivityId = input.ReadInt32();
            break;
          }
          case 16: {
            // The int from the wire is cast without checking, so a number the enum does not name
            // is kept as that number and written back unchanged by WriteTo.
            Type = (global::PB.OperationsActivtyType) input.ReadEnum();
            break;
          }
          case 26: {
            // ReadString decodes the length-prefixed UTF-8 bytes; a later tag 26 replaces the
            // earlier string instead of appending to it.
            Pic = input.ReadString();
            break;
          }
          case 34: {
            // As with every singular submessage in this schema, a second tag 34 merges into the
            // existing Skip rather than replacing it.
            if (skip_ == null) {
              Skip = new global::PB.SkipInstance();
            }
            input.ReadMessage(Skip);
            break;
          }
        }
      }
    }


  }

  public sealed partial class GetOperationsPage : pb::IMessage<GetOperationsPage> {
    /// <summary>
    /// GetOperationsPage declares no fields; only unknown fields can give it content, so a freshly
    /// built instance encodes to zero bytes.
    /// </summary>
    private static readonly pb::MessageParser<GetOperationsPage> _parser = new pb::MessageParser<GetOperationsPage>(() => new GetOperationsPage());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetOperationsPage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.OperationsReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetOperationsPage() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetOperationsPage(GetOperationsPage other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetOperationsPage Clone() {
      return new GetOperationsPage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetOperationsPage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetOperationsPage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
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
    public void MergeFrom(GetOperationsPage other) {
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
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class GetOperationsPageRet : pb::IMessage<GetOperationsPageRet> {
    /// <summary>
    /// GetOperationsPageRet combines an optional ContSignInList submessage with two repeated lists,
    /// GoodsList of LimitPurchaseStruct and ActList of OperationsActStruct.
    /// </summary>
    private static readonly pb::MessageParser<GetOperationsPageRet> _parser = new pb::MessageParser<GetOperationsPageRet>(() => new GetOperationsPageRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetOperationsPageRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.OperationsReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetOperationsPageRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetOperationsPageRet(GetOperationsPageRet other) : this() {
      contSignInList_ = other.contSignInList_ != null ? other.contSignInList_.Clone() : null;
      goodsList_ = other.goodsList_.Clone();
      actList_ = other.actList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetOperationsPageRet Clone() {
      return new GetOperationsPageRet(this);
    }

    /// <summary>Field number for the "contSignInList" field.</summary>
    public const int ContSignInListFieldNumber = 1;
    private global::PB.ContSignInList contSignInList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ContSignInList ContSignInList {
      get { return contSignInList_; }
      set {
        contSignInList_ = value;
      }
    }

    /// <summary>Field number for the "goodsList" field.</summary>
    public const int GoodsListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2, length-delimited; each GoodsList element is written under its own tag 18.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.LimitPurchaseStruct> _repeated_goodsList_codec
        = pb::FieldCodec.ForMessage(18, global::PB.LimitPurchaseStruct.Parser);
    private readonly pbc::RepeatedField<global::PB.LimitPurchaseStruct> goodsList_ = new pbc::RepeatedField<global::PB.LimitPurchaseStruct>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.LimitPurchaseStruct> GoodsList {
      get { return goodsList_; }
    }

    /// <summary>Field number for the "actList" field.</summary>
    public const int ActListFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3, length-delimited, written once per ActList element.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.OperationsActStruct> _repeated_actList_codec
        = pb::FieldCodec.ForMessage(26, global::PB.OperationsActStruct.Parser);
    private readonly pbc::RepeatedField<global::PB.OperationsActStruct> actList_ = new pbc::RepeatedField<global::PB.OperationsActStruct>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.OperationsActStruct> ActList {
      get { return actList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetOperationsPageRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetOperationsPageRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(ContSignInList, other.ContSignInList)) return false;
      if(!goodsList_.Equals(other.goodsList_)) return false;
      if(!actList_.Equals(other.actList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (contSignInList_ != null) hash ^= ContSignInList.GetHashCode();
      hash ^= goodsList_.GetHashCode();
      hash ^= actList_.GetHashCode();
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
      // A present ContSignInList is written even when empty, as tag 10 followed by length 0, so a
      // reader can tell it from an absent one.
      if (contSignInList_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(ContSignInList);
      }
      goodsList_.WriteTo(output, _repeated_goodsList_codec);
      actList_.WriteTo(output, _repeated_actList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (contSignInList_ != null) {
        // For a ContSignInList whose own size is 20, this adds 1 for tag 10, 1 for the length
        // varint and 20 for the body, 22 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ContSignInList);
      }
      size += goodsList_.CalculateSize(_repeated_goodsList_codec);
      size += actList_.CalculateSize(_repeated_actList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetOperationsPageRet other) {
      if (other == null) {
        return;
      }
      if (other.contSignInList_ != null) {
        if (contSignInList_ == null) {
          ContSignInList = new global::PB.ContSignInList();
        }
        ContSignInList.MergeFrom(other.ContSignInList);
      }
      goodsList_.Add(other.goodsList_);
      actList_.Add(other.actList_);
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
            if (contSignInList_ == null) {
              ContSignInList = new global::PB.ContSignInList();
            }
            input.ReadMessage(ContSignInList);
            break;
          }
          case 18: {
            goodsList_.AddEntriesFrom(input, _repeated_goodsList_codec);
            break;
          }
          case 26: {
            actList_.AddEntriesFrom(input, _repeated_actList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ContSignIn : pb::IMessage<ContSignIn> {
    /// <summary>
    /// ContSignIn carries a single int, SignInIndex, under field 1.
    /// </summary>
    private static readonly pb::MessageParser<ContSignIn> _parser = new pb::MessageParser<ContSignIn>(() => new ContSignIn());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ContSignIn> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.OperationsReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContSignIn() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContSignIn(ContSignIn other) : this() {
      signInIndex_ = other.signInIndex_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContSignIn Clone() {
      return new ContSignIn(this);
    }

    /// <summary>Field number for the "signInIndex" field.</summary>
    public const int SignInIndexFieldNumber = 1;
    private int signInIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SignInIndex {
      get { return signInIndex_; }
      set {
        signInIndex_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ContSignIn);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ContSignIn other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SignInIndex != other.SignInIndex) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Leaves SignInIndex 0 out of the hash, so every default instance without unknown fields
      // hashes to 1.
      if (SignInIndex != 0) hash ^= SignInIndex.GetHashCode();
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
      if (SignInIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SignInIndex);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // SignInIndex 5 costs one tag byte plus one varint byte, 2 in all; 128 needs a two-byte
      // varint, so 3.
      if (SignInIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SignInIndex);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ContSignIn other) {
      if (other == null) {
        return;
      }
      if (other.SignInIndex != 0) {
        SignInIndex = other.SignInIndex;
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
          // Tag 8 is field 1 as a varint; the last occurrence on the wire wins.
          case 8: {
            SignInIndex = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ContSignInRet : pb::IMessage<ContSignInRet> {
    /// <summary>
    /// ContSignInRet holds two repeated ItemInstance lists, Award and CoinList, plus a SignInCount
    /// int.
    /// </summary>
    private static readonly pb::MessageParser<ContSignInRet> _parser = new pb::MessageParser<ContSignInRet>(() => new ContSignInRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ContSignInRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.OperationsReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContSignInRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContSignInRet(ContSignInRet other) : this() {
      award_ = other.award_.Clone();
      coinList_ = other.coinList_.Clone();
      signInCount_ = other.signInCount_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ContSignInRet Clone() {
      return new ContSignInRet(this);
    }

    /// <summary>Field number for the "award" field.</summary>
    public const int AwardFieldNumber = 1;
    /// <summary>
    /// Award and CoinList share the ItemInstance parser but use different codecs, tag 10 for field
    /// 1 and tag 18 for field 2, so elements of the two lists stay apart on the wire.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_award_codec
        = pb::FieldCodec.ForMessage(10, global::PB.ItemInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.ItemInstance> award_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> Award {
      get { return award_; }
    }

    /// <summary>Field number for the "coinList" field.</summary>
    public const int CoinListFieldNumber = 2;
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_coinList_codec
        = pb::FieldCodec.ForMessage(18, global::PB.ItemInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.ItemInstance> coinList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> CoinList {
      get { return coinList_; }
    }

    /// <summary>Field number for the "signInCount" field.</summary>
    public const int SignInCountFieldNumber = 3;
    private int signInCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SignInCount {
      get { return signInCount_; }
      set {
        signInCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ContSignInRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ContSignInRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!award_.Equals(other.award_)) return false;
      if(!coinList_.Equals(other.coinList_)) return false;
      if (SignInCount != other.SignInCount) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= award_.GetHashCode();
      hash ^= coinList_.GetHashCode();
      if (SignInCount != 0) hash ^= SignInCount.GetHashCode();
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
      award_.WriteTo(output, _repeated_award_codec);
      coinList_.WriteTo(output, _repeated_coinList_codec);
      if (SignInCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(SignInCount);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each list's CalculateSize sums one tag byte, the length varint and the element size for
      // every element; an empty list adds 0.
      size += award_.CalculateSize(_repeated_award_codec);
      size += coinList_.CalculateSize(_repeated_coinList_codec);
      if (SignInCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SignInCount);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ContSignInRet other) {
      if (other == null) {
        return;
      }
      award_.Add(other.award_);
      coinList_.Add(other.coinList_);
      if (other.SignInCount != 0) {
        SignInCount = other.SignInCount;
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
            award_.AddEntriesFrom(input, _repeated_award_codec);
            break;
          }
          case 18: {
            coinList_.AddEntriesFrom(input, _repeated_coinList_codec);
            break;
          }
          case 24: {
            SignInCount = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class LimitPurchaseSuc : pb::IMessage<LimitPurchaseSuc> {
    /// <summary>
    /// LimitPurchaseSuc pairs a ShopActivityId with a Sequence string.
    /// </summary>
    private static readonly pb::MessageParser<LimitPurchaseSuc> _parser = new pb::MessageParser<LimitPurchaseSuc>(() => new LimitPurchaseSuc());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LimitPurchaseSuc> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.OperationsReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LimitPurchaseSuc() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LimitPurchaseSuc(LimitPurchaseSuc other) : this() {
      shopActivityId_ = other.shopActivityId_;
      sequence_ = other.sequence_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LimitPurchaseSuc Clone() {
      return new LimitPurchaseSuc(this);
    }

    /// <summary>Field number for the "shopActivityId" field.</summary>
    public const int ShopActivityIdFieldNumber = 1;
    private int shopActivityId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShopActivityId {
      get { return shopActivityId_; }
      set {
        shopActivityId_ = value;
      }
    }

    /// <summary>Field number for the "sequence" field.</summary>
    public const int SequenceFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string, never null, so the Length checks elsewhere always have a string
    /// to read.
    /// </summary>
    private string sequence_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Sequence {
      get { return sequence_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so Sequence can only be cleared with
        // the empty string.
        sequence_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LimitPurchaseSuc);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LimitPurchaseSuc other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ShopActivityId != other.ShopActivityId) return false;
      // The string operator compares ordinally, so sequences differing only in letter case are
      // unequal.
      if (Sequence != other.Sequence) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ShopActivityId != 0) hash ^= ShopActivityId.GetHashCode();
      if (Sequence.Length != 0) hash ^= Sequence.GetHashCode();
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
      if (ShopActivityId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ShopActivityId);
      }
      if (Sequence.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Sequence);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ShopActivityId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopActivityId);
      }
      if (Sequence.Length != 0) {
        // A 6-character ASCII Sequence costs 1 tag byte, 1 length byte and 6 data bytes, 8 in all.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Sequence);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LimitPurchaseSuc other) {
      if (other == null) {
        return;
      }
      if (other.ShopActivityId != 0) {
        ShopActivityId = other.ShopActivityId;
      }
      if (other.Sequence.Length != 0) {
        Sequence = other.Sequence;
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
          case 8: {
            ShopActivityId = input.ReadInt32();
            break;
          }
          case 18: {
            // A later tag 18 replaces the earlier Sequence; the value goes through the property's
            // null check.
            Sequence = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class LimitPurchaseSucRet : pb::IMessage<LimitPurchaseSucRet> {
    /// <summary>
    /// LimitPurchaseSucRet holds a ShopActivityId and an IsBuy flag; IsBuy sits at field 2 here but
    /// at field 3 in LimitPurchaseStruct, so the flag does not carry over if bytes of one are
    /// parsed as the other.
    /// </summary>
    private static readonly pb::MessageParser<LimitPurchaseSucRet> _parser = new pb::MessageParser<LimitPurchaseSucRet>(() => new LimitPurchaseSucRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LimitPurchaseSucRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.OperationsReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LimitPurchaseSucRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LimitPurchaseSucRet(LimitPurchaseSucRet other) : this() {
      shopActivityId_ = other.shopActivityId_;
      isBuy_ = other.isBuy_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LimitPurchaseSucRet Clone() {
      return new LimitPurchaseSucRet(this);
    }

    /// <summary>Field number for the "shopActivityId" field.</summary>
    public const int ShopActivityIdFieldNumber = 1;
    private int shopActivityId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShopActivityId {
      get { return shopActivityId_; }
      set {
        shopActivityId_ = value;
      }
    }

    /// <summary>Field number for the "isBuy" field.</summary>
    public const int IsBuyFieldNumber = 2;
    private bool isBuy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsBuy {
      get { return isBuy_; }
      set {
        isBuy_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LimitPurchaseSucRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LimitPurchaseSucRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ShopActivityId != other.ShopActivityId) return false;
      if (IsBuy != other.IsBuy) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ShopActivityId != 0) hash ^= ShopActivityId.GetHashCode();
      if (IsBuy != false) hash ^= IsBuy.GetHashCode();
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
      if (ShopActivityId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ShopActivityId);
      }
      if (IsBuy != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsBuy);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ShopActivityId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShopActivityId);
      }
      if (IsBuy != false) {
        // A true IsBuy always costs two bytes, the tag and a one-byte varint.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LimitPurchaseSucRet other) {
      if (other == null) {
        return;
      }
      if (other.ShopActivityId != 0) {
        ShopActivityId = other.ShopActivityId;
      }
      if (other.IsBuy != false) {
        IsBuy = other.IsBuy;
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
          // Both fields are varints; the last occurrence of each tag wins.
          case 8: {
            ShopActivityId = input.ReadInt32();
            break;
          }
          case 16: {
            IsBuy = input.ReadBool();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CurrLimitPurchase : pb::IMessage<CurrLimitPurchase> {
    /// <summary>
    /// CurrLimitPurchase declares no fields, so its encoding consists only of whatever unknown
    /// fields it holds.
    /// </summary>
    private static readonly pb::MessageParser<CurrLimitPurchase> _parser = new pb::MessageParser<CurrLimitPurchase>(() => new CurrLimitPurchase());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CurrLimitPurchase> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.OperationsReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CurrLimitPurchase() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CurrLimitPurchase(CurrLimitPurchase other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CurrLimitPurchase Clone() {
      return new CurrLimitPurchase(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CurrLimitPurchase);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CurrLimitPurchase other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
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
    public void MergeFrom(CurrLimitPurchase other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag goes to the default branch and is kept as an unknown field.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class CurrLimitPurchaseRet : pb::IMessage<CurrLimitPurchaseRet> {
    /// <summary>
    /// CurrLimitPurchaseRet wraps a single repeated LimitPurchaseStruct list, GoodsList.
    /// </summary>
    private static readonly pb::MessageParser<CurrLimitPurchaseRet> _parser = new pb::MessageParser<CurrLimitPurchaseRet>(() => new CurrLimitPurchaseRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CurrLimitPurchaseRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.OperationsReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CurrLimitPurchaseRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CurrLimitPurchaseRet(CurrLimitPurchaseRet other) : this() {
      // Cloning the list clones each LimitPurchaseStruct, so the copy's goods can be edited
      // independently.
      goodsList_ = other.goodsList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CurrLimitPurchaseRet Clone() {
      return new CurrLimitPurchaseRet(this);
    }

    /// <summary>Field number for the "goodsList" field.</summary>
    public const int GoodsListFieldNumber = 1;
    /// <summary>
    /// Here GoodsList is field 1, so its codec uses tag 10, whereas GetOperationsPageRet carries
    /// the same element type as field 2 with tag 18; the bytes of one message do not decode as the
    /// other's list.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.LimitPurchaseStruct> _repeated_goodsList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.LimitPurchaseStruct.Parser);
    private readonly pbc::RepeatedField<global::PB.LimitPurchaseStruct> goodsList_ = new pbc::RepeatedField<global::PB.LimitPurchaseStruct>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.LimitPurchaseStruct> GoodsList {
      get { return goodsList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CurrLimitPurchaseRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CurrLimitPurchaseRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!goodsList_.Equals(other.goodsList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= goodsList_.GetHashCode();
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
      // Writes every element under tag 10 in list order; an empty list writes nothing, leaving
      // only unknown fields.
      goodsList_.WriteTo(output, _repeated_goodsList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Sums, per element, the tag byte, the length varint and the element's own size.
      size += goodsList_.CalculateSize(_repeated_goodsList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CurrLimitPurchaseRet other) {
      if (other == null) {
        return;
      }
      // Appends the source's goods after the local ones, so merging a source of two goods into a
      // list of four leaves six.
      goodsList_.Add(other.goodsList_);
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
          // Each tag 10 adds one parsed LimitPurchaseStruct to the end of the list.
          case 10: {
            goodsList_.AddEntriesFrom(input, _repeated_goodsList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class PreviewNewBook : pb::IMessage<PreviewNewBook> {
    /// <summary>
    /// PreviewNewBook carries a single int, ActivityId, under field 1.
    /// </summary>
    private static readonly pb::MessageParser<PreviewNewBook> _parser = new pb::MessageParser<PreviewNewBook>(() => new PreviewNewBook());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PreviewNewBook> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.OperationsReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreviewNewBook() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreviewNewBook(PreviewNewBook other) : this() {
      activityId_ = other.activityId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreviewNewBook Clone() {
      return new PreviewNewBook(this);
    }

    /// <summary>Field number for the "activityId" field.</summary>
    public const int ActivityIdFieldNumber = 1;
    private int activityId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActivityId {
      get { return activityId_; }
      set {
        activityId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PreviewNewBook);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PreviewNewBook other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ActivityId != other.ActivityId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ActivityId != 0) hash ^= ActivityId.GetHashCode();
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
      if (ActivityId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ActivityId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // ActivityId 1000 is a two-byte varint, so the field costs 3 bytes with its tag.
      if (ActivityId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActivityId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PreviewNewBook other) {
      if (other == null) {
        return;
      }
      // A source ActivityId of 0 leaves the local value unchanged.
      if (other.ActivityId != 0) {
        ActivityId = other.ActivityId;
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
          // The last tag 8 on the wire sets ActivityId.
          case 8: {
            ActivityId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class PreviewNewBookRet : pb::IMessage<PreviewNewBookRet> {
    /// <summary>
    /// PreviewNewBookRet carries a single Pic string under field 1, tag 10.
    /// </summary>
    private static readonly pb::MessageParser<PreviewNewBookRet> _parser = new pb::MessageParser<PreviewNewBookRet>(() => new PreviewNewBookRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PreviewNewBookRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.OperationsReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreviewNewBookRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreviewNewBookRet(PreviewNewBookRet other) : this() {
      pic_ = other.pic_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PreviewNewBookRet Clone() {
      return new PreviewNewBookRet(this);
    }

    /// <summary>Field number for the "pic" field.</summary>
    public const int PicFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string, never null, so the Length checks below always have a string to
    /// read.
    /// </summary>
    private string pic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Pic {
      get { return pic_; }
      set {
        // CheckNotNull throws ArgumentNullException for null; assign the empty string to clear Pic
        // instead.
        pic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PreviewNewBookRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PreviewNewBookRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Pic is compared ordinally with the string operator, then unknown fields decide.
      if (Pic != other.Pic) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Pic.Length != 0) hash ^= Pic.GetHashCode();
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
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Counts UTF-8 bytes plus the length prefix: a 200-byte Pic needs a two-byte length varint,
      // so the field costs 1 + 2 + 200 = 203 bytes.
      if (Pic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Pic);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PreviewNewBookRet other) {
      if (other == null) {
        return;
      }
      // An empty source Pic leaves the local one in place, so merging cannot clear it.
      if (other.Pic.Length != 0) {
        Pic = other.Pic;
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
          // A later tag 10 replaces the earlier Pic rather than appending to it.
          case 10: {
            Pic = input.ReadString();
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
