/*
 * Lists the protobuf enums for request error codes and for small protocol choices: verification
 * code kinds, login channels, bookshelf and bulletin kinds, purchase models, currencies and costs,
 * entry points into a story, and how a story condition or value change is applied. Error codes are
 * grouped into numeric bands by feature. Several enums give one number more than one name; the
 * extra names are marked as non-preferred aliases, so they encode identically and JSON output from
 * Google.Protobuf uses the preferred name.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  #region Enums
  /// <summary>
  /// Ok is 0, the proto3 default, so a response whose code was never set reads as Ok. Other codes
  /// fall into feature bands: 1 to 6 for common failures, hundreds from 1001 for auth through 2501
  /// for the SDK, then thousands for database, gacha, daily task, house and operations codes. Only
  /// the number is encoded, so changing a member's value changes the meaning of that number; a
  /// received number with no member here still converts to ErrorCode as an unnamed integer rather
  /// than failing.
  /// </summary>
  public enum ErrorCode {
    /// <summary>
    /// Common
    /// </summary>
    [pbr::OriginalName("Ok")] Ok = 0,
    [pbr::OriginalName("Failed")] Failed = 1,
    [pbr::OriginalName("InternalError")] InternalError = 2,
    [pbr::OriginalName("HttpRequestError")] HttpRequestError = 3,
    /// <summary>
    /// 重复请求
    /// </summary>
    [pbr::OriginalName("RepeatHttpRequest")] RepeatHttpRequest = 4,
    /// <summary>
    /// 非法请求
    /// </summary>
    [pbr::OriginalName("IllegalRequest")] IllegalRequest = 5,
    /// <summary>
    /// 友盟账号上传错误
    /// </summary>
    [pbr::OriginalName("UicNetError")] UicNetError = 6,
    /// <summary>
    /// Auth
    /// </summary>
    [pbr::OriginalName("AuthTokenInvalid")] AuthTokenInvalid = 1001,
    [pbr::OriginalName("AuthUserNotExist")] AuthUserNotExist = 1002,
    [pbr::OriginalName("AuthGoToLogin")] AuthGoToLogin = 1004,
    [pbr::OriginalName("AuthRepeatLogin")] AuthRepeatLogin = 1005,
    [pbr::OriginalName("AuthAccountAlreadyActive")] AuthAccountAlreadyActive = 1006,
    [pbr::OriginalName("AuthRegisterByCoupon")] AuthRegisterByCoupon = 1007,
    [pbr::OriginalName("AuthRegisterClosed")] AuthRegisterClosed = 1008,
    [pbr::OriginalName("AuthRegisterByMobile")] AuthRegisterByMobile = 1009,
    /// <summary>
    /// These C# names lower-case the letters after Sms, but the OriginalName attribute keeps the
    /// protobuf spelling, which is what reflection name lookups and JSON text use; renaming the C#
    /// member leaves the encoded form unchanged.
    /// </summary>
    [pbr::OriginalName("SendSMSNeedPicture")] SendSmsneedPicture = 1010,
    [pbr::OriginalName("SendSMSFrequently")] SendSmsfrequently = 1011,
    [pbr::OriginalName("SendSMSOneDayLimit")] SendSmsoneDayLimit = 1012,
    [pbr::OriginalName("PictureCodeError")] PictureCodeError = 1013,
    /// <summary>
    /// IdentifyByPicError is a second name for 1013: it equals PictureCodeError in C#, a switch
    /// cannot list both as cases, and Enum.ToString on 1013 may print either name, which matters
    /// when reading logs.
    /// </summary>
    [pbr::OriginalName("IdentifyByPicError", PreferredAlias = false)] IdentifyByPicError = 1013,
    [pbr::OriginalName("SMSCodeExpire")] SmscodeExpire = 1014,
    [pbr::OriginalName("SMSCodeError")] SmscodeError = 1015,
    [pbr::OriginalName("RepeatBind")] RepeatBind = 1016,
    [pbr::OriginalName("ForbidBindOther")] ForbidBindOther = 1017,
    [pbr::OriginalName("CardIdError")] CardIdError = 1018,
    [pbr::OriginalName("RealNameRepeat")] RealNameRepeat = 1019,
    [pbr::OriginalName("RealNameError")] RealNameError = 1020,
    [pbr::OriginalName("BindOtherAccount")] BindOtherAccount = 1021,
    [pbr::OriginalName("ThirdAccessTokenExpire")] ThirdAccessTokenExpire = 1022,
    [pbr::OriginalName("ServerFail")] ServerFail = 1023,
    [pbr::OriginalName("InvalidPlatformSpecified")] InvalidPlatformSpecified = 1024,
    [pbr::OriginalName("InvalidVendorSpecified")] InvalidVendorSpecified = 1025,
    [pbr::OriginalName("VerifyBy3rdPartyFailed")] VerifyBy3RdPartyFailed = 1026,
    [pbr::OriginalName("CouponFailed")] CouponFailed = 1027,
    [pbr::OriginalName("CouponUsed")] CouponUsed = 1028,
    /// <summary>
    /// Numbers jump here from 1028 to 1032, and later to 1037 and 1044; a received code in one of
    /// these gaps has no member, so a switch over ErrorCode sends it to its default branch.
    /// </summary>
    [pbr::OriginalName("AccountWasBanned")] AccountWasBanned = 1032,
    [pbr::OriginalName("BindCheckErr")] BindCheckErr = 1037,
    [pbr::OriginalName("SaveAccountRealNameFail")] SaveAccountRealNameFail = 1044,
    [pbr::OriginalName("ModifyNameForbid")] ModifyNameForbid = 1045,
    /// <summary>
    /// AVG
    /// </summary>
    [pbr::OriginalName("AvgBookNotAuthorized")] AvgBookNotAuthorized = 1101,
    [pbr::OriginalName("AvgChapterNotAuthorized")] AvgChapterNotAuthorized = 1102,
    [pbr::OriginalName("AvgIllegalBookId")] AvgIllegalBookId = 1103,
    [pbr::OriginalName("AvgErrorSave")] AvgErrorSave = 1104,
    [pbr::OriginalName("AvgBookLeaveError")] AvgBookLeaveError = 1105,
    [pbr::OriginalName("AvgStoryIdError")] AvgStoryIdError = 1106,
    [pbr::OriginalName("AvgSelectIndexError")] AvgSelectIndexError = 1107,
    [pbr::OriginalName("AvgInputError")] AvgInputError = 1108,
    /// <summary>
    /// 没有这个剧情
    /// </summary>
    [pbr::OriginalName("AvgIllegalStoryId")] AvgIllegalStoryId = 1109,
    [pbr::OriginalName("AvgAvgResourceUpdate")] AvgAvgResourceUpdate = 1110,
    [pbr::OriginalName("AvgIllegalName")] AvgIllegalName = 1111,
    [pbr::OriginalName("AvgOverLengthName")] AvgOverLengthName = 1112,
    [pbr::OriginalName("AvgAnswerIncorrect")] AvgAnswerIncorrect = 1113,
    [pbr::OriginalName("AvgIllegalSave")] AvgIllegalSave = 1114,
    /// <summary>
    /// 进度存档满了
    /// </summary>
    [pbr::OriginalName("AvgOverflowSave")] AvgOverflowSave = 1115,
    /// <summary>
    /// 选择被锁定了
    /// </summary>
    [pbr::OriginalName("AvgSelectIndexLocked")] AvgSelectIndexLocked = 1116,
    /// <summary>
    /// 无效record
    /// </summary>
    [pbr::OriginalName("AvgInvalidRecord")] AvgInvalidRecord = 1117,
    /// <summary>
    /// 无效章节ID
    /// </summary>
    [pbr::OriginalName("AvgInvalidChapterId")] AvgInvalidChapterId = 1118,
    /// <summary>
    /// Shop conin
    /// </summary>
    [pbr::OriginalName("KeyShortage")] KeyShortage = 1201,
    /// <summary>
    /// KeyShortage, DiamondShortage and TicketShortage run 1201 to 1203 in the same order as
    /// CoinType's Key, Diamond and Ticket (Diamond is 1 there and 1202 here), though neither enum
    /// converts to the other.
    /// </summary>
    [pbr::OriginalName("DiamondShortage")] DiamondShortage = 1202,
    [pbr::OriginalName("TicketShortage")] TicketShortage = 1203,
    [pbr::OriginalName("ItemShortage")] ItemShortage = 1204,
    [pbr::OriginalName("ChoiceCoinShortage")] ChoiceCoinShortage = 1205,
    [pbr::OriginalName("GoldCoinShortage")] GoldCoinShortage = 1206,
    /// <summary>
    /// Collection
    /// </summary>
    [pbr::OriginalName("CollectionNotBuyCondition")] CollectionNotBuyCondition = 1301,
    [pbr::OriginalName("CollectionNotBuy")] CollectionNotBuy = 1302,
    [pbr::OriginalName("CollectionNotExist")] CollectionNotExist = 1303,
    [pbr::OriginalName("CollectionNotExistCharacter")] CollectionNotExistCharacter = 1304,
    [pbr::OriginalName("CollectionAlreadyBuy")] CollectionAlreadyBuy = 1305,
    [pbr::OriginalName("CollectionAlreadyGet")] CollectionAlreadyGet = 1306,
    [pbr::OriginalName("CollectionNotReachCondition")] CollectionNotReachCondition = 1307,
    [pbr::OriginalName("CollectionResourceUpdate")] CollectionResourceUpdate = 1308,
    /// <summary>
    /// 还未购买
    /// </summary>
    [pbr::OriginalName("CollectionNotGet")] CollectionNotGet = 1309,
    [pbr::OriginalName("CollectionNotRomantic")] CollectionNotRomantic = 1310,
    /// <summary>
    /// Shop cloth
    /// </summary>
    [pbr::OriginalName("ClothNotComplete")] ClothNotComplete = 1401,
    [pbr::OriginalName("ClothAlreadyWear")] ClothAlreadyWear = 1402,
    [pbr::OriginalName("ClothNotExist")] ClothNotExist = 1403,
    [pbr::OriginalName("ClothAlreadyGet")] ClothAlreadyGet = 1404,
    [pbr::OriginalName("ClothDefault")] ClothDefault = 1405,
    /// <summary>
    /// Rank
    /// </summary>
    [pbr::OriginalName("RankVisitUserNotExist")] RankVisitUserNotExist = 1501,
    [pbr::OriginalName("RankNotGuardTime")] RankNotGuardTime = 1502,
    [pbr::OriginalName("RankForbidDiscuss")] RankForbidDiscuss = 1503,
    [pbr::OriginalName("RankDiscussOverLength")] RankDiscussOverLength = 1504,
    [pbr::OriginalName("RankDiscussIllegal")] RankDiscussIllegal = 1505,
    /// <summary>
    /// ContentIlligal is a non-preferred alias of RankDiscussIllegal at 1505; both names reach the
    /// same value, and JSON output writes RankDiscussIllegal.
    /// </summary>
    [pbr::OriginalName("ContentIlligal", PreferredAlias = false)] ContentIlligal = 1505,
    /// <summary>
    /// Coupon
    /// </summary>
    [pbr::OriginalName("CouponInvalid")] CouponInvalid = 1601,
    [pbr::OriginalName("CouponAlreadyUsed")] CouponAlreadyUsed = 1602,
    [pbr::OriginalName("CouponExpired")] CouponExpired = 1603,
    [pbr::OriginalName("CouponActivityOnce")] CouponActivityOnce = 1604,
    [pbr::OriginalName("CouponCountOut")] CouponCountOut = 1605,
    [pbr::OriginalName("CouponTryAgain")] CouponTryAgain = 1606,
    /// <summary>
    /// 活动
    /// </summary>
    [pbr::OriginalName("ActivityInvalid")] ActivityInvalid = 1701,
    [pbr::OriginalName("ActivityAlreadySignIn")] ActivityAlreadySignIn = 1702,
    [pbr::OriginalName("ActivityNo")] ActivityNo = 1703,
    [pbr::OriginalName("ActivityAlreadyMax")] ActivityAlreadyMax = 1704,
    /// <summary>
    /// 成就
    /// </summary>
    [pbr::OriginalName("AchvInvalidType")] AchvInvalidType = 1801,
    [pbr::OriginalName("AchvInvalidSeries")] AchvInvalidSeries = 1802,
    [pbr::OriginalName("AchvInvalid")] AchvInvalid = 1803,
    [pbr::OriginalName("AchvAlready")] AchvAlready = 1804,
    [pbr::OriginalName("AchvMaxLevel")] AchvMaxLevel = 1805,
    [pbr::OriginalName("AchvMax")] AchvMax = 1806,
    [pbr::OriginalName("AchvAlreadyGetAward")] AchvAlreadyGetAward = 1807,
    [pbr::OriginalName("AchvNotReach")] AchvNotReach = 1808,
    /// <summary>
    /// 理财树
    /// </summary>
    [pbr::OriginalName("TreeEmpty")] TreeEmpty = 1901,
    [pbr::OriginalName("TreeAlreadyFull")] TreeAlreadyFull = 1902,
    [pbr::OriginalName("TreeUserKeyFull")] TreeUserKeyFull = 1903,
    /// <summary>
    /// Friend
    /// </summary>
    [pbr::OriginalName("FriendAlready")] FriendAlready = 2001,
    /// <summary>
    /// Every code from 2001 to 2008 has a second, non-preferred name listed right after it; each
    /// pair is the same value, so a check written against either name matches the same responses,
    /// and a switch can hold only one name of each pair.
    /// </summary>
    [pbr::OriginalName("RepeatFriend", PreferredAlias = false)] RepeatFriend = 2001,
    [pbr::OriginalName("FriendNot")] FriendNot = 2002,
    [pbr::OriginalName("NotFriend", PreferredAlias = false)] NotFriend = 2002,
    [pbr::OriginalName("FriendGetVoucherTimeMax")] FriendGetVoucherTimeMax = 2003,
    [pbr::OriginalName("CountFull", PreferredAlias = false)] CountFull = 2003,
    [pbr::OriginalName("FriendNumExceedLimit")] FriendNumExceedLimit = 2004,
    [pbr::OriginalName("FriendNumFull", PreferredAlias = false)] FriendNumFull = 2004,
    [pbr::OriginalName("FriendVoucherExpire")] FriendVoucherExpire = 2005,
    [pbr::OriginalName("PrimogemExpire", PreferredAlias = false)] PrimogemExpire = 2005,
    [pbr::OriginalName("FriendAddIdIsSelf")] FriendAddIdIsSelf = 2006,
    [pbr::OriginalName("NotAllowForbidden", PreferredAlias = false)] NotAllowForbidden = 2006,
    [pbr::OriginalName("FriendCurVoucherExceed")] FriendCurVoucherExceed = 2007,
    [pbr::OriginalName("PrimogemFull", PreferredAlias = false)] PrimogemFull = 2007,
    [pbr::OriginalName("FriendUnlockUseFail")] FriendUnlockUseFail = 2008,
    [pbr::OriginalName("FriendHelpUnlockFailed", PreferredAlias = false)] FriendHelpUnlockFailed = 2008,
    /// <summary>
    /// 编辑资料
    /// </summary>
    [pbr::OriginalName("HeadFrameNotHave")] HeadFrameNotHave = 2101,
    [pbr::OriginalName("HeadFrameAlreadyWear")] HeadFrameAlreadyWear = 2102,
    [pbr::OriginalName("HeadFrameNotExist")] HeadFrameNotExist = 2103,
    [pbr::OriginalName("HeadImgNotHave")] HeadImgNotHave = 2104,
    [pbr::OriginalName("HeadImgAlreadyWear")] HeadImgAlreadyWear = 2105,
    [pbr::OriginalName("HeadImgNotExist")] HeadImgNotExist = 2106,
    /// <summary>
    /// 商城
    /// </summary>
    [pbr::OriginalName("ShopInfoNotFound")] ShopInfoNotFound = 2201,
    /// <summary>
    /// 重复回调
    /// </summary>
    [pbr::OriginalName("ShopCallBackAgain")] ShopCallBackAgain = 2202,
    /// <summary>
    /// 数据存储异常
    /// </summary>
    [pbr::OriginalName("ShopDataException")] ShopDataException = 2203,
    [pbr::OriginalName("ShopCommitRmb")] ShopCommitRmb = 2204,
    [pbr::OriginalName("ShopDiamondBuy")] ShopDiamondBuy = 2205,
    [pbr::OriginalName("ShopQueryGeted")] ShopQueryGeted = 2206,
    [pbr::OriginalName("ShopNotPay")] ShopNotPay = 2207,
    [pbr::OriginalName("ShopOrderMiss")] ShopOrderMiss = 2208,
    [pbr::OriginalName("ShopIdMiss")] ShopIdMiss = 2209,
    [pbr::OriginalName("ShopDiamondBuyNumOut")] ShopDiamondBuyNumOut = 2210,
    [pbr::OriginalName("ShopGoldBuy")] ShopGoldBuy = 2211,
    [pbr::OriginalName("ShopNotBuyCard")] ShopNotBuyCard = 2212,
    [pbr::OriginalName("ShopGotCardAward")] ShopGotCardAward = 2213,
    [pbr::OriginalName("ShopVipGiftGot")] ShopVipGiftGot = 2214,
    [pbr::OriginalName("QuickPayFailed")] QuickPayFailed = 2215,
    [pbr::OriginalName("WxUnifiedOrderFailed")] WxUnifiedOrderFailed = 2216,
    [pbr::OriginalName("BilibiliPayFailed")] BilibiliPayFailed = 2217,
    [pbr::OriginalName("QPayUnifiedOrderFailed")] QpayUnifiedOrderFailed = 2218,
    /// <summary>
    /// 邮件
    /// </summary>
    [pbr::OriginalName("MailNotExist")] MailNotExist = 2301,
    /// <summary>
    /// QuesinnaireNotFinish follows at 2303, so the 2300 band holds both mail and questionnaire
    /// codes; a new mail code has to start at 2304 to avoid colliding with it.
    /// </summary>
    [pbr::OriginalName("MailAlreadyGet")] MailAlreadyGet = 2302,
    /// <summary>
    /// 问卷
    /// </summary>
    [pbr::OriginalName("QuesinnaireNotFinish")] QuesinnaireNotFinish = 2303,
    /// <summary>
    /// 分享
    /// </summary>
    [pbr::OriginalName("NotFirstShare")] NotFirstShare = 2401,
    [pbr::OriginalName("FirstShareAwardNull")] FirstShareAwardNull = 2402,
    /// <summary>
    /// SDK
    /// </summary>
    [pbr::OriginalName("QueryAccessTokenFailed")] QueryAccessTokenFailed = 2501,
    /// <summary>
    /// 数据库操作
    /// </summary>
    [pbr::OriginalName("DBOpsNoRow")] DbopsNoRow = 5001,
    /// <summary>
    /// gacha
    /// </summary>
    [pbr::OriginalName("GaChaPrizeNull")] GaChaPrizeNull = 6001,
    /// <summary>
    /// Daily task
    /// </summary>
    [pbr::OriginalName("DailyTaskAlreadyGet")] DailyTaskAlreadyGet = 7001,
    /// <summary>
    /// DailyTaskRewarded, DailyTaskNotComplete and DailyTaskNotFound are non-preferred aliases of
    /// 7001, 7002 and 7003; JSON output uses the first name of each pair.
    /// </summary>
    [pbr::OriginalName("DailyTaskRewarded", PreferredAlias = false)] DailyTaskRewarded = 7001,
    [pbr::OriginalName("DailyTaskNotFinish")] DailyTaskNotFinish = 7002,
    [pbr::OriginalName("DailyTaskNotComplete", PreferredAlias = false)] DailyTaskNotComplete = 7002,
    [pbr::OriginalName("DailyTaskNotExist")] DailyTaskNotExist = 7003,
    [pbr::OriginalName("DailyTaskNotFound", PreferredAlias = false)] DailyTaskNotFound = 7003,
    /// <summary>
    /// House
    /// </summary>
    [pbr::OriginalName("HouseDecorationNotHave")] HouseDecorationNotHave = 8001,
    [pbr::OriginalName("HouseGameBagNeedCondition")] HouseGameBagNeedCondition = 8002,
    /// <summary>
    /// 角色id为空
    /// </summary>
    [pbr::OriginalName("HouseCharacterIdNull")] HouseCharacterIdNull = 8003,
    /// <summary>
    /// Operations 运营活动
    /// </summary>
    [pbr::OriginalName("OperationsNewPlayerInvalid")] OperationsNewPlayerInvalid = 9001,
    /// <summary>
    /// Operations codes run 9001 to 9008 with no gaps, grouped by activity: new player (9001 to
    /// 9003), limited purchase (9004, 9005), new-book preview (9006) and consecutive sign-in (9007,
    /// 9008).
    /// </summary>
    [pbr::OriginalName("OperationsNewPlayerMax")] OperationsNewPlayerMax = 9002,
    [pbr::OriginalName("OperationsNewPlayerAlready")] OperationsNewPlayerAlready = 9003,
    [pbr::OriginalName("OperationsLimitPurchaseMax")] OperationsLimitPurchaseMax = 9004,
    [pbr::OriginalName("OperationsLimitPurchaseInvalid")] OperationsLimitPurchaseInvalid = 9005,
    [pbr::OriginalName("OperationsPreviewNewBookInvalid")] OperationsPreviewNewBookInvalid = 9006,
    [pbr::OriginalName("OperationsContSignInAlready")] OperationsContSignInAlready = 9007,
    [pbr::OriginalName("OperationsContSignInOutOfDate")] OperationsContSignInOutOfDate = 9008,
  }

  /// <summary>
  /// Auth is 0, so a request that never sets its code type reads as Auth.
  /// </summary>
  public enum CodeType {
    [pbr::OriginalName("Auth")] Auth = 0,
    [pbr::OriginalName("Bind")] Bind = 1,
    [pbr::OriginalName("RealName")] RealName = 2,
    [pbr::OriginalName("LoginCode")] LoginCode = 3,
  }

  /// <summary>
  /// The protobuf names here are lowercase, so JSON text carries the lowercase forms while C# code
  /// uses the PascalCase members; None is 0 and is what an unset channel reads as.
  /// </summary>
  public enum Channel {
    [pbr::OriginalName("none")] None = 0,
    [pbr::OriginalName("qq")] Qq = 1,
    [pbr::OriginalName("wechat")] Wechat = 2,
    [pbr::OriginalName("guest")] Guest = 3,
  }

  /// <summary>
  /// 章节解锁类型
  /// </summary>
  public enum ChapterType {
    /// <summary>
    /// 章节普通解锁
    /// </summary>
    [pbr::OriginalName("ChapterTypeNormal")] Normal = 0,
    /// <summary>
    /// 章节彩蛋度娜深度解锁
    /// </summary>
    [pbr::OriginalName("ChapterTypeExtraStory")] ExtraStory = 1,
  }

  /// <summary>
  /// ====================================
  /// BookInfo
  /// ====================================
  /// 书本状态
  /// </summary>
  public enum BookState {
    /// <summary>
    /// 普通状态（游戏之外）
    /// </summary>
    [pbr::OriginalName("Normal")] Normal = 0,
    /// <summary>
    /// 再建状态
    /// </summary>
    [pbr::OriginalName("Renew")] Renew = 1,
    /// <summary>
    /// 完结状态
    /// </summary>
    [pbr::OriginalName("Finish")] Finish = 2,
    /// <summary>
    /// 离开属性
    /// </summary>
    [pbr::OriginalName("Leave")] Leave = 4,
  }

  /// <summary>
  /// Banner is 0, so an unset show type reads as Banner.
  /// </summary>
  public enum BookshelvesShowType {
    [pbr::OriginalName("Banner")] Banner = 0,
    [pbr::OriginalName("Hot")] Hot = 1,
  }

  /// <summary>
  /// Active, not Normal, is 0, so a bulletin whose type was never set reads as Active.
  /// </summary>
  public enum BulletinType {
    [pbr::OriginalName("Active")] Active = 0,
    [pbr::OriginalName("Normal")] Normal = 1,
    [pbr::OriginalName("Login")] Login = 2,
  }

  /// <summary>
  /// NotAvailable is 0, so an unset purchase model reads as NotAvailable rather than as any of the
  /// three ways to buy.
  /// </summary>
  public enum BuyBusinessModel {
    [pbr::OriginalName("NotAvailable")] NotAvailable = 0,
    [pbr::OriginalName("GameCoin")] GameCoin = 1,
    [pbr::OriginalName("Goods")] Goods = 2,
    [pbr::OriginalName("Common")] Common = 3,
  }

  /// <summary>
  /// 货币类型
  /// </summary>
  public enum CoinType {
    /// <summary>
    /// Gold is a non-preferred alias of Key; both are 0, so once a value is stored as CoinType, Key
    /// and Gold cannot be told apart, and JSON output writes Key.
    /// </summary>
    [pbr::OriginalName("Key")] Key = 0,
    [pbr::OriginalName("Gold", PreferredAlias = false)] Gold = 0,
    [pbr::OriginalName("Diamond")] Diamond = 1,
    [pbr::OriginalName("Ticket")] Ticket = 2,
  }

  /// <summary>
  /// CostType reuses CoinType's numbers for Key (0) and Diamond (1) but has no Ticket; as a
  /// separate type, moving a value between the two needs an explicit cast, and a CoinType.Ticket
  /// cast this way gives an unnamed CostType 2.
  /// </summary>
  public enum CostType {
    /// <summary>
    /// 扣除心
    /// </summary>
    [pbr::OriginalName("Key")] Key = 0,
    /// <summary>
    /// 扣除钻石
    /// </summary>
    [pbr::OriginalName("Diamond")] Diamond = 1,
  }

  public enum EnterAvgSource {
    /// <summary>
    /// 故事简介
    /// </summary>
    [pbr::OriginalName("BookInfo")] BookInfo = 0,
    /// <summary>
    /// EasBookList shares 0 with BookInfo, so an unset entry source reads as BookInfo, the name
    /// JSON output uses for it.
    /// </summary>
    [pbr::OriginalName("EasBookList", PreferredAlias = false)] EasBookList = 0,
    /// <summary>
    /// 进行存档
    /// </summary>
    [pbr::OriginalName("Save")] Save = 1,
    /// <summary>
    /// 故事结算
    /// </summary>
    [pbr::OriginalName("Settlement")] Settlement = 2,
    /// <summary>
    /// 书架阅读
    /// </summary>
    [pbr::OriginalName("Reading")] Reading = 3,
    /// <summary>
    /// 彩蛋入口
    /// </summary>
    [pbr::OriginalName("ExtraStory")] ExtraStory = 4,
    /// <summary>
    /// 良用指南
    /// </summary>
    [pbr::OriginalName("Romantic")] Romantic = 5,
    /// <summary>
    /// 新手引导
    /// </summary>
    [pbr::OriginalName("RegisterGuide")] RegisterGuide = 6,
  }

  /// <summary>
  /// The protobuf names carry an EnterGameStyle_ prefix that the C# members drop, so JSON text
  /// shows the prefixed form; StartGame is 0 and is what an unset style reads as.
  /// </summary>
  public enum EnterGameStyle {
    /// <summary>
    /// 正常进入游戏
    /// </summary>
    [pbr::OriginalName("EnterGameStyle_StartGame")] StartGame = 0,
    /// <summary>
    /// 返回结算界面
    /// </summary>
    [pbr::OriginalName("EnterGameStyle_Result")] Result = 1,
  }

  /// <summary>
  /// ====================================
  /// ChapterInfo
  /// ====================================
  /// </summary>
  public enum ChapterEndType {
    /// <summary>
    /// 连载中
    /// </summary>
    [pbr::OriginalName("NotEnd")] NotEnd = 0,
    /// <summary>
    /// 连载完
    /// </summary>
    [pbr::OriginalName("Over")] Over = 1,
    /// <summary>
    /// 这个相当于计划中 敬请期待
    /// </summary>
    [pbr::OriginalName("NotStart")] NotStart = 3,
  }

  /// <summary>
  /// CollectionStory is 0, so an extra story whose type was never set reads as a collection story
  /// rather than a goods story.
  /// </summary>
  public enum ExtraStoryType {
    /// <summary>
    /// 爱藏彩蛋
    /// </summary>
    [pbr::OriginalName("CollectionStory")] CollectionStory = 0,
    /// <summary>
    /// 商品彩蛋
    /// </summary>
    [pbr::OriginalName("GoodsStory")] GoodsStory = 1,
  }

  /// <summary>
  /// Compare is a non-preferred alias of ValueCompare at 0, so an unset condition type reads as a
  /// value comparison.
  /// </summary>
  public enum ChoiceConditionType {
    [pbr::OriginalName("ValueCompare")] ValueCompare = 0,
    [pbr::OriginalName("Compare", PreferredAlias = false)] Compare = 0,
    /// <summary>
    /// 兄弟组合
    /// </summary>
    [pbr::OriginalName("Group")] Group = 1,
  }

  /// <summary>
  /// PlusAssign is 0, so a value change whose relation was never set reads as PlusAssign; Addition
  /// is its non-preferred alias.
  /// </summary>
  public enum ChgRelation {
    [pbr::OriginalName("PlusAssign")] PlusAssign = 0,
    [pbr::OriginalName("Addition", PreferredAlias = false)] Addition = 0,
    [pbr::OriginalName("SubtractionAssign")] SubtractionAssign = 1,
    /// <summary>
    /// 赋值
    /// </summary>
    [pbr::OriginalName("Assign")] Assign = 2,
    [pbr::OriginalName("MultipleAssign")] MultipleAssign = 3,
    [pbr::OriginalName("DivisionAssign")] DivisionAssign = 4,
  }
  #endregion
}

#endregion Designer generated code
