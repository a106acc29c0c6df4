/*
 * Defines two protobuf message classes for the Google.Protobuf runtime, an item record
 * (ItemInstance) and an unlock tip (UnlockTip). Both classes work the same way. The static parser
 * creates an empty instance and fills it through MergeFrom(CodedInputStream). WriteTo emits each
 * set field in field-number order, and CalculateSize follows the same checks so callers can size a
 * buffer before writing. Fields at their default (zero, null, empty string, false) are skipped on
 * the wire, in hashing and in merging. Tags the reader does not recognize are kept in
 * _unknownFields, so they survive a parse-then-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>
  ///物品
  /// </summary>
  public sealed partial class ItemInstance : pb::IMessage<ItemInstance> {
    /// <summary>
    /// The factory passed to MessageParser builds a fresh empty ItemInstance for every parse; the
    /// parser then fills it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ItemInstance> _parser = new pb::MessageParser<ItemInstance>(() => new ItemInstance());
    /// <summary>
    /// Holds tags that MergeFrom(CodedInputStream) does not handle. It stays null until one is
    /// seen, which is why WriteTo, CalculateSize and GetHashCode test it for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemInstance> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 26 picks this message's descriptor from the list in ItemReflection, so it must match
      // the message's position there.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[26]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemInstance() {
      // OnConstruction is a partial method; if no other part of the class implements it, the C#
      // compiler drops this call.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemInstance(ItemInstance other) : this() {
      id_ = other.id_;
      Template = other.template_ != null ? other.Template.Clone() : null;
      count_ = other.count_;
      Graph = other.graph_ != null ? other.Graph.Clone() : null;
      Voice = other.voice_ != null ? other.Voice.Clone() : null;
      Story = other.story_ != null ? other.Story.Clone() : null;
      Goods = other.goods_ != null ? other.Goods.Clone() : null;
      Clothes = other.clothes_ != null ? other.Clothes.Clone() : null;
      HeadFrame = other.headFrame_ != null ? other.HeadFrame.Clone() : null;
      EndingElem = other.endingElem_ != null ? other.EndingElem.Clone() : null;
      EndingScene = other.endingScene_ != null ? other.EndingScene.Clone() : null;
      House = other.house_ != null ? other.House.Clone() : null;
      HeadImg = other.headImg_ != null ? other.HeadImg.Clone() : null;
      // Unknown fields are cloned as well, so a copy writes the same unrecognized bytes as its
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemInstance Clone() {
      // Delegates to the copy constructor, so the result shares no sub-message objects with this
      // instance.
      return new ItemInstance(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero counts as unset: an Id of 0 is not written, not hashed, and does not overwrite a target
    /// in MergeFrom(ItemInstance).
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "template" field.</summary>
    public const int TemplateFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent. The setter accepts null, and assigning it removes the field
    /// from WriteTo and CalculateSize output.
    /// </summary>
    private global::PB.ItemTemplate template_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemTemplate Template {
      get { return template_; }
      set {
        template_ = value;
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 3;
    /// <summary>
    /// Follows the same zero-means-unset rule as id_, so a Count of 0 cannot be told apart from a
    /// missing count after a round trip.
    /// </summary>
    private int count_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    /// <summary>Field number for the "graph" field.</summary>
    public const int GraphFieldNumber = 4;
    /// <summary>
    /// Like every sub-message field below, null means absent, and a non-null value is written as a
    /// length-delimited nested message.
    /// </summary>
    private global::PB.ItemGraphInstance graph_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemGraphInstance Graph {
      get { return graph_; }
      set {
        graph_ = value;
      }
    }

    /// <summary>Field number for the "voice" field.</summary>
    public const int VoiceFieldNumber = 5;
    private global::PB.ItemVoiceInstance voice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemVoiceInstance Voice {
      get { return voice_; }
      set {
        voice_ = value;
      }
    }

    /// <summary>Field number for the "story" field.</summary>
    public const int StoryFieldNumber = 6;
    private global::PB.ItemStoryInstance story_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemStoryInstance Story {
      get { return story_; }
      set {
        story_ = value;
      }
    }

    /// <summary>Field number for the "goods" field.</summary>
    public const int GoodsFieldNumber = 7;
    private global::PB.ItemGoodsInstance goods_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemGoodsInstance Goods {
      get { return goods_; }
      set {
        goods_ = value;
      }
    }

    /// <summary>Field number for the "clothes" field.</summary>
    public const int ClothesFieldNumber = 8;
    private global::PB.ItemClothesInstance clothes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemClothesInstance Clothes {
      get { return clothes_; }
      set {
        clothes_ = value;
      }
    }

    /// <summary>Field number for the "headFrame" field.</summary>
    public const int HeadFrameFieldNumber = 9;
    private global::PB.ItemHeadFrameInstance headFrame_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemHeadFrameInstance HeadFrame {
      get { return headFrame_; }
      set {
        headFrame_ = value;
      }
    }

    /// <summary>Field number for the "endingElem" field.</summary>
    public const int EndingElemFieldNumber = 10;
    private global::PB.ItemEndingInstance endingElem_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemEndingInstance EndingElem {
      get { return endingElem_; }
      set {
        endingElem_ = value;
      }
    }

    /// <summary>Field number for the "endingScene" field.</summary>
    public const int EndingSceneFieldNumber = 11;
    private global::PB.ItemEndingSceneInstance endingScene_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemEndingSceneInstance EndingScene {
      get { return endingScene_; }
      set {
        endingScene_ = value;
      }
    }

    /// <summary>Field number for the "house" field.</summary>
    public const int HouseFieldNumber = 12;
    private global::PB.ItemHouseInstance house_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemHouseInstance House {
      get { return house_; }
      set {
        house_ = value;
      }
    }

    /// <summary>Field number for the "headImg" field.</summary>
    public const int HeadImgFieldNumber = 13;
    private global::PB.ItemHeadImgInstance headImg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemHeadImgInstance HeadImg {
      get { return headImg_; }
      set {
        headImg_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The `as` cast turns any object that is not an ItemInstance into null, which the typed
      // overload then reports as unequal.
      return Equals(other as ItemInstance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemInstance other) {
      // A null argument is never equal, even to an empty message.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference: equal without comparing fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // object.Equals treats two nulls as equal and one null as unequal; otherwise it calls the
      // sub-message's own Equals, so nested messages compare by value rather than by reference.
      if (!object.Equals(Template, other.Template)) return false;
      if (Count != other.Count) return false;
      if (!object.Equals(Graph, other.Graph)) return false;
      if (!object.Equals(Voice, other.Voice)) return false;
      if (!object.Equals(Story, other.Story)) return false;
      if (!object.Equals(Goods, other.Goods)) return false;
      if (!object.Equals(Clothes, other.Clothes)) return false;
      if (!object.Equals(HeadFrame, other.HeadFrame)) return false;
      if (!object.Equals(EndingElem, other.EndingElem)) return false;
      if (!object.Equals(EndingScene, other.EndingScene)) return false;
      if (!object.Equals(House, other.House)) return false;
      if (!object.Equals(HeadImg, other.HeadImg)) return false;
      // Unrecognized fields take part too, so two messages that differ only in unknown data are
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each set field; unset fields add nothing, which keeps
      // the hash in step with Equals. Because XOR cancels equal values, Id = 5 with Count = 5
      // gives 1 ^ 5 ^ 5 = 1, the same hash as an empty message.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (template_ != null) hash ^= Template.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      if (graph_ != null) hash ^= Graph.GetHashCode();
      if (voice_ != null) hash ^= Voice.GetHashCode();
      if (story_ != null) hash ^= Story.GetHashCode();
      if (goods_ != null) hash ^= Goods.GetHashCode();
      if (clothes_ != null) hash ^= Clothes.GetHashCode();
      if (headFrame_ != null) hash ^= HeadFrame.GetHashCode();
      if (endingElem_ != null) hash ^= EndingElem.GetHashCode();
      if (endingScene_ != null) hash ^= EndingScene.GetHashCode();
      if (house_ != null) hash ^= House.GetHashCode();
      if (headImg_ != null) hash ^= HeadImg.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // ToDiagnosticString renders the message as JSON text, for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is (field 1 << 3) | wire type 0, a varint.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (template_ != null) {
        // Tag 18 is (field 2 << 3) | wire type 2, length-delimited. WriteMessage writes the nested
        // size first, then the nested bytes.
        output.WriteRawTag(18);
        output.WriteMessage(Template);
      }
      if (Count != 0) {
        // Tag 24 is (field 3 << 3) | 0, a varint like Id.
        output.WriteRawTag(24);
        output.WriteInt32(Count);
      }
      if (graph_ != null) {
        // Tag 34 is (4 << 3) | 2. Each later sub-message tag grows by 8, up to 106 for field 13.
        output.WriteRawTag(34);
        output.WriteMessage(Graph);
      }
      if (voice_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Voice);
      }
      if (story_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Story);
      }
      if (goods_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Goods);
      }
      if (clothes_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(Clothes);
      }
      if (headFrame_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(HeadFrame);
      }
      if (endingElem_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(EndingElem);
      }
      if (endingScene_ != null) {
        output.WriteRawTag(90);
        output.WriteMessage(EndingScene);
      }
      if (house_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(House);
      }
      if (headImg_ != null) {
        output.WriteRawTag(106);
        output.WriteMessage(HeadImg);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after all known fields, so their original bytes are
        // re-emitted unchanged.
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each term is one tag byte plus the payload. Every tag fits in one byte because all field
      // numbers here are at most 15. For example, Id = 300 needs a 2-byte varint, giving 1 + 2 = 3
      // bytes, while a negative Id takes 10 varint bytes.
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (template_ != null) {
        // ComputeMessageSize counts the nested message's length prefix plus its body, matching
        // what WriteMessage produces.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Template);
      }
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (graph_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Graph);
      }
      if (voice_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Voice);
      }
      if (story_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Story);
      }
      if (goods_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Goods);
      }
      if (clothes_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Clothes);
      }
      if (headFrame_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeadFrame);
      }
      if (endingElem_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EndingElem);
      }
      if (endingScene_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EndingScene);
      }
      if (house_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(House);
      }
      if (headImg_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(HeadImg);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemInstance other) {
      // A null source is ignored, leaving this message unchanged.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.template_ != null) {
        // An empty target is created first so the nested MergeFrom has an object to merge into;
        // the source's instance is never stored, so the two messages stay independent.
        if (template_ == null) {
          template_ = new global::PB.ItemTemplate();
        }
        Template.MergeFrom(other.Template);
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      if (other.graph_ != null) {
        if (graph_ == null) {
          graph_ = new global::PB.ItemGraphInstance();
        }
        Graph.MergeFrom(other.Graph);
      }
      if (other.voice_ != null) {
        if (voice_ == null) {
          voice_ = new global::PB.ItemVoiceInstance();
        }
        Voice.MergeFrom(other.Voice);
      }
      if (other.story_ != null) {
        if (story_ == null) {
          story_ = new global::PB.ItemStoryInstance();
        }
        Story.MergeFrom(other.Story);
      }
      if (other.goods_ != null) {
        if (goods_ == null) {
          goods_ = new global::PB.ItemGoodsInstance();
        }
        Goods.MergeFrom(other.Goods);
      }
      if (other.clothes_ != null) {
        if (clothes_ == null) {
          clothes_ = new global::PB.ItemClothesInstance();
        }
        Clothes.MergeFrom(other.Clothes);
      }
      if (other.headFrame_ != null) {
        if (headFrame_ == null) {
          headFrame_ = new global::PB.ItemHeadFrameInstance();
        }
        HeadFrame.MergeFrom(other.HeadFrame);
      }
      if (other.endingElem_ != null) {
        if (endingElem_ == null) {
          endingElem_ = new global::PB.ItemEndingInstance();
        }
        EndingElem.MergeFrom(other.EndingElem);
      }
      if (other.endingScene_ != null) {
        if (endingScene_ == null) {
          endingScene_ = new global::PB.ItemEndingSceneInstance();
        }
        EndingScene.MergeFrom(other.EndingScene);
      }
      if (other.house_ != null) {
        if (house_ == null) {
          house_ = new global::PB.ItemHouseInstance();
        }
        House.MergeFrom(other.House);
      }
      if (other.headImg_ != null) {
        if (headImg_ == null) {
          headImg_ = new global::PB.ItemHeadImgInstance();
        }
        HeadImg.MergeFrom(other.HeadImg);
      }
      // Combines both unknown-field sets so unrecognized data from either side is kept.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unmatched tags are stored rather than dropped. This includes known field numbers
            // that arrive with an unexpected wire type, such as field 1 sent length-delimited as
            // tag 10.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If the same scalar field appears more than once, the last value read wins.
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // A repeated occurrence of a sub-message merges into the existing object instead of
            // replacing it, in line with protobuf merge rules.
            if (template_ == null) {
              template_ = new global::PB.ItemTemplate();
            }
            input.ReadMessage(template_);
            break;
          }
          case 24: {
            Count = input.ReadInt32();
            break;
          }
          case 34: {
            if (graph_ == null) {
              graph_ = new global::PB.ItemGraphInstance();
            }
            input.ReadMessage(graph_);
            break;
          }
          case 42: {
            if (voice_ == null) {
              voice_ = new global::PB.ItemVoiceInstance();
            }
            input.ReadMessage(voice_);
            break;
          }
          case 50: {
            if (story_ == null) {
              story_ = new global::PB.ItemStoryInstance();
            }
            input.ReadMessage(story_);
            break;
          }
          case 58: {
            if (goods_ == null) {
              goods_ = new global::PB.ItemGoodsInstance();
            }
            input.ReadMessage(goods_);
            break;
          }
          case 66: {
            if (clothes_ == null) {
              clothes_ = new global::PB.ItemClothesInstance();
            }
            input.ReadMessage(clothes_);
            break;
          }
          case 74: {
            if (headFrame_ == null) {
              headFrame_ = new global::PB.ItemHeadFrameInstance();
            }
            input.ReadMessage(headFrame_);
            break;
          }
          case 82: {
            if (endingElem_ == null) {
              endingElem_ = new global::PB.ItemEndingInstance();
            }
            input.ReadMessage(endingElem_);
            break;
          }
          case 90: {
            if (endingScene_ == null) {
              endingScene_ = new global::PB.ItemEndingSceneInstance();
            }
            input.ReadMessage(endingScene_);
            break;
          }
          case 98: {
            if (house_ == null) {
              house_ = new global::PB.ItemHouseInstance();
            }
            input.ReadMessage(house_);
            break;
          }
          case 106: {
            if (headImg_ == null) {
              headImg_ = new global::PB.ItemHeadImgInstance();
            }
            input.ReadMessage(headImg_);
            break;
          }
        }
      }
    }
  }

  public sealed partial class UnlockTip : pb::IMessage<UnlockTip> {
    /// <summary>
    /// Gives each parse a new empty UnlockTip to fill through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<UnlockTip> _parser = new pb::MessageParser<UnlockTip>(() => new UnlockTip());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UnlockTip> Parser { get { return _parser; } }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 27 must match this message's position in ItemReflection's message list.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[27]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnlockTip() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnlockTip(UnlockTip other) : this() {
      // Strings are immutable, so copying the reference is enough for an independent copy.
      tip_ = other.tip_;
      isUnlock_ = other.isUnlock_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnlockTip Clone() {
      return new UnlockTip(this);
    }

    /// <summary>Field number for the "tip" field.</summary>
    public const int TipFieldNumber = 1;
    /// <summary>
    /// Starts as "" rather than null. The setter rejects null through CheckNotNull, so reading
    /// Tip.Length in hashing, writing and merging never meets a null.
    /// </summary>
    private string tip_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Tip {
      get { return tip_; }
      set {
        tip_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isUnlock" field.</summary>
    public const int IsUnlockFieldNumber = 2;
    /// <summary>
    /// False is the default and counts as unset.
    /// </summary>
    private bool isUnlock_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsUnlock {
      get { return isUnlock_; }
      set {
        isUnlock_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UnlockTip);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UnlockTip other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string != operator compares by ordinal value, not by reference.
      if (Tip != other.Tip) return false;
      if (IsUnlock != other.IsUnlock) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty Tip adds nothing to the hash, consistent with it not being written.
      if (Tip.Length != 0) hash ^= Tip.GetHashCode();
      if (IsUnlock != false) hash ^= IsUnlock.GetHashCode();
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
      if (Tip.Length != 0) {
        // Tag 10 is (field 1 << 3) | wire type 2; WriteString writes the UTF-8 byte length and
        // then the bytes.
        output.WriteRawTag(10);
        output.WriteString(Tip);
      }
      if (IsUnlock != false) {
        // Tag 16 is (field 2 << 3) | wire type 0, a varint.
        output.WriteRawTag(16);
        output.WriteBool(IsUnlock);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Tip.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its length prefix. For example,
        // "abc" takes 1 + 3 = 4 bytes, or 5 with the tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Tip);
      }
      if (IsUnlock != false) {
        // One tag byte plus one byte for the encoded true.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UnlockTip other) {
      if (other == null) {
        return;
      }
      // An empty Tip in the source never clears a non-empty Tip here.
      if (other.Tip.Length != 0) {
        Tip = other.Tip;
      }
      // Merging can set IsUnlock to true but never back to false, because false in the source
      // counts as unset.
      if (other.IsUnlock != false) {
        IsUnlock = other.IsUnlock;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Keeps unrecognized tags, including field 2 sent with a wrong wire type, so they are
            // written back out later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // ReadString decodes the UTF-8 payload; a later occurrence of tag 10 overwrites an
            // earlier one.
            Tip = input.ReadString();
            break;
          }
          case 16: {
            IsUnlock = input.ReadBool();
            break;
          }
        }
      }
    }
  }
}

#endregion Designer generated code
