/*
 * A mutable Protocol Buffers message with fifteen scalar fields, eleven int32 and four strings,
 * each stored in a private backing field that starts at 0 or "". WriteTo and CalculateSize walk
 * the fields in the same order and skip any field holding its default, so the two must stay in
 * step whenever a field is added or changed. MergeFrom(CodedInputStream) reads tags until the
 * stream ends and routes each tag to the matching setter. Tags it does not recognize are kept in
 * _unknownFields and written back after the known fields. Parser builds an empty instance through
 * the parameterless constructor and fills it from the input.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

namespace PB {


	/// <summary>
	/// Implementing IMessage&lt;SAPlayer&gt; lets the Protobuf library's parser, JSON formatter and
	/// descriptor-based tools work with this type, and every setter changes the instance in place.
	/// </summary>
	public sealed class SAPlayer : pb::IMessage<SAPlayer> {
		/// <summary>
		/// Holds wire fields whose tags this class does not handle. It stays null until such a
		/// field is read, so each use either checks for null or goes through the static
		/// UnknownFieldSet helpers, which accept null.
		/// </summary>
		private pb::UnknownFieldSet _unknownFields;

		/// <summary>
		/// Each FieldNumber constant is the schema field number. Shifting it left by three bits and
		/// adding the wire type gives the tag used in WriteTo and MergeFrom, for example field 1
		/// with varint type 0 gives 1*8+0 = 8.
		/// </summary>
		public const int PlayerIdFieldNumber = 1;
		private int playerId_;

		public const int NameFieldNumber = 2;
		/// <summary>
		/// String fields start as "" rather than null, and the setters reject null, so the Length
		/// checks in GetHashCode, WriteTo, CalculateSize and MergeFrom never dereference null.
		/// </summary>
		private string name_ = "";

		public const int ClothesIdFieldNumber = 3;
		private int clothesId_;

		public const int AssetFieldNumber = 4;
		private string asset_ = "";

		public const int CharacterFieldNumber = 5;
		private int character_;

		public const int ActionFieldNumber = 6;
		private int action_;

		public const int ExpressionFieldNumber = 7;
		private int expression_;

		public const int TxtInEditorFieldNumber = 8;
		private string txtInEditor_ = "";

		public const int IsMobileFieldNumber = 9;
		private int isMobile_;

		public const int FrontUnlockFieldNumber = 10;
		private int frontUnlock_;

		public const int UnlockMode1FieldNumber = 11;
		private int unlockMode1_;

		public const int UnlockNum1FieldNumber = 12;
		private int unlockNum1_;

		public const int UnlockMode2FieldNumber = 13;
		private int unlockMode2_;

		public const int UnlockNum2FieldNumber = 14;
		private int unlockNum2_;

		public const int ThumbnailFieldNumber = 15;
		private string thumbnail_ = "";

		/// <summary>
		/// Leaves every field at its default (0 or ""), which the wire format treats as absent. The
		/// parser factory uses this constructor before merging input.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public SAPlayer() {
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public SAPlayer(SAPlayer other) : this() {
			playerId_ = other.playerId_;
			name_ = other.name_;
			clothesId_ = other.clothesId_;
			asset_ = other.asset_;
			character_ = other.character_;
			action_ = other.action_;
			expression_ = other.expression_;
			txtInEditor_ = other.txtInEditor_;
			isMobile_ = other.isMobile_;
			frontUnlock_ = other.frontUnlock_;
			unlockMode1_ = other.unlockMode1_;
			unlockNum1_ = other.unlockNum1_;
			unlockMode2_ = other.unlockMode2_;
			unlockNum2_ = other.unlockNum2_;
			thumbnail_ = other.thumbnail_;
			// The unknown-field set is cloned so that later merges into this copy do not change
			// other's set.
			_unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static pb::MessageParser<SAPlayer> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public static pbr::MessageDescriptor Descriptor {
			// Looks up this message by position 20 in the file descriptor's list of message types,
			// so that index must match where SAPlayer sits in that list.
			get { return global::PB.AvgPlayReflection.Descriptor.MessageTypes[20]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		pbr::MessageDescriptor pb::IMessage.Descriptor {
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public SAPlayer Clone() {
			// Returns a separate instance through the copy constructor, including its own clone of
			// the unknown fields.
			return new SAPlayer(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int PlayerId {
			get { return playerId_; }
			set {
				playerId_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public string Name {
			get { return name_; }
			set {
				// CheckNotNull throws ArgumentNullException for null, which keeps the non-null
				// invariant for every string field.
				name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int ClothesId {
			get { return clothesId_; }
			set {
				clothesId_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public string Asset {
			get { return asset_; }
			set {
				asset_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int Character {
			get { return character_; }
			set {
				character_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int Action {
			get { return action_; }
			set {
				action_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int Expression {
			get { return expression_; }
			set {
				expression_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public string TxtInEditor {
			get { return txtInEditor_; }
			set {
				txtInEditor_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int IsMobile {
			get { return isMobile_; }
			set {
				isMobile_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int FrontUnlock {
			get { return frontUnlock_; }
			set {
				frontUnlock_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int UnlockMode1 {
			get { return unlockMode1_; }
			set {
				unlockMode1_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int UnlockNum1 {
			get { return unlockNum1_; }
			set {
				unlockNum1_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int UnlockMode2 {
			get { return unlockMode2_; }
			set {
				unlockMode2_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int UnlockNum2 {
			get { return unlockNum2_; }
			set {
				unlockNum2_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public string Thumbnail {
			get { return thumbnail_; }
			set {
				thumbnail_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override bool Equals(object other) {
			// The as-cast turns a non-SAPlayer argument into null, which the typed overload
			// answers with false.
			return Equals(other as SAPlayer);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public bool Equals(SAPlayer other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			if (PlayerId != other.PlayerId) return false;
			// String != compares contents, not references, so two separately parsed but equal
			// names count as equal.
			if (Name != other.Name) return false;
			if (ClothesId != other.ClothesId) return false;
			if (Asset != other.Asset) return false;
			if (Character != other.Character) return false;
			if (Action != other.Action) return false;
			if (Expression != other.Expression) return false;
			if (TxtInEditor != other.TxtInEditor) return false;
			if (IsMobile != other.IsMobile) return false;
			if (FrontUnlock != other.FrontUnlock) return false;
			if (UnlockMode1 != other.UnlockMode1) return false;
			if (UnlockNum1 != other.UnlockNum1) return false;
			if (UnlockMode2 != other.UnlockMode2) return false;
			if (UnlockNum2 != other.UnlockNum2) return false;
			if (Thumbnail != other.Thumbnail) return false;
			// The static object.Equals treats two null sets as equal and a null paired with a
			// non-null set as unequal.
			return Equals(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public override int GetHashCode() {
			// Default-valued fields are skipped, so a message with everything at 0 or "" and no
			// unknown fields hashes to 1. Fields that compare equal always add the same terms,
			// which keeps the hash consistent with Equals.
			int hash = 1;
			if (PlayerId != 0) hash ^= PlayerId.GetHashCode();
			if (Name.Length != 0) hash ^= Name.GetHashCode();
			if (ClothesId != 0) hash ^= ClothesId.GetHashCode();
			if (Asset.Length != 0) hash ^= Asset.GetHashCode();
			if (Character != 0) hash ^= Character.GetHashCode();
			if (Action != 0) hash ^= Action.GetHashCode();
			if (Expression != 0) hash ^= Expression.GetHashCode();
			if (TxtInEditor.Length != 0) hash ^= TxtInEditor.GetHashCode();
			if (IsMobile != 0) hash ^= IsMobile.GetHashCode();
			if (FrontUnlock != 0) hash ^= FrontUnlock.GetHashCode();
			if (UnlockMode1 != 0) hash ^= UnlockMode1.GetHashCode();
			if (UnlockNum1 != 0) hash ^= UnlockNum1.GetHashCode();
			if (UnlockMode2 != 0) hash ^= UnlockMode2.GetHashCode();
			if (UnlockNum2 != 0) hash ^= UnlockNum2.GetHashCode();
			if (Thumbnail.Length != 0) hash ^= Thumbnail.GetHashCode();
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
			if (PlayerId != 0) {
				output.WriteRawTag(8);
				output.WriteInt32(PlayerId);
			}
			if (Name.Length != 0) {
				// Tag 18 is field 2 with wire type 2, length-delimited: 2*8+2 = 18. The string is
				// then written as a length prefix followed by UTF-8 bytes.
				output.WriteRawTag(18);
				output.WriteString(Name);
			}
			if (ClothesId != 0) {
				output.WriteRawTag(24);
				output.WriteInt32(ClothesId);
			}
			if (Asset.Length != 0) {
				output.WriteRawTag(34);
				output.WriteString(Asset);
			}
			if (Character != 0) {
				output.WriteRawTag(40);
				output.WriteInt32(Character);
			}
			if (Action != 0) {
				output.WriteRawTag(48);
				output.WriteInt32(Action);
			}
			if (Expression != 0) {
				output.WriteRawTag(56);
				output.WriteInt32(Expression);
			}
			if (TxtInEditor.Length != 0) {
				output.WriteRawTag(66);
				output.WriteString(TxtInEditor);
			}
			if (IsMobile != 0) {
				output.WriteRawTag(72);
				output.WriteInt32(IsMobile);
			}
			if (FrontUnlock != 0) {
				output.WriteRawTag(80);
				output.WriteInt32(FrontUnlock);
			}
			if (UnlockMode1 != 0) {
				output.WriteRawTag(88);
				output.WriteInt32(UnlockMode1);
			}
			if (UnlockNum1 != 0) {
				output.WriteRawTag(96);
				output.WriteInt32(UnlockNum1);
			}
			if (UnlockMode2 != 0) {
				output.WriteRawTag(104);
				output.WriteInt32(UnlockMode2);
			}
			if (UnlockNum2 != 0) {
				output.WriteRawTag(112);
				output.WriteInt32(UnlockNum2);
			}
			if (Thumbnail.Length != 0) {
				// Tag 122 is field 15 with wire type 2 (15*8+2). It is the largest tag here and
				// still under 128, so each tag fits in one varint byte.
				output.WriteRawTag(122);
				output.WriteString(Thumbnail);
			}
			if (_unknownFields != null) {
				// Unknown fields go last, so a round trip keeps data from schema versions this
				// class does not know.
				_unknownFields.WriteTo(output);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public int CalculateSize() {
			int size = 0;
			if (PlayerId != 0) {
				// The leading 1 is the one-byte tag. ComputeInt32Size gives the varint length, for
				// example 1 byte for 5, 2 bytes for 300, and 10 bytes for any negative value,
				// which is sign-extended to 64 bits.
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerId);
			}
			if (Name.Length != 0) {
				// ComputeStringSize counts both the varint length prefix and the UTF-8 payload.
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
			}
			if (ClothesId != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClothesId);
			}
			if (Asset.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Asset);
			}
			if (Character != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(Character);
			}
			if (Action != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(Action);
			}
			if (Expression != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(Expression);
			}
			if (TxtInEditor.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(TxtInEditor);
			}
			if (IsMobile != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsMobile);
			}
			if (FrontUnlock != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(FrontUnlock);
			}
			if (UnlockMode1 != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnlockMode1);
			}
			if (UnlockNum1 != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnlockNum1);
			}
			if (UnlockMode2 != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnlockMode2);
			}
			if (UnlockNum2 != 0) {
				size += 1 + pb::CodedOutputStream.ComputeInt32Size(UnlockNum2);
			}
			if (Thumbnail.Length != 0) {
				size += 1 + pb::CodedOutputStream.ComputeStringSize(Thumbnail);
			}
			if (_unknownFields != null) {
				size += _unknownFields.CalculateSize();
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(SAPlayer other) {
			if (other == null) {
				return;
			}
			if (other.PlayerId != 0) {
				PlayerId = other.PlayerId;
			}
			if (other.Name.Length != 0) {
				Name = other.Name;
			}
			if (other.ClothesId != 0) {
				ClothesId = other.ClothesId;
			}
			if (other.Asset.Length != 0) {
				Asset = other.Asset;
			}
			if (other.Character != 0) {
				Character = other.Character;
			}
			if (other.Action != 0) {
				Action = other.Action;
			}
			if (other.Expression != 0) {
				Expression = other.Expression;
			}
			if (other.TxtInEditor.Length != 0) {
				TxtInEditor = other.TxtInEditor;
			}
			if (other.IsMobile != 0) {
				IsMobile = other.IsMobile;
			}
			if (other.FrontUnlock != 0) {
				FrontUnlock = other.FrontUnlock;
			}
			if (other.UnlockMode1 != 0) {
				UnlockMode1 = other.UnlockMode1;
			}
			if (other.UnlockNum1 != 0) {
				UnlockNum1 = other.UnlockNum1;
			}
			if (other.UnlockMode2 != 0) {
				UnlockMode2 = other.UnlockMode2;
			}
			if (other.UnlockNum2 != 0) {
				UnlockNum2 = other.UnlockNum2;
			}
			if (other.Thumbnail.Length != 0) {
				Thumbnail = other.Thumbnail;
			}
			// Appends other's unknown fields to this instance's set, creating the set if this side
			// had none.
			_unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		public void MergeFrom(pb::CodedInputStream input) {
			uint tag;
			// ReadTag returns 0 at the end of the input, which ends the loop.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						// An unrecognized tag, including a known field number arriving with a
						// different wire type, is stored with its raw value instead of being
						// dropped.
						_unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
						break;
					case 8: {
						// When a field number appears more than once, each later read overwrites
						// the earlier one, so the last value wins.
						PlayerId = input.ReadInt32();
						break;
					}
					case 18: {
						Name = input.ReadString();
						break;
					}
					case 24: {
						ClothesId = input.ReadInt32();
						break;
					}
					case 34: {
						Asset = input.ReadString();
						break;
					}
					case 40: {
						Character = input.ReadInt32();
						break;
					}
					case 48: {
						Action = input.ReadInt32();
						break;
					}
					case 56: {
						Expression = input.ReadInt32();
						break;
					}
					case 66: {
						TxtInEditor = input.ReadString();
						break;
					}
					case 72: {
						IsMobile = input.ReadInt32();
						break;
					}
					case 80: {
						FrontUnlock = input.ReadInt32();
						break;
					}
					case 88: {
						UnlockMode1 = input.ReadInt32();
						break;
					}
					case 96: {
						UnlockNum1 = input.ReadInt32();
						break;
					}
					case 104: {
						UnlockMode2 = input.ReadInt32();
						break;
					}
					case 112: {
						UnlockNum2 = input.ReadInt32();
						break;
					}
					case 122: {
						Thumbnail = input.ReadString();
						break;
					}
				}
			}
		}

		/// <summary>
		/// The factory supplies a fresh default instance for each parse, which the parser then
		/// fills through MergeFrom(CodedInputStream).
		/// </summary>
		private static readonly pb::MessageParser<SAPlayer> _parser = new pb::MessageParser<SAPlayer>(() => new SAPlayer());
	}
}

#endregion
