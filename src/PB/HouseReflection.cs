/*
 * Builds, once per process, the protobuf file descriptor for the house protocol from serialized
 * bytes embedded in the code. It links that descriptor to the item protocol's descriptor, on which
 * it depends. It also binds each enum and message in it to its generated C# type and parser. The
 * message classes read their own descriptors from the shared Descriptor by position in
 * MessageTypes. So the order of the type lists here must match the order of the messages and enums
 * inside the serialized data.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>Holder for reflection information generated from protocol/House.proto</summary>
  public static class HouseReflection {
    #region Descriptor
    /// <summary>File descriptor for protocol/House.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor has always run before this getter returns, so the value is set
      // unless that constructor threw.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, in the static constructor, and shared by every message type of this
    /// protocol.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the first access to any static member. If it throws, the
    /// type stays unusable and later accesses raise TypeInitializationException.
    /// </summary>
    static HouseReflection() {
      // The base64 text is split into chunks only to keep lines short, and the chunks are joined
      // before decoding. Changing any character can make FromBase64String throw FormatException,
      // or yield descriptor bytes that no longer match the type lists below. So the data and the
      // lists must be changed together.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRwcm90b2NvbC9Ib3VzZS5wcm90bxIOUHJvdG9idWYuSG91c2UaE3Byb3Rv",
            "Y29sL0l0ZW0ucHJvdG8iIwoMSG91c2VSZXF1ZXN0EhMKC2NoYXJhY3Rlcklk",
            "GAEgASgFIq4ECg9Ib3VzZVJlcXVlc3RSZXQSEwoLY2hhcmFjdGVySWQYASAB",
            "KAUSDAoEbmFtZRgCIAEoCRIKCgJjdhgDIAEoCRIMCgRib29rGAQgASgJEhUK",
            "DXJlc1Nlcmllc05hbWUYBSABKAkSLAoHY2xvdGhlcxgGIAEoCzIbLlByb3Rv",
            "YnVmLkl0ZW0uSXRlbUluc3RhbmNlEjAKC2Nsb3RoZXNMaXN0GAcgAygLMhsu",
            "UHJvdG9idWYuSXRlbS5JdGVtSW5zdGFuY2USNAoPaG91c2VEZWNvcmF0aW9u",
            "GAggASgLMhsuUHJvdG9idWYuSXRlbS5JdGVtSW5zdGFuY2USEQoJc3BlYWtU",
            "ZXh0GAkgASgJEhQKDGNoYXJhY3RlclJlZBgKIAEoCBISCgpjbG90aGVzTmV3",
            "GAsgASgIEjMKDmRlY29yYXRpb25MaXN0GAwgAygLMhsuUHJvdG9idWYuSXRl",
            "bS5JdGVtSW5zdGFuY2USFAoMY2hhcmFjdGVyTmV3GA0gASgIEhYKDmFjaGll",
            "dmVtZW50UmVkGA4gASgIEicKBGdhbWUYDyABKAsyGS5Qcm90b2J1Zi5Ib3Vz",
            "ZS5Ib3VzZUdhbWUSEgoKZ2FtZUJhZ1JlZBgQIAEoCBIVCg1jb2xsZWN0aW9u",
            "TmV3GBEgASgIEg8KB3Jvb21SZWQYEiABKAgSDwoHcm9vbU5ldxgTIAEoCBIb",
            "ChNpc1Nob3dUb3lHYWNoYUd1aWRlGBQgASgIItgBCglIb3VzZUdhbWUSKAoF",
            "c3RhdGUYASABKA4yGS5Qcm90b2J1Zi5Ib3VzZS5HYW1lU3RhdGUSDwoHY3Vy",
            "ck51bRgCIAEoBRIOCgZtYXhOdW0YAyABKAUSDgoGY2RUaW1lGAQgASgFEhYK",
            "DmdhbWVFeHByZXNzaW9uGAUgASgJEhUKDWdhbWVWb2ljZVRleHQYBiABKAkS",
            "EQoJZ2FtZVZvaWNlGAcgASgJEhQKDG5vdEdhbWVWb2ljZRgIIAEoCRIYChBu",
            "b3RHYW1lVm9pY2VUZXh0GAkgASgJIiEKEEhvdXNlR2FtZVJlcXVlc3QSDQoF",
            "Y291bnQYASABKAUiPgoTSG91c2VHYW1lUmVxdWVzdFJldBInCgRnYW1lGAEg",
            "ASgLMhkuUHJvdG9idWYuSG91c2UuSG91c2VHYW1lIhMKEUdldEdhbWVCYWdS",
            "ZXF1ZXN0Ip4BChRHZXRHYW1lQmFnUmVxdWVzdFJldBIqCgVpdGVtcxgBIAMo",
            "CzIbLlByb3RvYnVmLkl0ZW0uSXRlbUluc3RhbmNlEjEKDGNvaW5JdGVtTGlz",
            "dBgCIAMoCzIbLlByb3RvYnVmLkl0ZW0uSXRlbUluc3RhbmNlEicKBGdhbWUY",
            "AyABKAsyGS5Qcm90b2J1Zi5Ib3VzZS5Ib3VzZUdhbWUiLgoXSG91c2VBY2hp",
            "ZXZlbWVudFJlcXVlc3QSEwoLY2hhcmFjdGVySWQYASABKAUikwEKGkhvdXNl",
            "QWNoaWV2ZW1lbnRSZXF1ZXN0UmV0EjYKDGFjaGlldmVtZW50cxgBIAMoCzIg",
            "LlByb3RvYnVmLkhvdXNlLkhvdXNlQWNoaWV2ZW1lbnQSLgoJaGVhZEZyYW1l",
            "GAIgASgLMhsuUHJvdG9idWYuSXRlbS5JdGVtSW5zdGFuY2USDQoFdGl0bGUY",
            "AyABKAkiiQEKEEhvdXNlQWNoaWV2ZW1lbnQSDwoHbWVzc2FnZRgBIAEoCRIQ",
            "Cghpc0ZpbmlzaBgCIAEoCBIMCgR0aW1lGAMgASgFEjIKBHR5cGUYBCABKA4y",
            "JC5Qcm90b2J1Zi5Ib3VzZS5Ib3VzZUFjaGlldmVtZW50VHlwZRIQCghGaXJz",
            "dFNlZRgFIAEoCCIcChpIb3VzZUFjaGlldmVtZW50U2VlUmVxdWVzdCIfCh1I",
            "b3VzZUFjaGlldmVtZW50U2VlUmVxdWVzdFJldCIhCh9HZXRIb3VzZUFjaGll",
            "dmVtZW50QXdhcmRSZXF1ZXN0IlAKIkdldEhvdXNlQWNoaWV2ZW1lbnRBd2Fy",
            "ZFJlcXVlc3RSZXQSKgoFaXRlbXMYASADKAsyGy5Qcm90b2J1Zi5JdGVtLkl0",
            "ZW1JbnN0YW5jZSJFCg1DaGFyYWN0ZXJMaXN0EiYKBHR5cGUYASABKA4yGC5Q",
            "cm90b2J1Zi5Ib3VzZS5SYW5rVHlwZRIMCgRwYWdlGAIgASgFIkUKEENoYXJh",
            "Y3Rlckxpc3RSZXQSMQoKY2hhcmFjdGVycxgBIAMoCzIdLlByb3RvYnVmLkhv",
            "dXNlLkNoYXJhY3Rlckl0ZW0iggEKDUNoYXJhY3Rlckl0ZW0SEwoLY2hhcmFj",
            "dGVySWQYASABKAUSDAoEbmFtZRgCIAEoCRILCgNwaWMYAyABKAkSDgoGc2Vy",
            "aWVzGAQgASgJEg0KBWlzTmV3GAUgASgIEhMKC2N1cnJlbnRGbGFnGAYgASgI",
            "Eg0KBWlzUmVkGAcgASgIIh4KEENoYW5nZURlY29yYXRpb24SCgoCaWQYASAB",
            "KAUiFQoTQ2hhbmdlRGVjb3JhdGlvblJldCouCglHYW1lU3RhdGUSCAoER2Ft",
            "ZRAAEgoKBkNkVGltZRABEgsKB0dldEdpZnQQAiphChRIb3VzZUFjaGlldmVt",
            "ZW50VHlwZRILCgdEZWZhdWx0EAASCgoGSW5Ib21lEAESDQoJRmlyc3RHaWZ0",
            "EAISEQoNQ2hhbmdlQ2xvdGhlcxADEg4KClRvZ2V0U2V2ZW4QBCodCghSYW5r",
            "VHlwZRIHCgNIb3QQABIICgROYW1lEAFCJgoUY29tLmxncmFzcy5sb3Zld29y",
            "bGRaCWxvdmV3b3JsZKoCAlBCYgZwcm90bzM="));
      // Reading ItemReflection.Descriptor here runs that class's static initialization first,
      // since this file imports it. The first array binds the three enums in declaration order.
      // The nested array binds messages in order, so HouseRequest sits at index 0 and
      // ChangeDecorationRet last. Each property-name array must list C# properties in the same
      // order as the message's fields. Messages with no fields pass null instead. The trailing
      // nulls mean no oneofs, nested enums or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PB.ItemReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PB.GameState), typeof(global::PB.HouseAchievementType), typeof(global::PB.RankType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.HouseRequest), global::PB.HouseRequest.Parser, new[]{ "CharacterId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.HouseRequestRet), global::PB.HouseRequestRet.Parser, new[]{ "CharacterId", "Name", "Cv", "Book", "ResSeriesName", "Clothes", "ClothesList", "HouseDecoration", "SpeakText", "CharacterRed", "ClothesNew", "DecorationList", "CharacterNew", "AchievementRed", "Game", "GameBagRed", "CollectionNew", "RoomRed", "RoomNew", "IsShowToyGachaGuide" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.HouseGame), global::PB.HouseGame.Parser, new[]{ "State", "CurrNum", "MaxNum", "CdTime", "GameExpression", "GameVoiceText", "GameVoice", "NotGameVoice", "NotGameVoiceText" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.HouseGameRequest), global::PB.HouseGameRequest.Parser, new[]{ "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.HouseGameRequestRet), global::PB.HouseGameRequestRet.Parser, new[]{ "Game" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetGameBagRequest), global::PB.GetGameBagRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetGameBagRequestRet), global::PB.GetGameBagRequestRet.Parser, new[]{ "Items", "CoinItemList", "Game" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.HouseAchievementRequest), global::PB.HouseAchievementRequest.Parser, new[]{ "CharacterId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.HouseAchievementRequestRet), global::PB.HouseAchievementRequestRet.Parser, new[]{ "Achievements", "HeadFrame", "Title" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.HouseAchievement), global::PB.HouseAchievement.Parser, new[]{ "Message", "IsFinish", "Time", "Type", "FirstSee" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.HouseAchievementSeeRequest), global::PB.HouseAchievementSeeRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.HouseAchievementSeeRequestRet), global::PB.HouseAchievementSeeRequestRet.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetHouseAchievementAwardRequest), global::PB.GetHouseAchievementAwardRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetHouseAchievementAwardRequestRet), global::PB.GetHouseAchievementAwardRequestRet.Parser, new[]{ "Items" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.CharacterList), global::PB.CharacterList.Parser, new[]{ "Type", "Page" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.CharacterListRet), global::PB.CharacterListRet.Parser, new[]{ "Characters" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.CharacterItem), global::PB.CharacterItem.Parser, new[]{ "CharacterId", "Name", "Pic", "Series", "IsNew", "CurrentFlag", "IsRed" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ChangeDecoration), global::PB.ChangeDecoration.Parser, new[]{ "Id" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ChangeDecorationRet), global::PB.ChangeDecorationRet.Parser, null, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
