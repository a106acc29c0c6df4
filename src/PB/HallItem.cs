/*
 * Three protocol buffer message types for items, built on the Google.Protobuf runtime: a chip with
 * an id and a nested ItemInstance, a clothes entry with three enum statuses, an int list and an
 * UnlockTip list, and a head frame with four ints and two strings. Each type follows the same
 * cycle. Parser creates an empty instance, MergeFrom(CodedInputStream) fills it tag by tag, and
 * CalculateSize and WriteTo produce the wire bytes in field-number order. Clone, Equals and
 * GetHashCode work on field values. Default values are skipped on write and ignored when merging,
 * while unrecognised tags are kept in _unknownFields and written back.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace PB
{
    /// <summary>
    /// Clothes chip item.
    /// </summary>
    public sealed class ItemClothesChipInstance : pb::IMessage<ItemClothesChipInstance> {
        /// <summary>
        /// The parser creates each message through the parameterless constructor, and callers
        /// decode bytes into this type through the Parser property.
        /// </summary>
        private static readonly pb::MessageParser<ItemClothesChipInstance> _parser = new pb::MessageParser<ItemClothesChipInstance>(() => new ItemClothesChipInstance());
        /// <summary>
        /// Holds wire fields whose tags match no case in MergeFrom. It stays null until one
        /// arrives, which is why every use checks for null first.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<ItemClothesChipInstance> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
            // Looks the descriptor up by position 18 in ItemReflection's message list, so this
            // class depends on that list keeping its order. ToString's JSON output reads field
            // names through this descriptor.
            get { return ItemReflection.Descriptor.MessageTypes[18]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public ItemClothesChipInstance() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public ItemClothesChipInstance(ItemClothesChipInstance other) : this() {
            // The int is copied directly and the nested ItemInstance is cloned, so later changes
            // to the copy's Collection leave the source alone. A null Collection stays null.
            chipId_ = other.chipId_;
            collection_ = other.collection_ != null ? other.collection_.Clone() : null;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public ItemClothesChipInstance Clone() {
            return new ItemClothesChipInstance(this);
        }

        /// <summary>
        /// Field 1 is a varint, so its wire tag is (1 &lt;&lt; 3) | 0 = 8, the value matched in
        /// WriteTo and MergeFrom.
        /// </summary>
        public const int ChipIdFieldNumber = 1;
        private int chipId_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int ChipId {
            get { return chipId_; }
            set {
                chipId_ = value;
            }
        }

        /// <summary>
        /// Field 2 is an embedded message with wire type 2, giving tag (2 &lt;&lt; 3) | 2 = 18.
        /// Null means absent. The setter stores the reference it is given, so the caller's object
        /// is shared rather than copied.
        /// </summary>
        public const int CollectionFieldNumber = 2;
        private ItemInstance collection_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public ItemInstance Collection {
            get { return collection_; }
            set {
                collection_ = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as ItemClothesChipInstance);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(ItemClothesChipInstance other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (ChipId != other.ChipId) return false;
            // Compares the nested messages by value through their Equals; two null Collections
            // count as equal.
            if (!object.Equals(Collection, other.Collection)) return false;
            // Unknown fields take part too, so two messages that match in every known field but
            // carry different unrecognised data are unequal.
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            // Starts at 1 and XORs in each non-default field, so a message with every field at its
            // default and no unknown fields hashes to 1.
            int hash = 1;
            if (ChipId != 0) hash ^= ChipId.GetHashCode();
            if (collection_ != null) hash ^= Collection.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            // Produces a JSON rendering intended for logs and debugging rather than for storage.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
            // Zero is the proto3 default and is not written. A reader that finds no field 1 leaves
            // ChipId at 0, so the value still round-trips.
            if (ChipId != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(ChipId);
            }
            if (collection_ != null) {
                // WriteMessage puts the nested message's byte length before its bytes, and
                // ComputeMessageSize in CalculateSize counts that prefix too.
                output.WriteRawTag(18);
                output.WriteMessage(Collection);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            // Must add up to exactly what WriteTo emits. Each "1 +" is the tag byte, since tags
            // below 128 fit in one varint byte. For example, ChipId 300 costs 1 + 2 = 3 bytes,
            // while ChipId -1 costs 1 + 10 = 11 because negative int32 values take ten bytes.
            int size = 0;
            if (ChipId != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChipId);
            }
            if (collection_ != null) {
                size += 1 + pb::CodedOutputStream.ComputeMessageSize(Collection);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(ItemClothesChipInstance other) {
            // A null source leaves this message unchanged instead of throwing.
            if (other == null) {
                return;
            }
            // A zero ChipId in the source looks the same as unset, so merging can never clear a
            // non-zero ChipId back to 0.
            if (other.ChipId != 0) {
                ChipId = other.ChipId;
            }
            if (other.collection_ != null) {
                // The source's nested message is merged field by field into this one's, creating
                // an empty ItemInstance first if needed. The source object itself is never stored
                // here.
                if (collection_ == null) {
                    collection_ = new ItemInstance();
                }
                Collection.MergeFrom(other.Collection);
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // ReadTag returns 0 at the end of the input or of the current length limit, which ends
            // the loop. When this message is nested, ReadMessage sets that limit to the nested
            // length.
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        // Unrecognised tags are stored rather than dropped, so WriteTo can emit
                        // them again. This includes a known field number arriving with an
                        // unexpected wire type, such as tag 10 for field 1.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 8: {
                        // If field 1 appears more than once, the last value read wins.
                        ChipId = input.ReadInt32();
                        break;
                    }
                    case 18: {
                        // A repeated occurrence of field 2 merges into the message already read
                        // instead of replacing it.
                        if (collection_ == null) {
                            collection_ = new ItemInstance();
                        }
                        input.ReadMessage(collection_);
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Clothes collection Items
    /// </summary>
    public sealed class ItemClothesInstance : pb::IMessage<ItemClothesInstance> {
        private static readonly pb::MessageParser<ItemClothesInstance> _parser = new pb::MessageParser<ItemClothesInstance>(() => new ItemClothesInstance());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<ItemClothesInstance> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
            // Position 19 in the same ItemReflection descriptor list; the same ordering dependency
            // applies.
            get { return ItemReflection.Descriptor.MessageTypes[19]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public ItemClothesInstance() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public ItemClothesInstance(ItemClothesInstance other) : this() {
            isComplete_ = other.isComplete_;
            newStatus_ = other.newStatus_;
            wearStatus_ = other.wearStatus_;
            // Both list fields are readonly and created at construction, so they are never null.
            // Cloning them gives the new message its own lists.
            ownList_ = other.ownList_.Clone();
            unlockTips_ = other.unlockTips_.Clone();
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public ItemClothesInstance Clone() {
            return new ItemClothesInstance(this);
        }

        public const int IsCompleteFieldNumber = 1;
        /// <summary>
        /// Enum field 1, tag 8. The cast in MergeFrom accepts any integer, so a number that no
        /// CollectionStatus member names is still stored and written back.
        /// </summary>
        private CollectionStatus isComplete_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public CollectionStatus IsComplete {
            get { return isComplete_; }
            set {
                isComplete_ = value;
            }
        }

        public const int NewStatusFieldNumber = 2;
        private NewStatus newStatus_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public NewStatus NewStatus {
            get { return newStatus_; }
            set {
                newStatus_ = value;
            }
        }

        public const int WearStatusFieldNumber = 3;
        private WearStatus wearStatus_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public WearStatus WearStatus {
            get { return wearStatus_; }
            set {
                wearStatus_ = value;
            }
        }

        public const int OwnListFieldNumber = 4;
        /// <summary>
        /// The field 4 codec uses tag 34, (4 &lt;&lt; 3) | 2, so WriteTo emits the list packed: one
        /// tag, one byte length, then the varints back to back.
        /// </summary>
        private static readonly pb::FieldCodec<int> _repeated_ownList_codec
            = pb::FieldCodec.ForInt32(34);
        /// <summary>
        /// There is no setter for this list. Callers change its contents with Add or Clear instead
        /// of replacing it.
        /// </summary>
        private readonly pbc::RepeatedField<int> ownList_ = new pbc::RepeatedField<int>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<int> OwnList {
            get { return ownList_; }
        }

        public const int UnlockTipsFieldNumber = 5;
        /// <summary>
        /// Field 5 uses tag 42, (5 &lt;&lt; 3) | 2. Each UnlockTip gets its own tag and length,
        /// because messages cannot be packed.
        /// </summary>
        private static readonly pb::FieldCodec<UnlockTip> _repeated_unlockTips_codec
            = pb::FieldCodec.ForMessage(42, UnlockTip.Parser);
        private readonly pbc::RepeatedField<UnlockTip> unlockTips_ = new pbc::RepeatedField<UnlockTip>();
        [global::System.Diagnostics.DebuggerNonUserCode]
        public pbc::RepeatedField<UnlockTip> UnlockTips {
            get { return unlockTips_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as ItemClothesInstance);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(ItemClothesInstance other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (IsComplete != other.IsComplete) return false;
            if (NewStatus != other.NewStatus) return false;
            if (WearStatus != other.WearStatus) return false;
            // RepeatedField.Equals compares length and elements in order, so the same ints in a
            // different order make the messages unequal.
            if (!ownList_.Equals(other.ownList_)) return false;
            if (!unlockTips_.Equals(other.unlockTips_)) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            if (IsComplete != 0) hash ^= IsComplete.GetHashCode();
            if (NewStatus != 0) hash ^= NewStatus.GetHashCode();
            if (WearStatus != 0) hash ^= WearStatus.GetHashCode();
            // The lists are hashed even when empty, unlike the enum fields, which only count when
            // non-zero.
            hash ^= ownList_.GetHashCode();
            hash ^= unlockTips_.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
            // Enum value 0 is the default and is skipped, just like a zero int.
            if (IsComplete != 0) {
                output.WriteRawTag(8);
                output.WriteEnum((int) IsComplete);
            }
            if (NewStatus != 0) {
                output.WriteRawTag(16);
                output.WriteEnum((int) NewStatus);
            }
            if (WearStatus != 0) {
                output.WriteRawTag(24);
                output.WriteEnum((int) WearStatus);
            }
            // An empty list writes nothing. Otherwise the codec chooses the tag and packing.
            ownList_.WriteTo(output, _repeated_ownList_codec);
            unlockTips_.WriteTo(output, _repeated_unlockTips_codec);
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (IsComplete != 0) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) IsComplete);
            }
            if (NewStatus != 0) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NewStatus);
            }
            if (WearStatus != 0) {
                size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) WearStatus);
            }
            // For example, OwnList {1, 300} holds 1 + 2 = 3 data bytes. Adding one tag byte and
            // one length byte makes the field cost 5 bytes.
            size += ownList_.CalculateSize(_repeated_ownList_codec);
            size += unlockTips_.CalculateSize(_repeated_unlockTips_codec);
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(ItemClothesInstance other) {
            if (other == null) {
                return;
            }
            if (other.IsComplete != 0) {
                IsComplete = other.IsComplete;
            }
            if (other.NewStatus != 0) {
                NewStatus = other.NewStatus;
            }
            if (other.WearStatus != 0) {
                WearStatus = other.WearStatus;
            }
            // Lists are appended to, not replaced. Merging a source holding {1} into this message
            // holding {1, 2} gives {1, 2, 1}.
            ownList_.Add(other.ownList_);
            unlockTips_.Add(other.unlockTips_);
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 8: {
                        // Assigns the backing field directly with an unchecked cast, so unknown
                        // enum numbers are kept.
                        isComplete_ = (CollectionStatus) input.ReadEnum();
                        break;
                    }
                    case 16: {
                        newStatus_ = (NewStatus) input.ReadEnum();
                        break;
                    }
                    case 24: {
                        wearStatus_ = (WearStatus) input.ReadEnum();
                        break;
                    }
                    // Accepts both the packed form (tag 34) and the unpacked form (tag 32, (4 <<
                    // 3) | 0, one varint per tag), since a writer may use either. AddEntriesFrom
                    // reads whichever form the tag indicates and appends the values.
                    case 34:
                    case 32: {
                        ownList_.AddEntriesFrom(input, _repeated_ownList_codec);
                        break;
                    }
                    case 42: {
                        // Each tag 42 carries one UnlockTip, which is parsed with UnlockTip.Parser
                        // and appended.
                        unlockTips_.AddEntriesFrom(input, _repeated_unlockTips_codec);
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// HeadFrame item, holding HeadFrame instance info
    /// </summary>
    public sealed class ItemHeadFrame : pb::IMessage<ItemHeadFrame> {
        private static readonly pb::MessageParser<ItemHeadFrame> _parser = new pb::MessageParser<ItemHeadFrame>(() => new ItemHeadFrame());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pb::MessageParser<ItemHeadFrame> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public static pbr::MessageDescriptor Descriptor {
            // Position 20 in the ItemReflection descriptor list, with the same ordering dependency
            // as the two types above.
            get { return ItemReflection.Descriptor.MessageTypes[20]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public ItemHeadFrame() {
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public ItemHeadFrame(ItemHeadFrame other) : this() {
            // Every field is an int or an immutable string, so plain assignment already gives a
            // fully independent copy.
            characterId_ = other.characterId_;
            price_ = other.price_;
            isNew_ = other.isNew_;
            isReward_ = other.isReward_;
            tips_ = other.tips_;
            bookNum_ = other.bookNum_;
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public ItemHeadFrame Clone() {
            return new ItemHeadFrame(this);
        }

        public const int CharacterIdFieldNumber = 1;
        private int characterId_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CharacterId {
            get { return characterId_; }
            set {
                characterId_ = value;
            }
        }

        public const int PriceFieldNumber = 2;
        private int price_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int Price {
            get { return price_; }
            set {
                price_ = value;
            }
        }

        /// <summary>
        /// IsNew and IsReward are plain int32 fields on the wire, with tags 24 and 32; nothing here
        /// limits them to particular values.
        /// </summary>
        public const int IsNewFieldNumber = 3;
        private int isNew_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int IsNew {
            get { return isNew_; }
            set {
                isNew_ = value;
            }
        }

        public const int IsRewardFieldNumber = 4;
        private int isReward_;
        [global::System.Diagnostics.DebuggerNonUserCode]
        public int IsReward {
            get { return isReward_; }
            set {
                isReward_ = value;
            }
        }

        public const int TipsFieldNumber = 5;
        /// <summary>
        /// Strings start as empty rather than null, so the Length checks in GetHashCode, WriteTo,
        /// CalculateSize and MergeFrom cannot hit a null.
        /// </summary>
        private string tips_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        public string Tips {
            get { return tips_; }
            set {
                // CheckNotNull throws ArgumentNullException for null, which keeps the non-null
                // rule. Assign an empty string to clear the field.
                tips_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        public const int BookNumFieldNumber = 6;
        private string bookNum_ = "";
        [global::System.Diagnostics.DebuggerNonUserCode]
        public string BookNum {
            get { return bookNum_; }
            set {
                bookNum_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override bool Equals(object other) {
            return Equals(other as ItemHeadFrame);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public bool Equals(ItemHeadFrame other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            if (CharacterId != other.CharacterId) return false;
            if (Price != other.Price) return false;
            if (IsNew != other.IsNew) return false;
            if (IsReward != other.IsReward) return false;
            // String equality here is by value and ordinal, so a difference in case makes the
            // messages unequal.
            if (Tips != other.Tips) return false;
            if (BookNum != other.BookNum) return false;
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override int GetHashCode() {
            int hash = 1;
            if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
            if (Price != 0) hash ^= Price.GetHashCode();
            if (IsNew != 0) hash ^= IsNew.GetHashCode();
            if (IsReward != 0) hash ^= IsReward.GetHashCode();
            // Empty strings contribute nothing, matching how WriteTo treats them as absent.
            if (Tips.Length != 0) hash ^= Tips.GetHashCode();
            if (BookNum.Length != 0) hash ^= BookNum.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void WriteTo(pb::CodedOutputStream output) {
            if (CharacterId != 0) {
                output.WriteRawTag(8);
                output.WriteInt32(CharacterId);
            }
            if (Price != 0) {
                output.WriteRawTag(16);
                output.WriteInt32(Price);
            }
            if (IsNew != 0) {
                output.WriteRawTag(24);
                output.WriteInt32(IsNew);
            }
            if (IsReward != 0) {
                output.WriteRawTag(32);
                output.WriteInt32(IsReward);
            }
            if (Tips.Length != 0) {
                // Tag 42 is (5 << 3) | 2. A string is length-delimited, written as its UTF-8 byte
                // count followed by those bytes.
                output.WriteRawTag(42);
                output.WriteString(Tips);
            }
            if (BookNum.Length != 0) {
                output.WriteRawTag(50);
                output.WriteString(BookNum);
            }
            if (_unknownFields != null) {
                _unknownFields.WriteTo(output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public int CalculateSize() {
            int size = 0;
            if (CharacterId != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
            }
            if (Price != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
            }
            if (IsNew != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsNew);
            }
            if (IsReward != 0) {
                size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsReward);
            }
            if (Tips.Length != 0) {
                // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so Tips "abc"
                // costs 1 + 1 + 3 = 5 bytes.
                size += 1 + pb::CodedOutputStream.ComputeStringSize(Tips);
            }
            if (BookNum.Length != 0) {
                size += 1 + pb::CodedOutputStream.ComputeStringSize(BookNum);
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(ItemHeadFrame other) {
            if (other == null) {
                return;
            }
            if (other.CharacterId != 0) {
                CharacterId = other.CharacterId;
            }
            if (other.Price != 0) {
                Price = other.Price;
            }
            if (other.IsNew != 0) {
                IsNew = other.IsNew;
            }
            if (other.IsReward != 0) {
                IsReward = other.IsReward;
            }
            // An empty string in the source is treated as unset and does not overwrite a non-empty
            // Tips here.
            if (other.Tips.Length != 0) {
                Tips = other.Tips;
            }
            if (other.BookNum.Length != 0) {
                BookNum = other.BookNum;
            }
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch (tag) {
                    default:
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
                        break;
                    case 8: {
                        // Values are assigned through the properties, so strings read below pass
                        // through CheckNotNull. Repeated tags overwrite, and the last value wins.
                        CharacterId = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        Price = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        IsNew = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        IsReward = input.ReadInt32();
                        break;
                    }
                    case 42: {
                        // Tips and BookNum are read as UTF-8 strings. A second occurrence of
                        // either tag replaces the earlier value rather than appending to it.
                        Tips = input.ReadString();
                        break;
                    }
                    case 50: {
                        BookNum = input.ReadString();
                        break;
                    }
                }
            }
        }
    }
}
