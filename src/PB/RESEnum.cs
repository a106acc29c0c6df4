#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {
	#region Enums

	/// <summary>
	/// 初始对齐
	/// </summary>
	public enum FragmentBgInitAligned {
		/// <summary>
		/// Center is zero, so a message that never sets this field reads as Center.
		/// </summary>
		[pbr::OriginalName("Center")] Center = 0,
		[pbr::OriginalName("Left")] Left = 1,
		[pbr::OriginalName("Right")] Right = 2,
	}

	/// <summary>
	/// 游戏中好友类型
	/// </summary>
	public enum FriendType {
		/// <summary>
		/// Server->Client,用户非游戏好友用户
		/// </summary>
		[pbr::OriginalName("SNS")] Sns = 0,
		/// <summary>
		/// Client->Server,用户游戏好友类型
		/// </summary>
		[pbr::OriginalName("Game")] Game = 1,
	}

	public enum GameState {
		[pbr::OriginalName("Game")] Game = 0,
		/// <summary>
		/// NotGet is a second name for 0, the same value as Game. The two compare equal and cannot
		/// both be case labels in one switch. Enum.ToString may return either name, while JSON
		/// output writes "Game" because this entry is not the preferred alias.
		/// </summary>
		[pbr::OriginalName("NotGet", PreferredAlias = false)] NotGet = 0,
		[pbr::OriginalName("CdTime")] CdTime = 1,
		[pbr::OriginalName("GetGift")] GetGift = 2,
	}

	/// <summary>
	/// 成就类型,default、初次入住、每日首送礼物、更换三部
	/// </summary>
	public enum HouseAchievementType {
		/// <summary>
		/// Default is the zero value, so an unset achievement type reads as Default rather than as
		/// one of the four named kinds.
		/// </summary>
		[pbr::OriginalName("Default")] Default = 0,
		[pbr::OriginalName("InHome")] InHome = 1,
		[pbr::OriginalName("FirstGift")] FirstGift = 2,
		[pbr::OriginalName("ChangeClothes")] ChangeClothes = 3,
		[pbr::OriginalName("TogetSeven")] TogetSeven = 4,
	}

	/// <summary>
	/// Members run without gaps from 0 to 3, so casting any int outside 0..3 gives a value with no
	/// name; Enum.IsDefined tells the two cases apart.
	/// </summary>
	public enum IdentifyingType {
		[pbr::OriginalName("Auth")] Auth = 0,
		[pbr::OriginalName("Bind")] Bind = 1,
		[pbr::OriginalName("RealName")] RealName = 2,
		[pbr::OriginalName("LoginCode")] LoginCode = 3,
	}

	/// <summary>
	/// 角色语音类型  语音数据从VoiceTableData.Value中关联数据
	/// 例如：10001_Zº_æ_lac_avg_ 2.mp3
	/// 分别是 avg/extra
	/// (此类型在VoiceTableData中数据结构的正确性，决定语音能否播放成功，去测试工具中的【音频管理】界面，根据数据输入对应参数，查看能否播放成功)
	/// </summary>
	public enum ItemCharacterVoiceType {
		[pbr::OriginalName("Avg")] Avg = 0,
		[pbr::OriginalName("Extra")] Extra = 1,
	}

	/// <summary>
	/// 类型决定Type和TypeValue的含义
	/// </summary>
	public enum ItemType {
		[pbr::OriginalName("NotAvailable")] NotAvailable = 0,
		/// <summary>
		/// ItRandomchest and None are aliases of NotAvailable at 0, and only "NotAvailable" is
		/// written on output.
		/// </summary>
		[pbr::OriginalName("ItRandomchest", PreferredAlias = false)] ItRandomchest = 0,
		[pbr::OriginalName("None", PreferredAlias = false)] None = 0,
		/// <summary>
		/// Numbering jumps from 0 to 4, so no member has 1, 2 or 3. Such a number arriving on the
		/// wire is kept as a value with no name and fails Enum.IsDefined.
		/// </summary>
		[pbr::OriginalName("GiftPackage")] GiftPackage = 4,
		[pbr::OriginalName("CharacterGraph")] CharacterGraph = 5,
		[pbr::OriginalName("CharacterVoice")] CharacterVoice = 6,
		[pbr::OriginalName("PhotoFrame")] PhotoFrame = 7,
		[pbr::OriginalName("StoryItem")] StoryItem = 8,
		[pbr::OriginalName("Goods")] Goods = 9,
		[pbr::OriginalName("Key")] Key = 10,
		[pbr::OriginalName("Diamond")] Diamond = 11,
		[pbr::OriginalName("Ticket")] Ticket = 12,
		[pbr::OriginalName("Guard")] Guard = 13,
		[pbr::OriginalName("Achievement")] Achievement = 14,
		[pbr::OriginalName("Clothes")] Clothes = 15,
		[pbr::OriginalName("HeadFrame")] HeadFrame = 16,
		/// <summary>
		/// No member uses 17; HeadFrame is 16 and EndingElement is 18.
		/// </summary>
		[pbr::OriginalName("EndingElement")] EndingElement = 18,
		[pbr::OriginalName("EndingScene")] EndingScene = 19,
		[pbr::OriginalName("ChoiceCoin")] ChoiceCoin = 20,
		[pbr::OriginalName("Gold")] Gold = 21,
		[pbr::OriginalName("Activity")] Activity = 22,
		[pbr::OriginalName("House")] House = 23,
		[pbr::OriginalName("VipCard")] VipCard = 24,
		/// <summary>
		/// VIPCard is a second name for 24, so comparing against VipCard or VIPCard gives the same
		/// result, and JSON writes "VipCard".
		/// </summary>
		[pbr::OriginalName("VIPCard", PreferredAlias = false)] VIPCard = 24,
		[pbr::OriginalName("HeadImg")] HeadImg = 25,
	}

	public enum JumpTo {
		[pbr::OriginalName("Hide")] Hide = 0,
		[pbr::OriginalName("Friend")] Friend = 1,
		[pbr::OriginalName("Rank")] Rank = 2,
		[pbr::OriginalName("Home")] Home = 3,
		[pbr::OriginalName("Room")] Room = 4,
	}

	public enum MailReadState {
		[pbr::OriginalName("UnRead")] UnRead = 0,
		[pbr::OriginalName("Read")] Read = 1,
		[pbr::OriginalName("Finish")] Finish = 2,
		[pbr::OriginalName("Delete")] Delete = 3,
	}

	public enum MailType {
		[pbr::OriginalName("SystemMail")] SystemMail = 0,
		[pbr::OriginalName("GiftMail")] GiftMail = 1,
		[pbr::OriginalName("Questionnaire")] Questionnaire = 2,
	}

	public enum NewStatus {
		[pbr::OriginalName("NewOff")] NewOff = 0,
		/// <summary>
		/// NotNew and NsRemove are extra names for 0, which leaves NewStatus with only two distinct
		/// values: 0 and NewOn (1).
		/// </summary>
		[pbr::OriginalName("NotNew", PreferredAlias = false)] NotNew = 0,
		[pbr::OriginalName("NsRemove", PreferredAlias = false)] NsRemove = 0,
		[pbr::OriginalName("NewOn")] NewOn = 1,
	}

	/// <summary>
	/// npc立绘位置，舞台上空的npc边上出对话框
	/// </summary>
	public enum NpcTalkPositionOutStage {
		[pbr::OriginalName("AtLeft")] AtLeft = 0,
		[pbr::OriginalName("AtRight")] AtRight = 1,
	}

	public enum OperationsActivtyType {
		[pbr::OriginalName("NewPlayer")] NewPlayer = 0,
		[pbr::OriginalName("Love")] Love = 1,
		[pbr::OriginalName("BookPush")] BookPush = 2,
	}

	public enum OrderState {
		[pbr::OriginalName("Geted")] Geted = 0,
		/// <summary>
		/// MBillNotifyCheckSuccess is an alias of Geted at 0, so an unset order state reads as
		/// both.
		/// </summary>
		[pbr::OriginalName("MBillNotifyCheckSuccess", PreferredAlias = false)] MBillNotifyCheckSuccess = 0,
		[pbr::OriginalName("Success")] Success = 1,
		[pbr::OriginalName("NotPay")] NotPay = 2,
	}

	public enum PayMethod {
		[pbr::OriginalName("UnDefine")] UnDefine = 0,
		/// <summary>
		/// MStandard is an alias of UnDefine, and both are the zero value an unset pay method
		/// takes.
		/// </summary>
		[pbr::OriginalName("MStandard", PreferredAlias = false)] MStandard = 0,
		[pbr::OriginalName("Midas")] Midas = 1,
		[pbr::OriginalName("AppStore")] AppStore = 2,
		[pbr::OriginalName("GooglePlay")] GooglePlay = 3,
		[pbr::OriginalName("Wechat")] Wechat = 4,
		[pbr::OriginalName("Alipay")] Alipay = 5,
		/// <summary>
		/// From here many C# names are PascalCase forms of upper-case proto names; for example,
		/// "QUICK_UC" becomes QuickUc. JSON and reflection use the quoted form.
		/// </summary>
		[pbr::OriginalName("BILIBILI")] Bilibili = 6,
		[pbr::OriginalName("QUICK")] Quick = 7,
		[pbr::OriginalName("VIVO")] Vivo = 8,
		[pbr::OriginalName("HUAWEI")] Huawei = 9,
		[pbr::OriginalName("QPAY")] Qpay = 10,
		[pbr::OriginalName("QUICK_UC")] QuickUc = 11,
		[pbr::OriginalName("QUICK_OPPO")] QuickOppo = 12,
		[pbr::OriginalName("QUICK_M4399")] QuickM4399 = 13,
		[pbr::OriginalName("QUICK_YSDK")] QuickYsdk = 14,
		[pbr::OriginalName("QUICK_IQIYI_PPS")] QuickIqiyiPps = 15,
		[pbr::OriginalName("QUICK_MEIZU")] QuickMeizu = 16,
		[pbr::OriginalName("QUICK_KUAIKAN")] QuickKuaikan = 17,
		[pbr::OriginalName("Official")] Official = 18,
		[pbr::OriginalName("QUICK_XIAOMI")] QuickXiaomi = 19,
		[pbr::OriginalName("Douyin")] Douyin = 20,
		[pbr::OriginalName("Mgtv")] Mgtv = 21,
	}

	public enum PlatType {
		[pbr::OriginalName("None")] None = 0,
		/// <summary>
		/// The proto name "iOS" becomes IOs in C#, so match proto text against the attribute
		/// string, not the member name.
		/// </summary>
		[pbr::OriginalName("iOS")] IOs = 1,
		[pbr::OriginalName("Android")] Android = 2,
	}

	public enum PlayRateType {
		/// <summary>
		/// The proto names here are lower-case ("pbDefault", "text", "sound"), and the C# names
		/// capitalise their first letter.
		/// </summary>
		[pbr::OriginalName("pbDefault")] PbDefault = 0,
		[pbr::OriginalName("text")] Text = 1,
		[pbr::OriginalName("sound")] Sound = 2,
		[pbr::OriginalName("other")] Other = 3,
	}

	public enum RankRewardType {
		[pbr::OriginalName("BasedReward")] BasedReward = 0,
		[pbr::OriginalName("ExtraReward")] ExtraReward = 1,
	}

	public enum RankType {
		[pbr::OriginalName("Hot")] Hot = 0,
		[pbr::OriginalName("Name")] Name = 1,
	}

	public enum RewardGroupType {
		[pbr::OriginalName("ToyGacha")] ToyGacha = 0,
		[pbr::OriginalName("ChapterSettlement")] ChapterSettlement = 1,
		[pbr::OriginalName("PlayGround")] PlayGround = 2,
	}

	public enum RewardType {
		[pbr::OriginalName("Item")] Item = 0,
		[pbr::OriginalName("Collection")] Collection = 1,
		[pbr::OriginalName("AwardPackage")] AwardPackage = 2,
	}

	public enum RomanticState {
		[pbr::OriginalName("Nill")] Nill = 0,
		/// <summary>
		/// RsNo is an alias of Nill at 0.
		/// </summary>
		[pbr::OriginalName("RsNo", PreferredAlias = false)] RsNo = 0,
		[pbr::OriginalName("Close")] Close = 1,
		[pbr::OriginalName("Open")] Open = 2,
	}

	public enum SkipType {
		[pbr::OriginalName("BookDetail")] BookDetail = 0,
		[pbr::OriginalName("BookCollection")] BookCollection = 1,
		[pbr::OriginalName("CharacterRank")] CharacterRank = 2,
		[pbr::OriginalName("ClothList")] ClothList = 3,
		[pbr::OriginalName("SingleCloth")] SingleCloth = 4,
		[pbr::OriginalName("Shop")] Shop = 5,
		[pbr::OriginalName("H5")] H5 = 6,
		[pbr::OriginalName("ActiveList")] ActiveList = 7,
		[pbr::OriginalName("ActiveDetail")] ActiveDetail = 8,
		[pbr::OriginalName("PreviewNewBook")] PreviewNewBook = 9,
	}

	public enum SoundEffectPlayTime {
		[pbr::OriginalName("NoPlay")] NoPlay = 0,
		[pbr::OriginalName("ClickInputConformButton")] ClickInputConformButton = 1,
		[pbr::OriginalName("TextComing")] TextComing = 2,
	}

	public enum StoryDescType {
		[pbr::OriginalName("Classic")] Classic = 0,
		[pbr::OriginalName("Modern")] Modern = 1,
	}

	public enum StoryOverType {
		[pbr::OriginalName("NotOver")] NotOver = 0,
		/// <summary>
		/// Empty and Null are aliases of NotOver, so all three compare equal to a default
		/// StoryOverType.
		/// </summary>
		[pbr::OriginalName("Empty", PreferredAlias = false)] Empty = 0,
		[pbr::OriginalName("Null", PreferredAlias = false)] Null = 0,
		[pbr::OriginalName("Normal")] Normal = 1,
		[pbr::OriginalName("Abnormal")] Abnormal = 2,
		[pbr::OriginalName("Start")] Start = 3,
		[pbr::OriginalName("ExtraStoryEnd")] ExtraStoryEnd = 4,
	}

	/// <summary>
	/// Talk中的取值参数替换，目前有取对比数据和GName两种类型
	/// </summary>
	public enum TalkParamType {
		[pbr::OriginalName("CompareDataParam")] CompareDataParam = 0,
		/// <summary>
		/// CompareData is an alias of CompareDataParam; the proto name "GName" below becomes Gname
		/// in C#.
		/// </summary>
		[pbr::OriginalName("CompareData", PreferredAlias = false)] CompareData = 0,
		[pbr::OriginalName("GName")] Gname = 1,
	}

	public enum TaskAwardGetStatus {
		[pbr::OriginalName("NotGet")] NotGet = 0,
		/// <summary>
		/// None and Not are aliases of NotGet at 0, which leaves Already (1) as the only other
		/// value.
		/// </summary>
		[pbr::OriginalName("None", PreferredAlias = false)] None = 0,
		[pbr::OriginalName("Not", PreferredAlias = false)] Not = 0,
		[pbr::OriginalName("Already")] Already = 1,
	}

	public enum TaskType {
		/// <summary>
		/// The proto names are lower camel case ("task", "activityCount"), and the C# names start
		/// with a capital.
		/// </summary>
		[pbr::OriginalName("task")] Task = 0,
		[pbr::OriginalName("activityCount")] ActivityCount = 1,
	}

	public enum TextInputType {
		[pbr::OriginalName("SetName")] SetName = 0,
		/// <summary>
		/// Name and Custom both equal SetName (0), so once one is assigned it cannot be told apart
		/// from SetName.
		/// </summary>
		[pbr::OriginalName("Name", PreferredAlias = false)] Name = 0,
		[pbr::OriginalName("Custom", PreferredAlias = false)] Custom = 0,
		[pbr::OriginalName("Answer")] Answer = 1,
	}

	public enum UiOptionArrowType {
		[pbr::OriginalName("ToLeft")] ToLeft = 0,
		[pbr::OriginalName("ToRight")] ToRight = 1,
		[pbr::OriginalName("NoDirection")] NoDirection = 2,
	}

	public enum UnlockCondition {
		[pbr::OriginalName("Free")] Free = 0,
		[pbr::OriginalName("ChapterProgress")] ChapterProgress = 1,
		[pbr::OriginalName("Gacha")] Gacha = 2,
		[pbr::OriginalName("Avg")] Avg = 3,
		[pbr::OriginalName("Toy")] Toy = 4,
		[pbr::OriginalName("Buy")] Buy = 5,
		[pbr::OriginalName("Room")] Room = 6,
	}

	public enum UnlockType {
		[pbr::OriginalName("Nothing")] Nothing = 0,
		/// <summary>
		/// UnlockNone is an alias of Nothing at 0.
		/// </summary>
		[pbr::OriginalName("UnlockNone", PreferredAlias = false)] UnlockNone = 0,
		[pbr::OriginalName("Graphics")] Graphics = 1,
		[pbr::OriginalName("VoiceSelect")] VoiceSelect = 2,
		[pbr::OriginalName("PhotoFrame")] PhotoFrame = 3,
	}

	/// <summary>
	/// 版本检查状态
	/// </summary>
	public enum VersionStatus {
		/// <summary>
		/// NothingUpdate is 0, so an unset status reads as no update.
		/// </summary>
		[pbr::OriginalName("NothingUpdate")] NothingUpdate = 0,
		[pbr::OriginalName("ResourceUpdate")] ResourceUpdate = 1,
		[pbr::OriginalName("ClientUpdate")] ClientUpdate = 2,
	}

	/// <summary>
	/// 装饰物(头像框)是否佩戴状态
	/// </summary>
	public enum WearStatus {
		/// <summary>
		/// WearOff is 0, so an unset wear status reads as not worn.
		/// </summary>
		[pbr::OriginalName("WearOff")] WearOff = 0,
		[pbr::OriginalName("WearOn")] WearOn = 1,
	}

	#endregion

}

#endregion Designer generated code
