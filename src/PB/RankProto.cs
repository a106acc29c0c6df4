/*
 * Builds the protobuf file descriptor for a group of rank, guard, visit and discussion messages,
 * and implements one of those messages, VisitFriendStruct, which holds an int32 id and three
 * strings. RankReflection's static constructor parses the embedded descriptor bytes once and links
 * them to ItemReflection.Descriptor. It then pairs each listed CLR type with the descriptor's
 * messages by position, which is why VisitFriendStruct finds its own descriptor at
 * MessageTypes[0]. VisitFriendStruct is sized by CalculateSize, written by WriteTo and read by
 * MergeFrom over a CodedInputStream, and it keeps unrecognised fields in _unknownFields so they
 * survive a read-then-write round trip. Fields holding 0 or an empty string are never written, so
 * after parsing they cannot be told apart from fields that were never set.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>
  /// RankReflection holds only the shared descriptor; message classes reach it through their static
  /// Descriptor properties instead of building their own.
  /// </summary>
  public static class RankReflection {

    #region Descriptor
    /// <summary>
    /// Reading this property runs the static constructor on first use of the class; the CLR runs
    /// that constructor once, so every caller gets the same descriptor instance.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor and never changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// ItemReflection.Descriptor is read inside this constructor, so the Item descriptor is built
    /// first. If parsing the bytes fails here, the error surfaces as a TypeInitializationException
    /// on any later access to RankReflection.
    /// </summary>
    static RankReflection() {
      // The chunks are joined into one base64 string and decoded into the serialized descriptor
      // bytes. Their content must stay in step with the message classes and the type list below,
      // since those are matched to it by position and by name.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNwcm90b2NvbC9SYW5rLnByb3RvEg1Qcm90b2J1Zi5SYW5rGhNwcm90b2Nv",
            "bC9JdGVtLnByb3RvImkKEVZpc2l0RnJpZW5kU3RydWN0EhMKC2NoYXJhY3Rl",
            "cklkGAEgASgFEhUKDWNoYXJhY3Rlck5hbWUYAiABKAkSEQoJdGh1bWJuYWls",
            "GAMgASgJEhUKDXJlc1Nlcmllc05hbWUYBCABKAkiHwoLVmlzaXRGcmllbmQS",
            "EAoIZ2xvYmFsSWQYASABKAQiSQoOVmlzaXRGcmllbmRSZXQSNwoNY2hhcmFj",
            "dGVyTGlzdBgBIAMoCzIgLlByb3RvYnVmLlJhbmsuVmlzaXRGcmllbmRTdHJ1",
            "Y3QiUwoUVmlzaXRDaGFyYWN0ZXJTdHJ1Y3QSDwoHYmFja1BpYxgBIAEoCRIT",
            "CgtjbG90aGVzTmFtZRgCIAEoCRIVCg1yZXNTZXJpZXNOYW1lGAMgASgJIj0K",
            "FFZpc2l0RnJpZW5kQ2hhcmFjdGVyEhAKCGdsb2JhbElkGAEgASgEEhMKC2No",
            "YXJhY3RlcklkGAIgASgFImgKF1Zpc2l0RnJpZW5kQ2hhcmFjdGVyUmV0EhMK",
            "C2NoYXJhY3RlcklkGAEgASgFEjgKC2Nsb3RoZXNMaXN0GAIgAygLMiMuUHJv",
            "dG9idWYuUmFuay5WaXNpdENoYXJhY3RlclN0cnVjdCKFAQoPR3VhcmRJdGVt",
            "U3RydWN0Eg4KBml0ZW1JZBgBIAEoBRILCgNudW0YAiABKAUSEAoIaXRlbU5h",
            "bWUYAyABKAkSEAoIc2hvd0ljb24YBCABKAkSDAoEdGlwcxgFIAEoCRIUCgxh",
            "dHRyaWJ1dGVOdW0YBiABKAUSDQoFcHJpY2UYByABKAUiEQoPQm9va1JhbmtS",
            "ZXF1ZXN0IjwKC0Jvb2tSYW5rUmV0Ei0KCHJhbmtMaXN0GAEgAygLMhsuUHJv",
            "dG9idWYuUmFuay5Cb29rUmFua0l0ZW0ihgEKDEJvb2tSYW5rSXRlbRIRCgly",
            "YW5rSW5kZXgYASABKAUSDgoGYm9va0lkGAIgASgFEhIKCmd1YXJkVmFsdWUY",
            "AyABKAUSFgoOYm9va1Nlcmllc05hbWUYBCABKAkSEAoIYm9va05hbWUYBSAB",
            "KAkSFQoNYm9va1RodW1ibmFpbBgGIAEoCSIlChNDaGFyYWN0ZXJSYW5rSW5C",
            "b29rEg4KBmJvb2tJZBgBIAEoBSJMChZDaGFyYWN0ZXJSYW5rSW5Cb29rUmV0",
            "EjIKCHJhbmtMaXN0GAEgAygLMiAuUHJvdG9idWYuUmFuay5DaGFyYWN0ZXJS",
            "YW5rSXRlbSJNCg1DaGFyYWN0ZXJSYW5rEi4KBHR5cGUYASABKA4yIC5Qcm90",
            "b2J1Zi5SYW5rLkNoYXJhY3RlclJhbmtUeXBlEgwKBHRpbWUYAiABKAkiiQIK",
            "EENoYXJhY3RlclJhbmtSZXQSLgoEdHlwZRgBIAEoDjIgLlByb3RvYnVmLlJh",
            "bmsuQ2hhcmFjdGVyUmFua1R5cGUSDAoEdGltZRgCIAEoCRIyCghyYW5rTGlz",
            "dBgDIAMoCzIgLlByb3RvYnVmLlJhbmsuQ2hhcmFjdGVyUmFua0l0ZW0SFQoN",
            "Y2hhcmFjdGVyTmFtZRgEIAEoCRIRCgl0aHVtYm5haWwYBSABKAkSFQoNcmVz",
            "U2VyaWVzTmFtZRgGIAEoCRJCCg9yYW5rSGlzdG9yeUxpc3QYByADKAsyKS5Q",
            "cm90b2J1Zi5SYW5rLkNoYXJhY3RlclJhbmtIaXN0b3J5U3RydWN0IkUKGkNo",
            "YXJhY3RlclJhbmtIaXN0b3J5U3RydWN0EhMKC3Nob3dDb250ZW50GAEgASgJ",
            "EhIKCmtleUNvbnRlbnQYAiABKAki3gEKEUNoYXJhY3RlclJhbmtJdGVtEhEK",
            "CXJhbmtJbmRleBgBIAEoBRITCgtjaGFyYWN0ZXJJZBgCIAEoBRIVCg1hbGxH",
            "dWFyZFZhbHVlGAMgASgFEhQKDG15R3VhcmRWYWx1ZRgEIAEoBRIVCg1jaGFy",
            "YWN0ZXJOYW1lGAUgASgJEhEKCXRodW1ibmFpbBgGIAEoCRIVCg1yZXNTZXJp",
            "ZXNOYW1lGAcgASgJEjMKDWd1YXJkUmFua0xpc3QYCCADKAsyHC5Qcm90b2J1",
            "Zi5SYW5rLkd1YXJkUmFua0l0ZW0iUAoJR3VhcmRSYW5rEhMKC2NoYXJhY3Rl",
            "cklkGAEgASgFEi4KBHR5cGUYAiABKA4yIC5Qcm90b2J1Zi5SYW5rLkNoYXJh",
            "Y3RlclJhbmtUeXBlIooCCgxHdWFyZFJhbmtSZXQSEwoLY2hhcmFjdGVySWQY",
            "ASABKAUSLgoIcmFua0xpc3QYAiADKAsyHC5Qcm90b2J1Zi5SYW5rLkd1YXJk",
            "UmFua0l0ZW0SFAoMbXlHdWFyZFZhbHVlGAMgASgFEhMKC215UmFua0luZGV4",
            "GAQgASgFEhgKEGxldmVsVXBOZWVkR3VhcmQYBSABKAUSDQoFYXNzZXQYBiAB",
            "KAkSEgoKZXhwcmVzc2lvbhgHIAEoBRIVCg1yZXNTZXJpZXNOYW1lGAggASgJ",
            "EjYKC2Rpc2N1c3NMaXN0GAkgAygLMiEuUHJvdG9idWYuUmFuay5HdWFyZERp",
            "c2N1c3NTdHJ1Y3QingEKEkd1YXJkRGlzY3Vzc1N0cnVjdBIQCghuaWNrTmFt",
            "ZRgBIAEoCRIxCgxoZWFkSWNvbkl0ZW0YAiABKAsyGy5Qcm90b2J1Zi5JdGVt",
            "Lkl0ZW1JbnN0YW5jZRIyCg1oZWFkRnJhbWVJdGVtGAMgASgLMhsuUHJvdG9i",
            "dWYuSXRlbS5JdGVtSW5zdGFuY2USDwoHY29udGVudBgEIAEoCSLBAQoNR3Vh",
            "cmRSYW5rSXRlbRIQCghnbG9iYWxJZBgBIAEoBBIRCglyYW5rSW5kZXgYAiAB",
            "KAUSEgoKZ3VhcmRWYWx1ZRgDIAEoBRIQCghuaWNrTmFtZRgEIAEoCRIxCgxo",
            "ZWFkSWNvbkl0ZW0YBSABKAsyGy5Qcm90b2J1Zi5JdGVtLkl0ZW1JbnN0YW5j",
            "ZRIyCg1oZWFkRnJhbWVJdGVtGAYgASgLMhsuUHJvdG9idWYuSXRlbS5JdGVt",
            "SW5zdGFuY2UijAEKDkd1YXJkQ2hhcmFjdGVyEhMKC2NoYXJhY3RlcklkGAEg",
            "ASgFEjUKCGl0ZW1MaXN0GAIgAygLMiMuUHJvdG9idWYuUmFuay5HdWFyZENo",
            "YXJhY3RlclN0cnVjdBIuCgR0eXBlGAMgASgOMiAuUHJvdG9idWYuUmFuay5D",
            "aGFyYWN0ZXJSYW5rVHlwZSI6ChFHdWFyZENoYXJhY3RlclJldBIRCglzcGVh",
            "a1RleHQYASABKAkSEgoKc3BlYWtTcGluZRgCIAEoCSIPCg1HZXRHdWFyZEl0",
            "ZW1zIkEKEEdldEd1YXJkSXRlbXNSZXQSLQoIaXRlbUxpc3QYASADKAsyGy5Q",
            "cm90b2J1Zi5JdGVtLkl0ZW1JbnN0YW5jZSIQCg5SYW5rUmV3YXJkVmlldyJL",
            "ChFSYW5rUmV3YXJkVmlld1JldBI2Cg9iYXNlZFJld2FyZExpc3QYASADKAsy",
            "HS5Qcm90b2J1Zi5SYW5rLlJhbmtSZXdhcmRJbmZvIm0KDlJhbmtSZXdhcmRJ",
            "bmZvEhUKDWJlZ2luUG9zaXRpb24YASABKAUSEwoLZW5kUG9zaXRpb24YAiAB",
            "KAUSLwoKcmV3YXJkTGlzdBgDIAMoCzIbLlByb3RvYnVmLkl0ZW0uSXRlbUlu",
            "c3RhbmNlIkUKDEJ1eUd1YXJkSXRlbRI1CghpdGVtTGlzdBgBIAMoCzIjLlBy",
            "b3RvYnVmLlJhbmsuR3VhcmRDaGFyYWN0ZXJTdHJ1Y3QicwoPQnV5R3VhcmRJ",
            "dGVtUmV0EjEKDGNvaW5JdGVtTGlzdBgBIAMoCzIbLlByb3RvYnVmLkl0ZW0u",
            "SXRlbUluc3RhbmNlEi0KCGl0ZW1MaXN0GAIgAygLMhsuUHJvdG9idWYuSXRl",
            "bS5JdGVtSW5zdGFuY2UiNQoUR3VhcmRDaGFyYWN0ZXJTdHJ1Y3QSDgoGaXRl",
            "bUlkGAEgASgFEg0KBWNvdW50GAIgASgFIjMKC1JhbmtEaXNjdXNzEhMKC2No",
            "YXJhY3RlcklkGAEgASgFEg8KB2NvbnRlbnQYAiABKAkiEAoOUmFua0Rpc2N1",
            "c3NSZXQiEQoPUmFua0Rpc2N1c3NJbmZvIlAKElJhbmtEaXNjdXNzSW5mb1Jl",
            "dBI6CgtkaXNjdXNzTGlzdBgBIAMoCzIlLlByb3RvYnVmLlJhbmsuQ2hhcmFj",
            "dGVyRGlzY3Vzc1N0cnVjdCJ/ChZDaGFyYWN0ZXJEaXNjdXNzU3RydWN0EhMK",
            "C2NoYXJhY3RlcklkGAEgASgFEhUKDWNoYXJhY3Rlck5hbWUYAiABKAkSEQoJ",
            "dGh1bWJuYWlsGAMgASgJEhUKDXJlc1Nlcmllc05hbWUYBCABKAkSDwoHY29u",
            "dGVudBgFIAEoCSoyChFDaGFyYWN0ZXJSYW5rVHlwZRIICgRXZWVrEAASCQoF",
            "TW9udGgQARIICgRZZWFyEAJCJgoUY29tLmxncmFzcy5sb3Zld29ybGRaCWxv",
            "dmV3b3JsZKoCAlBCYgZwcm90bzM="));
      // The first array lists the files this one depends on, and the enum array holds
      // CharacterRankType. Each message entry gives its CLR type, its parser and the property
      // names the reflection layer binds to, in the same order as the messages appear in the
      // descriptor. BookRankRequest, GetGuardItems, RankRewardView, RankDiscussRet and
      // RankDiscussInfo pass null for their names because they expose no properties. Moving an
      // entry would pair types with the wrong descriptors.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { ItemReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] { typeof(CharacterRankType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(VisitFriendStruct), VisitFriendStruct.Parser, new[]{ "CharacterId", "CharacterName", "Thumbnail", "ResSeriesName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(VisitFriend), VisitFriend.Parser, new[]{ "GlobalId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(VisitFriendRet), VisitFriendRet.Parser, new[]{ "CharacterList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(VisitCharacterStruct), VisitCharacterStruct.Parser, new[]{ "BackPic", "ClothesName", "ResSeriesName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(VisitFriendCharacter), VisitFriendCharacter.Parser, new[]{ "GlobalId", "CharacterId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(VisitFriendCharacterRet), VisitFriendCharacterRet.Parser, new[]{ "CharacterId", "ClothesList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(GuardItemStruct), GuardItemStruct.Parser, new[]{ "ItemId", "Num", "ItemName", "ShowIcon", "Tips", "AttributeNum", "Price" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(BookRankRequest), BookRankRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(BookRankRet), BookRankRet.Parser, new[]{ "RankList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(BookRankItem), BookRankItem.Parser, new[]{ "RankIndex", "BookId", "GuardValue", "BookSeriesName", "BookName", "BookThumbnail" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(CharacterRankInBook), CharacterRankInBook.Parser, new[]{ "BookId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(CharacterRankInBookRet), CharacterRankInBookRet.Parser, new[]{ "RankList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(CharacterRank), CharacterRank.Parser, new[]{ "Type", "Time" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(CharacterRankRet), CharacterRankRet.Parser, new[]{ "Type", "Time", "RankList", "CharacterName", "Thumbnail", "ResSeriesName", "RankHistoryList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(CharacterRankHistoryStruct), CharacterRankHistoryStruct.Parser, new[]{ "ShowContent", "KeyContent" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(CharacterRankItem), CharacterRankItem.Parser, new[]{ "RankIndex", "CharacterId", "AllGuardValue", "MyGuardValue", "CharacterName", "Thumbnail", "ResSeriesName", "GuardRankList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(GuardRank), GuardRank.Parser, new[]{ "CharacterId", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(GuardRankRet), GuardRankRet.Parser, new[]{ "CharacterId", "RankList", "MyGuardValue", "MyRankIndex", "LevelUpNeedGuard", "Asset", "Expression", "ResSeriesName", "DiscussList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(GuardDiscussStruct), GuardDiscussStruct.Parser, new[]{ "NickName", "HeadIconItem", "HeadFrameItem", "Content" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(GuardRankItem), GuardRankItem.Parser, new[]{ "GlobalId", "RankIndex", "GuardValue", "NickName", "HeadIconItem", "HeadFrameItem" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(GuardCharacter), GuardCharacter.Parser, new[]{ "CharacterId", "ItemList", "Type" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(GuardCharacterRet), GuardCharacterRet.Parser, new[]{ "SpeakText", "SpeakSpine" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(GetGuardItems), GetGuardItems.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(GetGuardItemsRet), GetGuardItemsRet.Parser, new[]{ "ItemList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(RankRewardView), RankRewardView.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(RankRewardViewRet), RankRewardViewRet.Parser, new[]{ "BasedRewardList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(RankRewardInfo), RankRewardInfo.Parser, new[]{ "BeginPosition", "EndPosition", "RewardList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(BuyGuardItem), BuyGuardItem.Parser, new[]{ "ItemList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(BuyGuardItemRet), BuyGuardItemRet.Parser, new[]{ "CoinItemList", "ItemList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(GuardCharacterStruct), GuardCharacterStruct.Parser, new[]{ "ItemId", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(RankDiscuss), RankDiscuss.Parser, new[]{ "CharacterId", "Content" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(RankDiscussRet), RankDiscussRet.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(RankDiscussInfo), RankDiscussInfo.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(RankDiscussInfoRet), RankDiscussInfoRet.Parser, new[]{ "DiscussList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(CharacterDiscussStruct), CharacterDiscussStruct.Parser, new[]{ "CharacterId", "CharacterName", "Thumbnail", "ResSeriesName", "Content" }, null, null, null)
          }));
    }
    #endregion

  }
#region Messages
/// <summary>
/// 探访好友结构体
/// </summary>
public sealed class VisitFriendStruct : pb::IMessage<VisitFriendStruct>
{
  /// <summary>
  /// One parser instance is shared by all callers. Its factory creates an empty message that
  /// MergeFrom then fills, so Parser.ParseFrom returns a fresh VisitFriendStruct each time.
  /// </summary>
  private static readonly pb::MessageParser<VisitFriendStruct> _parser = new pb::MessageParser<VisitFriendStruct>(() => new VisitFriendStruct());
  /// <summary>
  /// Stays null until a field with an unrecognised tag is read or merged in; WriteTo, CalculateSize
  /// and GetHashCode check for null before using it.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public VisitFriendStruct() {
  }

  /// <summary>
  /// Copy constructor used by Clone. The int and the three strings are assigned directly, which is
  /// enough because strings are immutable, while unknown fields go through UnknownFieldSet.Clone
  /// instead of being assigned.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public VisitFriendStruct(VisitFriendStruct other) : this() {
    characterId_ = other.characterId_;
    characterName_ = other.characterName_;
    thumbnail_ = other.thumbnail_;
    resSeriesName_ = other.resSeriesName_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<VisitFriendStruct> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 works only because VisitFriendStruct is the first entry in the type list passed to
    // FromGeneratedCode in RankReflection.
    get { return global::PB.RankReflection.Descriptor.MessageTypes[0]; }
  }

  /// <summary>
  /// Explicit implementation of IMessage.Descriptor, so code holding the message through the
  /// non-generic interface gets the same static descriptor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public VisitFriendStruct Clone() {
    // Returns a separate object, so changing the clone's properties leaves this instance
    // untouched.
    return new VisitFriendStruct(this);
  }

  /// <summary>Field number for the "characterId" field.</summary>
  public const int CharacterIdFieldNumber = 1;
  /// <summary>
  /// Proto3 int32 field 1; 0 is its default value and is not sent.
  /// </summary>
  private int characterId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CharacterId {
    get { return characterId_; }
    set {
      characterId_ = value;
    }
  }

  /// <summary>Field number for the "characterName" field.</summary>
  public const int CharacterNameFieldNumber = 2;
  /// <summary>
  /// Strings start as "" rather than null, so the Length checks in WriteTo, CalculateSize,
  /// MergeFrom and GetHashCode never dereference null.
  /// </summary>
  private string characterName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string CharacterName {
    get { return characterName_; }
    set {
      // CheckNotNull rejects null with an ArgumentNullException, which keeps the field non-null
      // for the Length checks elsewhere; assign "" to clear the field.
      characterName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "thumbnail" field.</summary>
  public const int ThumbnailFieldNumber = 3;
  private string thumbnail_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string Thumbnail {
    get { return thumbnail_; }
    set {
      thumbnail_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "resSeriesName" field.</summary>
  public const int ResSeriesNameFieldNumber = 4;
  private string resSeriesName_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ResSeriesName {
    get { return resSeriesName_; }
    set {
      resSeriesName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Falls through to the typed overload, where any object that is not a VisitFriendStruct
    // becomes null and compares unequal.
    return Equals(other as VisitFriendStruct);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(VisitFriendStruct other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // Comparing an instance with itself returns true without checking any fields.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (CharacterId != other.CharacterId) return false;
    // String != compares by ordinal value, so two names that differ only in case are unequal.
    if (CharacterName != other.CharacterName) return false;
    if (Thumbnail != other.Thumbnail) return false;
    if (ResSeriesName != other.ResSeriesName) return false;
    // The static object.Equals treats two null sets as equal, so messages without unknown fields
    // are compared on the four fields alone.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Default-valued fields are skipped, matching WriteTo, so messages that compare equal always
    // produce the same hash.
    int hash = 1;
    if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
    if (CharacterName.Length != 0) hash ^= CharacterName.GetHashCode();
    if (Thumbnail.Length != 0) hash ^= Thumbnail.GetHashCode();
    if (ResSeriesName.Length != 0) hash ^= ResSeriesName.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces the JSON form of the message for logs and debugging; it is not meant to be parsed
    // back.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is (field 1 << 3) | wire type 0, the varint type. A CharacterId of 300 writes the
    // bytes 8, 0xAC, 0x02.
    if (CharacterId != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(CharacterId);
    }
    if (CharacterName.Length != 0) {
      // Tag 18 is (2 << 3) | 2, the length-delimited wire type, and the string follows as a length
      // prefix and its UTF-8 bytes. Tags 26 and 34 below follow the same pattern for fields 3 and
      // 4.
      output.WriteRawTag(18);
      output.WriteString(CharacterName);
    }
    if (Thumbnail.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(Thumbnail);
    }
    if (ResSeriesName.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(ResSeriesName);
    }
    // Unknown fields are written after the known ones, so fields this class does not recognise are
    // sent on again unchanged.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // The result must agree byte for byte with WriteTo, which tests the same conditions for each
    // field.
    int size = 0;
    if (CharacterId != 0) {
      // The leading 1 is the single tag byte, which is enough for field numbers below 16. A
      // negative CharacterId costs 10 value bytes because int32 is sign-extended to 64 bits, so -1
      // adds 11 bytes in total.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
    }
    if (CharacterName.Length != 0) {
      // ComputeStringSize counts the length prefix plus the UTF-8 bytes: "abc" gives 1 + 3 = 4, so
      // with the tag this adds 5.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(CharacterName);
    }
    if (Thumbnail.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Thumbnail);
    }
    if (ResSeriesName.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ResSeriesName);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(VisitFriendStruct other) {
    // A null source is ignored rather than causing an exception.
    if (other == null) {
      return;
    }
    // Only non-default values overwrite, so merging a message whose CharacterId is 0 cannot reset
    // this one to 0; merging never clears a field.
    if (other.CharacterId != 0) {
      CharacterId = other.CharacterId;
    }
    if (other.CharacterName.Length != 0) {
      CharacterName = other.CharacterName;
    }
    if (other.Thumbnail.Length != 0) {
      Thumbnail = other.Thumbnail;
    }
    if (other.ResSeriesName.Length != 0) {
      ResSeriesName = other.ResSeriesName;
    }
    // Unknown fields from the source are combined with this message's own set, and the result
    // replaces it.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. If a field number appears
    // more than once, each read overwrites the last, so the final value wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Any tag not listed is kept in _unknownFields instead of being dropped, including a
          // known field number with an unexpected wire type, such as tag 10 for field 1.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        case 8: {
          // ReadInt32 reads a varint and keeps its low 32 bits, so a negative id written as 10
          // bytes reads back correctly.
          CharacterId = input.ReadInt32();
          break;
        }
        case 18: {
          // Assigning through the property keeps the null check, and a present but empty string
          // leaves the field as "".
          CharacterName = input.ReadString();
          break;
        }
        case 26: {
          Thumbnail = input.ReadString();
          break;
        }
        case 34: {
          ResSeriesName = input.ReadString();
          break;
        }
      }
    }
  }

}

#endregion
}

#endregion
