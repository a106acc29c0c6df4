/*
 * Defines a Google.Protobuf message class with twenty-five fields under numbers 1 to 27; numbers 3
 * and 13 are unused. The fields are nested messages, lists, ints, floats, strings and flags.
 * Parser creates an empty instance and fills it through MergeFrom(CodedInputStream), which
 * dispatches on each wire tag. WriteTo emits the fields in field-number order, and CalculateSize
 * must agree with it byte for byte. Default values (zero, false, empty string, null message) are
 * never written, and tags the switch does not know are kept and written back at the end. Clone,
 * Equals, GetHashCode and both MergeFrom overloads each walk the same field set, so a new field
 * must be added to every one of them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>
  /// Implementing IMessage&lt;LoginRet&gt; lets Google.Protobuf's parser, JSON formatter and
  /// RepeatedField handle this type through the generic message interface.
  /// </summary>
  public sealed class LoginRet : pb::IMessage<LoginRet> {
    /// <summary>
    /// The factory gives each parse a fresh empty instance, and the parser then merges the input
    /// into it, so no state carries over between parses.
    /// </summary>
    private static readonly pb::MessageParser<LoginRet> _parser = new pb::MessageParser<LoginRet>(() => new LoginRet());
    /// <summary>
    /// Stays null until MergeFrom meets a tag it does not handle. It then holds those raw fields so
    /// that WriteTo can emit them again and Equals and GetHashCode can take them into account.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    // Field numbers for accessing fields by number.
    public const int LoginBulletinFieldNumber = 1;
    /// <summary>
    /// Message-typed fields start as null, which means absent. WriteTo skips them while null, and
    /// both MergeFrom overloads create an empty instance before merging into one.
    /// </summary>
    private BulletinStruct loginBulletin_;

    public const int ServerTimeFieldNumber = 2;
    private int serverTime_;

    public const int BannerListFieldNumber = 4;
    /// <summary>
    /// 34 is (4 &lt;&lt; 3) | 2: field 4 with the length-delimited wire type. Each banner is
    /// written as its own tagged entry.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.BannerStruct> _repeated_bannerList_codec
        = pb::FieldCodec.ForMessage(34, global::PB.BannerStruct.Parser);
    private readonly pbc::RepeatedField<global::PB.BannerStruct> bannerList_ = new pbc::RepeatedField<global::PB.BannerStruct>();

    public const int GlobalIdFieldNumber = 5;
    private ulong globalId_;

    public const int SysConfFieldNumber = 6;
    private SystemConfig sysConf_;

    public const int UserSettingFieldNumber = 7;
    private SettingData userSetting_;

    public const int UserInfoFieldNumber = 8;
    private UserInfoStruct userInfo_;

    public const int AllFinishedGuideFieldNumber = 9;
    /// <summary>
    /// 74 is (9 &lt;&lt; 3) | 2, so WriteTo emits all the ints as one packed, length-prefixed block
    /// of varints. MergeFrom also accepts the unpacked tag 72.
    /// </summary>
    private static readonly pb::FieldCodec<int> _repeated_allFinishedGuide_codec
        = pb::FieldCodec.ForInt32(74);
    private readonly pbc::RepeatedField<int> allFinishedGuide_ = new pbc::RepeatedField<int>();

    public const int RegisterBookFieldNumber = 10;
    private RegisterGuide registerBook_;

    public const int StandCardFieldNumber = 11;
    private StandingCard standCard_;

    public const int KeyPriceFieldNumber = 12;
    private int keyPrice_;

    public const int GameServerIdFieldNumber = 14;
    /// <summary>
    /// String fields default to "" rather than null, and their setters reject null, so the Length
    /// checks elsewhere can never throw.
    /// </summary>
    private string gameServerId_ = "";

    public const int RateConfigFieldNumber = 15;
    private static readonly pb::FieldCodec<global::PB.SpeedRate> _repeated_rateConfig_codec
        = pb::FieldCodec.ForMessage(122, global::PB.SpeedRate.Parser);
    private readonly pbc::RepeatedField<global::PB.SpeedRate> rateConfig_ = new pbc::RepeatedField<global::PB.SpeedRate>();

    public const int ItemsFieldNumber = 16;
    /// <summary>
    /// 130 is (16 &lt;&lt; 3) | 2. Because it is above 127, the tag takes two varint bytes, 0x82
    /// 0x01, and the codec counts both of them when sizing.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_items_codec
        = pb::FieldCodec.ForMessage(130, global::PB.ItemInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.ItemInstance> items_ = new pbc::RepeatedField<global::PB.ItemInstance>();

    public const int MainSceneLoopFieldNumber = 17;
    private MainSceneLoopRet mainSceneLoop_;

    public const int ZoneIdFieldNumber = 18;
    private string zoneId_ = "";

    public const int ChoiceTicketPriceFieldNumber = 19;
    /// <summary>
    /// Fields 19, 20 and 23 are floats with wire type 5 (fixed32), so each one always takes four
    /// bytes after its tag.
    /// </summary>
    private float choiceTicketPrice_;

    public const int GoldCoinPriceFieldNumber = 20;
    private float goldCoinPrice_;

    public const int GachaOneNeedFieldNumber = 21;
    private int gachaOneNeed_;

    public const int GachaTenNeedFieldNumber = 22;
    private int gachaTenNeed_;

    public const int TicketPriceFieldNumber = 23;
    private float ticketPrice_;

    public const int AvgAutoSkipTimeFieldNumber = 24;
    private string avgAutoSkipTime_ = "";

    public const int ModifyNameCostFieldNumber = 25;
    private int modifyNameCost_;

    public const int IsRealNameFieldNumber = 26;
    private bool isRealName_;

    public const int IsAdultFieldNumber = 27;
    private bool isAdult_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoginRet() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoginRet(LoginRet other) : this() {
      // Nested messages are cloned rather than shared, so a change made through the copy leaves
      // the source untouched; null stays null. Strings are assigned directly because .NET strings
      // are immutable.
      loginBulletin_ = other.loginBulletin_ != null ? other.loginBulletin_.Clone() : null;
      serverTime_ = other.serverTime_;
      // Reassigning the readonly list fields is allowed only because this is a constructor. The
      // empty lists from the field initializers are replaced by clones of the source's lists.
      bannerList_ = other.bannerList_.Clone();
      globalId_ = other.globalId_;
      sysConf_ = other.sysConf_ != null ? other.sysConf_.Clone() : null;
      userSetting_ = other.userSetting_ != null ? other.userSetting_.Clone() : null;
      userInfo_ = other.userInfo_ != null ? other.userInfo_.Clone() : null;
      allFinishedGuide_ = other.allFinishedGuide_.Clone();
      registerBook_ = other.registerBook_ != null ? other.registerBook_.Clone() : null;
      standCard_ = other.standCard_ != null ? other.standCard_.Clone() : null;
      keyPrice_ = other.keyPrice_;
      gameServerId_ = other.gameServerId_;
      rateConfig_ = other.rateConfig_.Clone();
      items_ = other.items_.Clone();
      mainSceneLoop_ = other.mainSceneLoop_ != null ? other.mainSceneLoop_.Clone() : null;
      zoneId_ = other.zoneId_;
      choiceTicketPrice_ = other.choiceTicketPrice_;
      goldCoinPrice_ = other.goldCoinPrice_;
      gachaOneNeed_ = other.gachaOneNeed_;
      gachaTenNeed_ = other.gachaTenNeed_;
      ticketPrice_ = other.ticketPrice_;
      avgAutoSkipTime_ = other.avgAutoSkipTime_;
      modifyNameCost_ = other.modifyNameCost_;
      isRealName_ = other.isRealName_;
      isAdult_ = other.isAdult_;
      // Unknown fields are copied too, so the copy keeps the same unrecognised data and serializes
      // it in the same way.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LoginRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 selects the second message type in the reflection file's descriptor. It must match
      // the order of declaration there, or reflection and JSON would describe the wrong message.
      get { return global::PB.SystemReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoginRet Clone() {
      // Deep copy through the copy constructor; see that constructor for which members are cloned.
      return new LoginRet(this);
    }

    /// <summary>全局公告</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BulletinStruct LoginBulletin {
      get { return loginBulletin_; }
      set {
        loginBulletin_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ServerTime {
      get { return serverTime_; }
      set {
        serverTime_ = value;
      }
    }

    /// <summary>
    /// List properties have no setter. The list is never null, and callers add or remove items in
    /// place.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.BannerStruct> BannerList {
      get { return bannerList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong GlobalId {
      get { return globalId_; }
      set {
        globalId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SystemConfig SysConf {
      get { return sysConf_; }
      set {
        sysConf_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SettingData UserSetting {
      get { return userSetting_; }
      set {
        userSetting_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UserInfoStruct UserInfo {
      get { return userInfo_; }
      set {
        userInfo_ = value;
      }
    }

    /// <summary>已经完成的引导列表</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<int> AllFinishedGuide {
      get { return allFinishedGuide_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RegisterGuide RegisterBook {
      get { return registerBook_; }
      set {
        registerBook_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public StandingCard StandCard {
      get { return standCard_; }
      set {
        standCard_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int KeyPrice {
      get { return keyPrice_; }
      set {
        keyPrice_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GameServerId {
      get { return gameServerId_; }
      set {
        // Assigning null throws ArgumentNullException; assign "" to clear the field, which also
        // stops it from being serialized.
        gameServerId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.SpeedRate> RateConfig {
      get { return rateConfig_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> Items {
      get { return items_; }
    }

    /// <summary>回到主场景循环</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public MainSceneLoopRet MainSceneLoop {
      get { return mainSceneLoop_; }
      set {
        mainSceneLoop_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ZoneId {
      get { return zoneId_; }
      set {
        zoneId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float ChoiceTicketPrice {
      get { return choiceTicketPrice_; }
      set {
        choiceTicketPrice_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float GoldCoinPrice {
      get { return goldCoinPrice_; }
      set {
        goldCoinPrice_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GachaOneNeed {
      get { return gachaOneNeed_; }
      set {
        gachaOneNeed_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GachaTenNeed {
      get { return gachaTenNeed_; }
      set {
        gachaTenNeed_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float TicketPrice {
      get { return ticketPrice_; }
      set {
        ticketPrice_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AvgAutoSkipTime {
      get { return avgAutoSkipTime_; }
      set {
        avgAutoSkipTime_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ModifyNameCost {
      get { return modifyNameCost_; }
      set {
        modifyNameCost_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRealName {
      get { return isRealName_; }
      set {
        isRealName_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsAdult {
      get { return isAdult_; }
      set {
        isAdult_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast gives null for any other type, and the typed overload answers false for
      // null.
      return Equals(other as LoginRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LoginRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise calls the nested message's own
      // Equals.
      if (!object.Equals(LoginBulletin, other.LoginBulletin)) return false;
      if (ServerTime != other.ServerTime) return false;
      // RepeatedField compares elements pairwise in order, so the same items in a different order
      // make the messages unequal.
      if(!bannerList_.Equals(other.bannerList_)) return false;
      if (GlobalId != other.GlobalId) return false;
      if (!object.Equals(SysConf, other.SysConf)) return false;
      if (!object.Equals(UserSetting, other.UserSetting)) return false;
      if (!object.Equals(UserInfo, other.UserInfo)) return false;
      if(!allFinishedGuide_.Equals(other.allFinishedGuide_)) return false;
      if (!object.Equals(RegisterBook, other.RegisterBook)) return false;
      if (!object.Equals(StandCard, other.StandCard)) return false;
      if (KeyPrice != other.KeyPrice) return false;
      if (GameServerId != other.GameServerId) return false;
      if(!rateConfig_.Equals(other.rateConfig_)) return false;
      if(!items_.Equals(other.items_)) return false;
      if (!object.Equals(MainSceneLoop, other.MainSceneLoop)) return false;
      if (ZoneId != other.ZoneId) return false;
      // Floats are compared by bit pattern. A NaN therefore equals a NaN with the same bits, while
      // 0.0 and -0.0 differ.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ChoiceTicketPrice, other.ChoiceTicketPrice)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(GoldCoinPrice, other.GoldCoinPrice)) return false;
      if (GachaOneNeed != other.GachaOneNeed) return false;
      if (GachaTenNeed != other.GachaTenNeed) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TicketPrice, other.TicketPrice)) return false;
      if (AvgAutoSkipTime != other.AvgAutoSkipTime) return false;
      if (ModifyNameCost != other.ModifyNameCost) return false;
      if (IsRealName != other.IsRealName) return false;
      if (IsAdult != other.IsAdult) return false;
      // Unknown fields count as well: two messages with identical known fields but different
      // unrecognised data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field that is not at its default, mirroring what WriteTo
      // emits; the four lists are XORed in unconditionally. For example, ServerTime = 5
      // contributes 5, because int.GetHashCode returns the value itself.
      int hash = 1;
      if (loginBulletin_ != null) hash ^= LoginBulletin.GetHashCode();
      if (ServerTime != 0) hash ^= ServerTime.GetHashCode();
      hash ^= bannerList_.GetHashCode();
      if (GlobalId != 0UL) hash ^= GlobalId.GetHashCode();
      if (sysConf_ != null) hash ^= SysConf.GetHashCode();
      if (userSetting_ != null) hash ^= UserSetting.GetHashCode();
      if (userInfo_ != null) hash ^= UserInfo.GetHashCode();
      hash ^= allFinishedGuide_.GetHashCode();
      if (registerBook_ != null) hash ^= RegisterBook.GetHashCode();
      if (standCard_ != null) hash ^= StandCard.GetHashCode();
      if (KeyPrice != 0) hash ^= KeyPrice.GetHashCode();
      if (GameServerId.Length != 0) hash ^= GameServerId.GetHashCode();
      hash ^= rateConfig_.GetHashCode();
      hash ^= items_.GetHashCode();
      if (mainSceneLoop_ != null) hash ^= MainSceneLoop.GetHashCode();
      if (ZoneId.Length != 0) hash ^= ZoneId.GetHashCode();
      // Uses the same bitwise comparer as Equals, so floats that Equals treats as equal also hash
      // alike.
      if (ChoiceTicketPrice != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ChoiceTicketPrice);
      if (GoldCoinPrice != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(GoldCoinPrice);
      if (GachaOneNeed != 0) hash ^= GachaOneNeed.GetHashCode();
      if (GachaTenNeed != 0) hash ^= GachaTenNeed.GetHashCode();
      if (TicketPrice != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TicketPrice);
      if (AvgAutoSkipTime.Length != 0) hash ^= AvgAutoSkipTime.GetHashCode();
      if (ModifyNameCost != 0) hash ^= ModifyNameCost.GetHashCode();
      if (IsRealName != false) hash ^= IsRealName.GetHashCode();
      if (IsAdult != false) hash ^= IsAdult.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns the message as a JSON string for logging and debugging; it is not meant for
      // parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // 10 is (1 << 3) | 2. Every tag byte in this method equals field number times 8 plus the
      // wire type (0 varint, 2 length-delimited, 5 fixed32).
      if (loginBulletin_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(LoginBulletin);
      }
      if (ServerTime != 0) {
        // 16 is (2 << 3) | 0: a varint int32. A negative value would take ten bytes.
        output.WriteRawTag(16);
        output.WriteInt32(ServerTime);
      }
      // Each list writes through its codec, one tagged entry per element, and an empty list writes
      // nothing.
      bannerList_.WriteTo(output, _repeated_bannerList_codec);
      if (GlobalId != 0UL) {
        // 40 is (5 << 3) | 0, the ulong encoded as a varint.
        output.WriteRawTag(40);
        output.WriteUInt64(GlobalId);
      }
      if (sysConf_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(SysConf);
      }
      if (userSetting_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(UserSetting);
      }
      if (userInfo_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(UserInfo);
      }
      // This writes a single tag 74, the byte length, and then every int as a varint. An empty
      // list produces no bytes.
      allFinishedGuide_.WriteTo(output, _repeated_allFinishedGuide_codec);
      if (registerBook_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(RegisterBook);
      }
      if (standCard_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(StandCard);
      }
      if (KeyPrice != 0) {
        // 96 is (12 << 3) | 0. No field 13 is written anywhere in this method.
        output.WriteRawTag(96);
        output.WriteInt32(KeyPrice);
      }
      if (GameServerId.Length != 0) {
        // 114 is (14 << 3) | 2; the string is written as its UTF-8 byte length followed by the
        // bytes.
        output.WriteRawTag(114);
        output.WriteString(GameServerId);
      }
      rateConfig_.WriteTo(output, _repeated_rateConfig_codec);
      items_.WriteTo(output, _repeated_items_codec);
      if (mainSceneLoop_ != null) {
        // Field numbers from 16 up need two tag bytes. (17 << 3) | 2 = 138, whose varint form is
        // 0x8A 0x01, passed here as 138, 1.
        output.WriteRawTag(138, 1);
        output.WriteMessage(MainSceneLoop);
      }
      if (ZoneId.Length != 0) {
        output.WriteRawTag(146, 1);
        output.WriteString(ZoneId);
      }
      if (ChoiceTicketPrice != 0F) {
        // (19 << 3) | 5 = 157, which encodes as the bytes 157, 1; four little-endian float bytes
        // follow.
        output.WriteRawTag(157, 1);
        output.WriteFloat(ChoiceTicketPrice);
      }
      if (GoldCoinPrice != 0F) {
        output.WriteRawTag(165, 1);
        output.WriteFloat(GoldCoinPrice);
      }
      if (GachaOneNeed != 0) {
        output.WriteRawTag(168, 1);
        output.WriteInt32(GachaOneNeed);
      }
      if (GachaTenNeed != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(GachaTenNeed);
      }
      if (TicketPrice != 0F) {
        output.WriteRawTag(189, 1);
        output.WriteFloat(TicketPrice);
      }
      if (AvgAutoSkipTime.Length != 0) {
        output.WriteRawTag(194, 1);
        output.WriteString(AvgAutoSkipTime);
      }
      if (ModifyNameCost != 0) {
        output.WriteRawTag(200, 1);
        output.WriteInt32(ModifyNameCost);
      }
      if (IsRealName != false) {
        // (26 << 3) | 0 = 208. The bool is written as a one-byte varint 1, since false is never
        // written.
        output.WriteRawTag(208, 1);
        output.WriteBool(IsRealName);
      }
      if (IsAdult != false) {
        output.WriteRawTag(216, 1);
        output.WriteBool(IsAdult);
      }
      if (_unknownFields != null) {
        // Unknown fields always come after all known ones, whatever their field numbers, so a
        // round trip can reorder them relative to the known fields.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must match WriteTo exactly. Tags for fields 1–15 take one byte and fields 17 and above
      // take two. For example, ServerTime = 300 costs 1 + 2 = 3 bytes, because 300 needs two
      // varint bytes.
      int size = 0;
      if (loginBulletin_ != null) {
        // ComputeMessageSize covers the nested message's body plus its varint length prefix; the 1
        // is the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(LoginBulletin);
      }
      if (ServerTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ServerTime);
      }
      // The codec adds the tag and body size of each element, and for the packed ints, one tag and
      // one length prefix.
      size += bannerList_.CalculateSize(_repeated_bannerList_codec);
      if (GlobalId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(GlobalId);
      }
      if (sysConf_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SysConf);
      }
      if (userSetting_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserSetting);
      }
      if (userInfo_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UserInfo);
      }
      size += allFinishedGuide_.CalculateSize(_repeated_allFinishedGuide_codec);
      if (registerBook_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RegisterBook);
      }
      if (standCard_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StandCard);
      }
      if (KeyPrice != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(KeyPrice);
      }
      if (GameServerId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GameServerId);
      }
      size += rateConfig_.CalculateSize(_repeated_rateConfig_codec);
      size += items_.CalculateSize(_repeated_items_codec);
      if (mainSceneLoop_ != null) {
        // 2 because tag 138 occupies two bytes, as written in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MainSceneLoop);
      }
      if (ZoneId.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ZoneId);
      }
      if (ChoiceTicketPrice != 0F) {
        // A two-byte tag plus four fixed bytes, whatever the float's value.
        size += 2 + 4;
      }
      if (GoldCoinPrice != 0F) {
        size += 2 + 4;
      }
      if (GachaOneNeed != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GachaOneNeed);
      }
      if (GachaTenNeed != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(GachaTenNeed);
      }
      if (TicketPrice != 0F) {
        size += 2 + 4;
      }
      if (AvgAutoSkipTime.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(AvgAutoSkipTime);
      }
      if (ModifyNameCost != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(ModifyNameCost);
      }
      if (IsRealName != false) {
        // A two-byte tag plus the single byte of the bool.
        size += 2 + 1;
      }
      if (IsAdult != false) {
        size += 2 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LoginRet other) {
      // Merging from null changes nothing.
      if (other == null) {
        return;
      }
      // A nested message is merged field by field into the existing one, and an empty one is
      // created first if this side has none. The source object is therefore never stored here.
      if (other.loginBulletin_ != null) {
        if (loginBulletin_ == null) {
          loginBulletin_ = new BulletinStruct();
        }
        LoginBulletin.MergeFrom(other.LoginBulletin);
      }
      // Scalars and strings are overwritten only when the source value is not the default. A merge
      // therefore cannot reset a field to 0, false or "".
      if (other.ServerTime != 0) {
        ServerTime = other.ServerTime;
      }
      // Lists are appended, not replaced: merging [a] into [b] gives [b, a].
      bannerList_.Add(other.bannerList_);
      if (other.GlobalId != 0UL) {
        GlobalId = other.GlobalId;
      }
      if (other.sysConf_ != null) {
        if (sysConf_ == null) {
          sysConf_ = new SystemConfig();
        }
        SysConf.MergeFrom(other.SysConf);
      }
      if (other.userSetting_ != null) {
        if (userSetting_ == null) {
          userSetting_ = new SettingData();
        }
        UserSetting.MergeFrom(other.UserSetting);
      }
      if (other.userInfo_ != null) {
        if (userInfo_ == null) {
          userInfo_ = new UserInfoStruct();
        }
        UserInfo.MergeFrom(other.UserInfo);
      }
      allFinishedGuide_.Add(other.allFinishedGuide_);
      if (other.registerBook_ != null) {
        if (registerBook_ == null) {
          registerBook_ = new RegisterGuide();
        }
        RegisterBook.MergeFrom(other.RegisterBook);
      }
      if (other.standCard_ != null) {
        if (standCard_ == null) {
          standCard_ = new StandingCard();
        }
        StandCard.MergeFrom(other.StandCard);
      }
      if (other.KeyPrice != 0) {
        KeyPrice = other.KeyPrice;
      }
      if (other.GameServerId.Length != 0) {
        GameServerId = other.GameServerId;
      }
      rateConfig_.Add(other.rateConfig_);
      items_.Add(other.items_);
      if (other.mainSceneLoop_ != null) {
        if (mainSceneLoop_ == null) {
          mainSceneLoop_ = new MainSceneLoopRet();
        }
        MainSceneLoop.MergeFrom(other.MainSceneLoop);
      }
      if (other.ZoneId.Length != 0) {
        ZoneId = other.ZoneId;
      }
      if (other.ChoiceTicketPrice != 0F) {
        ChoiceTicketPrice = other.ChoiceTicketPrice;
      }
      if (other.GoldCoinPrice != 0F) {
        GoldCoinPrice = other.GoldCoinPrice;
      }
      if (other.GachaOneNeed != 0) {
        GachaOneNeed = other.GachaOneNeed;
      }
      if (other.GachaTenNeed != 0) {
        GachaTenNeed = other.GachaTenNeed;
      }
      if (other.TicketPrice != 0F) {
        TicketPrice = other.TicketPrice;
      }
      if (other.AvgAutoSkipTime.Length != 0) {
        AvgAutoSkipTime = other.AvgAutoSkipTime;
      }
      if (other.ModifyNameCost != 0) {
        ModifyNameCost = other.ModifyNameCost;
      }
      if (other.IsRealName != false) {
        IsRealName = other.IsRealName;
      }
      if (other.IsAdult != false) {
        IsAdult = other.IsAdult;
      }
      // The two sets of unknown fields are combined, keeping data from both sides.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Fields are handled in
      // stream order, so a later scalar occurrence overwrites an earlier one.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag not listed ends up here, for example fields 3 and 13, or a known field
            // number with an unexpected wire type such as 18 for field 2. Such data is kept rather
            // than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If field 1 appears more than once, the later occurrence merges into the object read
            // earlier instead of replacing it.
            if (loginBulletin_ == null) {
              loginBulletin_ = new BulletinStruct();
            }
            input.ReadMessage(loginBulletin_);
            break;
          }
          case 16: {
            ServerTime = input.ReadInt32();
            break;
          }
          case 34: {
            // Each tag-34 entry appends one banner, so entries may be spread through the stream.
            bannerList_.AddEntriesFrom(input, _repeated_bannerList_codec);
            break;
          }
          case 40: {
            GlobalId = input.ReadUInt64();
            break;
          }
          case 50: {
            if (sysConf_ == null) {
              sysConf_ = new SystemConfig();
            }
            input.ReadMessage(sysConf_);
            break;
          }
          case 58: {
            if (userSetting_ == null) {
              userSetting_ = new SettingData();
            }
            input.ReadMessage(userSetting_);
            break;
          }
          case 66: {
            if (userInfo_ == null) {
              userInfo_ = new UserInfoStruct();
            }
            input.ReadMessage(userInfo_);
            break;
          }
          // Both the packed form (74) and single unpacked varints (72) are accepted, since a
          // writer may use either. AddEntriesFrom chooses the decoding from the tag.
          case 74:
          case 72: {
            allFinishedGuide_.AddEntriesFrom(input, _repeated_allFinishedGuide_codec);
            break;
          }
          case 82: {
            if (registerBook_ == null) {
              registerBook_ = new RegisterGuide();
            }
            input.ReadMessage(registerBook_);
            break;
          }
          case 90: {
            if (standCard_ == null) {
              standCard_ = new StandingCard();
            }
            input.ReadMessage(standCard_);
            break;
          }
          case 96: {
            KeyPrice = input.ReadInt32();
            break;
          }
          case 114: {
            // The string is decoded from UTF-8 and passed through the setter, so GameServerId is
            // set to whatever string was read.
            GameServerId = input.ReadString();
            break;
          }
          case 122: {
            rateConfig_.AddEntriesFrom(input, _repeated_rateConfig_codec);
            break;
          }
          case 130: {
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
          // 138 is the decoded tag value, the same one WriteTo emitted as the two bytes 138, 1.
          case 138: {
            if (mainSceneLoop_ == null) {
              mainSceneLoop_ = new MainSceneLoopRet();
            }
            input.ReadMessage(mainSceneLoop_);
            break;
          }
          case 146: {
            ZoneId = input.ReadString();
            break;
          }
          case 157: {
            // Reads exactly four little-endian bytes, matching the fixed32 wire type of tag 157.
            ChoiceTicketPrice = input.ReadFloat();
            break;
          }
          case 165: {
            GoldCoinPrice = input.ReadFloat();
            break;
          }
          case 168: {
            GachaOneNeed = input.ReadInt32();
            break;
          }
          case 176: {
            GachaTenNeed = input.ReadInt32();
            break;
          }
          case 189: {
            TicketPrice = input.ReadFloat();
            break;
          }
          case 194: {
            AvgAutoSkipTime = input.ReadString();
            break;
          }
          case 200: {
            ModifyNameCost = input.ReadInt32();
            break;
          }
          case 208: {
            IsRealName = input.ReadBool();
            break;
          }
          case 216: {
            // Any nonzero varint reads as true.
            IsAdult = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
