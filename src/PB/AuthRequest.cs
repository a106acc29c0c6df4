/*
 * Defines a protocol buffer message with nine string fields (numbers 1 to 9), twenty-three
 * optional sub-message fields (numbers 10 to 32) and any fields the reader did not recognise.
 * Bytes come in through MergeFrom(CodedInputStream), which the static Parser drives on a fresh
 * instance. They go out through WriteTo, and CalculateSize must predict that output's length
 * exactly. Clone, the copy constructor and MergeFrom(AuthRequest) copy or combine instances, while
 * Equals and GetHashCode compare them field by field. Strings are never null, sub-messages are
 * null when absent, and throughout the class an empty string or a null sub-message counts as
 * unset.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace PB {

/// <summary>
/// Implements IMessage&lt;AuthRequest&gt;, so the protobuf runtime can parse, merge, size and write
/// it through the members below; being sealed, no subclass can add state that Equals and
/// GetHashCode would not see.
/// </summary>
public sealed class AuthRequest : pb::IMessage<AuthRequest> {
  /// <summary>
  /// Holds fields read from the wire whose tag matched no case in MergeFrom(CodedInputStream);
  /// stays null until the first such field or a merge brings one in, and is written out after the
  /// known fields so those bytes survive a read-then-write round trip.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AuthRequest() {
  }

  /// <summary>
  /// Copy constructor behind Clone: strings are assigned directly, since .NET strings are
  /// immutable, while each present sub-message is cloned so the copy and the source can later be
  /// changed independently.
  /// </summary>
  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AuthRequest(AuthRequest other) : this() {
    openId_ = other.openId_;
    vendor_ = other.vendor_;
    platform_ = other.platform_;
    coupon_ = other.coupon_;
    channel_ = other.channel_;
    clientVersion_ = other.clientVersion_;
    resourcesVersion_ = other.resourcesVersion_;
    clientIp_ = other.clientIp_;
    deviceId_ = other.deviceId_;
    // Sub-messages go through the public setters, which accept null, so a field absent in the
    // source stays null in the copy rather than becoming an empty instance.
    Extra = other.extra_ != null ? other.Extra.Clone() : null;
    Device = other.device_ != null ? other.Device.Clone() : null;
    Huawei = other.huawei_ != null ? other.Huawei.Clone() : null;
    Mobile = other.mobile_ != null ? other.Mobile.Clone() : null;
    MsdkGuest = other.msdkGuest_ != null ? other.MsdkGuest.Clone() : null;
    MsdkQQ = other.msdkQQ_ != null ? other.MsdkQQ.Clone() : null;
    MsdkWechat = other.msdkWechat_ != null ? other.MsdkWechat.Clone() : null;
    Vivo = other.vivo_ != null ? other.Vivo.Clone() : null;
    Weibo = other.weibo_ != null ? other.Weibo.Clone() : null;
    YsdkQQ = other.ysdkQQ_ != null ? other.YsdkQQ.Clone() : null;
    YsdkWechat = other.ysdkWechat_ != null ? other.YsdkWechat.Clone() : null;
    QuickAligames = other.quickAligames_ != null ? other.QuickAligames.Clone() : null;
    QuickOppo = other.quickOppo_ != null ? other.QuickOppo.Clone() : null;
    QuickM4399 = other.quickM4399_ != null ? other.QuickM4399.Clone() : null;
    QuickYsdk = other.quickYsdk_ != null ? other.QuickYsdk.Clone() : null;
    QuickIqiyi = other.quickIqiyi_ != null ? other.QuickIqiyi.Clone() : null;
    QuickMeizu = other.quickMeizu_ != null ? other.QuickMeizu.Clone() : null;
    QuickKuaikan = other.quickKuaikan_ != null ? other.QuickKuaikan.Clone() : null;
    Bilibili = other.bilibili_ != null ? other.Bilibili.Clone() : null;
    QuickXiaomi = other.quickXiaomi_ != null ? other.QuickXiaomi.Clone() : null;
    Douyin = other.douyin_ != null ? other.Douyin.Clone() : null;
    Mgtv = other.mgtv_ != null ? other.Mgtv.Clone() : null;
    Quick = other.quick_ != null ? other.Quick.Clone() : null;
    // A null set stays null; otherwise the copy gets its own set, so later merges into either
    // message leave the other's unknown fields alone.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<AuthRequest> Parser { get { return _parser; } }
  /// <summary>
  /// One shared parser; its factory lambda hands each parse a fresh empty AuthRequest, which
  /// MergeFrom(CodedInputStream) then fills.
  /// </summary>
  private static readonly pb::MessageParser<AuthRequest> _parser = new pb::MessageParser<AuthRequest>(() => new AuthRequest());

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Looks up entry 15 of the message types in AuthReflection's file descriptor; the index has to
    // match this message's position in that list, or reflection and JSON formatting would describe
    // a different type.
    get { return global::PB.AuthReflection.Descriptor.MessageTypes[15]; }
  }

  [System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

[System.Diagnostics.DebuggerNonUserCodeAttribute]
public AuthRequest Clone() {
    // Deep for sub-messages and unknown fields, because the copy constructor clones each of them.
    return new AuthRequest(this);
}

/// <summary>Field number for the "open_id" field.</summary>
public const int OpenIdFieldNumber = 1;
/// <summary>
/// Starts as the empty string rather than null; every string field follows this rule, which lets
/// GetHashCode, WriteTo, CalculateSize and MergeFrom read Length without a null check.
/// </summary>
private string openId_ = string.Empty;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public string OpenId {
    get { return openId_; }
    set {
        // CheckNotNull throws ArgumentNullException for null and otherwise returns the value, so
        // clearing this field means assigning the empty string.
        openId_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
    }
}

/// <summary>Field number for the "vendor" field.</summary>
public const int VendorFieldNumber = 2;
private string vendor_ = string.Empty;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public string Vendor {
    get { return vendor_; }
    set {
        vendor_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
    }
}

/// <summary>Field number for the "platform" field.</summary>
public const int PlatformFieldNumber = 3;
private string platform_ = string.Empty;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public string Platform {
    get { return platform_; }
    set {
        platform_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
    }
}

/// <summary>Field number for the "coupon" field.</summary>
public const int CouponFieldNumber = 4;
private string coupon_ = string.Empty;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public string Coupon {
    get { return coupon_; }
    set {
        coupon_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
    }
}

/// <summary>Field number for the "channel" field.</summary>
public const int ChannelFieldNumber = 5;
private string channel_ = string.Empty;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public string Channel {
    get { return channel_; }
    set {
        channel_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
    }
}

/// <summary>Field number for the "client_version" field.</summary>
public const int ClientVersionFieldNumber = 6;
private string clientVersion_ = string.Empty;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public string ClientVersion {
    get { return clientVersion_; }
    set {
        clientVersion_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
    }
}

/// <summary>Field number for the "resources_version" field.</summary>
public const int ResourcesVersionFieldNumber = 7;
private string resourcesVersion_ = string.Empty;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public string ResourcesVersion {
    get { return resourcesVersion_; }
    set {
        resourcesVersion_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
    }
}

/// <summary>Field number for the "client_ip" field.</summary>
public const int ClientIpFieldNumber = 8;
private string clientIp_ = string.Empty;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public string ClientIp {
    get { return clientIp_; }
    set {
        clientIp_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
    }
}

/// <summary>Field number for the "device_id" field.</summary>
public const int DeviceIdFieldNumber = 9;
private string deviceId_ = string.Empty;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public string DeviceId {
    get { return deviceId_; }
    set {
        deviceId_ = Google.Protobuf.ProtoPreconditions.CheckNotNull(value, "value");
    }
}

/// <summary>Field number for the "extra" field.</summary>
public const int ExtraFieldNumber = 10;
/// <summary>
/// Sub-message fields default to null, meaning absent; unlike the string setters, their setters
/// accept null, which clears the field.
/// </summary>
private AuthExtra extra_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public AuthExtra Extra {
    get { return extra_; }
    set {
        extra_ = value;
    }
}

/// <summary>Field number for the "device" field.</summary>
public const int DeviceFieldNumber = 11;
private VendorDevice device_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public VendorDevice Device {
    get { return device_; }
    set {
        device_ = value;
    }
}

/// <summary>Field number for the "huawei" field.</summary>
public const int HuaweiFieldNumber = 12;
private VendorHuawei huawei_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public VendorHuawei Huawei {
    get { return huawei_; }
    set {
        huawei_ = value;
    }
}

/// <summary>Field number for the "mobile" field.</summary>
public const int MobileFieldNumber = 13;
private VendorMobile mobile_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public VendorMobile Mobile {
    get { return mobile_; }
    set {
        mobile_ = value;
    }
}

/// <summary>Field number for the "msdk_guest" field.</summary>
public const int MsdkGuestFieldNumber = 14;
private VendorMsdkGuest msdkGuest_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public VendorMsdkGuest MsdkGuest {
    get { return msdkGuest_; }
    set {
        msdkGuest_ = value;
    }
}

/// <summary>Field number for the "msdk_qq" field.</summary>
public const int MsdkQQFieldNumber = 15;
private VendorMsdkQQ msdkQQ_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public VendorMsdkQQ MsdkQQ {
    get { return msdkQQ_; }
    set {
        msdkQQ_ = value;
    }
}

/// <summary>Field number for the "msdk_wechat" field.</summary>
public const int MsdkWechatFieldNumber = 16;
private VendorMsdkWechat msdkWechat_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public VendorMsdkWechat MsdkWechat {
    get { return msdkWechat_; }
    set {
        msdkWechat_ = value;
    }
}

/// <summary>Field number for the "vivo" field.</summary>
public const int VivoFieldNumber = 17;
private VendorVivo vivo_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public VendorVivo Vivo {
    get { return vivo_; }
    set {
        vivo_ = value;
    }
}

/// <summary>Field number for the "weibo" field.</summary>
public const int WeiboFieldNumber = 18;
private VendorWeibo weibo_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public VendorWeibo Weibo {
    get { return weibo_; }
    set {
        weibo_ = value;
    }
}

/// <summary>Field number for the "ysdk_qq" field.</summary>
public const int YsdkQQFieldNumber = 19;
private VendorYsdkQQ ysdkQQ_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public VendorYsdkQQ YsdkQQ {
    get { return ysdkQQ_; }
    set {
        ysdkQQ_ = value;
    }
}

/// <summary>Field number for the "ysdk_wechat" field.</summary>
public const int YsdkWechatFieldNumber = 20;
private VendorYsdkWechat ysdkWechat_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public VendorYsdkWechat YsdkWechat {
    get { return ysdkWechat_; }
    set {
        ysdkWechat_ = value;
    }
}

/// <summary>Field number for the "quick_aligames" field.</summary>
public const int QuickAligamesFieldNumber = 21;
/// <summary>
/// This and the other VendorQuick fields (numbers 21 to 27, 29 and 32) share one message type but
/// are separate fields with their own tags, so a value read under one tag never lands in another.
/// </summary>
private VendorQuick quickAligames_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public VendorQuick QuickAligames {
    get { return quickAligames_; }
    set {
        quickAligames_ = value;
    }
}

/// <summary>Field number for the "quick_oppo" field.</summary>
public const int QuickOppoFieldNumber = 22;
private VendorQuick quickOppo_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public VendorQuick QuickOppo {
    get { return quickOppo_; }
    set {
        quickOppo_ = value;
    }
}

/// <summary>Field number for the "quick_m4399" field.</summary>
public const int QuickM4399FieldNumber = 23;
private VendorQuick quickM4399_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public VendorQuick QuickM4399 {
    get { return quickM4399_; }
    set {
        quickM4399_ = value;
    }
}

/// <summary>Field number for the "quick_ysdk" field.</summary>
public const int QuickYsdkFieldNumber = 24;
private VendorQuick quickYsdk_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public VendorQuick QuickYsdk {
    get { return quickYsdk_; }
    set {
        quickYsdk_ = value;
    }
}

/// <summary>Field number for the "quick_iqiyi" field.</summary>
public const int QuickIqiyiFieldNumber = 25;
private VendorQuick quickIqiyi_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public VendorQuick QuickIqiyi {
    get { return quickIqiyi_; }
    set {
        quickIqiyi_ = value;
    }
}

/// <summary>Field number for the "quick_meizu" field.</summary>
public const int QuickMeizuFieldNumber = 26;
private VendorQuick quickMeizu_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public VendorQuick QuickMeizu {
    get { return quickMeizu_; }
    set {
        quickMeizu_ = value;
    }
}

/// <summary>Field number for the "quick_kuaikan" field.</summary>
public const int QuickKuaikanFieldNumber = 27;
private VendorQuick quickKuaikan_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public VendorQuick QuickKuaikan {
    get { return quickKuaikan_; }
    set {
        quickKuaikan_ = value;
    }
}

/// <summary>Field number for the "bilibili" field.</summary>
public const int BilibiliFieldNumber = 28;
private VendorBilibili bilibili_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public VendorBilibili Bilibili {
    get { return bilibili_; }
    set {
        bilibili_ = value;
    }
}

/// <summary>Field number for the "quick_xiaomi" field.</summary>
public const int QuickXiaomiFieldNumber = 29;
private VendorQuick quickXiaomi_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public VendorQuick QuickXiaomi {
    get { return quickXiaomi_; }
    set {
        quickXiaomi_ = value;
    }
}

/// <summary>Field number for the "douyin" field.</summary>
public const int DouyinFieldNumber = 30;
private VendorDouyin douyin_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public VendorDouyin Douyin {
    get { return douyin_; }
    set {
        douyin_ = value;
    }
}

/// <summary>Field number for the "mgtv" field.</summary>
public const int MgtvFieldNumber = 31;
private VendorMGtv mgtv_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public VendorMGtv Mgtv {
    get { return mgtv_; }
    set {
        mgtv_ = value;
    }
}

/// <summary>Field number for the "quick" field.</summary>
public const int QuickFieldNumber = 32;
private VendorQuick quick_;
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public VendorQuick Quick {
    get { return quick_; }
    set {
        quick_ = value;
    }
}

[System.Diagnostics.DebuggerNonUserCodeAttribute]
public override bool Equals(object other) {
    // A null argument or one of another type becomes null through the as cast and so compares
    // unequal.
    return Equals(other as AuthRequest);
}

[System.Diagnostics.DebuggerNonUserCodeAttribute]
public bool Equals(AuthRequest other) {
    if (ReferenceEquals(other, null)) {
        return false;
    }
    // The same instance short-circuits to true before any field is compared.
    if (ReferenceEquals(other, this)) {
        return true;
    }
    // String != is C# value comparison, ordinal and case-sensitive, so "A" and "a" differ.
    if (OpenId != other.OpenId) return false;
    if (Vendor != other.Vendor) return false;
    if (Platform != other.Platform) return false;
    if (Coupon != other.Coupon) return false;
    if (Channel != other.Channel) return false;
    if (ClientVersion != other.ClientVersion) return false;
    if (ResourcesVersion != other.ResourcesVersion) return false;
    if (ClientIp != other.ClientIp) return false;
    if (DeviceId != other.DeviceId) return false;
    // object.Equals treats two nulls as equal and one null as unequal, otherwise deferring to the
    // sub-message's own Equals; an absent sub-message therefore differs from a present but empty
    // one.
    if (!object.Equals(Extra, other.Extra)) return false;
    if (!object.Equals(Device, other.Device)) return false;
    if (!object.Equals(Huawei, other.Huawei)) return false;
    if (!object.Equals(Mobile, other.Mobile)) return false;
    if (!object.Equals(MsdkGuest, other.MsdkGuest)) return false;
    if (!object.Equals(MsdkQQ, other.MsdkQQ)) return false;
    if (!object.Equals(MsdkWechat, other.MsdkWechat)) return false;
    if (!object.Equals(Vivo, other.Vivo)) return false;
    if (!object.Equals(Weibo, other.Weibo)) return false;
    if (!object.Equals(YsdkQQ, other.YsdkQQ)) return false;
    if (!object.Equals(YsdkWechat, other.YsdkWechat)) return false;
    if (!object.Equals(QuickAligames, other.QuickAligames)) return false;
    if (!object.Equals(QuickOppo, other.QuickOppo)) return false;
    if (!object.Equals(QuickM4399, other.QuickM4399)) return false;
    if (!object.Equals(QuickYsdk, other.QuickYsdk)) return false;
    if (!object.Equals(QuickIqiyi, other.QuickIqiyi)) return false;
    if (!object.Equals(QuickMeizu, other.QuickMeizu)) return false;
    if (!object.Equals(QuickKuaikan, other.QuickKuaikan)) return false;
    if (!object.Equals(Bilibili, other.Bilibili)) return false;
    if (!object.Equals(QuickXiaomi, other.QuickXiaomi)) return false;
    if (!object.Equals(Douyin, other.Douyin)) return false;
    if (!object.Equals(Mgtv, other.Mgtv)) return false;
    if (!object.Equals(Quick, other.Quick)) return false;
    // Unknown fields count too, so two messages with identical known fields but different
    // unrecognised bytes are unequal.
    return object.Equals(_unknownFields, other._unknownFields);
}

[System.Diagnostics.DebuggerNonUserCodeAttribute]
public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each field holding a non-default value; XOR ignores
    // order, so equal messages hash alike however their fields were set.
    int hash = 1;
    // The Length test matches WriteTo: an empty string is unset and adds nothing, so a message
    // with every field unset and no unknown fields hashes to exactly 1.
    if (OpenId.Length != 0) hash ^= OpenId.GetHashCode();
    if (Vendor.Length != 0) hash ^= Vendor.GetHashCode();
    if (Platform.Length != 0) hash ^= Platform.GetHashCode();
    if (Coupon.Length != 0) hash ^= Coupon.GetHashCode();
    if (Channel.Length != 0) hash ^= Channel.GetHashCode();
    if (ClientVersion.Length != 0) hash ^= ClientVersion.GetHashCode();
    if (ResourcesVersion.Length != 0) hash ^= ResourcesVersion.GetHashCode();
    if (ClientIp.Length != 0) hash ^= ClientIp.GetHashCode();
    if (DeviceId.Length != 0) hash ^= DeviceId.GetHashCode();
    // A present sub-message contributes its own hash, which covers its fields, while a null one
    // contributes nothing.
    if (extra_ != null) hash ^= Extra.GetHashCode();
    if (device_ != null) hash ^= Device.GetHashCode();
    if (huawei_ != null) hash ^= Huawei.GetHashCode();
    if (mobile_ != null) hash ^= Mobile.GetHashCode();
    if (msdkGuest_ != null) hash ^= MsdkGuest.GetHashCode();
    if (msdkQQ_ != null) hash ^= MsdkQQ.GetHashCode();
    if (msdkWechat_ != null) hash ^= MsdkWechat.GetHashCode();
    if (vivo_ != null) hash ^= Vivo.GetHashCode();
    if (weibo_ != null) hash ^= Weibo.GetHashCode();
    if (ysdkQQ_ != null) hash ^= YsdkQQ.GetHashCode();
    if (ysdkWechat_ != null) hash ^= YsdkWechat.GetHashCode();
    if (quickAligames_ != null) hash ^= QuickAligames.GetHashCode();
    if (quickOppo_ != null) hash ^= QuickOppo.GetHashCode();
    if (quickM4399_ != null) hash ^= QuickM4399.GetHashCode();
    if (quickYsdk_ != null) hash ^= QuickYsdk.GetHashCode();
    if (quickIqiyi_ != null) hash ^= QuickIqiyi.GetHashCode();
    if (quickMeizu_ != null) hash ^= QuickMeizu.GetHashCode();
    if (quickKuaikan_ != null) hash ^= QuickKuaikan.GetHashCode();
    if (bilibili_ != null) hash ^= Bilibili.GetHashCode();
    if (quickXiaomi_ != null) hash ^= QuickXiaomi.GetHashCode();
    if (douyin_ != null) hash ^= Douyin.GetHashCode();
    if (mgtv_ != null) hash ^= Mgtv.GetHashCode();
    if (quick_ != null) hash ^= Quick.GetHashCode();
    if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
    }
    return hash;
}

[System.Diagnostics.DebuggerNonUserCodeAttribute]
public override string ToString() {
    // Renders the message as JSON text for diagnostics such as logging and the debugger view.
    return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
}

/// <summary>
/// Writes fields in ascending field number, each as a tag followed by a length-prefixed payload,
/// and leaves out empty strings and null sub-messages. The tag is the field number shifted left
/// three bits OR wire type 2, written as a varint: open_id gives 1&lt;&lt;3|2 = 10.
/// </summary>
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public void WriteTo(Google.Protobuf.CodedOutputStream output) {
    if (OpenId.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(OpenId);
    }
    if (Vendor.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Vendor);
    }
    if (Platform.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Platform);
    }
    if (Coupon.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Coupon);
    }
    if (Channel.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Channel);
    }
    if (ClientVersion.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ClientVersion);
    }
    if (ResourcesVersion.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(ResourcesVersion);
    }
    if (ClientIp.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(ClientIp);
    }
    if (DeviceId.Length != 0) {
        output.WriteRawTag(74);
        output.WriteString(DeviceId);
    }
    // Sub-messages use the same wire type 2; extra is field 10, so 10<<3|2 = 82, and WriteMessage
    // puts the sub-message's size before its bytes.
    if (extra_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(Extra);
    }
    if (device_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(Device);
    }
    if (huawei_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(Huawei);
    }
    if (mobile_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(Mobile);
    }
    if (msdkGuest_ != null) {
        output.WriteRawTag(114);
        output.WriteMessage(MsdkGuest);
    }
    if (msdkQQ_ != null) {
        output.WriteRawTag(122);
        output.WriteMessage(MsdkQQ);
    }
    if (msdkWechat_ != null) {
        // From field 16 on the tag no longer fits in seven bits: 16<<3|2 = 130, written as byte
        // 130 (low seven bits 2 plus the continuation bit) followed by 1 (130>>7).
        output.WriteRawTag(130, 1);
        output.WriteMessage(MsdkWechat);
    }
    if (vivo_ != null) {
        output.WriteRawTag(138, 1);
        output.WriteMessage(Vivo);
    }
    if (weibo_ != null) {
        output.WriteRawTag(146, 1);
        output.WriteMessage(Weibo);
    }
    if (ysdkQQ_ != null) {
        output.WriteRawTag(154, 1);
        output.WriteMessage(YsdkQQ);
    }
    if (ysdkWechat_ != null) {
        output.WriteRawTag(162, 1);
        output.WriteMessage(YsdkWechat);
    }
    if (quickAligames_ != null) {
        output.WriteRawTag(170, 1);
        output.WriteMessage(QuickAligames);
    }
    if (quickOppo_ != null) {
        output.WriteRawTag(178, 1);
        output.WriteMessage(QuickOppo);
    }
    if (quickM4399_ != null) {
        output.WriteRawTag(186, 1);
        output.WriteMessage(QuickM4399);
    }
    if (quickYsdk_ != null) {
        output.WriteRawTag(194, 1);
        output.WriteMessage(QuickYsdk);
    }
    if (quickIqiyi_ != null) {
        output.WriteRawTag(202, 1);
        output.WriteMessage(QuickIqiyi);
    }
    if (quickMeizu_ != null) {
        output.WriteRawTag(210, 1);
        output.WriteMessage(QuickMeizu);
    }
    if (quickKuaikan_ != null) {
        output.WriteRawTag(218, 1);
        output.WriteMessage(QuickKuaikan);
    }
    if (bilibili_ != null) {
        output.WriteRawTag(226, 1);
        output.WriteMessage(Bilibili);
    }
    if (quickXiaomi_ != null) {
        output.WriteRawTag(234, 1);
        output.WriteMessage(QuickXiaomi);
    }
    if (douyin_ != null) {
        output.WriteRawTag(242, 1);
        output.WriteMessage(Douyin);
    }
    if (mgtv_ != null) {
        output.WriteRawTag(250, 1);
        output.WriteMessage(Mgtv);
    }
    if (quick_ != null) {
        // Field 32: 32<<3|2 = 258, whose low seven bits 2 plus the continuation bit give 130, and
        // 258>>7 gives 2.
        output.WriteRawTag(130, 2);
        output.WriteMessage(Quick);
    }
    // Unknown fields are appended after all known fields.
    if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
    }
}

/// <summary>
/// Must return exactly the number of bytes WriteTo emits, since a parent writing this message as a
/// sub-message uses the value as its length prefix; every branch in WriteTo needs a matching branch
/// here. Example: OpenId "abc" alone costs 1 tag byte + 1 length byte + 3 UTF-8 bytes = 5.
/// </summary>
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public int CalculateSize() {
    int size = 0;
    if (OpenId.Length != 0) {
        // The 1 is the single tag byte; ComputeStringSize counts the varint length prefix plus the
        // UTF-8 byte count, which for non-ASCII text exceeds the string's Length.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(OpenId);
    }
    if (Vendor.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Vendor);
    }
    if (Platform.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Platform);
    }
    if (Coupon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Coupon);
    }
    if (Channel.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Channel);
    }
    if (ClientVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientVersion);
    }
    if (ResourcesVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResourcesVersion);
    }
    if (ClientIp.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ClientIp);
    }
    if (DeviceId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceId);
    }
    if (extra_ != null) {
        // ComputeMessageSize adds the sub-message's own CalculateSize to the varint length in
        // front of it.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Extra);
    }
    if (device_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Device);
    }
    if (huawei_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Huawei);
    }
    if (mobile_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Mobile);
    }
    if (msdkGuest_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MsdkGuest);
    }
    if (msdkQQ_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MsdkQQ);
    }
    if (msdkWechat_ != null) {
        // 2 because tags for fields 16 and above take two varint bytes, as the WriteTo tags show.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(MsdkWechat);
    }
    if (vivo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Vivo);
    }
    if (weibo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Weibo);
    }
    if (ysdkQQ_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(YsdkQQ);
    }
    if (ysdkWechat_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(YsdkWechat);
    }
    if (quickAligames_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(QuickAligames);
    }
    if (quickOppo_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(QuickOppo);
    }
    if (quickM4399_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(QuickM4399);
    }
    if (quickYsdk_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(QuickYsdk);
    }
    if (quickIqiyi_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(QuickIqiyi);
    }
    if (quickMeizu_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(QuickMeizu);
    }
    if (quickKuaikan_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(QuickKuaikan);
    }
    if (bilibili_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Bilibili);
    }
    if (quickXiaomi_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(QuickXiaomi);
    }
    if (douyin_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Douyin);
    }
    if (mgtv_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Mgtv);
    }
    if (quick_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Quick);
    }
    if (_unknownFields != null) {
        // Counts the unknown fields' tags and payloads just as WriteTo will emit them.
        size += _unknownFields.CalculateSize();
    }
    return size;
}

/// <summary>
/// Overlays another message onto this one: non-empty strings replace this message's values, present
/// sub-messages are merged into this message's own (created empty first if absent) and unknown
/// fields are combined. An empty string in other never clears a value here, so a merge cannot reset
/// a field to its default.
/// </summary>
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(AuthRequest other) {
    // A null source is a no-op rather than an error.
    if (other == null) {
        return;
    }
    // Tested by Length, not for null, because string fields are never null.
    if (other.OpenId.Length != 0) {
        OpenId = other.OpenId;
    }
    if (other.Vendor.Length != 0) {
        Vendor = other.Vendor;
    }
    if (other.Platform.Length != 0) {
        Platform = other.Platform;
    }
    if (other.Coupon.Length != 0) {
        Coupon = other.Coupon;
    }
    if (other.Channel.Length != 0) {
        Channel = other.Channel;
    }
    if (other.ClientVersion.Length != 0) {
        ClientVersion = other.ClientVersion;
    }
    if (other.ResourcesVersion.Length != 0) {
        ResourcesVersion = other.ResourcesVersion;
    }
    if (other.ClientIp.Length != 0) {
        ClientIp = other.ClientIp;
    }
    if (other.DeviceId.Length != 0) {
        DeviceId = other.DeviceId;
    }
    if (other.extra_ != null) {
        // An empty instance is created and merged into, so this message ends up with its own
        // object instead of a reference to the one held by other.
        if (extra_ == null) {
            extra_ = new AuthExtra();
        }
        // Merging rather than replacing: when both sides have this sub-message, fields set in
        // other win and fields set only here survive.
        Extra.MergeFrom(other.Extra);
    }
    if (other.device_ != null) {
        if (device_ == null) {
            device_ = new VendorDevice();
        }
        Device.MergeFrom(other.Device);
    }
    if (other.huawei_ != null) {
        if (huawei_ == null) {
            huawei_ = new VendorHuawei();
        }
        Huawei.MergeFrom(other.Huawei);
    }
    if (other.mobile_ != null) {
        if (mobile_ == null) {
            mobile_ = new VendorMobile();
        }
        Mobile.MergeFrom(other.Mobile);
    }
    if (other.msdkGuest_ != null) {
        if (msdkGuest_ == null) {
            msdkGuest_ = new VendorMsdkGuest();
        }
        MsdkGuest.MergeFrom(other.MsdkGuest);
    }
    if (other.msdkQQ_ != null) {
        if (msdkQQ_ == null) {
            msdkQQ_ = new VendorMsdkQQ();
        }
        MsdkQQ.MergeFrom(other.MsdkQQ);
    }
    if (other.msdkWechat_ != null) {
        if (msdkWechat_ == null) {
            msdkWechat_ = new VendorMsdkWechat();
        }
        MsdkWechat.MergeFrom(other.MsdkWechat);
    }
    if (other.vivo_ != null) {
        if (vivo_ == null) {
            vivo_ = new VendorVivo();
        }
        Vivo.MergeFrom(other.Vivo);
    }
    if (other.weibo_ != null) {
        if (weibo_ == null) {
            weibo_ = new VendorWeibo();
        }
        Weibo.MergeFrom(other.Weibo);
    }
    if (other.ysdkQQ_ != null) {
        if (ysdkQQ_ == null) {
            ysdkQQ_ = new VendorYsdkQQ();
        }
        YsdkQQ.MergeFrom(other.YsdkQQ);
    }
    if (other.ysdkWechat_ != null) {
        if (ysdkWechat_ == null) {
            ysdkWechat_ = new VendorYsdkWechat();
        }
        YsdkWechat.MergeFrom(other.YsdkWechat);
    }
    if (other.quickAligames_ != null) {
        if (quickAligames_ == null) {
            quickAligames_ = new VendorQuick();
        }
        QuickAligames.MergeFrom(other.QuickAligames);
    }
    if (other.quickOppo_ != null) {
        if (quickOppo_ == null) {
            quickOppo_ = new VendorQuick();
        }
        QuickOppo.MergeFrom(other.QuickOppo);
    }
    if (other.quickM4399_ != null) {
        if (quickM4399_ == null) {
            quickM4399_ = new VendorQuick();
        }
        QuickM4399.MergeFrom(other.QuickM4399);
    }
    if (other.quickYsdk_ != null) {
        if (quickYsdk_ == null) {
            quickYsdk_ = new VendorQuick();
        }
        QuickYsdk.MergeFrom(other.QuickYsdk);
    }
    if (other.quickIqiyi_ != null) {
        if (quickIqiyi_ == null) {
            quickIqiyi_ = new VendorQuick();
        }
        QuickIqiyi.MergeFrom(other.QuickIqiyi);
    }
    if (other.quickMeizu_ != null) {
        if (quickMeizu_ == null) {
            quickMeizu_ = new VendorQuick();
        }
        QuickMeizu.MergeFrom(other.QuickMeizu);
    }
    if (other.quickKuaikan_ != null) {
        if (quickKuaikan_ == null) {
            quickKuaikan_ = new VendorQuick();
        }
        QuickKuaikan.MergeFrom(other.QuickKuaikan);
    }
    if (other.bilibili_ != null) {
        if (bilibili_ == null) {
            bilibili_ = new VendorBilibili();
        }
        Bilibili.MergeFrom(other.Bilibili);
    }
    if (other.quickXiaomi_ != null) {
        if (quickXiaomi_ == null) {
            quickXiaomi_ = new VendorQuick();
        }
        QuickXiaomi.MergeFrom(other.QuickXiaomi);
    }
    if (other.douyin_ != null) {
        if (douyin_ == null) {
            douyin_ = new VendorDouyin();
        }
        Douyin.MergeFrom(other.Douyin);
    }
    if (other.mgtv_ != null) {
        if (mgtv_ == null) {
            mgtv_ = new VendorMGtv();
        }
        Mgtv.MergeFrom(other.Mgtv);
    }
    if (other.quick_ != null) {
        if (quick_ == null) {
            quick_ = new VendorQuick();
        }
        Quick.MergeFrom(other.Quick);
    }
    // Combines both unknown-field sets into the returned set, which is null only when both inputs
    // are null.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
}

/// <summary>
/// Reads tags until ReadTag returns 0, which marks the end of the input or of the current
/// length-limited sub-message. Each case matches the whole tag, so both field number and wire type
/// must agree. Fields may come in any order and may repeat: a repeated string keeps the last value
/// read, a repeated sub-message merges into the one already held.
/// </summary>
[System.Diagnostics.DebuggerNonUserCodeAttribute]
public void MergeFrom(Google.Protobuf.CodedInputStream input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
            // Any tag without a case, including a known field number sent with another wire type
            // (field 1 as a varint has tag 8, not 10), is kept in the unknown set instead of being
            // dropped, so WriteTo emits it again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        case 10: {
            // Goes through the setter, so the stored value is a string read from the stream, never
            // null; an empty string on the wire leaves the field empty.
            OpenId = input.ReadString();
            break;
        }
        case 18: {
            Vendor = input.ReadString();
            break;
        }
        case 26: {
            Platform = input.ReadString();
            break;
        }
        case 34: {
            Coupon = input.ReadString();
            break;
        }
        case 42: {
            Channel = input.ReadString();
            break;
        }
        case 50: {
            ClientVersion = input.ReadString();
            break;
        }
        case 58: {
            ResourcesVersion = input.ReadString();
            break;
        }
        case 66: {
            ClientIp = input.ReadString();
            break;
        }
        case 74: {
            DeviceId = input.ReadString();
            break;
        }
        case 82: {
            // Creates the sub-message only the first time this tag appears; on a repeat the
            // existing instance is reused and ReadMessage merges the new bytes into it.
            if (extra_ == null) {
                extra_ = new AuthExtra();
            }
            // ReadMessage reads the length prefix and parses exactly that many bytes into extra_
            // before this loop reads the next tag.
            input.ReadMessage(extra_);
            break;
        }
        case 90: {
            if (device_ == null) {
                device_ = new VendorDevice();
            }
            input.ReadMessage(device_);
            break;
        }
        case 98: {
            if (huawei_ == null) {
                huawei_ = new VendorHuawei();
            }
            input.ReadMessage(huawei_);
            break;
        }
        case 106: {
            if (mobile_ == null) {
                mobile_ = new VendorMobile();
            }
            input.ReadMessage(mobile_);
            break;
        }
        case 114: {
            if (msdkGuest_ == null) {
                msdkGuest_ = new VendorMsdkGuest();
            }
            input.ReadMessage(msdkGuest_);
            break;
        }
        case 122: {
            if (msdkQQ_ == null) {
                msdkQQ_ = new VendorMsdkQQ();
            }
            input.ReadMessage(msdkQQ_);
            break;
        }
        // 130 is the decoded tag for field 16, not merely its first byte; ReadTag has already
        // joined the two varint bytes 130, 1 that WriteTo emits.
        case 130: {
            if (msdkWechat_ == null) {
                msdkWechat_ = new VendorMsdkWechat();
            }
            input.ReadMessage(msdkWechat_);
            break;
        }
        case 138: {
            if (vivo_ == null) {
                vivo_ = new VendorVivo();
            }
            input.ReadMessage(vivo_);
            break;
        }
        case 146: {
            if (weibo_ == null) {
                weibo_ = new VendorWeibo();
            }
            input.ReadMessage(weibo_);
            break;
        }
        case 154: {
            if (ysdkQQ_ == null) {
                ysdkQQ_ = new VendorYsdkQQ();
            }
            input.ReadMessage(ysdkQQ_);
            break;
        }
        case 162: {
            if (ysdkWechat_ == null) {
                ysdkWechat_ = new VendorYsdkWechat();
            }
            input.ReadMessage(ysdkWechat_);
            break;
        }
        // Each VendorQuick field gets its own instance here, so reading field 21 never creates or
        // alters the object held for field 22.
        case 170: {
            if (quickAligames_ == null) {
                quickAligames_ = new VendorQuick();
            }
            input.ReadMessage(quickAligames_);
            break;
        }
        case 178: {
            if (quickOppo_ == null) {
                quickOppo_ = new VendorQuick();
            }
            input.ReadMessage(quickOppo_);
            break;
        }
        case 186: {
            if (quickM4399_ == null) {
                quickM4399_ = new VendorQuick();
            }
            input.ReadMessage(quickM4399_);
            break;
        }
        case 194: {
            if (quickYsdk_ == null) {
                quickYsdk_ = new VendorQuick();
            }
            input.ReadMessage(quickYsdk_);
            break;
        }
        case 202: {
            if (quickIqiyi_ == null) {
                quickIqiyi_ = new VendorQuick();
            }
            input.ReadMessage(quickIqiyi_);
            break;
        }
        case 210: {
            if (quickMeizu_ == null) {
                quickMeizu_ = new VendorQuick();
            }
            input.ReadMessage(quickMeizu_);
            break;
        }
        case 218: {
            if (quickKuaikan_ == null) {
                quickKuaikan_ = new VendorQuick();
            }
            input.ReadMessage(quickKuaikan_);
            break;
        }
        case 226: {
            if (bilibili_ == null) {
                bilibili_ = new VendorBilibili();
            }
            input.ReadMessage(bilibili_);
            break;
        }
        case 234: {
            if (quickXiaomi_ == null) {
                quickXiaomi_ = new VendorQuick();
            }
            input.ReadMessage(quickXiaomi_);
            break;
        }
        case 242: {
            if (douyin_ == null) {
                douyin_ = new VendorDouyin();
            }
            input.ReadMessage(douyin_);
            break;
        }
        case 250: {
            if (mgtv_ == null) {
                mgtv_ = new VendorMGtv();
            }
            input.ReadMessage(mgtv_);
            break;
        }
        // 258 = 32<<3|2, decoded from the bytes 130, 2; it is the only case value above 255.
        case 258: {
            if (quick_ == null) {
                quick_ = new VendorQuick();
            }
            input.ReadMessage(quick_);
            break;
        }
        }
    }
}
}

}
