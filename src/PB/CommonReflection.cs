/*
 * Registers the protobuf schema for protocol/Common.proto with the Google.Protobuf runtime, and
 * defines the Request message that is read and written against it. CommonReflection's static
 * constructor turns an embedded base64 blob into a FileDescriptor. It then binds each listed enum
 * and message CLR type, with its parser and property names, to that descriptor by position.
 * Request reaches its own MessageDescriptor through CommonReflection.Descriptor, so the first use
 * of Request.Descriptor triggers that setup. Request writes itself with WriteTo and CalculateSize
 * and reads with MergeFrom(CodedInputStream), which Parser drives; fields it does not recognise
 * are kept so they survive a read-then-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>Holder for reflection information generated from protocol/Common.proto</summary>
  public static class CommonReflection {

    #region Descriptor
    /// <summary>File descriptor for protocol/Common.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The runtime runs the static constructor before this getter's first use, so callers never
      // see the field before it is assigned.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, in the static constructor, and only read after that.
    /// </summary>
    static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Two steps in this order: decode the embedded bytes, then build and register the descriptor
    /// from them.
    /// </summary>
    static CommonReflection() {
      // The pieces are joined and base64-decoded into the serialized descriptor bytes. A malformed
      // string would throw FormatException inside this type initializer, and every later use of
      // CommonReflection would then fail with TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVwcm90b2NvbC9Db21tb24ucHJvdG8SD1Byb3RvYnVmLkNvbW1vbiI7CgdS",
            "ZXF1ZXN0EhAKCHNlcXVlbmNlGAEgASgFEg0KBXRva2VuGAIgASgJEg8KB3Bh",
            "eWxvYWQYAyABKAwiUQoIUmVzcG9uc2USEAoIc2VxdWVuY2UYASABKAUSEQoJ",
            "ZXJyb3JDb2RlGAIgASgFEg8KB21lc3NhZ2UYAyABKAkSDwoHcGF5bG9hZBgE",
            "IAEoDCItCgpFbmNyeXB0aW9uEg4KBm1ldGhvZBgBIAEoBRIPCgdwYXlsb2Fk",
            "GAIgASgMIi4KC0NvbXByZXNzaW9uEg4KBm1ldGhvZBgBIAEoBRIPCgdwYXls",
            "b2FkGAIgASgMIkAKDkNoYXJhY3RlckNsb3RoEhYKDmN1cnJlbnRDbG90aElk",
            "GAEgASgFEhYKDmRlZmF1bHRDbG90aElkGAIgASgFIikKCkl0ZW1SZXdhcmQS",
            "DgoGaXRlbUlkGAEgASgFEgsKA251bRgCIAEoBSKbAQoMQ29tbW9uUmV3YXJk",
            "EikKBHR5cGUYASABKA4yGy5Qcm90b2J1Zi5Db21tb24uUmV3YXJkVHlwZRIp",
            "CgRpdGVtGAIgASgLMhsuUHJvdG9idWYuQ29tbW9uLkl0ZW1SZXdhcmQSNQoK",
            "Y29sbGVjdGlvbhgDIAEoCzIhLlByb3RvYnVmLkNvbW1vbi5Db2xsZWN0aW9u",
            "UmV3YXJkIkMKCUF2Z1Jld2FyZBIVCg10aHVtYm5haWxOYW1lGAEgASgJEhIK",
            "CnJld2FyZE5hbWUYAiABKAkSCwoDbnVtGAMgASgFImEKEENvbGxlY3Rpb25S",
            "ZXdhcmQSNwoOY29sbGVjdGlvblR5cGUYASABKA4yHy5Qcm90b2J1Zi5Db21t",
            "b24uQ29sbGVjdGlvblR5cGUSFAoMY29sbGVjdGlvbklkGAIgASgFIuUBCgxC",
            "b29rU2F2ZUluZm8SEQoJc2F2ZUluZGV4GAEgASgFEhYKDmN1cnJlbnRDaGFw",
            "dGVyGAIgASgFEjkKEWN1cnJlbnRDaGFwdGVyRW5kGAMgASgOMh4uUHJvdG9i",
            "dWYuQ29tbW9uLlN0b3J5T3ZlclR5cGUSNAoIaW50aW1hdGUYBCADKAsyIi5Q",
            "cm90b2J1Zi5Db21tb24uQ2hhcmFjdGVySW50aW1hdGUSOQoPY2hhcHRlcklu",
            "dGltYXRlGAUgAygLMiAuUHJvdG9idWYuQ29tbW9uLkNoYXB0ZXJJbnRpbWF0",
            "ZSJhCg9DaGFwdGVySW50aW1hdGUSEQoJY2hhcHRlcklkGAEgASgFEjsKD2No",
            "YXB0ZXJJbnRpbWF0ZRgCIAMoCzIiLlByb3RvYnVmLkNvbW1vbi5DaGFyYWN0",
            "ZXJJbnRpbWF0ZSJtChFDaGFyYWN0ZXJJbnRpbWF0ZRIMCgRuYW1lGAEgASgJ",
            "EhMKC21heEludGltYXRlGAIgASgFEhQKDHVzZXJJbnRpbWF0ZRgDIAEoBRIR",
            "CglyZXNTZXJpZXMYBCABKAkSDAoEaWNvbhgFIAEoCSKgAgoSQ29sbGVjdGlv",
            "bkl0ZW1JbmZvEi0KBHR5cGUYASABKA4yHy5Qcm90b2J1Zi5Db21tb24uQ29s",
            "bGVjdGlvblR5cGUSCgoCaWQYAiABKAUSDAoEbmFtZRgDIAEoCRIRCgl0aHVt",
            "Ym5haWwYBCABKAkSDAoEdGlwcxgFIAEoCRISCgp1bmxvY2tUaXBzGAYgASgJ",
            "EjEKBnN0YXR1cxgHIAEoDjIhLlByb3RvYnVmLkNvbW1vbi5Db2xsZWN0aW9u",
            "U3RhdHVzEi0KCU5ld1N0YXR1cxgIIAEoDjIaLlByb3RvYnVmLkNvbW1vbi5O",
            "ZXdTdGF0dXMSEwoLY2hhcmFjdGVySWQYCSABKAUSFQoNcmVzU2VyaWVzTmFt",
            "ZRgKIAEoCSJwCghJdGVtSW5mbxIOCgZpdGVtSWQYASABKAUSCwoDbnVtGAIg",
            "ASgFEhAKCGl0ZW1OYW1lGAMgASgJEhAKCGl0ZW1JY29uGAQgASgJEgwKBHRp",
            "cHMYBSABKAkSFQoNcmVzU2VyaWVzTmFtZRgGIAEoCSLBAQoWQ29tbW9uQ29s",
            "bGVjdGlvblN0cnVjdBItCgR0eXBlGAEgASgOMh8uUHJvdG9idWYuQ29tbW9u",
            "LkNvbGxlY3Rpb25UeXBlEgoKAmlkGAIgASgFEgwKBG5hbWUYAyABKAkSDAoE",
            "dGlwcxgEIAEoCRISCgp1bmxvY2tUaXBzGAUgASgJEhUKDXJlc1Nlcmllc05h",
            "bWUYBiABKAkSEAoIc2hvd0ljb24YByABKAkSEwoLY2hhcmFjdGVySWQYCCAB",
            "KAUiiQEKEkF3YXJkUGFja2FnZVN0cnVjdBIKCgJpZBgBIAEoBRIMCgRuYW1l",
            "GAIgASgJEgwKBHRpcHMYAyABKAkSNAoJYXdhcmRMaXN0GAQgAygLMiEuUHJv",
            "dG9idWYuQ29tbW9uLkNvbW1vblByb3BTdHJ1Y3QSFQoNcmVzU2VyaWVzTmFt",
            "ZRgFIAEoCSLgAQoQQ29tbW9uUHJvcFN0cnVjdBIuCglhd2FyZFR5cGUYASAB",
            "KA4yGy5Qcm90b2J1Zi5Db21tb24uUmV3YXJkVHlwZRInCgRpdGVtGAIgASgL",
            "MhkuUHJvdG9idWYuQ29tbW9uLkl0ZW1JbmZvEjsKCmNvbGxlY3Rpb24YAyAB",
            "KAsyJy5Qcm90b2J1Zi5Db21tb24uQ29tbW9uQ29sbGVjdGlvblN0cnVjdBI2",
            "Cglhd2FyZFBhY2sYBCABKAsyIy5Qcm90b2J1Zi5Db21tb24uQXdhcmRQYWNr",
            "YWdlU3RydWN0IsMBChBDb21tb25JdGVtU3RydWN0EgoKAmlkGAEgASgFEikK",
            "BHR5cGUYAiABKA4yGy5Qcm90b2J1Zi5Db21tb24uUmV3YXJkVHlwZRI3Cg5j",
            "b2xsZWN0aW9uVHlwZRgDIAEoDjIfLlByb3RvYnVmLkNvbW1vbi5Db2xsZWN0",
            "aW9uVHlwZRIMCgRuYW1lGAQgASgJEgwKBHRpcHMYBSABKAkSFQoNcmVzU2Vy",
            "aWVzTmFtZRgGIAEoCRIMCgRpY29uGAcgASgJIl0KDFNraXBJbnN0YW5jZRIr",
            "Cghza2lwVHlwZRgBIAEoDjIZLlByb3RvYnVmLkNvbW1vbi5Ta2lwVHlwZRIP",
            "CgdqdW1wTnVtGAIgASgFEg8KB2p1bXBTdHIYAyABKAkqLAoIQ29pblR5cGUS",
            "BwoDS2V5EAASCwoHRGlhbW9uZBABEgoKBlRpY2tldBACKjgKClJld2FyZFR5",
            "cGUSCAoESXRlbRAAEg4KCkNvbGxlY3Rpb24QARIQCgxBd2FyZFBhY2thZ2UQ",
            "AipwCg5Db2xsZWN0aW9uVHlwZRIJCgVOb1VzZRAAEgYKAkNHEAESCQoFVm9p",
            "Y2UQAhIOCgpQaG90b0ZyYW1lEAMSCQoFU3RvcnkQBBIJCgVHb29kcxAFEgsK",
            "B0Nsb3RoZXMQBhINCglIZWFkRnJhbWUQBypMChBDb2xsZWN0aW9uU3RhdHVz",
            "EgwKCFVubG9ja2VkEAASDwoLRGlhbW9uZExvY2sQARINCglOb3RPYnRhaW4Q",
            "AhIKCgZPYnRhaW4QAyolCgpXZWFyU3RhdHVzEgsKB1dlYXJPZmYQABIKCgZX",
            "ZWFyT24QASpUCg1TdG9yeU92ZXJUeXBlEgsKB05vdE92ZXIQABIKCgZOb3Jt",
            "YWwQARIMCghBYm5vcm1hbBACEgkKBVN0YXJ0EAMSEQoNRXh0cmFTdG9yeUVu",
            "ZBAEKjQKDkNoYXB0ZXJFbmRUeXBlEgoKBk5vdEVuZBAAEggKBE92ZXIQARIM",
            "CghOb3RTdGFydBADKjUKDkV4dHJhU3RvcnlUeXBlEhMKD0NvbGxlY3Rpb25T",
            "dG9yeRAAEg4KCkdvb2RzU3RvcnkQASo/CgtDaGFwdGVyVHlwZRIVChFDaGFw",
            "dGVyVHlwZU5vcm1hbBAAEhkKFUNoYXB0ZXJUeXBlRXh0cmFTdG9yeRABKiIK",
            "CU5ld1N0YXR1cxIKCgZOZXdPZmYQABIJCgVOZXdPbhABKjIKDlJhbmtSZXdh",
            "cmRUeXBlEg8KC0Jhc2VkUmV3YXJkEAASDwoLRXh0cmFSZXdhcmQQASpGCg9S",
            "ZXdhcmRHcm91cFR5cGUSDAoIVG95R2FjaGEQABIVChFDaGFwdGVyU2V0dGxl",
            "bWVudBABEg4KClBsYXlHcm91bmQQAiqpAQoIU2tpcFR5cGUSDgoKQm9va0Rl",
            "dGFpbBAAEhIKDkJvb2tDb2xsZWN0aW9uEAESEQoNQ2hhcmFjdGVyUmFuaxAC",
            "Eg0KCUNsb3RoTGlzdBADEg8KC1NpbmdsZUNsb3RoEAQSCAoEU2hvcBAFEgYK",
            "Akg1EAYSDgoKQWN0aXZlTGlzdBAHEhAKDEFjdGl2ZURldGFpbBAIEhIKDlBy",
            "ZXZpZXdOZXdCb29rEAlCJgoUY29tLmxncmFzcy5sb3Zld29ybGRaCWxvdmV3",
            "b3JsZKoCAlBCYgZwcm90bzM="));
      // The empty array means this descriptor depends on no other file. Enum types in the first
      // array and message infos in the second are matched to the descriptor's declarations by
      // position, so their order must follow it. In each message info, the property names must
      // follow field order, and the three nulls mean no oneofs, no nested enums and no nested
      // message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PB.CoinType), typeof(global::PB.RewardType), typeof(global::PB.CollectionType), typeof(global::PB.CollectionStatus), typeof(global::PB.WearStatus), typeof(global::PB.StoryOverType), typeof(global::PB.ChapterEndType), typeof(global::PB.ExtraStoryType), typeof(global::PB.ChapterType), typeof(global::PB.NewStatus), typeof(global::PB.RankRewardType), typeof(global::PB.RewardGroupType), typeof(global::PB.SkipType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.Request), global::PB.Request.Parser, new[]{ "Sequence", "Token", "Payload" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.Response), global::PB.Response.Parser, new[]{ "Sequence", "ErrorCode", "Message", "Payload" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.Encryption), global::PB.Encryption.Parser, new[]{ "Method", "Payload" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.Compression), global::PB.Compression.Parser, new[]{ "Method", "Payload" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.CharacterCloth), global::PB.CharacterCloth.Parser, new[]{ "CurrentClothId", "DefaultClothId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ItemReward), global::PB.ItemReward.Parser, new[]{ "ItemId", "Num" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.CommonReward), global::PB.CommonReward.Parser, new[]{ "Type", "Item", "Collection" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.AvgReward), global::PB.AvgReward.Parser, new[]{ "ThumbnailName", "RewardName", "Num" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.CollectionReward), global::PB.CollectionReward.Parser, new[]{ "CollectionType", "CollectionId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.BookSaveInfo), global::PB.BookSaveInfo.Parser, new[]{ "SaveIndex", "CurrentChapter", "CurrentChapterEnd", "Intimate", "ChapterIntimate" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ChapterIntimate), global::PB.ChapterIntimate.Parser, new[]{ "ChapterId", "ChapterIntimate_" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.CharacterIntimate), global::PB.CharacterIntimate.Parser, new[]{ "Name", "MaxIntimate", "UserIntimate", "ResSeries", "Icon" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.CollectionItemInfo), global::PB.CollectionItemInfo.Parser, new[]{ "Type", "Id", "Name", "Thumbnail", "Tips", "UnlockTips", "Status", "NewStatus", "CharacterId", "ResSeriesName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ItemInfo), global::PB.ItemInfo.Parser, new[]{ "ItemId", "Num", "ItemName", "ItemIcon", "Tips", "ResSeriesName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.CommonCollectionStruct), global::PB.CommonCollectionStruct.Parser, new[]{ "Type", "Id", "Name", "Tips", "UnlockTips", "ResSeriesName", "ShowIcon", "CharacterId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.AwardPackageStruct), global::PB.AwardPackageStruct.Parser, new[]{ "Id", "Name", "Tips", "AwardList", "ResSeriesName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.CommonPropStruct), global::PB.CommonPropStruct.Parser, new[]{ "AwardType", "Item", "Collection", "AwardPack" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.CommonItemStruct), global::PB.CommonItemStruct.Parser, new[]{ "Id", "Type", "CollectionType", "Name", "Tips", "ResSeriesName", "Icon" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.SkipInstance), global::PB.SkipInstance.Parser, new[]{ "SkipType", "JumpNum", "JumpStr" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// The debugger shows the JSON text from ToString; nq drops the surrounding quotes.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class Request : pb::IMessage<Request> {
    /// <summary>
    /// One shared parser; the factory lambda hands every parse a fresh Request, so parsed messages
    /// share no state.
    /// </summary>
    private static readonly pb::MessageParser<Request> _parser = new pb::MessageParser<Request>(() => new Request());
    /// <summary>
    /// Stays null until an unrecognised field is read or merged in; every method below checks for
    /// null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// The field initializers leave Sequence at 0, Token at "" and Payload at ByteString.Empty, the
    /// proto3 defaults.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Request() {
    }

    /// <summary>
    /// Clone relies on this constructor to copy every field, including the unknown ones.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Request(Request other) : this() {
      sequence_ = other.sequence_;
      token_ = other.token_;
      // The copy and the original refer to the same ByteString; ByteString is immutable, so
      // neither can alter the other's payload through it.
      payload_ = other.payload_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// The library's ParseFrom methods on this parser create a Request and fill it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Request> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties Request to the first message declared in the embedded descriptor, matching
      // the first entry of the message array passed to FromGeneratedCode.
      get { return global::PB.CommonReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// The explicit interface member lets code holding only an IMessage reach the same static
    /// descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Request Clone() {
      return new Request(this);
    }

    /// <summary>Field number for the "sequence" field.</summary>
    public const int SequenceFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default, so a zero Sequence is never written and never overwrites
    /// anything during a merge.
    /// </summary>
    private int sequence_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sequence {
      get { return sequence_; }
      set {
        sequence_ = value;
      }
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 2;
    private string token_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Token {
      get { return token_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so the Token.Length checks below
        // never meet a null.
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "payload" field.</summary>
    public const int PayloadFieldNumber = 3;
    private pb::ByteString payload_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Payload {
      get { return payload_; }
      set {
        // Null is refused as for Token, keeping the Payload.Length checks below free of null.
        payload_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any object that is not a Request, and the typed overload then
      // returns false.
      return Equals(other as Request);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Request other) {
      // Null never equals a message; the same instance is equal at once, without comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Sequence != other.Sequence) return false;
      // String inequality compares contents, not references.
      if (Token != other.Token) return false;
      // ByteString overloads != to compare the bytes, so two instances holding the same payload
      // count as equal.
      if (Payload != other.Payload) return false;
      // The static object.Equals counts two null unknown-field sets as equal, so messages without
      // extra fields are not told apart here.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only fields that differ from their defaults, so messages
      // that Equals finds equal hash alike; an all-default Request hashes to 1.
      int hash = 1;
      if (Sequence != 0) hash ^= Sequence.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      if (Payload.Length != 0) hash ^= Payload.GetHashCode();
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
      // Each tag is the field number shifted left three bits, OR the wire type: 1<<3|0 gives 8 for
      // the varint Sequence, and 2<<3|2 and 3<<3|2 give 18 and 26 for length-delimited Token and
      // Payload. Fields at their defaults are skipped, so an all-default Request with no unknown
      // fields writes nothing.
      if (Sequence != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Sequence);
      }
      if (Token.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Token);
      }
      if (Payload.Length != 0) {
        output.WriteRawTag(26);
        output.WriteBytes(Payload);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after the known ones, so a message read and written again
        // keeps them.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The total must match byte for byte what WriteTo emits. The leading 1 in each term is the
      // single tag byte that field numbers below 16 need. Sequence 5 gives 1 + 1 = 2 bytes; Token
      // "ab" gives 1 + 1 length byte + 2 = 4 bytes. A negative Sequence costs 1 + 10, because
      // negative int32 values are written as sign-extended 64-bit varints.
      int size = 0;
      if (Sequence != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sequence);
      }
      if (Token.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (Payload.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Payload);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merging ignores a null other. Only fields that are non-default in other overwrite this
    /// message, so a zero Sequence or an empty Token in other can never clear a value already set
    /// here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Request other) {
      if (other == null) {
        return;
      }
      if (other.Sequence != 0) {
        Sequence = other.Sequence;
      }
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      if (other.Payload.Length != 0) {
        Payload = other.Payload;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // The loop reads tags until ReadTag returns 0 at the end of input. When a field number
      // appears twice, the later value overwrites the earlier one.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // Any tag not matched below lands here, including a known field with an unexpected wire
          // type: field 1 sent length-delimited arrives as tag 10 rather than 8.
          default:
            // MergeFieldFrom consumes that field's value from the input and keeps it, so the loop
            // resumes at the next tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Sequence = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString decodes the length-prefixed UTF-8 bytes; the setter then applies its null
            // check.
            Token = input.ReadString();
            break;
          }
          case 26: {
            // ReadBytes reads the length prefix and then that many bytes into a new ByteString.
            Payload = input.ReadBytes();
            break;
          }
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
