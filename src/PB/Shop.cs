/*
 * Sets up the reflection descriptor for the shop protocol with Google.Protobuf and defines the
 * ShopExchangeRequest message. ShopReflection's static constructor decodes an embedded base64
 * descriptor, links it to the item protocol's descriptor, and binds three enums and a list of
 * message classes to their CLR types, parsers and property names. ShopExchangeRequest.Descriptor
 * looks up its own entry by position in that list, so the list order and the descriptor's message
 * order must stay in step. The message carries a pay method and a channel string, writes only
 * non-default values, and reads them back by wire tag, keeping any unrecognized fields so they
 * survive a round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>
  /// Holds the single FileDescriptor for the shop protocol; each message's Descriptor property
  /// indexes into it, so every message depends on this class being initialized first.
  /// </summary>
  public static class ShopReflection {
    #region Descriptor

    /// <summary>
    /// The static constructor always runs before this getter is first reached, so the value is
    /// already built when it is read.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Builds the descriptor once per application domain; if decoding or linking fails here, the
    /// type initializer fails and every later access to shop message descriptors fails too.
    /// </summary>
    static ShopReflection() {
      // The concatenated pieces form one base64 string; they only make sense when joined in this
      // exact order.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNwcm90b2NvbC9TaG9wLnByb3RvEg1Qcm90b2J1Zi5TaG9wGhNwcm90b2Nv",
            "bC9JdGVtLnByb3RvIlMKE1Nob3BFeGNoYW5nZVJlcXVlc3QSKwoJcGF5TWV0",
            "aG9kGAEgASgOMhguUHJvdG9idWYuU2hvcC5QYXlNZXRob2QSDwoHY2hhbm5l",
            "bBgCIAEoCSKBAQoWU2hvcEV4Y2hhbmdlUmVxdWVzdFJldBIXCg9yZWZyZXNo",
            "VGltZUxlZnQYASABKAUSJAoEdGFncxgCIAMoCzIWLlByb3RvYnVmLlNob3Au",
            "U2hvcFRhZxIoCgRjYXJkGAMgASgLMhouUHJvdG9idWYuU2hvcC5WaXBDYXJk",
            "SW5mbyJRCgtWaXBDYXJkSW5mbxIRCglDb3VudERvd24YASABKAUSGAoQSGFz",
            "R2V0VG9kYXlBd2FyZBgCIAEoCBIVCg12aXBDYXJkU2hvcElkGAMgASgFInUK",
            "B1Nob3BUYWcSDwoHdGFnVHlwZRgBIAEoBRIMCgRuYW1lGAIgASgJEiYKBWl0",
            "ZW1zGAMgAygLMhcuUHJvdG9idWYuU2hvcC5TaG9wSXRlbRIQCghpdGVtVHlw",
            "ZRgEIAEoBRIRCglpc1ZpcENhcmQYBSABKAgi4AMKCFNob3BJdGVtEg4KBnNo",
            "b3BJZBgBIAEoBRIUCgxjdXJyZW5jeVR5cGUYAiABKAUSDQoFcHJpY2UYAyAB",
            "KAESEwoLZGlzY291bnREZXMYBCABKAkSFQoNZGlzY291bnRQcmljZRgFIAEo",
            "ARIQCgh0aW1lTGVmdBgGIAEoBRIPCgdnaWZ0RGVzGAcgASgJEhgKEGdpZnRD",
            "dXJyZW5jeVR5cGUYCCABKAUSEQoJZ2lmdFByaWNlGAkgASgFEhIKCmxpbWl0",
            "Q291bnQYCiABKAUSFgoOYXZhaWxhYmxlQ291bnQYCyABKAUSDAoEaWNvbhgM",
            "IAEoCRIOCgZzZXJpZXMYDSABKAkSDAoEbmFtZRgOIAEoCRIRCglpdGVtQ291",
            "bnQYDyABKAUSEQoJcHJvZHVjdElkGBAgASgJEjYKDWJ1c2luZXNzTW9kZWwY",
            "ESABKA4yHy5Qcm90b2J1Zi5TaG9wLkJ1eUJ1c2luZXNzTW9kZWwSFAoMY3Vy",
            "cmVuY3lJY29uGBIgASgJEhYKDmN1cnJlbmN5U2VyaWVzGBMgASgJEioKBXNo",
            "b3dzGBQgASgLMhsuUHJvdG9idWYuSXRlbS5JdGVtSW5zdGFuY2USEwoLc2hv",
            "cEl0ZW1UYWcYFSABKAkinQEKElNob3BCdXlJdGVtUmVxdWVzdBIOCgZzaG9w",
            "SWQYASABKAUSDgoGaXRlbUlkGAIgASgFEisKCXBheU1ldGhvZBgDIAEoDjIY",
            "LlByb3RvYnVmLlNob3AuUGF5TWV0aG9kEikKCHBheU1pZGFzGAQgASgLMhcu",
            "UHJvdG9idWYuU2hvcC5QYXlNaWRhcxIPCgdjaGFubmVsGAUgASgJIpQCChVT",
            "aG9wQnV5SXRlbVJlcXVlc3RSZXQSEAoIc2VxdWVuY2UYASABKAkSEQoJdXJs",
            "UGFyYW1zGAIgASgJEhEKCXByb2R1Y3RJZBgDIAEoCRITCgtwcm9kdWN0TmFt",
            "ZRgEIAEoCRIOCgZhbW91bnQYBSABKAESLgoIYmlsaWJpbGkYBiABKAsyHC5Q",
            "cm90b2J1Zi5TaG9wLkJpbGliaWxpT3JkZXISJgoEdml2bxgHIAEoCzIYLlBy",
            "b3RvYnVmLlNob3AuVml2b09yZGVyEiIKAnd4GAggASgLMhYuUHJvdG9idWYu",
            "U2hvcC5XeE9yZGVyEiIKAnFxGAkgASgLMhYuUHJvdG9idWYuU2hvcC5RUU9y",
            "ZGVyImUKFVNob3BCdXlEaWFtb25kUmVxdWVzdBIOCgZzaG9wSWQYASABKAUS",
            "KwoJcGF5TWV0aG9kGAIgASgOMhguUHJvdG9idWYuU2hvcC5QYXlNZXRob2QS",
            "DwoHY2hhbm5lbBgDIAEoCSKXAgoYU2hvcEJ1eURpYW1vbmRSZXF1ZXN0UmV0",
            "EhAKCHNlcXVlbmNlGAEgASgJEhEKCXByb2R1Y3RJZBgCIAEoCRITCgtwcm9k",
            "dWN0TmFtZRgDIAEoCRIOCgZhbW91bnQYBCABKAESEQoJdXJsUGFyYW1zGAUg",
            "ASgJEi4KCGJpbGliaWxpGAYgASgLMhwuUHJvdG9idWYuU2hvcC5CaWxpYmls",
            "aU9yZGVyEiYKBHZpdm8YByABKAsyGC5Qcm90b2J1Zi5TaG9wLlZpdm9PcmRl",
            "chIiCgJ3eBgIIAEoCzIWLlByb3RvYnVmLlNob3AuV3hPcmRlchIiCgJxcRgJ",
            "IAEoCzIWLlByb3RvYnVmLlNob3AuUVFPcmRlciJrCg1CaWxpYmlsaU9yZGVy",
            "EhEKCWdhbWVNb25leRgBIAEoBRINCgVtb25leRgCIAEoBRIRCglub3RpZnlV",
            "cmwYAyABKAkSEgoKb3V0VHJhZGVObxgEIAEoCRIRCglvcmRlclNpZ24YBSAB",
            "KAkiMwoJVml2b09yZGVyEhEKCWFjY2Vzc0tleRgBIAEoCRITCgtvcmRlck51",
            "bWJlchgCIAEoCSJOCgdXeE9yZGVyEhAKCHByZXBheUlkGAEgASgJEhAKCG5v",
            "bmNlU3RyGAIgASgJEhEKCXRpbWVTdGFtcBgDIAEoCRIMCgRzaWduGAQgASgJ",
            "ImAKB1FRT3JkZXISDwoHdG9rZW5JZBgBIAEoCRIRCglwYXlTZXJpYWwYAiAB",
            "KAUSDAoEc2lnbhgDIAEoCRIQCghub25jZVN0chgEIAEoCRIRCgl0aW1lU3Rh",
            "bXAYBSABKAMiRgoIUGF5TWlkYXMSDgoGb3BlbklkGAEgASgJEg8KB29wZW5L",
            "ZXkYAiABKAkSCgoCcGYYAyABKAkSDQoFcGZLZXkYBCABKAkiHgoLUGF5QXBw",
            "U3RvcmUSDwoHcmVjZWlwdBgBIAEoCSLdAQoUU2hvcFF1ZXJ5SXRlbVJlcXVl",
            "c3QSEAoIc2VxdWVuY2UYASABKAkSKwoJcGF5TWV0aG9kGAIgASgOMhguUHJv",
            "dG9idWYuU2hvcC5QYXlNZXRob2QSKQoIUGF5TWlkYXMYAyABKAsyFy5Qcm90",
            "b2J1Zi5TaG9wLlBheU1pZGFzEi8KC1BheUFwcFN0b3JlGAQgASgLMhouUHJv",
            "dG9idWYuU2hvcC5QYXlBcHBTdG9yZRITCgtvcmRlck51bWJlchgFIAEoCRIV",
            "Cg1pc1JlcGFpck9yZGVyGAYgASgIIu8BChdTaG9wUXVlcnlJdGVtUmVxdWVz",
            "dFJldBIOCgZzaG9wSWQYASABKAUSKgoFc2hvd3MYAiABKAsyGy5Qcm90b2J1",
            "Zi5JdGVtLkl0ZW1JbnN0YW5jZRIxCgxjb2luSXRlbUxpc3QYAyADKAsyGy5Q",
            "cm90b2J1Zi5JdGVtLkl0ZW1JbnN0YW5jZRIoCgVzdGF0ZRgEIAEoDjIZLlBy",
            "b3RvYnVmLlNob3AuT3JkZXJTdGF0ZRIRCglpc1ZpcENhcmQYBSABKAgSEwoL",
            "bmVlZFByb2Nlc3MYBiABKAgSEwoLb3JkZXJOdW1iZXIYByABKAkiTQoYU2hv",
            "cEJ1eUNvbW1vbkl0ZW1SZXF1ZXN0Eg4KBnNob3BJZBgBIAEoBRILCgNudW0Y",
            "AiABKAUSFAoMY3VycmVuY3lUeXBlGAMgASgFIowBChtTaG9wQnV5Q29tbW9u",
            "SXRlbVJlcXVlc3RSZXQSDgoGc2hvcElkGAEgASgFEioKBXNob3dzGAIgASgL",
            "MhsuUHJvdG9idWYuSXRlbS5JdGVtSW5zdGFuY2USMQoMY29pbkl0ZW1MaXN0",
            "GAMgAygLMhsuUHJvdG9idWYuSXRlbS5JdGVtSW5zdGFuY2UiQQoSUHJvZHVj",
            "dExpc3RSZXF1ZXN0EisKCXBheU1ldGhvZBgBIAEoDjIYLlByb3RvYnVmLlNo",
            "b3AuUGF5TWV0aG9kIisKFVByb2R1Y3RMaXN0UmVxdWVzdFJldBISCgpwcm9k",
            "dWN0SWRzGAEgAygJIhUKE0dldENhcmRBd2FyZFJlcXVlc3QihwEKFkdldENh",
            "cmRBd2FyZFJlcXVlc3RSZXQSDgoGc2hvcElkGAEgASgFEioKBXNob3dzGAIg",
            "ASgLMhsuUHJvdG9idWYuSXRlbS5JdGVtSW5zdGFuY2USMQoMY29pbkl0ZW1M",
            "aXN0GAMgAygLMhsuUHJvdG9idWYuSXRlbS5JdGVtSW5zdGFuY2UiCgoIUGF5",
            "T3JkZXIiXgoLUGF5SW5zdGFuY2USKwoJcGF5TWV0aG9kGAEgASgOMhguUHJv",
            "dG9idWYuU2hvcC5QYXlNZXRob2QSDQoFb3JkZXIYAiABKAUSEwoLaXNSZWNv",
            "bW1lbmQYAyABKAgiPgoLUGF5T3JkZXJSZXQSLwoLcGF5SW5zdGFuY2UYASAD",
            "KAsyGi5Qcm90b2J1Zi5TaG9wLlBheUluc3RhbmNlKkkKEEJ1eUJ1c2luZXNz",
            "TW9kZWwSEAoMTm90QXZhaWxhYmxlEAASDAoIR2FtZUNvaW4QARIJCgVHb29k",
            "cxACEgoKBkNvbW1vbhADKsECCglQYXlNZXRob2QSDAoIVW5EZWZpbmUQABIJ",
            "CgVNaWRhcxABEgwKCEFwcFN0b3JlEAISDgoKR29vZ2xlUGxheRADEgoKBldl",
            "Y2hhdBAEEgoKBkFsaXBheRAFEgwKCEJJTElCSUxJEAYSCQoFUVVJQ0sQBxII",
            "CgRWSVZPEAgSCgoGSFVBV0VJEAkSCAoEUVBBWRAKEgwKCFFVSUNLX1VDEAsS",
            "DgoKUVVJQ0tfT1BQTxAMEg8KC1FVSUNLX000Mzk5EA0SDgoKUVVJQ0tfWVNE",
            "SxAOEhMKD1FVSUNLX0lRSVlJX1BQUxAPEg8KC1FVSUNLX01FSVpVEBASEQoN",
            "UVVJQ0tfS1VBSUtBThAREgwKCE9mZmljaWFsEBISEAoMUVVJQ0tfWElBT01J",
            "EBMSCgoGRG91eWluEBQSCAoETWd0dhAVKjAKCk9yZGVyU3RhdGUSCQoFR2V0",
            "ZWQQABILCgdTdWNjZXNzEAESCgoGTm90UGF5EAJCJgoUY29tLmxncmFzcy5s",
            "b3Zld29ybGRaCWxvdmV3b3JsZKoCAlBCYgZwcm90bzM="));
      // Passing ItemReflection.Descriptor resolves references the embedded data makes to the item
      // protocol, and reading it here forces that class to initialize first. The enum array and
      // message array are matched to the descriptor by position: for example, ShopExchangeRequest
      // is the first message entry, which is why its Descriptor uses MessageTypes[0]. Each name
      // array lists property names in the order of the descriptor's fields, so reflection can bind
      // accessors; entries with null names, such as GetCardAwardRequest and PayOrder, declare no
      // fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PB.ItemReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PB.BuyBusinessModel), typeof(global::PB.PayMethod), typeof(global::PB.OrderState), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ShopExchangeRequest), global::PB.ShopExchangeRequest.Parser, new[]{ "PayMethod", "Channel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ShopExchangeRequestRet), global::PB.ShopExchangeRequestRet.Parser, new[]{ "RefreshTimeLeft", "Tags", "Card" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.VipCardInfo), global::PB.VipCardInfo.Parser, new[]{ "CountDown", "HasGetTodayAward", "VipCardShopId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ShopTag), global::PB.ShopTag.Parser, new[]{ "TagType", "Name", "Items", "ItemType", "IsVipCard" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ShopItem), global::PB.ShopItem.Parser, new[]{ "ShopId", "CurrencyType", "Price", "DiscountDes", "DiscountPrice", "TimeLeft", "GiftDes", "GiftCurrencyType", "GiftPrice", "LimitCount", "AvailableCount", "Icon", "Series", "Name", "ItemCount", "ProductId", "BusinessModel", "CurrencyIcon", "CurrencySeries", "Shows", "ShopItemTag" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ShopBuyItemRequest), global::PB.ShopBuyItemRequest.Parser, new[]{ "ShopId", "ItemId", "PayMethod", "PayMidas", "Channel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ShopBuyItemRequestRet), global::PB.ShopBuyItemRequestRet.Parser, new[]{ "Sequence", "UrlParams", "ProductId", "ProductName", "Amount", "Bilibili", "Vivo", "Wx", "Qq" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ShopBuyDiamondRequest), global::PB.ShopBuyDiamondRequest.Parser, new[]{ "ShopId", "PayMethod", "Channel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ShopBuyDiamondRequestRet), global::PB.ShopBuyDiamondRequestRet.Parser, new[]{ "Sequence", "ProductId", "ProductName", "Amount", "UrlParams", "Bilibili", "Vivo", "Wx", "Qq" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.BilibiliOrder), global::PB.BilibiliOrder.Parser, new[]{ "GameMoney", "Money", "NotifyUrl", "OutTradeNo", "OrderSign" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.VivoOrder), global::PB.VivoOrder.Parser, new[]{ "AccessKey", "OrderNumber" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.WxOrder), global::PB.WxOrder.Parser, new[]{ "PrepayId", "NonceStr", "TimeStamp", "Sign" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.QQOrder), global::PB.QQOrder.Parser, new[]{ "TokenId", "PaySerial", "Sign", "NonceStr", "TimeStamp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.PayMidas), global::PB.PayMidas.Parser, new[]{ "OpenId", "OpenKey", "Pf", "PfKey" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.PayAppStore), global::PB.PayAppStore.Parser, new[]{ "Receipt" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ShopQueryItemRequest), global::PB.ShopQueryItemRequest.Parser, new[]{ "Sequence", "PayMethod", "PayMidas", "PayAppStore", "OrderNumber", "IsRepairOrder" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ShopQueryItemRequestRet), global::PB.ShopQueryItemRequestRet.Parser, new[]{ "ShopId", "Shows", "CoinItemList", "State", "IsVipCard", "NeedProcess", "OrderNumber" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ShopBuyCommonItemRequest), global::PB.ShopBuyCommonItemRequest.Parser, new[]{ "ShopId", "Num", "CurrencyType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ShopBuyCommonItemRequestRet), global::PB.ShopBuyCommonItemRequestRet.Parser, new[]{ "ShopId", "Shows", "CoinItemList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ProductListRequest), global::PB.ProductListRequest.Parser, new[]{ "PayMethod" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ProductListRequestRet), global::PB.ProductListRequestRet.Parser, new[]{ "ProductIds" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetCardAwardRequest), global::PB.GetCardAwardRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetCardAwardRequestRet), global::PB.GetCardAwardRequestRet.Parser, new[]{ "ShopId", "Shows", "CoinItemList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.PayOrder), global::PB.PayOrder.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.PayInstance), global::PB.PayInstance.Parser, new[]{ "PayMethod", "Order", "IsRecommend" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.PayOrderRet), global::PB.PayOrderRet.Parser, new[]{ "PayInstance" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// A request carrying a PayMethod and a Channel string. Fields at their defaults (UnDefine and
  /// empty) are left out on the wire and from the hash, so a default instance serializes to zero
  /// bytes.
  /// </summary>
  public sealed class ShopExchangeRequest : pb::IMessage<ShopExchangeRequest> {
    /// <summary>
    /// The factory yields an empty instance that the parser then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ShopExchangeRequest> _parser = new pb::MessageParser<ShopExchangeRequest>(() => new ShopExchangeRequest());
    /// <summary>
    /// Stays null until a tag this class doesn't recognize is read or merged in; every use below
    /// checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopExchangeRequest() {
    }

    /// <summary>
    /// The enum is a value type and the string is immutable, so assigning them gives an independent
    /// copy; only the unknown-field set needs cloning.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopExchangeRequest(ShopExchangeRequest other) : this() {
      payMethod_ = other.payMethod_;
      channel_ = other.channel_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShopExchangeRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 0 must match ShopExchangeRequest's place in the reflection list built by
      // ShopReflection.
      get { return global::PB.ShopReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopExchangeRequest Clone() {
      // Delegates to the copy constructor, so changes to the clone never affect this instance.
      return new ShopExchangeRequest(this);
    }

    /// <summary>Field number for the "payMethod" field.</summary>
    public const int PayMethodFieldNumber = 1;
    /// <summary>
    /// UnDefine is the zero value, treated as "not set": WriteTo, CalculateSize and MergeFrom all
    /// skip it.
    /// </summary>
    private global::PB.PayMethod payMethod_ = global::PB.PayMethod.UnDefine;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.PayMethod PayMethod {
      get { return payMethod_; }
      set {
        payMethod_ = value;
      }
    }

    /// <summary>Field number for the "channel" field.</summary>
    public const int ChannelFieldNumber = 2;
    /// <summary>
    /// Starts empty rather than null, so Channel.Length can be read without a null check.
    /// </summary>
    private string channel_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Channel {
      get { return channel_; }
      set {
        // Rejects null, which keeps the non-null guarantee that the length checks below rely on.
        channel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Non-ShopExchangeRequest arguments become null through the as-cast and so compare unequal.
      return Equals(other as ShopExchangeRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShopExchangeRequest other) {
      // A null argument is never equal; the reference check that follows is a shortcut for
      // comparing an instance with itself.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (PayMethod != other.PayMethod) return false;
      if (Channel != other.Channel) return false;
      // Unknown fields take part in equality, so two messages with the same known values but
      // different unrecognized data compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Only non-default fields are XORed in, so a default instance hashes to 1, consistent with
      // Equals treating defaults as equal.
      int hash = 1;
      if (PayMethod != global::PB.PayMethod.UnDefine) hash ^= PayMethod.GetHashCode();
      if (Channel.Length != 0) hash ^= Channel.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for diagnostics, which makes it useful for logging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (PayMethod != global::PB.PayMethod.UnDefine) {
        // Tag 8 is field 1 shifted left three bits with wire type 0 (varint): 1<<3 | 0 = 8.
        output.WriteRawTag(8);
        output.WriteEnum((int) PayMethod);
      }
      if (Channel.Length != 0) {
        // Tag 18 is field 2 with wire type 2 (length-delimited): 2<<3 | 2 = 18.
        output.WriteRawTag(18);
        output.WriteString(Channel);
      }
      if (_unknownFields != null) {
        // Unrecognized fields are written after the known ones, so data this class can't parse is
        // passed on unchanged.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (PayMethod != global::PB.PayMethod.UnDefine) {
        // Both field numbers are below 16, so each tag takes one byte. For example, a Channel of
        // "ab" costs 1 tag byte, 1 length byte and 2 data bytes, 4 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PayMethod);
      }
      if (Channel.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Channel);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShopExchangeRequest other) {
      // A null source is ignored and leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite the current ones: merging a message whose Channel is
      // empty keeps this instance's existing Channel.
      if (other.PayMethod != global::PB.PayMethod.UnDefine) {
        PayMethod = other.PayMethod;
      }
      if (other.Channel.Length != 0) {
        Channel = other.Channel;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; repeated tags overwrite
      // earlier values, so the last one read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 8 or 18 is kept in the unknown-field set instead of raising an
            // error.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The raw integer is cast directly into the backing field, so values the PayMethod
            // enum doesn't name are still kept and written back out as the same number.
            payMethod_ = (global::PB.PayMethod) input.ReadEnum();
            break;
          }
          case 18: {
            // Going through the property applies its non-null check to the string that was read.
            Channel = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion


#endregion Designer generated code
