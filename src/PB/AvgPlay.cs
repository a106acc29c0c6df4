/*
 * Two message classes in the Google.Protobuf style: one carries a single player action with eight
 * scalar fields, and the other carries a story state built from two integers, six repeated lists
 * and three nested messages. Each class pairs a static parser and a descriptor lookup with copy,
 * equality and hash members, and with CalculateSize, WriteTo and two MergeFrom overloads that must
 * all agree on the same tags. Writing follows proto3 rules, so fields holding their default value
 * are left out. When reading, a loop dispatches on each tag, and any tag it does not recognise is
 * kept in _unknownFields so that it is written back out unchanged.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

	#region Messages


	/// <summary>
	/// Holds one action: eight scalar fields numbered 1 to 8. No field can be null, and each falls
	/// back to zero, "", false or AvgGameOperate.Noning, which every member below treats as "not
	/// set".
	/// </summary>
	public sealed class AvgPlayBusiness : pb::IMessage<AvgPlayBusiness> {
	  /// <summary>
	  /// The parser's factory makes an empty instance, and the parser then fills it through
	  /// MergeFrom(CodedInputStream).
	  /// </summary>
	  private static readonly pb::MessageParser<AvgPlayBusiness> _parser = new pb::MessageParser<AvgPlayBusiness>(() => new AvgPlayBusiness());
	  /// <summary>
	  /// Stays null until a tag with no matching case is read. It then holds those raw fields so
	  /// that WriteTo and CalculateSize can carry them through unchanged.
	  /// </summary>
	  private pb::UnknownFieldSet _unknownFields;
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public AvgPlayBusiness() {
	  }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public AvgPlayBusiness(AvgPlayBusiness other) : this() {
		// Every field here is a value type or an immutable string, so a plain assignment gives an
		// independent copy.
		storyId_ = other.storyId_;
		inputContent_ = other.inputContent_;
		selectIndex_ = other.selectIndex_;
		isCountdownTimeOut_ = other.isCountdownTimeOut_;
		useFriendUnlock_ = other.useFriendUnlock_;
		gameOperate_ = other.gameOperate_;
		score_ = other.score_;
		isSkip_ = other.isSkip_;
		_unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
	  }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public static pb::MessageParser<AvgPlayBusiness> Parser { get { return _parser; } }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public static pbr::MessageDescriptor Descriptor {
		// Looks up entry 2 of the message types that AvgPlayReflection registers, so the order of
		// that list must not change.
		get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[2]; }
	  }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  pbr::MessageDescriptor pb::IMessage.Descriptor {
		get { return Descriptor; }
	  }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public AvgPlayBusiness Clone() {
		return new AvgPlayBusiness(this);
	  }
	
	  /// <summary>
	  /// A wire tag is the field number times 8 plus the wire type. For example, StoryId is 1*8+0 =
	  /// 8, the tag used in WriteTo and MergeFrom.
	  /// </summary>
	  public const int StoryIdFieldNumber = 1;
	  private int storyId_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public int StoryId {
		get { return storyId_; }
		set {
		  storyId_ = value;
		}
	  }
	
	  public const int InputContentFieldNumber = 2;
	  /// <summary>
	  /// Starts as "" rather than null, so the InputContent.Length checks in hashing, writing,
	  /// sizing and merging never see null.
	  /// </summary>
	  private string inputContent_ = "";
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public string InputContent {
		get { return inputContent_; }
		set {
		  // Assigning null throws ArgumentNullException, which keeps the field non-null at all
		  // times.
		  inputContent_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
		}
	  }
	
	  public const int SelectIndexFieldNumber = 3;
	  private int selectIndex_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public int SelectIndex {
		get { return selectIndex_; }
		set {
		  selectIndex_ = value;
		}
	  }
	
	  public const int IsCountdownTimeOutFieldNumber = 4;
	  private bool isCountdownTimeOut_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public bool IsCountdownTimeOut {
		get { return isCountdownTimeOut_; }
		set {
		  isCountdownTimeOut_ = value;
		}
	  }
	
	  public const int UseFriendUnlockFieldNumber = 5;
	  private bool useFriendUnlock_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public bool UseFriendUnlock {
		get { return useFriendUnlock_; }
		set {
		  useFriendUnlock_ = value;
		}
	  }
	
	  public const int GameOperateFieldNumber = 6;
	  /// <summary>
	  /// Noning is the enum value treated as unset: a field holding it is skipped when hashing,
	  /// writing, sizing and merging.
	  /// </summary>
	  private global::PB.AvgGameOperate gameOperate_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public global::PB.AvgGameOperate GameOperate {
		get { return gameOperate_; }
		set {
		  gameOperate_ = value;
		}
	  }
	
	  public const int ScoreFieldNumber = 7;
	  private int score_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public int Score {
		get { return score_; }
		set {
		  score_ = value;
		}
	  }
	
	  public const int IsSkipFieldNumber = 8;
	  private bool isSkip_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public bool IsSkip {
		get { return isSkip_; }
		set {
		  isSkip_ = value;
		}
	  }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public override bool Equals(object other) {
		return Equals(other as AvgPlayBusiness);
	  }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public bool Equals(AvgPlayBusiness other) {
		if (ReferenceEquals(other, null)) {
		  return false;
		}
		if (ReferenceEquals(other, this)) {
		  return true;
		}
		// Every field is compared one by one. String != is an ordinal comparison, so strings that
		// differ only in case are unequal.
		if (StoryId != other.StoryId) return false;
		if (InputContent != other.InputContent) return false;
		if (SelectIndex != other.SelectIndex) return false;
		if (IsCountdownTimeOut != other.IsCountdownTimeOut) return false;
		if (UseFriendUnlock != other.UseFriendUnlock) return false;
		if (GameOperate != other.GameOperate) return false;
		if (Score != other.Score) return false;
		if (IsSkip != other.IsSkip) return false;
		// The static object.Equals is used here so that two null unknown-field sets count as
		// equal.
		return Equals(_unknownFields, other._unknownFields);
	  }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public override int GetHashCode() {
		// Starts at 1 and XORs in only non-default fields. A default field adds nothing, so
		// instances that are Equals produce the same hash.
		int hash = 1;
		if (StoryId != 0) hash ^= StoryId.GetHashCode();
		if (InputContent.Length != 0) hash ^= InputContent.GetHashCode();
		if (SelectIndex != 0) hash ^= SelectIndex.GetHashCode();
		if (IsCountdownTimeOut != false) hash ^= IsCountdownTimeOut.GetHashCode();
		if (UseFriendUnlock != false) hash ^= UseFriendUnlock.GetHashCode();
		if (GameOperate != global::PB.AvgGameOperate.Noning) hash ^= GameOperate.GetHashCode();
		if (Score != 0) hash ^= Score.GetHashCode();
		if (IsSkip != false) hash ^= IsSkip.GetHashCode();
		if (_unknownFields != null) {
		  hash ^= _unknownFields.GetHashCode();
		}
		return hash;
	  }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public override string ToString() {
		// Produces the JSON form used for diagnostics. Nothing in this class reads it back.
		return pb::JsonFormatter.ToDiagnosticString(this);
	  }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public void WriteTo(pb::CodedOutputStream output) {
		// Only non-default fields are written, so an instance with all defaults and no unknown
		// fields writes zero bytes.
		if (StoryId != 0) {
		  output.WriteRawTag(8);
		  output.WriteInt32(StoryId);
		}
		if (InputContent.Length != 0) {
		  // 18 is 2*8+2: the string is written length-delimited, as a length prefix followed by
		  // its UTF-8 bytes.
		  output.WriteRawTag(18);
		  output.WriteString(InputContent);
		}
		if (SelectIndex != 0) {
		  output.WriteRawTag(24);
		  output.WriteInt32(SelectIndex);
		}
		if (IsCountdownTimeOut != false) {
		  output.WriteRawTag(32);
		  output.WriteBool(IsCountdownTimeOut);
		}
		if (UseFriendUnlock != false) {
		  output.WriteRawTag(40);
		  output.WriteBool(UseFriendUnlock);
		}
		if (GameOperate != global::PB.AvgGameOperate.Noning) {
		  output.WriteRawTag(48);
		  // The enum goes out as a varint of its integer value. Case 48 in MergeFrom reads it
		  // back.
		  output.WriteEnum((int) GameOperate);
		}
		if (Score != 0) {
		  output.WriteRawTag(56);
		  output.WriteInt32(Score);
		}
		if (IsSkip != false) {
		  output.WriteRawTag(64);
		  output.WriteBool(IsSkip);
		}
		// Unknown fields are written after the known ones, which keeps data this class does not
		// model.
		if (_unknownFields != null) {
		  _unknownFields.WriteTo(output);
		}
	  }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public int CalculateSize() {
		// Must total exactly the bytes WriteTo emits. Each leading 1 counts the tag byte, which is
		// one byte because every tag here is below 128.
		int size = 0;
		if (StoryId != 0) {
		  size += 1 + pb::CodedOutputStream.ComputeInt32Size(StoryId);
		}
		if (InputContent.Length != 0) {
		  size += 1 + pb::CodedOutputStream.ComputeStringSize(InputContent);
		}
		if (SelectIndex != 0) {
		  size += 1 + pb::CodedOutputStream.ComputeInt32Size(SelectIndex);
		}
		if (IsCountdownTimeOut != false) {
		  // A bool always takes one tag byte plus one varint byte, so its size does not depend on
		  // the value.
		  size += 1 + 1;
		}
		if (UseFriendUnlock != false) {
		  size += 1 + 1;
		}
		if (GameOperate != global::PB.AvgGameOperate.Noning) {
		  size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) GameOperate);
		}
		if (Score != 0) {
		  size += 1 + pb::CodedOutputStream.ComputeInt32Size(Score);
		}
		if (IsSkip != false) {
		  size += 1 + 1;
		}
		if (_unknownFields != null) {
		  size += _unknownFields.CalculateSize();
		}
		return size;
	  }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public void MergeFrom(AvgPlayBusiness other) {
		// Merging null is a no-op rather than an error.
		if (other == null) {
		  return;
		}
		// Only non-default values overwrite the current ones. A 0, "" or false in other therefore
		// can never clear a field that is already set here.
		if (other.StoryId != 0) {
		  StoryId = other.StoryId;
		}
		if (other.InputContent.Length != 0) {
		  InputContent = other.InputContent;
		}
		if (other.SelectIndex != 0) {
		  SelectIndex = other.SelectIndex;
		}
		if (other.IsCountdownTimeOut != false) {
		  IsCountdownTimeOut = other.IsCountdownTimeOut;
		}
		if (other.UseFriendUnlock != false) {
		  UseFriendUnlock = other.UseFriendUnlock;
		}
		if (other.GameOperate != global::PB.AvgGameOperate.Noning) {
		  GameOperate = other.GameOperate;
		}
		if (other.Score != 0) {
		  Score = other.Score;
		}
		if (other.IsSkip != false) {
		  IsSkip = other.IsSkip;
		}
		// The unknown fields of both messages are combined, not replaced.
		_unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	  }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public void MergeFrom(pb::CodedInputStream input) {
		uint tag;
		// ReadTag returns 0 at the end of input, which ends the loop. Fields seen again simply
		// overwrite the earlier value, so the last one read wins.
		while ((tag = input.ReadTag()) != 0) {
		  switch(tag) {
			default:
			  // An unmatched tag has its field read and stored rather than skipped, so nothing is
			  // lost on a later WriteTo.
			  _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
			  break;
			case 8: {
			  StoryId = input.ReadInt32();
			  break;
			}
			case 18: {
			  InputContent = input.ReadString();
			  break;
			}
			case 24: {
			  SelectIndex = input.ReadInt32();
			  break;
			}
			case 32: {
			  IsCountdownTimeOut = input.ReadBool();
			  break;
			}
			case 40: {
			  UseFriendUnlock = input.ReadBool();
			  break;
			}
			case 48: {
			  // The integer is cast straight to the enum. A number with no named member is still
			  // kept and written back as that same number.
			  gameOperate_ = (global::PB.AvgGameOperate) input.ReadEnum();
			  break;
			}
			case 56: {
			  Score = input.ReadInt32();
			  break;
			}
			case 64: {
			  IsSkip = input.ReadBool();
			  break;
			}
		  }
		}
	  }
	
	}

	/// <summary>
	/// Holds a story state: two integer IDs (fields 1 and 2), six repeated lists, and three
	/// optional nested messages (fields 7, 8 and 10). The lists are never null and start empty,
	/// while the nested messages stay null until they are set or read.
	/// </summary>
	public sealed class AvgStoryPlay : pb::IMessage<AvgStoryPlay> {
	  private static readonly pb::MessageParser<AvgStoryPlay> _parser = new pb::MessageParser<AvgStoryPlay>(() => new AvgStoryPlay());
	  private pb::UnknownFieldSet _unknownFields;
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public AvgStoryPlay() {
	  }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public AvgStoryPlay(AvgStoryPlay other) : this() {
		storyId_ = other.storyId_;
		nextStoryId_ = other.nextStoryId_;
		// The lists are cloned so the copy and the source do not share one list, meaning an add on
		// one is not seen on the other.
		storyList_ = other.storyList_.Clone();
		gDataValueList_ = other.gDataValueList_.Clone();
		gNameValueList_ = other.gNameValueList_.Clone();
		coinItemList_ = other.coinItemList_.Clone();
		// A null nested message stays null, and a present one is cloned rather than shared.
		endStatus_ = other.endStatus_ != null ? other.endStatus_.Clone() : null;
		purchasedOpt_ = other.purchasedOpt_ != null ? other.purchasedOpt_.Clone() : null;
		hasStartGame_ = other.hasStartGame_ != null ? other.hasStartGame_.Clone() : null;
		endingElemIdList_ = other.endingElemIdList_.Clone();
		endingSceneIdList_ = other.endingSceneIdList_.Clone();
		_unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
	  }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public static pb::MessageParser<AvgStoryPlay> Parser { get { return _parser; } }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public static pbr::MessageDescriptor Descriptor {
		// Entry 3 of the same descriptor list that AvgPlayBusiness indexes at 2.
		get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[3]; }
	  }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  pbr::MessageDescriptor pb::IMessage.Descriptor {
		get { return Descriptor; }
	  }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public AvgStoryPlay Clone() {
		return new AvgStoryPlay(this);
	  }
	
	  public const int StoryIdFieldNumber = 1;
	  private int storyId_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public int StoryId {
		get { return storyId_; }
		set {
		  storyId_ = value;
		}
	  }
	
	  public const int NextStoryIdFieldNumber = 2;
	  private int nextStoryId_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public int NextStoryId {
		get { return nextStoryId_; }
		set {
		  nextStoryId_ = value;
		}
	  }
	
	  public const int StoryListFieldNumber = 3;
	  /// <summary>
	  /// 26 is 3*8+2, the length-delimited tag for field 3. The same codec serves WriteTo,
	  /// CalculateSize and MergeFrom for this list.
	  /// </summary>
	  private static readonly pb::FieldCodec<global::PB.AvgStoryData> _repeated_storyList_codec
		  = pb::FieldCodec.ForMessage(26, global::PB.AvgStoryData.Parser);
	  /// <summary>
	  /// The field is readonly and the property has no setter, so callers change the list in place
	  /// and never replace it.
	  /// </summary>
	  private readonly pbc::RepeatedField<global::PB.AvgStoryData> storyList_ = new pbc::RepeatedField<global::PB.AvgStoryData>();
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public pbc::RepeatedField<global::PB.AvgStoryData> StoryList {
		get { return storyList_; }
	  }
	
	  public const int GDataValueListFieldNumber = 4;
	  private static readonly pb::FieldCodec<global::PB.GDataValue> _repeated_gDataValueList_codec
		  = pb::FieldCodec.ForMessage(34, global::PB.GDataValue.Parser);
	  private readonly pbc::RepeatedField<global::PB.GDataValue> gDataValueList_ = new pbc::RepeatedField<global::PB.GDataValue>();
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public pbc::RepeatedField<global::PB.GDataValue> GDataValueList {
		get { return gDataValueList_; }
	  }
	
	  public const int GNameValueListFieldNumber = 5;
	  private static readonly pb::FieldCodec<global::PB.GNameValue> _repeated_gNameValueList_codec
		  = pb::FieldCodec.ForMessage(42, global::PB.GNameValue.Parser);
	  private readonly pbc::RepeatedField<global::PB.GNameValue> gNameValueList_ = new pbc::RepeatedField<global::PB.GNameValue>();
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public pbc::RepeatedField<global::PB.GNameValue> GNameValueList {
		get { return gNameValueList_; }
	  }
	
	  public const int CoinItemListFieldNumber = 6;
	  private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_coinItemList_codec
		  = pb::FieldCodec.ForMessage(50, global::PB.ItemInstance.Parser);
	  private readonly pbc::RepeatedField<global::PB.ItemInstance> coinItemList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public pbc::RepeatedField<global::PB.ItemInstance> CoinItemList {
		get { return coinItemList_; }
	  }
	
	  public const int EndStatusFieldNumber = 7;
	  private global::PB.AvgStoryEndStatus endStatus_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public global::PB.AvgStoryEndStatus EndStatus {
		get { return endStatus_; }
		set {
		  endStatus_ = value;
		}
	  }
	
	  public const int PurchasedOptFieldNumber = 8;
	  private global::PB.PurchasedOption purchasedOpt_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public global::PB.PurchasedOption PurchasedOpt {
		get { return purchasedOpt_; }
		set {
		  purchasedOpt_ = value;
		}
	  }
	
	  /// <summary>
	  /// Field 10 gets tag 10*8+2 = 82, which WriteTo, CalculateSize (one tag byte) and case 82 in
	  /// MergeFrom all depend on.
	  /// </summary>
	  public const int HasStartGameFieldNumber = 10;
	  private global::PB.HasStartedGame hasStartGame_;
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public global::PB.HasStartedGame HasStartGame {
		get { return hasStartGame_; }
		set {
		  hasStartGame_ = value;
		}
	  }
	
	  public const int EndingElemIdListFieldNumber = 11;
	  /// <summary>
	  /// 90 is 11*8+2, so this list is written packed: one tag, one length, then all the varints.
	  /// </summary>
	  private static readonly pb::FieldCodec<int> _repeated_endingElemIdList_codec
		  = pb::FieldCodec.ForInt32(90);
	  private readonly pbc::RepeatedField<int> endingElemIdList_ = new pbc::RepeatedField<int>();
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public pbc::RepeatedField<int> EndingElemIdList {
		get { return endingElemIdList_; }
	  }
	
	  public const int EndingSceneIdListFieldNumber = 12;
	  private static readonly pb::FieldCodec<int> _repeated_endingSceneIdList_codec
		  = pb::FieldCodec.ForInt32(98);
	  private readonly pbc::RepeatedField<int> endingSceneIdList_ = new pbc::RepeatedField<int>();
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public pbc::RepeatedField<int> EndingSceneIdList {
		get { return endingSceneIdList_; }
	  }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public override bool Equals(object other) {
		return Equals(other as AvgStoryPlay);
	  }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public bool Equals(AvgStoryPlay other) {
		if (ReferenceEquals(other, null)) {
		  return false;
		}
		if (ReferenceEquals(other, this)) {
		  return true;
		}
		if (StoryId != other.StoryId) return false;
		if (NextStoryId != other.NextStoryId) return false;
		// A RepeatedField compares its elements in order, so the same items in a different order
		// make the messages unequal.
		if(!storyList_.Equals(other.storyList_)) return false;
		if(!gDataValueList_.Equals(other.gDataValueList_)) return false;
		if(!gNameValueList_.Equals(other.gNameValueList_)) return false;
		if(!coinItemList_.Equals(other.coinItemList_)) return false;
		// object.Equals treats two nulls as equal, and a null on one side only as unequal, before
		// comparing any contents.
		if (!object.Equals(EndStatus, other.EndStatus)) return false;
		if (!object.Equals(PurchasedOpt, other.PurchasedOpt)) return false;
		if (!object.Equals(HasStartGame, other.HasStartGame)) return false;
		if(!endingElemIdList_.Equals(other.endingElemIdList_)) return false;
		if(!endingSceneIdList_.Equals(other.endingSceneIdList_)) return false;
		return Equals(_unknownFields, other._unknownFields);
	  }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public override int GetHashCode() {
		int hash = 1;
		if (StoryId != 0) hash ^= StoryId.GetHashCode();
		if (NextStoryId != 0) hash ^= NextStoryId.GetHashCode();
		// Lists are always hashed, even when empty, unlike the scalar fields, which are skipped at
		// their default.
		hash ^= storyList_.GetHashCode();
		hash ^= gDataValueList_.GetHashCode();
		hash ^= gNameValueList_.GetHashCode();
		hash ^= coinItemList_.GetHashCode();
		if (endStatus_ != null) hash ^= EndStatus.GetHashCode();
		if (purchasedOpt_ != null) hash ^= PurchasedOpt.GetHashCode();
		if (hasStartGame_ != null) hash ^= HasStartGame.GetHashCode();
		hash ^= endingElemIdList_.GetHashCode();
		hash ^= endingSceneIdList_.GetHashCode();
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
		if (StoryId != 0) {
		  output.WriteRawTag(8);
		  output.WriteInt32(StoryId);
		}
		if (NextStoryId != 0) {
		  output.WriteRawTag(16);
		  output.WriteInt32(NextStoryId);
		}
		// Each list writes its elements with its own codec and writes nothing when it is empty.
		storyList_.WriteTo(output, _repeated_storyList_codec);
		gDataValueList_.WriteTo(output, _repeated_gDataValueList_codec);
		gNameValueList_.WriteTo(output, _repeated_gNameValueList_codec);
		coinItemList_.WriteTo(output, _repeated_coinItemList_codec);
		// A nested message is written whenever it is non-null, even if all of its own fields are
		// default. That is how an empty but present message survives a round trip.
		if (endStatus_ != null) {
		  output.WriteRawTag(58);
		  output.WriteMessage(EndStatus);
		}
		if (purchasedOpt_ != null) {
		  output.WriteRawTag(66);
		  output.WriteMessage(PurchasedOpt);
		}
		if (hasStartGame_ != null) {
		  output.WriteRawTag(82);
		  output.WriteMessage(HasStartGame);
		}
		endingElemIdList_.WriteTo(output, _repeated_endingElemIdList_codec);
		endingSceneIdList_.WriteTo(output, _repeated_endingSceneIdList_codec);
		if (_unknownFields != null) {
		  _unknownFields.WriteTo(output);
		}
	  }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public int CalculateSize() {
		int size = 0;
		if (StoryId != 0) {
		  size += 1 + pb::CodedOutputStream.ComputeInt32Size(StoryId);
		}
		if (NextStoryId != 0) {
		  size += 1 + pb::CodedOutputStream.ComputeInt32Size(NextStoryId);
		}
		// The codec's size covers every tag and length prefix, and for packed lists the single
		// packed header, so this matches WriteTo.
		size += storyList_.CalculateSize(_repeated_storyList_codec);
		size += gDataValueList_.CalculateSize(_repeated_gDataValueList_codec);
		size += gNameValueList_.CalculateSize(_repeated_gNameValueList_codec);
		size += coinItemList_.CalculateSize(_repeated_coinItemList_codec);
		if (endStatus_ != null) {
		  // The 1 is the tag byte. ComputeMessageSize adds the length prefix to the nested
		  // message's own size.
		  size += 1 + pb::CodedOutputStream.ComputeMessageSize(EndStatus);
		}
		if (purchasedOpt_ != null) {
		  size += 1 + pb::CodedOutputStream.ComputeMessageSize(PurchasedOpt);
		}
		if (hasStartGame_ != null) {
		  size += 1 + pb::CodedOutputStream.ComputeMessageSize(HasStartGame);
		}
		size += endingElemIdList_.CalculateSize(_repeated_endingElemIdList_codec);
		size += endingSceneIdList_.CalculateSize(_repeated_endingSceneIdList_codec);
		if (_unknownFields != null) {
		  size += _unknownFields.CalculateSize();
		}
		return size;
	  }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public void MergeFrom(AvgStoryPlay other) {
		if (other == null) {
		  return;
		}
		if (other.StoryId != 0) {
		  StoryId = other.StoryId;
		}
		if (other.NextStoryId != 0) {
		  NextStoryId = other.NextStoryId;
		}
		// Lists are appended, not replaced. Merging the same source twice therefore leaves each
		// element listed twice.
		storyList_.Add(other.storyList_);
		gDataValueList_.Add(other.gDataValueList_);
		gNameValueList_.Add(other.gNameValueList_);
		coinItemList_.Add(other.coinItemList_);
		// A nested message present in other is merged field by field into this one, and is created
		// first if this side has none.
		if (other.endStatus_ != null) {
		  if (endStatus_ == null) {
			endStatus_ = new global::PB.AvgStoryEndStatus();
		  }
		  // The property getter returns the field just created or the one already held, so the
		  // merge lands in the instance this message owns.
		  EndStatus.MergeFrom(other.EndStatus);
		}
		if (other.purchasedOpt_ != null) {
		  if (purchasedOpt_ == null) {
			purchasedOpt_ = new global::PB.PurchasedOption();
		  }
		  PurchasedOpt.MergeFrom(other.PurchasedOpt);
		}
		if (other.hasStartGame_ != null) {
		  if (hasStartGame_ == null) {
			hasStartGame_ = new global::PB.HasStartedGame();
		  }
		  HasStartGame.MergeFrom(other.HasStartGame);
		}
		endingElemIdList_.Add(other.endingElemIdList_);
		endingSceneIdList_.Add(other.endingSceneIdList_);
		_unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
	  }
	
	  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	  public void MergeFrom(pb::CodedInputStream input) {
		uint tag;
		while ((tag = input.ReadTag()) != 0) {
		  switch(tag) {
			default:
			  _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
			  break;
			case 8: {
			  StoryId = input.ReadInt32();
			  break;
			}
			case 16: {
			  NextStoryId = input.ReadInt32();
			  break;
			}
			case 26: {
			  // Each tag-26 record adds one parsed AvgStoryData to the list.
			  storyList_.AddEntriesFrom(input, _repeated_storyList_codec);
			  break;
			}
			case 34: {
			  gDataValueList_.AddEntriesFrom(input, _repeated_gDataValueList_codec);
			  break;
			}
			case 42: {
			  gNameValueList_.AddEntriesFrom(input, _repeated_gNameValueList_codec);
			  break;
			}
			case 50: {
			  coinItemList_.AddEntriesFrom(input, _repeated_coinItemList_codec);
			  break;
			}
			case 58: {
			  if (endStatus_ == null) {
				endStatus_ = new global::PB.AvgStoryEndStatus();
			  }
			  // ReadMessage fills the existing instance. If field 7 appears more than once, the
			  // later occurrences merge into the first instead of replacing it.
			  input.ReadMessage(endStatus_);
			  break;
			}
			case 66: {
			  if (purchasedOpt_ == null) {
				purchasedOpt_ = new global::PB.PurchasedOption();
			  }
			  input.ReadMessage(purchasedOpt_);
			  break;
			}
			case 82: {
			  if (hasStartGame_ == null) {
				hasStartGame_ = new global::PB.HasStartedGame();
			  }
			  input.ReadMessage(hasStartGame_);
			  break;
			}
			// Both layouts are accepted. 90 is 11*8+2 for a packed run, and 88 is 11*8+0 for a
			// single varint, so data written either way reads into the same list.
			case 90:
			case 88: {
			  endingElemIdList_.AddEntriesFrom(input, _repeated_endingElemIdList_codec);
			  break;
			}
			case 98:
			// The same pairing applies to field 12: 98 is 12*8+2 for packed and 96 is 12*8+0 for
			// one varint.
			case 96: {
			  endingSceneIdList_.AddEntriesFrom(input, _repeated_endingSceneIdList_codec);
			  break;
			}
		  }
		}
	  }
	
	}

	#endregion
	
}

#endregion Designer generated code
