/*
 * Defines a set of sealed Google.Protobuf message classes that convert between objects and the
 * protobuf binary wire format, each holding integer, string, enum, nested-message or repeated
 * fields. Every class follows the same path: its static Parser creates an empty instance and fills
 * it through MergeFrom(CodedInputStream), which switches on each wire tag. CalculateSize and
 * WriteTo walk the fields in field-number order and skip any field still at its default, and the
 * two must agree byte for byte because nested messages are written with a length prefix. Tags that
 * no case matches are kept in _unknownFields and written back out, so unrecognised data survives a
 * read and rewrite. Each class's Descriptor is one entry of
 * ItemReflection.Descriptor.MessageTypes, chosen by a fixed index.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  #region Messages
  public sealed partial class ItemEndingElement : pb::IMessage<ItemEndingElement> {
    /// <summary>
    /// One parser per class, shared by every caller through the static Parser property; its factory
    /// lambda supplies a fresh empty instance for each parse, so parsed results always start from
    /// default field values instead of an existing object.
    /// </summary>
    private static readonly pb::MessageParser<ItemEndingElement> _parser = new pb::MessageParser<ItemEndingElement>(() => new ItemEndingElement());
    /// <summary>
    /// Holds fields read from the wire whose tags no case in MergeFrom recognises. It stays null
    /// until the first such field arrives, and the null checks in GetHashCode, WriteTo and
    /// CalculateSize let an unused set cost nothing.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// The attribute marks the member as non-user code, so a debugger set to Just My Code steps
    /// over it instead of into it; the same attribute sits on the members of every class here.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemEndingElement> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in the file descriptor. The index has to
      // match the message's position in that descriptor, or reflection, JSON formatting and
      // ToString would read the wrong field list.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface implementation that forwards to the static descriptor, so code holding
      // only an IMessage reaches the same descriptor object as code using the concrete type.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemEndingElement() {
      // Both constructors reach the OnConstruction partial hook, the copy constructor through
      // this(), so any setup placed in that hook also runs for clones.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemEndingElement(ItemEndingElement other) : this() {
      // Strings are immutable, so copying the references gives an independent copy of each text
      // field; only mutable members need their own Clone call.
      bookId_ = other.bookId_;
      lockedIcon_ = other.lockedIcon_;
      unlockedIcon_ = other.unlockedIcon_;
      prefab_ = other.prefab_;
      // The unknown field set gets its own copy so that later merges into the clone do not change
      // the source's preserved data.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemEndingElement Clone() {
      // Returns an independent copy made by the copy constructor; setting properties on the copy
      // leaves this instance unchanged.
      return new ItemEndingElement(this);
    }

    /// <summary>Field number for the "bookId" field.</summary>
    public const int BookIdFieldNumber = 1;
    /// <summary>
    /// Plain int starting at 0. Zero is also the unset state: a BookId of 0 is never written, so
    /// after a round trip it cannot be told apart from a field that was never sent.
    /// </summary>
    private int bookId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BookId {
      get { return bookId_; }
      set {
        bookId_ = value;
      }
    }

    /// <summary>Field number for the "lockedIcon" field.</summary>
    public const int LockedIconFieldNumber = 2;
    /// <summary>
    /// Starts as the empty string and can never become null, because the setter rejects null;
    /// GetHashCode, WriteTo, CalculateSize and MergeFrom all read .Length without checking for
    /// null.
    /// </summary>
    private string lockedIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LockedIcon {
      get { return lockedIcon_; }
      set {
        // CheckNotNull throws ArgumentNullException for a null value, which keeps the non-null
        // invariant above; to clear the field, assign the empty string instead.
        lockedIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "unlockedIcon" field.</summary>
    public const int UnlockedIconFieldNumber = 3;
    private string unlockedIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnlockedIcon {
      get { return unlockedIcon_; }
      set {
        // Same null rule as LockedIcon: a null assignment throws and leaves the old value in
        // place.
        unlockedIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "prefab" field.</summary>
    public const int PrefabFieldNumber = 4;
    private string prefab_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Prefab {
      get { return prefab_; }
      set {
        // Null is rejected here too; the empty string is the value that WriteTo treats as absent.
        prefab_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns an object of any other type into null, and the typed overload returns
      // false for null, so comparing with an unrelated object yields false instead of an
      // exception.
      return Equals(other as ItemEndingElement);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemEndingElement other) {
      // A null argument is never equal, even to an instance whose fields are all default.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Reference shortcut: comparing an instance with itself skips the field walk entirely.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order and the first difference returns false; the
      // string fields compare by value through the != operator, ordinal and case-sensitive.
      if (BookId != other.BookId) return false;
      if (LockedIcon != other.LockedIcon) return false;
      if (UnlockedIcon != other.UnlockedIcon) return false;
      if (Prefab != other.Prefab) return false;
      // The static object.Equals treats two null unknown sets as equal, so two messages with no
      // unrecognised data compare equal even though neither created a set.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their defaults, matching the fields
      // WriteTo emits; equal messages thus always hash alike. Example: BookId 7 with all strings
      // empty gives 1 ^ 7 = 6, since an int's hash is the int itself.
      int hash = 1;
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (LockedIcon.Length != 0) hash ^= LockedIcon.GetHashCode();
      if (UnlockedIcon.Length != 0) hash ^= UnlockedIcon.GetHashCode();
      if (Prefab.Length != 0) hash ^= Prefab.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text through JsonFormatter for logging and debugging; field names in it come
      // from the descriptor chosen by the index above.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Field 1 as a varint: the tag byte 8 is (1 << 3) | 0, the field number shifted left three
      // bits with wire type 0 in the low bits.
      if (BookId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (LockedIcon.Length != 0) {
        // Tag 18 is (2 << 3) | 2, wire type 2 meaning a length-prefixed value; WriteString writes
        // the UTF-8 byte count first and then the bytes.
        output.WriteRawTag(18);
        output.WriteString(LockedIcon);
      }
      if (UnlockedIcon.Length != 0) {
        // Tag 26 = (3 << 3) | 2, field 3 as a length-prefixed string.
        output.WriteRawTag(26);
        output.WriteString(UnlockedIcon);
      }
      if (Prefab.Length != 0) {
        // Tag 34 = (4 << 3) | 2, field 4 as a length-prefixed string.
        output.WriteRawTag(34);
        output.WriteString(Prefab);
      }
      // Preserved unknown fields are written after every known field, so a parsed and rewritten
      // message keeps the data, though it may sit at a different position than in the input.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must count exactly the bytes WriteTo emits, because an enclosing message writes this
      // number as the length prefix before calling WriteTo; each known field costs one tag byte
      // plus its encoded value.
      int size = 0;
      if (BookId != 0) {
        // ComputeInt32Size counts varint bytes: 1 for 0 to 127, 2 for 128 to 16383, and 10 for any
        // negative value, which is sign-extended to 64 bits. BookId 300 thus adds 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (LockedIcon.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes: "abc" gives 1 + 3 = 4,
        // so with its tag byte the field costs 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LockedIcon);
      }
      if (UnlockedIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UnlockedIcon);
      }
      if (Prefab.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Prefab);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemEndingElement other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so a merge can never reset a field to 0 or the
      // empty string; a source with BookId 0 leaves this BookId as it was.
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      if (other.LockedIcon.Length != 0) {
        LockedIcon = other.LockedIcon;
      }
      if (other.UnlockedIcon.Length != 0) {
        UnlockedIcon = other.UnlockedIcon;
      }
      if (other.Prefab.Length != 0) {
        Prefab = other.Prefab;
      }
      // Unknown fields from both messages are combined rather than the source's replacing this
      // one's.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the limit of the current length-prefixed
      // message, ending the loop; a message read through ReadMessage therefore stops at its own
      // boundary.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag hold the wire type, and type 4 closes a group, so control goes
      // back to the reader that opened the group instead of continuing.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag without a case is read and stored here instead of failing, including a known
            // field number sent with an unexpected wire type: tag 10 (field 1, length-prefixed)
            // lands here because BookId only matches 8.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If field 1 appears more than once, each read overwrites the last, so the final
            // occurrence wins.
            BookId = input.ReadInt32();
            break;
          }
          case 18: {
            // ReadString decodes UTF-8 and assigns through the property, so the setter's null
            // check applies to parsed values too.
            LockedIcon = input.ReadString();
            break;
          }
          case 26: {
            UnlockedIcon = input.ReadString();
            break;
          }
          case 34: {
            Prefab = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ItemEndingInstance : pb::IMessage<ItemEndingInstance> {
    /// <summary>
    /// Parser for a message that declares no fields; everything it reads ends up in _unknownFields.
    /// </summary>
    private static readonly pb::MessageParser<ItemEndingInstance> _parser = new pb::MessageParser<ItemEndingInstance>(() => new ItemEndingInstance());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemEndingInstance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in the file descriptor's message list.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemEndingInstance() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemEndingInstance(ItemEndingInstance other) : this() {
      // With no declared fields, the copy only has to carry the preserved unknown data.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemEndingInstance Clone() {
      return new ItemEndingInstance(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemEndingInstance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemEndingInstance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests solely on unknown fields, so two freshly built instances are equal, as are
      // two parsed from empty input.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash is 1 for every instance without unknown data.
      int hash = 1;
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
      // Only preserved unknown bytes are written, so an instance built in code serialises to zero
      // bytes.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Size is 0 unless unknown fields were read, matching the bytes WriteTo produces.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemEndingInstance other) {
      if (other == null) {
        return;
      }
      // Only unknown fields can be merged because no others exist.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // The switch has only a default branch, so every field read is kept in _unknownFields and
      // written out again by WriteTo.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class ItemEndingScene : pb::IMessage<ItemEndingScene> {
    /// <summary>
    /// Parser for this class; field 6 is its only nested message, so parsing recurses into
    /// ItemInstance for it.
    /// </summary>
    private static readonly pb::MessageParser<ItemEndingScene> _parser = new pb::MessageParser<ItemEndingScene>(() => new ItemEndingScene());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemEndingScene> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in ItemReflection.Descriptor.MessageTypes.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemEndingScene() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemEndingScene(ItemEndingScene other) : this() {
      // Ints and strings copy by value or immutable reference.
      bookId_ = other.bookId_;
      characterId_ = other.characterId_;
      basePerfab_ = other.basePerfab_;
      characterNode_ = other.characterNode_;
      endingNode_ = other.endingNode_;
      // cg_ is a mutable nested message, so it is cloned rather than shared; sharing the reference
      // would let edits through one copy's Cg show in the other. A null Cg stays null in the copy.
      cg_ = other.cg_ != null ? other.cg_.Clone() : null;
      endingInfoPerfab_ = other.endingInfoPerfab_;
      condition_ = other.condition_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemEndingScene Clone() {
      return new ItemEndingScene(this);
    }

    /// <summary>Field number for the "bookId" field.</summary>
    public const int BookIdFieldNumber = 1;
    /// <summary>
    /// Field 1, zero meaning unset, the same rule as for the other int fields.
    /// </summary>
    private int bookId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BookId {
      get { return bookId_; }
      set {
        bookId_ = value;
      }
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 2;
    /// <summary>
    /// Field 2, a varint written under tag 16 = (2 &lt;&lt; 3) | 0.
    /// </summary>
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "basePerfab" field.</summary>
    public const int BasePerfabFieldNumber = 3;
    /// <summary>
    /// Field 3, a non-null string whose empty value counts as absent.
    /// </summary>
    private string basePerfab_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BasePerfab {
      get { return basePerfab_; }
      set {
        basePerfab_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "characterNode" field.</summary>
    public const int CharacterNodeFieldNumber = 4;
    private string characterNode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CharacterNode {
      get { return characterNode_; }
      set {
        characterNode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "endingNode" field.</summary>
    public const int EndingNodeFieldNumber = 5;
    private string endingNode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EndingNode {
      get { return endingNode_; }
      set {
        endingNode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "cg" field.</summary>
    public const int CgFieldNumber = 6;
    /// <summary>
    /// Nested message with no default instance, so null means absent. Unlike the strings, null is
    /// allowed here and is how the field is cleared; WriteTo, CalculateSize, GetHashCode and both
    /// MergeFrom overloads check cg_ for null.
    /// </summary>
    private global::PB.ItemInstance cg_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance Cg {
      get { return cg_; }
      set {
        // The setter stores the given object itself, so the caller and this message share it
        // afterwards and later edits through either reference are seen by both.
        cg_ = value;
      }
    }

    /// <summary>Field number for the "endingInfoPerfab" field.</summary>
    public const int EndingInfoPerfabFieldNumber = 7;
    private string endingInfoPerfab_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string EndingInfoPerfab {
      get { return endingInfoPerfab_; }
      set {
        endingInfoPerfab_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "condition" field.</summary>
    public const int ConditionFieldNumber = 8;
    private string condition_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Condition {
      get { return condition_; }
      set {
        condition_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemEndingScene);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemEndingScene other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BookId != other.BookId) return false;
      if (CharacterId != other.CharacterId) return false;
      if (BasePerfab != other.BasePerfab) return false;
      if (CharacterNode != other.CharacterNode) return false;
      if (EndingNode != other.EndingNode) return false;
      // object.Equals handles null on either side and otherwise calls ItemInstance.Equals, so the
      // nested message is compared by value, not by reference.
      if (!object.Equals(Cg, other.Cg)) return false;
      if (EndingInfoPerfab != other.EndingInfoPerfab) return false;
      if (Condition != other.Condition) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      if (BasePerfab.Length != 0) hash ^= BasePerfab.GetHashCode();
      if (CharacterNode.Length != 0) hash ^= CharacterNode.GetHashCode();
      if (EndingNode.Length != 0) hash ^= EndingNode.GetHashCode();
      // The nested hash is folded in only when Cg is present.
      if (cg_ != null) hash ^= Cg.GetHashCode();
      if (EndingInfoPerfab.Length != 0) hash ^= EndingInfoPerfab.GetHashCode();
      if (Condition.Length != 0) hash ^= Condition.GetHashCode();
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
      if (BookId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (CharacterId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CharacterId);
      }
      if (BasePerfab.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(BasePerfab);
      }
      if (CharacterNode.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(CharacterNode);
      }
      if (EndingNode.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(EndingNode);
      }
      if (cg_ != null) {
        // Tag 50 = (6 << 3) | 2. WriteMessage writes the nested message's size as a length prefix
        // and then its fields; presence alone triggers this, so a Cg whose own fields are all
        // default is still sent as tag plus length.
        output.WriteRawTag(50);
        output.WriteMessage(Cg);
      }
      if (EndingInfoPerfab.Length != 0) {
        // Tag 58 = (7 << 3) | 2, field 7.
        output.WriteRawTag(58);
        output.WriteString(EndingInfoPerfab);
      }
      if (Condition.Length != 0) {
        // Tag 66 = (8 << 3) | 2, field 8, the last known field before the unknown bytes.
        output.WriteRawTag(66);
        output.WriteString(Condition);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BookId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (CharacterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      if (BasePerfab.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BasePerfab);
      }
      if (CharacterNode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CharacterNode);
      }
      if (EndingNode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EndingNode);
      }
      if (cg_ != null) {
        // ComputeMessageSize already includes the length prefix with the nested size, so the
        // leading 1 covers only the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Cg);
      }
      if (EndingInfoPerfab.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(EndingInfoPerfab);
      }
      if (Condition.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Condition);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemEndingScene other) {
      if (other == null) {
        return;
      }
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      if (other.BasePerfab.Length != 0) {
        BasePerfab = other.BasePerfab;
      }
      if (other.CharacterNode.Length != 0) {
        CharacterNode = other.CharacterNode;
      }
      if (other.EndingNode.Length != 0) {
        EndingNode = other.EndingNode;
      }
      // Nested messages merge field by field instead of being replaced: an absent Cg is first
      // created empty, then the source's Cg is merged into it, so values set only on this side
      // survive.
      if (other.cg_ != null) {
        if (cg_ == null) {
          // Creating the target through the setter gives the merge below an object to fill.
          Cg = new global::PB.ItemInstance();
        }
        Cg.MergeFrom(other.Cg);
      }
      if (other.EndingInfoPerfab.Length != 0) {
        EndingInfoPerfab = other.EndingInfoPerfab;
      }
      if (other.Condition.Length != 0) {
        Condition = other.Condition;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            BookId = input.ReadInt32();
            break;
          }
          case 16: {
            CharacterId = input.ReadInt32();
            break;
          }
          case 26: {
            BasePerfab = input.ReadString();
            break;
          }
          case 34: {
            CharacterNode = input.ReadString();
            break;
          }
          case 42: {
            EndingNode = input.ReadString();
            break;
          }
          case 50: {
            // A second occurrence of field 6 merges into the existing Cg rather than replacing it,
            // so repeated occurrences combine instead of the last one winning.
            if (cg_ == null) {
              Cg = new global::PB.ItemInstance();
            }
            // ReadMessage reads the length prefix, limits the stream to that many bytes and runs
            // the nested MergeFrom, whose loop ends when ReadTag reaches that limit.
            input.ReadMessage(Cg);
            break;
          }
          case 58: {
            EndingInfoPerfab = input.ReadString();
            break;
          }
          case 66: {
            Condition = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ItemEndingSceneInstance : pb::IMessage<ItemEndingSceneInstance> {
    /// <summary>
    /// Parser for a message whose only field is an enum.
    /// </summary>
    private static readonly pb::MessageParser<ItemEndingSceneInstance> _parser = new pb::MessageParser<ItemEndingSceneInstance>(() => new ItemEndingSceneInstance());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemEndingSceneInstance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the descriptor's message list.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemEndingSceneInstance() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemEndingSceneInstance(ItemEndingSceneInstance other) : this() {
      // Enum values copy by value, so the copy is independent.
      status_ = other.status_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemEndingSceneInstance Clone() {
      return new ItemEndingSceneInstance(this);
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 1;
    /// <summary>
    /// Enum field starting at CollectionStatus.Unlocked. That value plays the role 0 plays for
    /// ints: it is never written, so an Unlocked status read back looks the same as a missing
    /// field.
    /// </summary>
    private global::PB.CollectionStatus status_ = global::PB.CollectionStatus.Unlocked;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CollectionStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemEndingSceneInstance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemEndingSceneInstance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Status != other.Status) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a status other than Unlocked enters the hash, matching what WriteTo emits.
      if (Status != global::PB.CollectionStatus.Unlocked) hash ^= Status.GetHashCode();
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
      if (Status != global::PB.CollectionStatus.Unlocked) {
        output.WriteRawTag(8);
        // The enum goes out as its integer value under tag 8, field 1 as a varint.
        output.WriteEnum((int) Status);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Status != global::PB.CollectionStatus.Unlocked) {
        // ComputeEnumSize sizes the integer as a varint, so a small enum value costs one byte plus
        // the tag byte.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemEndingSceneInstance other) {
      if (other == null) {
        return;
      }
      // A source status of Unlocked never overwrites, so a merge cannot move a status back to
      // Unlocked.
      if (other.Status != global::PB.CollectionStatus.Unlocked) {
        Status = other.Status;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // ReadEnum returns the raw int and the cast accepts any value, including numbers with
            // no named member; such a value is stored as is and written back by WriteEnum.
            Status = (global::PB.CollectionStatus) input.ReadEnum();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ItemGiftPackage : pb::IMessage<ItemGiftPackage> {
    /// <summary>
    /// Parser for a message that is only a list of ItemInstance entries.
    /// </summary>
    private static readonly pb::MessageParser<ItemGiftPackage> _parser = new pb::MessageParser<ItemGiftPackage>(() => new ItemGiftPackage());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemGiftPackage> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the descriptor's message list.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemGiftPackage() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemGiftPackage(ItemGiftPackage other) : this() {
      // Cloning the repeated field copies the list and clones each ItemInstance in it, so the two
      // packages share no item objects.
      items_ = other.items_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemGiftPackage Clone() {
      return new ItemGiftPackage(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 with tag 10 = (1 &lt;&lt; 3) | 2: each item is written as its own tag,
    /// length and message, and the codec's parser builds each element on reading. It is static and
    /// shared by all instances.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::PB.ItemInstance.Parser);
    /// <summary>
    /// Readonly and created up front, so the list is never null and never replaced; callers change
    /// its contents through Items instead of assigning a new list.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemInstance> items_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> Items {
      // Getter only: to replace the items, clear the list and add new ones.
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemGiftPackage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemGiftPackage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField.Equals compares the count and then each element in order, so the same items
      // in a different order are unequal.
      if(!items_.Equals(other.items_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always folded in, even for an empty list, so every empty package still
      // hashes the same.
      hash ^= items_.GetHashCode();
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
      // Writes one tag-length-message record per element in list order; an empty list writes
      // nothing.
      items_.WriteTo(output, _repeated_items_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Adds, for each element, one tag byte, its length prefix and its message size.
      size += items_.CalculateSize(_repeated_items_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemGiftPackage other) {
      if (other == null) {
        return;
      }
      // Appends the source's items after this package's own; merging the same source twice adds
      // its items twice.
      items_.Add(other.items_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each occurrence of tag 10 adds one parsed ItemInstance, so entries accumulate in
            // wire order across the whole input.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ItemCharacterGraph : pb::IMessage<ItemCharacterGraph> {
    /// <summary>
    /// Parser for a message made of ints and strings only, nine fields in all.
    /// </summary>
    private static readonly pb::MessageParser<ItemCharacterGraph> _parser = new pb::MessageParser<ItemCharacterGraph>(() => new ItemCharacterGraph());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemCharacterGraph> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in the descriptor's message list.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemCharacterGraph() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemCharacterGraph(ItemCharacterGraph other) : this() {
      // Every field here is an int or a string, so plain assignment gives a full copy.
      characterId_ = other.characterId_;
      asset_ = other.asset_;
      thumbnail_ = other.thumbnail_;
      isReward_ = other.isReward_;
      price_ = other.price_;
      tips_ = other.tips_;
      bookNum_ = other.bookNum_;
      settlementThum_ = other.settlementThum_;
      showText_ = other.showText_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemCharacterGraph Clone() {
      return new ItemCharacterGraph(this);
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 1;
    /// <summary>
    /// Field 1, zero meaning unset.
    /// </summary>
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "asset" field.</summary>
    public const int AssetFieldNumber = 2;
    /// <summary>
    /// Field 2, a non-null string.
    /// </summary>
    private string asset_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Asset {
      get { return asset_; }
      set {
        asset_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "thumbnail" field.</summary>
    public const int ThumbnailFieldNumber = 3;
    /// <summary>
    /// Field 3, a non-null string; the empty value is skipped on write.
    /// </summary>
    private string thumbnail_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Thumbnail {
      get { return thumbnail_; }
      set {
        thumbnail_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "isReward" field.</summary>
    public const int IsRewardFieldNumber = 4;
    /// <summary>
    /// An int rather than a bool: any nonzero value is written and merged, and zero counts as
    /// unset.
    /// </summary>
    private int isReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsReward {
      get { return isReward_; }
      set {
        isReward_ = value;
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 5;
    /// <summary>
    /// A zero price is not serialised; a negative price would take 10 bytes on the wire as a
    /// sign-extended varint.
    /// </summary>
    private int price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "tips" field.</summary>
    public const int TipsFieldNumber = 6;
    /// <summary>
    /// Field 6; assigning null throws, so clear it with the empty string.
    /// </summary>
    private string tips_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Tips {
      get { return tips_; }
      set {
        tips_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bookNum" field.</summary>
    public const int BookNumFieldNumber = 7;
    /// <summary>
    /// A string despite its name; it is compared, hashed and written as text, never parsed as a
    /// number here.
    /// </summary>
    private string bookNum_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BookNum {
      get { return bookNum_; }
      set {
        bookNum_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "settlementThum" field.</summary>
    public const int SettlementThumFieldNumber = 8;
    /// <summary>
    /// Field 8, a non-null string written under tag 66.
    /// </summary>
    private string settlementThum_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string SettlementThum {
      get { return settlementThum_; }
      set {
        settlementThum_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "showText" field.</summary>
    public const int ShowTextFieldNumber = 9;
    /// <summary>
    /// Field 9, the highest number in this message, written last among known fields under tag 74.
    /// </summary>
    private string showText_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ShowText {
      get { return showText_; }
      set {
        showText_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemCharacterGraph);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemCharacterGraph other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ints and strings compare in field order; the first mismatch ends the walk.
      if (CharacterId != other.CharacterId) return false;
      if (Asset != other.Asset) return false;
      if (Thumbnail != other.Thumbnail) return false;
      if (IsReward != other.IsReward) return false;
      if (Price != other.Price) return false;
      if (Tips != other.Tips) return false;
      if (BookNum != other.BookNum) return false;
      if (SettlementThum != other.SettlementThum) return false;
      if (ShowText != other.ShowText) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR ignores order, so CharacterId 5 with Price 3 hashes like CharacterId 3 with Price 5 (1
      // ^ 5 ^ 3 = 7 both ways); Equals settles such collisions.
      int hash = 1;
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      if (Asset.Length != 0) hash ^= Asset.GetHashCode();
      if (Thumbnail.Length != 0) hash ^= Thumbnail.GetHashCode();
      if (IsReward != 0) hash ^= IsReward.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      if (Tips.Length != 0) hash ^= Tips.GetHashCode();
      if (BookNum.Length != 0) hash ^= BookNum.GetHashCode();
      if (SettlementThum.Length != 0) hash ^= SettlementThum.GetHashCode();
      if (ShowText.Length != 0) hash ^= ShowText.GetHashCode();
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
      if (CharacterId != 0) {
        // Tag 8 = (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(CharacterId);
      }
      if (Asset.Length != 0) {
        // Tag 18 = (2 << 3) | 2.
        output.WriteRawTag(18);
        output.WriteString(Asset);
      }
      if (Thumbnail.Length != 0) {
        // Tag 26 = (3 << 3) | 2.
        output.WriteRawTag(26);
        output.WriteString(Thumbnail);
      }
      if (IsReward != 0) {
        // Tag 32 = (4 << 3) | 0, a varint because the field is an int.
        output.WriteRawTag(32);
        output.WriteInt32(IsReward);
      }
      if (Price != 0) {
        // Tag 40 = (5 << 3) | 0.
        output.WriteRawTag(40);
        output.WriteInt32(Price);
      }
      if (Tips.Length != 0) {
        // Tag 50 = (6 << 3) | 2.
        output.WriteRawTag(50);
        output.WriteString(Tips);
      }
      if (BookNum.Length != 0) {
        // Tag 58 = (7 << 3) | 2.
        output.WriteRawTag(58);
        output.WriteString(BookNum);
      }
      if (SettlementThum.Length != 0) {
        // Tag 66 = (8 << 3) | 2.
        output.WriteRawTag(66);
        output.WriteString(SettlementThum);
      }
      if (ShowText.Length != 0) {
        // Tag 74 = (9 << 3) | 2; all tags here stay below 128, so each fits in one byte.
        output.WriteRawTag(74);
        output.WriteString(ShowText);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Example: CharacterId 1 and Asset "ab" with all else default give (1 + 1) + (1 + 1 + 2) = 6
      // bytes.
      int size = 0;
      if (CharacterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      if (Asset.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Asset);
      }
      if (Thumbnail.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Thumbnail);
      }
      if (IsReward != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsReward);
      }
      if (Price != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
      }
      if (Tips.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Tips);
      }
      if (BookNum.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BookNum);
      }
      if (SettlementThum.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SettlementThum);
      }
      if (ShowText.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ShowText);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemCharacterGraph other) {
      if (other == null) {
        return;
      }
      // Each field merges on its own: if this has Price 10 and the source has Price 0 and Tips
      // "x", the result keeps Price 10 and takes Tips "x".
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      if (other.Asset.Length != 0) {
        Asset = other.Asset;
      }
      if (other.Thumbnail.Length != 0) {
        Thumbnail = other.Thumbnail;
      }
      if (other.IsReward != 0) {
        IsReward = other.IsReward;
      }
      if (other.Price != 0) {
        Price = other.Price;
      }
      if (other.Tips.Length != 0) {
        Tips = other.Tips;
      }
      if (other.BookNum.Length != 0) {
        BookNum = other.BookNum;
      }
      if (other.SettlementThum.Length != 0) {
        SettlementThum = other.SettlementThum;
      }
      if (other.ShowText.Length != 0) {
        ShowText = other.ShowText;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Cases map each tag back to its field: 32 reads IsReward, 40 Price, 74 ShowText. ReadInt32
      // takes the varint's low 32 bits, so a sign-extended negative value comes back as the
      // original negative int.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            CharacterId = input.ReadInt32();
            break;
          }
          case 18: {
            Asset = input.ReadString();
            break;
          }
          case 26: {
            Thumbnail = input.ReadString();
            break;
          }
          case 32: {
            IsReward = input.ReadInt32();
            break;
          }
          case 40: {
            Price = input.ReadInt32();
            break;
          }
          case 50: {
            Tips = input.ReadString();
            break;
          }
          case 58: {
            BookNum = input.ReadString();
            break;
          }
          case 66: {
            SettlementThum = input.ReadString();
            break;
          }
          case 74: {
            ShowText = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ItemHouse : pb::IMessage<ItemHouse> {
    /// <summary>
    /// Parser for a message of two string fields.
    /// </summary>
    private static readonly pb::MessageParser<ItemHouse> _parser = new pb::MessageParser<ItemHouse>(() => new ItemHouse());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemHouse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in the descriptor's message list.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemHouse() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemHouse(ItemHouse other) : this() {
      // Both fields are strings, so reference copies suffice.
      prefab_ = other.prefab_;
      thum_ = other.thum_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemHouse Clone() {
      return new ItemHouse(this);
    }

    /// <summary>Field number for the "prefab" field.</summary>
    public const int PrefabFieldNumber = 1;
    /// <summary>
    /// Field 1, a non-null string.
    /// </summary>
    private string prefab_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Prefab {
      get { return prefab_; }
      set {
        prefab_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "thum" field.</summary>
    public const int ThumFieldNumber = 2;
    /// <summary>
    /// Field 2, a non-null string; the setter throws on null.
    /// </summary>
    private string thum_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Thum {
      get { return thum_; }
      set {
        thum_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemHouse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemHouse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ordinal string comparison, so values differing only in case are unequal.
      if (Prefab != other.Prefab) return false;
      if (Thum != other.Thum) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // With both strings empty and no unknown data the hash is 1.
      int hash = 1;
      if (Prefab.Length != 0) hash ^= Prefab.GetHashCode();
      if (Thum.Length != 0) hash ^= Thum.GetHashCode();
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
      if (Prefab.Length != 0) {
        // Tag 10 = (1 << 3) | 2, field 1 as a length-prefixed string.
        output.WriteRawTag(10);
        output.WriteString(Prefab);
      }
      if (Thum.Length != 0) {
        // Tag 18 = (2 << 3) | 2.
        output.WriteRawTag(18);
        output.WriteString(Thum);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Prefab.Length != 0) {
        // A 3-character ASCII prefab costs 1 tag + 1 length + 3 bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Prefab);
      }
      if (Thum.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Thum);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemHouse other) {
      if (other == null) {
        return;
      }
      // An empty source string leaves this value untouched.
      if (other.Prefab.Length != 0) {
        Prefab = other.Prefab;
      }
      if (other.Thum.Length != 0) {
        Thum = other.Thum;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          // Tag 10 reads field 1; a varint sent for field 1 would arrive as tag 8 and fall to the
          // default branch.
          case 10: {
            Prefab = input.ReadString();
            break;
          }
          case 18: {
            Thum = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ItemHouseInstance : pb::IMessage<ItemHouseInstance> {
    /// <summary>
    /// Parser for a state message of three enums plus a list of unlock tips.
    /// </summary>
    private static readonly pb::MessageParser<ItemHouseInstance> _parser = new pb::MessageParser<ItemHouseInstance>(() => new ItemHouseInstance());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemHouseInstance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in the descriptor's message list.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemHouseInstance() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemHouseInstance(ItemHouseInstance other) : this() {
      newStatus_ = other.newStatus_;
      status_ = other.status_;
      // The tip list is cloned element by element; the enums are plain values.
      unlockTips_ = other.unlockTips_.Clone();
      wearStatus_ = other.wearStatus_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemHouseInstance Clone() {
      return new ItemHouseInstance(this);
    }

    /// <summary>Field number for the "newStatus" field.</summary>
    public const int NewStatusFieldNumber = 1;
    /// <summary>
    /// Starts at NewOff, the value treated as unset and never written.
    /// </summary>
    private global::PB.NewStatus newStatus_ = global::PB.NewStatus.NewOff;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.NewStatus NewStatus {
      get { return newStatus_; }
      set {
        newStatus_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 2;
    /// <summary>
    /// Starts at Unlocked, the value treated as unset for this field.
    /// </summary>
    private global::PB.CollectionStatus status_ = global::PB.CollectionStatus.Unlocked;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CollectionStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "unlockTips" field.</summary>
    public const int UnlockTipsFieldNumber = 3;
    /// <summary>
    /// Codec for field 3 with tag 26 = (3 &lt;&lt; 3) | 2; each UnlockTip travels as its own
    /// length-prefixed record.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.UnlockTip> _repeated_unlockTips_codec
        = pb::FieldCodec.ForMessage(26, global::PB.UnlockTip.Parser);
    /// <summary>
    /// Readonly list, never null; it is changed in place and never reassigned.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.UnlockTip> unlockTips_ = new pbc::RepeatedField<global::PB.UnlockTip>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.UnlockTip> UnlockTips {
      get { return unlockTips_; }
    }

    /// <summary>Field number for the "wearStatus" field.</summary>
    public const int WearStatusFieldNumber = 4;
    /// <summary>
    /// Starts at WearOff, the unset value for field 4.
    /// </summary>
    private global::PB.WearStatus wearStatus_ = global::PB.WearStatus.WearOff;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.WearStatus WearStatus {
      get { return wearStatus_; }
      set {
        wearStatus_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemHouseInstance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemHouseInstance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (NewStatus != other.NewStatus) return false;
      if (Status != other.Status) return false;
      // Tip lists must match element by element in the same order.
      if(!unlockTips_.Equals(other.unlockTips_)) return false;
      if (WearStatus != other.WearStatus) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each enum is hashed only when it differs from its starting value, so an all-default
      // instance with no tips hashes the same every time.
      if (NewStatus != global::PB.NewStatus.NewOff) hash ^= NewStatus.GetHashCode();
      if (Status != global::PB.CollectionStatus.Unlocked) hash ^= Status.GetHashCode();
      hash ^= unlockTips_.GetHashCode();
      if (WearStatus != global::PB.WearStatus.WearOff) hash ^= WearStatus.GetHashCode();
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
      if (NewStatus != global::PB.NewStatus.NewOff) {
        // Tag 8 = (1 << 3) | 0, NewStatus as a varint.
        output.WriteRawTag(8);
        output.WriteEnum((int) NewStatus);
      }
      if (Status != global::PB.CollectionStatus.Unlocked) {
        // Tag 16 = (2 << 3) | 0, Status as a varint.
        output.WriteRawTag(16);
        output.WriteEnum((int) Status);
      }
      // Written between fields 2 and 4 to keep ascending field-number order; each UnlockTip gets
      // its own tag 26.
      unlockTips_.WriteTo(output, _repeated_unlockTips_codec);
      if (WearStatus != global::PB.WearStatus.WearOff) {
        // Tag 32 = (4 << 3) | 0.
        output.WriteRawTag(32);
        output.WriteEnum((int) WearStatus);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (NewStatus != global::PB.NewStatus.NewOff) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NewStatus);
      }
      if (Status != global::PB.CollectionStatus.Unlocked) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      // One tag byte, a length prefix and the message bytes for each tip.
      size += unlockTips_.CalculateSize(_repeated_unlockTips_codec);
      if (WearStatus != global::PB.WearStatus.WearOff) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) WearStatus);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemHouseInstance other) {
      if (other == null) {
        return;
      }
      if (other.NewStatus != global::PB.NewStatus.NewOff) {
        NewStatus = other.NewStatus;
      }
      if (other.Status != global::PB.CollectionStatus.Unlocked) {
        Status = other.Status;
      }
      // Tips from the source are appended after this instance's tips, not deduplicated.
      unlockTips_.Add(other.unlockTips_);
      if (other.WearStatus != global::PB.WearStatus.WearOff) {
        WearStatus = other.WearStatus;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            NewStatus = (global::PB.NewStatus) input.ReadEnum();
            break;
          }
          case 16: {
            Status = (global::PB.CollectionStatus) input.ReadEnum();
            break;
          }
          case 26: {
            // Each tag 26 adds one tip in wire order.
            unlockTips_.AddEntriesFrom(input, _repeated_unlockTips_codec);
            break;
          }
          case 32: {
            WearStatus = (global::PB.WearStatus) input.ReadEnum();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ItemGraphInstance : pb::IMessage<ItemGraphInstance> {
    /// <summary>
    /// Parser for a state message of two enums and an unlock tip list.
    /// </summary>
    private static readonly pb::MessageParser<ItemGraphInstance> _parser = new pb::MessageParser<ItemGraphInstance>(() => new ItemGraphInstance());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemGraphInstance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 in the descriptor's message list.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemGraphInstance() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemGraphInstance(ItemGraphInstance other) : this() {
      newStatus_ = other.newStatus_;
      status_ = other.status_;
      // Cloning the list gives the copy its own tip objects.
      unlockTips_ = other.unlockTips_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemGraphInstance Clone() {
      return new ItemGraphInstance(this);
    }

    /// <summary>Field number for the "newStatus" field.</summary>
    public const int NewStatusFieldNumber = 1;
    /// <summary>
    /// NewOff is the starting and unset value.
    /// </summary>
    private global::PB.NewStatus newStatus_ = global::PB.NewStatus.NewOff;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.NewStatus NewStatus {
      get { return newStatus_; }
      set {
        newStatus_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 2;
    /// <summary>
    /// Unlocked is the starting and unset value.
    /// </summary>
    private global::PB.CollectionStatus status_ = global::PB.CollectionStatus.Unlocked;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CollectionStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "unlockTips" field.</summary>
    public const int UnlockTipsFieldNumber = 3;
    /// <summary>
    /// Tag 26 = (3 &lt;&lt; 3) | 2 for each tip record.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.UnlockTip> _repeated_unlockTips_codec
        = pb::FieldCodec.ForMessage(26, global::PB.UnlockTip.Parser);
    /// <summary>
    /// Never null and never reassigned; edit it through UnlockTips.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.UnlockTip> unlockTips_ = new pbc::RepeatedField<global::PB.UnlockTip>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.UnlockTip> UnlockTips {
      get { return unlockTips_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemGraphInstance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemGraphInstance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (NewStatus != other.NewStatus) return false;
      if (Status != other.Status) return false;
      // Element-wise, order-sensitive comparison of the tip lists.
      if(!unlockTips_.Equals(other.unlockTips_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default enums add nothing, so they cannot change the hash.
      if (NewStatus != global::PB.NewStatus.NewOff) hash ^= NewStatus.GetHashCode();
      if (Status != global::PB.CollectionStatus.Unlocked) hash ^= Status.GetHashCode();
      hash ^= unlockTips_.GetHashCode();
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
      if (NewStatus != global::PB.NewStatus.NewOff) {
        output.WriteRawTag(8);
        output.WriteEnum((int) NewStatus);
      }
      if (Status != global::PB.CollectionStatus.Unlocked) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Status);
      }
      // Tips follow the two enums, keeping field order 1, 2, 3.
      unlockTips_.WriteTo(output, _repeated_unlockTips_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (NewStatus != global::PB.NewStatus.NewOff) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NewStatus);
      }
      if (Status != global::PB.CollectionStatus.Unlocked) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      // An empty list adds 0 bytes.
      size += unlockTips_.CalculateSize(_repeated_unlockTips_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemGraphInstance other) {
      if (other == null) {
        return;
      }
      if (other.NewStatus != global::PB.NewStatus.NewOff) {
        NewStatus = other.NewStatus;
      }
      if (other.Status != global::PB.CollectionStatus.Unlocked) {
        Status = other.Status;
      }
      // Appends rather than replaces, so repeated merges lengthen the list.
      unlockTips_.Add(other.unlockTips_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            NewStatus = (global::PB.NewStatus) input.ReadEnum();
            break;
          }
          case 16: {
            Status = (global::PB.CollectionStatus) input.ReadEnum();
            break;
          }
          case 26: {
            // Every occurrence of tag 26 appends one tip.
            unlockTips_.AddEntriesFrom(input, _repeated_unlockTips_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ItemCharacterVoice : pb::IMessage<ItemCharacterVoice> {
    /// <summary>
    /// Parser for a message that mixes ints, strings, an enum and a list of ItemVoiceStruct
    /// entries.
    /// </summary>
    private static readonly pb::MessageParser<ItemCharacterVoice> _parser = new pb::MessageParser<ItemCharacterVoice>(() => new ItemCharacterVoice());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemCharacterVoice> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in the descriptor's message list.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemCharacterVoice() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemCharacterVoice(ItemCharacterVoice other) : this() {
      characterId_ = other.characterId_;
      // The talk lines are cloned one by one so the copy owns its own ItemVoiceStruct objects.
      talkContent_ = other.talkContent_.Clone();
      isReward_ = other.isReward_;
      price_ = other.price_;
      tips_ = other.tips_;
      bookNum_ = other.bookNum_;
      type_ = other.type_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemCharacterVoice Clone() {
      return new ItemCharacterVoice(this);
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 1;
    /// <summary>
    /// Field 1, zero meaning unset.
    /// </summary>
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "talkContent" field.</summary>
    public const int TalkContentFieldNumber = 2;
    /// <summary>
    /// Codec for field 2 with tag 18 = (2 &lt;&lt; 3) | 2; each talk line is a separate
    /// length-prefixed ItemVoiceStruct record.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemVoiceStruct> _repeated_talkContent_codec
        = pb::FieldCodec.ForMessage(18, global::PB.ItemVoiceStruct.Parser);
    /// <summary>
    /// Readonly and never null; an empty list is simply not written.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemVoiceStruct> talkContent_ = new pbc::RepeatedField<global::PB.ItemVoiceStruct>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemVoiceStruct> TalkContent {
      get { return talkContent_; }
    }

    /// <summary>Field number for the "isReward" field.</summary>
    public const int IsRewardFieldNumber = 3;
    /// <summary>
    /// An int flag; nonzero values are written, zero is skipped.
    /// </summary>
    private int isReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsReward {
      get { return isReward_; }
      set {
        isReward_ = value;
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 4;
    /// <summary>
    /// Field 4, written under tag 32 when nonzero.
    /// </summary>
    private int price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "tips" field.</summary>
    public const int TipsFieldNumber = 5;
    /// <summary>
    /// Field 5, a non-null string.
    /// </summary>
    private string tips_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Tips {
      get { return tips_; }
      set {
        tips_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bookNum" field.</summary>
    public const int BookNumFieldNumber = 6;
    /// <summary>
    /// Field 6, kept as text.
    /// </summary>
    private string bookNum_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BookNum {
      get { return bookNum_; }
      set {
        bookNum_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 7;
    /// <summary>
    /// Enum field starting at ItemCharacterVoiceType.Avg, the value never written and never merged
    /// over another.
    /// </summary>
    private global::PB.ItemCharacterVoiceType type_ = global::PB.ItemCharacterVoiceType.Avg;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemCharacterVoiceType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemCharacterVoice);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemCharacterVoice other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CharacterId != other.CharacterId) return false;
      // Talk lines must be equal element by element and in the same order.
      if(!talkContent_.Equals(other.talkContent_)) return false;
      if (IsReward != other.IsReward) return false;
      if (Price != other.Price) return false;
      if (Tips != other.Tips) return false;
      if (BookNum != other.BookNum) return false;
      if (Type != other.Type) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      // The list hash is always included, even when the list is empty.
      hash ^= talkContent_.GetHashCode();
      if (IsReward != 0) hash ^= IsReward.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      if (Tips.Length != 0) hash ^= Tips.GetHashCode();
      if (BookNum.Length != 0) hash ^= BookNum.GetHashCode();
      if (Type != global::PB.ItemCharacterVoiceType.Avg) hash ^= Type.GetHashCode();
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
      // Tag 8 = (1 << 3) | 0.
      if (CharacterId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CharacterId);
      }
      // Field 2's records come right after CharacterId, keeping ascending field numbers.
      talkContent_.WriteTo(output, _repeated_talkContent_codec);
      if (IsReward != 0) {
        // Tag 24 = (3 << 3) | 0.
        output.WriteRawTag(24);
        output.WriteInt32(IsReward);
      }
      if (Price != 0) {
        // Tag 32 = (4 << 3) | 0.
        output.WriteRawTag(32);
        output.WriteInt32(Price);
      }
      if (Tips.Length != 0) {
        // Tag 42 = (5 << 3) | 2.
        output.WriteRawTag(42);
        output.WriteString(Tips);
      }
      if (BookNum.Length != 0) {
        // Tag 50 = (6 << 3) | 2.
        output.WriteRawTag(50);
        output.WriteString(BookNum);
      }
      if (Type != global::PB.ItemCharacterVoiceType.Avg) {
        // Tag 56 = (7 << 3) | 0, the enum as a varint.
        output.WriteRawTag(56);
        output.WriteEnum((int) Type);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CharacterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      // One tag byte plus length prefix plus message bytes for each talk line.
      size += talkContent_.CalculateSize(_repeated_talkContent_codec);
      if (IsReward != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsReward);
      }
      if (Price != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
      }
      if (Tips.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Tips);
      }
      if (BookNum.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BookNum);
      }
      if (Type != global::PB.ItemCharacterVoiceType.Avg) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemCharacterVoice other) {
      if (other == null) {
        return;
      }
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      // Source lines are appended after this message's own, so the order is this message's lines,
      // then the source's.
      talkContent_.Add(other.talkContent_);
      if (other.IsReward != 0) {
        IsReward = other.IsReward;
      }
      if (other.Price != 0) {
        Price = other.Price;
      }
      if (other.Tips.Length != 0) {
        Tips = other.Tips;
      }
      if (other.BookNum.Length != 0) {
        BookNum = other.BookNum;
      }
      // A source type of Avg cannot replace a different type already set here.
      if (other.Type != global::PB.ItemCharacterVoiceType.Avg) {
        Type = other.Type;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            CharacterId = input.ReadInt32();
            break;
          }
          case 18: {
            // Each tag 18 appends one parsed ItemVoiceStruct.
            talkContent_.AddEntriesFrom(input, _repeated_talkContent_codec);
            break;
          }
          case 24: {
            IsReward = input.ReadInt32();
            break;
          }
          case 32: {
            Price = input.ReadInt32();
            break;
          }
          case 42: {
            Tips = input.ReadString();
            break;
          }
          case 50: {
            BookNum = input.ReadString();
            break;
          }
          case 56: {
            // The cast keeps unnamed enum numbers as they are.
            Type = (global::PB.ItemCharacterVoiceType) input.ReadEnum();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ItemVoiceStruct : pb::IMessage<ItemVoiceStruct> {
    /// <summary>
    /// Parser for a message of two strings and an int.
    /// </summary>
    private static readonly pb::MessageParser<ItemVoiceStruct> _parser = new pb::MessageParser<ItemVoiceStruct>(() => new ItemVoiceStruct());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemVoiceStruct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 in the descriptor's message list.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemVoiceStruct() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemVoiceStruct(ItemVoiceStruct other) : this() {
      // Strings and an int, so assignment copies fully.
      showText_ = other.showText_;
      expression_ = other.expression_;
      asset_ = other.asset_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemVoiceStruct Clone() {
      return new ItemVoiceStruct(this);
    }

    /// <summary>Field number for the "showText" field.</summary>
    public const int ShowTextFieldNumber = 1;
    /// <summary>
    /// Field 1, a non-null string.
    /// </summary>
    private string showText_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ShowText {
      get { return showText_; }
      set {
        showText_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "expression" field.</summary>
    public const int ExpressionFieldNumber = 2;
    /// <summary>
    /// Field 2, an int where zero counts as unset.
    /// </summary>
    private int expression_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Expression {
      get { return expression_; }
      set {
        expression_ = value;
      }
    }

    /// <summary>Field number for the "asset" field.</summary>
    public const int AssetFieldNumber = 3;
    /// <summary>
    /// Field 3, a non-null string.
    /// </summary>
    private string asset_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Asset {
      get { return asset_; }
      set {
        asset_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemVoiceStruct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemVoiceStruct other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both strings and the int must match, in field order.
      if (ShowText != other.ShowText) return false;
      if (Expression != other.Expression) return false;
      if (Asset != other.Asset) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A message holding only Expression 4 hashes to 1 ^ 4 = 5.
      if (ShowText.Length != 0) hash ^= ShowText.GetHashCode();
      if (Expression != 0) hash ^= Expression.GetHashCode();
      if (Asset.Length != 0) hash ^= Asset.GetHashCode();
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
      if (ShowText.Length != 0) {
        // Tag 10 = (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteString(ShowText);
      }
      if (Expression != 0) {
        // Tag 16 = (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(Expression);
      }
      if (Asset.Length != 0) {
        // Tag 26 = (3 << 3) | 2.
        output.WriteRawTag(26);
        output.WriteString(Asset);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ShowText.Length != 0) {
        // Empty strings cost nothing; a 10-byte UTF-8 text costs 1 + 1 + 10 = 12.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ShowText);
      }
      if (Expression != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Expression);
      }
      if (Asset.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Asset);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemVoiceStruct other) {
      if (other == null) {
        return;
      }
      if (other.ShowText.Length != 0) {
        ShowText = other.ShowText;
      }
      // Expression 0 in the source leaves this value as it is.
      if (other.Expression != 0) {
        Expression = other.Expression;
      }
      if (other.Asset.Length != 0) {
        Asset = other.Asset;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Tags 10, 16 and 26 map to fields 1 to 3; any other tag is preserved.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            ShowText = input.ReadString();
            break;
          }
          case 16: {
            Expression = input.ReadInt32();
            break;
          }
          case 26: {
            Asset = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ItemVoiceInstance : pb::IMessage<ItemVoiceInstance> {
    /// <summary>
    /// Parser for a state message of two enums and unlock tips.
    /// </summary>
    private static readonly pb::MessageParser<ItemVoiceInstance> _parser = new pb::MessageParser<ItemVoiceInstance>(() => new ItemVoiceInstance());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemVoiceInstance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11 in the descriptor's message list.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemVoiceInstance() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemVoiceInstance(ItemVoiceInstance other) : this() {
      newStatus_ = other.newStatus_;
      status_ = other.status_;
      // The copy receives cloned tips rather than shared ones.
      unlockTips_ = other.unlockTips_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemVoiceInstance Clone() {
      return new ItemVoiceInstance(this);
    }

    /// <summary>Field number for the "newStatus" field.</summary>
    public const int NewStatusFieldNumber = 1;
    /// <summary>
    /// NewOff is the unset value and is never written.
    /// </summary>
    private global::PB.NewStatus newStatus_ = global::PB.NewStatus.NewOff;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.NewStatus NewStatus {
      get { return newStatus_; }
      set {
        newStatus_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 2;
    /// <summary>
    /// Unlocked is the unset value and is never written.
    /// </summary>
    private global::PB.CollectionStatus status_ = global::PB.CollectionStatus.Unlocked;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CollectionStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "unlockTips" field.</summary>
    public const int UnlockTipsFieldNumber = 3;
    /// <summary>
    /// Tips use tag 26 = (3 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.UnlockTip> _repeated_unlockTips_codec
        = pb::FieldCodec.ForMessage(26, global::PB.UnlockTip.Parser);
    /// <summary>
    /// Readonly list created with the instance; never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.UnlockTip> unlockTips_ = new pbc::RepeatedField<global::PB.UnlockTip>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.UnlockTip> UnlockTips {
      get { return unlockTips_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemVoiceInstance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemVoiceInstance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (NewStatus != other.NewStatus) return false;
      if (Status != other.Status) return false;
      // The lists are compared in order, element by element.
      if(!unlockTips_.Equals(other.unlockTips_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default enums contribute to the hash.
      if (NewStatus != global::PB.NewStatus.NewOff) hash ^= NewStatus.GetHashCode();
      if (Status != global::PB.CollectionStatus.Unlocked) hash ^= Status.GetHashCode();
      hash ^= unlockTips_.GetHashCode();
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
      if (NewStatus != global::PB.NewStatus.NewOff) {
        output.WriteRawTag(8);
        output.WriteEnum((int) NewStatus);
      }
      if (Status != global::PB.CollectionStatus.Unlocked) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Status);
      }
      // Tips are written last among known fields, after both enums.
      unlockTips_.WriteTo(output, _repeated_unlockTips_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (NewStatus != global::PB.NewStatus.NewOff) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NewStatus);
      }
      if (Status != global::PB.CollectionStatus.Unlocked) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      // An empty tip list contributes 0 bytes.
      size += unlockTips_.CalculateSize(_repeated_unlockTips_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemVoiceInstance other) {
      if (other == null) {
        return;
      }
      if (other.NewStatus != global::PB.NewStatus.NewOff) {
        NewStatus = other.NewStatus;
      }
      if (other.Status != global::PB.CollectionStatus.Unlocked) {
        Status = other.Status;
      }
      // Source tips are appended after the existing ones.
      unlockTips_.Add(other.unlockTips_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            NewStatus = (global::PB.NewStatus) input.ReadEnum();
            break;
          }
          case 16: {
            Status = (global::PB.CollectionStatus) input.ReadEnum();
            break;
          }
          case 26: {
            // Each tag 26 appends one UnlockTip in wire order.
            unlockTips_.AddEntriesFrom(input, _repeated_unlockTips_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ItemPhotoFrame : pb::IMessage<ItemPhotoFrame> {
    /// <summary>
    /// Parser for a message with no declared fields; all data read is kept as unknown fields.
    /// </summary>
    private static readonly pb::MessageParser<ItemPhotoFrame> _parser = new pb::MessageParser<ItemPhotoFrame>(() => new ItemPhotoFrame());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemPhotoFrame> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 in the descriptor's message list.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemPhotoFrame() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemPhotoFrame(ItemPhotoFrame other) : this() {
      // Only the unknown data needs copying.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemPhotoFrame Clone() {
      return new ItemPhotoFrame(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemPhotoFrame);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemPhotoFrame other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Instances without unknown data are all equal to each other.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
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
      // Writes nothing unless unknown fields were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemPhotoFrame other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Only a default branch, so every field read is stored as unknown.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class ItemStoryItem : pb::IMessage<ItemStoryItem> {
    /// <summary>
    /// Parser for a message of five ints and two strings.
    /// </summary>
    private static readonly pb::MessageParser<ItemStoryItem> _parser = new pb::MessageParser<ItemStoryItem>(() => new ItemStoryItem());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemStoryItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 in the descriptor's message list.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemStoryItem() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemStoryItem(ItemStoryItem other) : this() {
      // All fields are value types or strings, so assignment copies fully.
      bookId_ = other.bookId_;
      chapterId_ = other.chapterId_;
      characterId_ = other.characterId_;
      isReward_ = other.isReward_;
      price_ = other.price_;
      tips_ = other.tips_;
      bookNum_ = other.bookNum_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemStoryItem Clone() {
      return new ItemStoryItem(this);
    }

    /// <summary>Field number for the "bookId" field.</summary>
    public const int BookIdFieldNumber = 1;
    /// <summary>
    /// Field 1, zero meaning unset.
    /// </summary>
    private int bookId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BookId {
      get { return bookId_; }
      set {
        bookId_ = value;
      }
    }

    /// <summary>Field number for the "chapterId" field.</summary>
    public const int ChapterIdFieldNumber = 2;
    /// <summary>
    /// Field 2, zero meaning unset.
    /// </summary>
    private int chapterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = value;
      }
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 3;
    /// <summary>
    /// Field 3, zero meaning unset.
    /// </summary>
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "isReward" field.</summary>
    public const int IsRewardFieldNumber = 4;
    /// <summary>
    /// An int flag; nonzero means set for serialisation.
    /// </summary>
    private int isReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsReward {
      get { return isReward_; }
      set {
        isReward_ = value;
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 5;
    /// <summary>
    /// Field 5; negative values serialise as 10-byte varints.
    /// </summary>
    private int price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "tips" field.</summary>
    public const int TipsFieldNumber = 6;
    /// <summary>
    /// Field 6, a non-null string.
    /// </summary>
    private string tips_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Tips {
      get { return tips_; }
      set {
        tips_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bookNum" field.</summary>
    public const int BookNumFieldNumber = 7;
    /// <summary>
    /// Field 7, a non-null string.
    /// </summary>
    private string bookNum_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BookNum {
      get { return bookNum_; }
      set {
        bookNum_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemStoryItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemStoryItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Five ints and two strings compared in field order.
      if (BookId != other.BookId) return false;
      if (ChapterId != other.ChapterId) return false;
      if (CharacterId != other.CharacterId) return false;
      if (IsReward != other.IsReward) return false;
      if (Price != other.Price) return false;
      if (Tips != other.Tips) return false;
      if (BookNum != other.BookNum) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Equal values cancel under XOR: BookId 2 with ChapterId 2 gives 1 ^ 2 ^ 2 = 1, the same
      // hash as an empty message, and Equals tells them apart.
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (ChapterId != 0) hash ^= ChapterId.GetHashCode();
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      if (IsReward != 0) hash ^= IsReward.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      if (Tips.Length != 0) hash ^= Tips.GetHashCode();
      if (BookNum.Length != 0) hash ^= BookNum.GetHashCode();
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
      if (BookId != 0) {
        // Tag 8 = (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (ChapterId != 0) {
        // Tag 16 = (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(ChapterId);
      }
      if (CharacterId != 0) {
        // Tag 24 = (3 << 3) | 0.
        output.WriteRawTag(24);
        output.WriteInt32(CharacterId);
      }
      if (IsReward != 0) {
        // Tag 32 = (4 << 3) | 0.
        output.WriteRawTag(32);
        output.WriteInt32(IsReward);
      }
      if (Price != 0) {
        // Tag 40 = (5 << 3) | 0.
        output.WriteRawTag(40);
        output.WriteInt32(Price);
      }
      if (Tips.Length != 0) {
        // Tag 50 = (6 << 3) | 2.
        output.WriteRawTag(50);
        output.WriteString(Tips);
      }
      if (BookNum.Length != 0) {
        // Tag 58 = (7 << 3) | 2.
        output.WriteRawTag(58);
        output.WriteString(BookNum);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BookId != 0) {
        // BookId 1 and ChapterId 200 give (1 + 1) + (1 + 2) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (ChapterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterId);
      }
      if (CharacterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      if (IsReward != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsReward);
      }
      if (Price != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
      }
      if (Tips.Length != 0) {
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemStoryItem other) {
      if (other == null) {
        return;
      }
      // Non-default source fields overwrite; defaults are skipped.
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      if (other.ChapterId != 0) {
        ChapterId = other.ChapterId;
      }
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      if (other.IsReward != 0) {
        IsReward = other.IsReward;
      }
      if (other.Price != 0) {
        Price = other.Price;
      }
      if (other.Tips.Length != 0) {
        Tips = other.Tips;
      }
      if (other.BookNum.Length != 0) {
        BookNum = other.BookNum;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Tags 8 to 40 read the ints and 50 and 58 the strings.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            BookId = input.ReadInt32();
            break;
          }
          case 16: {
            ChapterId = input.ReadInt32();
            break;
          }
          case 24: {
            CharacterId = input.ReadInt32();
            break;
          }
          case 32: {
            IsReward = input.ReadInt32();
            break;
          }
          case 40: {
            Price = input.ReadInt32();
            break;
          }
          case 50: {
            Tips = input.ReadString();
            break;
          }
          case 58: {
            BookNum = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ItemStoryInstance : pb::IMessage<ItemStoryInstance> {
    /// <summary>
    /// Parser for a state message of two enums and unlock tips.
    /// </summary>
    private static readonly pb::MessageParser<ItemStoryInstance> _parser = new pb::MessageParser<ItemStoryInstance>(() => new ItemStoryInstance());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemStoryInstance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 14 in the descriptor's message list.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemStoryInstance() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemStoryInstance(ItemStoryInstance other) : this() {
      newStatus_ = other.newStatus_;
      status_ = other.status_;
      // The tips are cloned so the copy owns them.
      unlockTips_ = other.unlockTips_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemStoryInstance Clone() {
      return new ItemStoryInstance(this);
    }

    /// <summary>Field number for the "newStatus" field.</summary>
    public const int NewStatusFieldNumber = 1;
    /// <summary>
    /// NewOff marks this field as unset.
    /// </summary>
    private global::PB.NewStatus newStatus_ = global::PB.NewStatus.NewOff;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.NewStatus NewStatus {
      get { return newStatus_; }
      set {
        newStatus_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 2;
    /// <summary>
    /// Unlocked marks this field as unset.
    /// </summary>
    private global::PB.CollectionStatus status_ = global::PB.CollectionStatus.Unlocked;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CollectionStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "unlockTips" field.</summary>
    public const int UnlockTipsFieldNumber = 3;
    /// <summary>
    /// Tag 26 = (3 &lt;&lt; 3) | 2 per tip.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.UnlockTip> _repeated_unlockTips_codec
        = pb::FieldCodec.ForMessage(26, global::PB.UnlockTip.Parser);
    /// <summary>
    /// Readonly, never null; modified in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.UnlockTip> unlockTips_ = new pbc::RepeatedField<global::PB.UnlockTip>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.UnlockTip> UnlockTips {
      get { return unlockTips_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemStoryInstance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemStoryInstance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (NewStatus != other.NewStatus) return false;
      if (Status != other.Status) return false;
      // Order-sensitive, element-wise comparison.
      if(!unlockTips_.Equals(other.unlockTips_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default-valued enums are left out of the hash.
      if (NewStatus != global::PB.NewStatus.NewOff) hash ^= NewStatus.GetHashCode();
      if (Status != global::PB.CollectionStatus.Unlocked) hash ^= Status.GetHashCode();
      hash ^= unlockTips_.GetHashCode();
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
      if (NewStatus != global::PB.NewStatus.NewOff) {
        output.WriteRawTag(8);
        output.WriteEnum((int) NewStatus);
      }
      if (Status != global::PB.CollectionStatus.Unlocked) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Status);
      }
      // Written after the enums to keep field order.
      unlockTips_.WriteTo(output, _repeated_unlockTips_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (NewStatus != global::PB.NewStatus.NewOff) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NewStatus);
      }
      if (Status != global::PB.CollectionStatus.Unlocked) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      // Adds each tip's tag, length prefix and bytes.
      size += unlockTips_.CalculateSize(_repeated_unlockTips_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemStoryInstance other) {
      if (other == null) {
        return;
      }
      if (other.NewStatus != global::PB.NewStatus.NewOff) {
        NewStatus = other.NewStatus;
      }
      if (other.Status != global::PB.CollectionStatus.Unlocked) {
        Status = other.Status;
      }
      // Appends the source's tips to the end of this list.
      unlockTips_.Add(other.unlockTips_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            NewStatus = (global::PB.NewStatus) input.ReadEnum();
            break;
          }
          case 16: {
            Status = (global::PB.CollectionStatus) input.ReadEnum();
            break;
          }
          case 26: {
            // Each tag 26 appends one UnlockTip.
            unlockTips_.AddEntriesFrom(input, _repeated_unlockTips_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ItemGoodsItem : pb::IMessage<ItemGoodsItem> {
    /// <summary>
    /// Parser for a message of four ints and two strings.
    /// </summary>
    private static readonly pb::MessageParser<ItemGoodsItem> _parser = new pb::MessageParser<ItemGoodsItem>(() => new ItemGoodsItem());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemGoodsItem> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 15 in the descriptor's message list.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemGoodsItem() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemGoodsItem(ItemGoodsItem other) : this() {
      // Every field here copies by assignment.
      characterId_ = other.characterId_;
      isReward_ = other.isReward_;
      price_ = other.price_;
      tips_ = other.tips_;
      bookNum_ = other.bookNum_;
      clothesId_ = other.clothesId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemGoodsItem Clone() {
      return new ItemGoodsItem(this);
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 1;
    /// <summary>
    /// Field 1, zero meaning unset.
    /// </summary>
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "isReward" field.</summary>
    public const int IsRewardFieldNumber = 2;
    /// <summary>
    /// Field 2, an int flag.
    /// </summary>
    private int isReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsReward {
      get { return isReward_; }
      set {
        isReward_ = value;
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 3;
    /// <summary>
    /// Field 3, zero meaning unset.
    /// </summary>
    private int price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "tips" field.</summary>
    public const int TipsFieldNumber = 4;
    /// <summary>
    /// Field 4, a non-null string.
    /// </summary>
    private string tips_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Tips {
      get { return tips_; }
      set {
        tips_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bookNum" field.</summary>
    public const int BookNumFieldNumber = 5;
    /// <summary>
    /// Field 5, a non-null string.
    /// </summary>
    private string bookNum_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BookNum {
      get { return bookNum_; }
      set {
        bookNum_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "clothesId" field.</summary>
    public const int ClothesIdFieldNumber = 6;
    /// <summary>
    /// Field 6, zero meaning unset.
    /// </summary>
    private int clothesId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ClothesId {
      get { return clothesId_; }
      set {
        clothesId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemGoodsItem);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemGoodsItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Six fields compared in field order.
      if (CharacterId != other.CharacterId) return false;
      if (IsReward != other.IsReward) return false;
      if (Price != other.Price) return false;
      if (Tips != other.Tips) return false;
      if (BookNum != other.BookNum) return false;
      if (ClothesId != other.ClothesId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each nonzero int and each non-empty string is XORed in.
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      if (IsReward != 0) hash ^= IsReward.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      if (Tips.Length != 0) hash ^= Tips.GetHashCode();
      if (BookNum.Length != 0) hash ^= BookNum.GetHashCode();
      if (ClothesId != 0) hash ^= ClothesId.GetHashCode();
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
      if (CharacterId != 0) {
        // Tag 8 = (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(CharacterId);
      }
      if (IsReward != 0) {
        // Tag 16 = (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(IsReward);
      }
      if (Price != 0) {
        // Tag 24 = (3 << 3) | 0.
        output.WriteRawTag(24);
        output.WriteInt32(Price);
      }
      if (Tips.Length != 0) {
        // Tag 34 = (4 << 3) | 2.
        output.WriteRawTag(34);
        output.WriteString(Tips);
      }
      if (BookNum.Length != 0) {
        // Tag 42 = (5 << 3) | 2.
        output.WriteRawTag(42);
        output.WriteString(BookNum);
      }
      if (ClothesId != 0) {
        // Tag 48 = (6 << 3) | 0.
        output.WriteRawTag(48);
        output.WriteInt32(ClothesId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // ClothesId 128 alone gives 1 + 2 = 3 bytes, since 128 needs a second varint byte.
      if (CharacterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      if (IsReward != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsReward);
      }
      if (Price != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
      }
      if (Tips.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Tips);
      }
      if (BookNum.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BookNum);
      }
      if (ClothesId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ClothesId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemGoodsItem other) {
      if (other == null) {
        return;
      }
      // Zero and empty source values never overwrite.
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      if (other.IsReward != 0) {
        IsReward = other.IsReward;
      }
      if (other.Price != 0) {
        Price = other.Price;
      }
      if (other.Tips.Length != 0) {
        Tips = other.Tips;
      }
      if (other.BookNum.Length != 0) {
        BookNum = other.BookNum;
      }
      if (other.ClothesId != 0) {
        ClothesId = other.ClothesId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Tags 8, 16, 24 and 48 are ints, and 34 and 42 are strings.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            CharacterId = input.ReadInt32();
            break;
          }
          case 16: {
            IsReward = input.ReadInt32();
            break;
          }
          case 24: {
            Price = input.ReadInt32();
            break;
          }
          case 34: {
            Tips = input.ReadString();
            break;
          }
          case 42: {
            BookNum = input.ReadString();
            break;
          }
          case 48: {
            ClothesId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ItemGoodsInstance : pb::IMessage<ItemGoodsInstance> {
    /// <summary>
    /// Parser for a state message of two enums and unlock tips.
    /// </summary>
    private static readonly pb::MessageParser<ItemGoodsInstance> _parser = new pb::MessageParser<ItemGoodsInstance>(() => new ItemGoodsInstance());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemGoodsInstance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 16 in the descriptor's message list.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemGoodsInstance() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemGoodsInstance(ItemGoodsInstance other) : this() {
      newStatus_ = other.newStatus_;
      status_ = other.status_;
      // The copy gets its own cloned tips.
      unlockTips_ = other.unlockTips_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemGoodsInstance Clone() {
      return new ItemGoodsInstance(this);
    }

    /// <summary>Field number for the "newStatus" field.</summary>
    public const int NewStatusFieldNumber = 1;
    /// <summary>
    /// NewOff is not written.
    /// </summary>
    private global::PB.NewStatus newStatus_ = global::PB.NewStatus.NewOff;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.NewStatus NewStatus {
      get { return newStatus_; }
      set {
        newStatus_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 2;
    /// <summary>
    /// Unlocked is not written.
    /// </summary>
    private global::PB.CollectionStatus status_ = global::PB.CollectionStatus.Unlocked;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CollectionStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "unlockTips" field.</summary>
    public const int UnlockTipsFieldNumber = 3;
    /// <summary>
    /// Tag 26 = (3 &lt;&lt; 3) | 2 for each tip.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.UnlockTip> _repeated_unlockTips_codec
        = pb::FieldCodec.ForMessage(26, global::PB.UnlockTip.Parser);
    /// <summary>
    /// Never null and never reassigned.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.UnlockTip> unlockTips_ = new pbc::RepeatedField<global::PB.UnlockTip>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.UnlockTip> UnlockTips {
      get { return unlockTips_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemGoodsInstance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemGoodsInstance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (NewStatus != other.NewStatus) return false;
      if (Status != other.Status) return false;
      // Element-wise comparison in order.
      if(!unlockTips_.Equals(other.unlockTips_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default enums add nothing to the hash.
      if (NewStatus != global::PB.NewStatus.NewOff) hash ^= NewStatus.GetHashCode();
      if (Status != global::PB.CollectionStatus.Unlocked) hash ^= Status.GetHashCode();
      hash ^= unlockTips_.GetHashCode();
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
      if (NewStatus != global::PB.NewStatus.NewOff) {
        output.WriteRawTag(8);
        output.WriteEnum((int) NewStatus);
      }
      if (Status != global::PB.CollectionStatus.Unlocked) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Status);
      }
      // Tips come after both enums.
      unlockTips_.WriteTo(output, _repeated_unlockTips_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (NewStatus != global::PB.NewStatus.NewOff) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NewStatus);
      }
      if (Status != global::PB.CollectionStatus.Unlocked) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      // An empty list costs nothing.
      size += unlockTips_.CalculateSize(_repeated_unlockTips_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemGoodsInstance other) {
      if (other == null) {
        return;
      }
      if (other.NewStatus != global::PB.NewStatus.NewOff) {
        NewStatus = other.NewStatus;
      }
      if (other.Status != global::PB.CollectionStatus.Unlocked) {
        Status = other.Status;
      }
      // Appends the source's tips.
      unlockTips_.Add(other.unlockTips_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            NewStatus = (global::PB.NewStatus) input.ReadEnum();
            break;
          }
          case 16: {
            Status = (global::PB.CollectionStatus) input.ReadEnum();
            break;
          }
          case 26: {
            // Each tag 26 appends one tip.
            unlockTips_.AddEntriesFrom(input, _repeated_unlockTips_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ItemClothes : pb::IMessage<ItemClothes> {
    /// <summary>
    /// Parser for the largest message here, eighteen fields including a repeated chip list and a
    /// nested SkipInstance.
    /// </summary>
    private static readonly pb::MessageParser<ItemClothes> _parser = new pb::MessageParser<ItemClothes>(() => new ItemClothes());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemClothes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 17 in the descriptor's message list.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemClothes() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemClothes(ItemClothes other) : this() {
      characterId_ = other.characterId_;
      thumbnail_ = other.thumbnail_;
      backgroundPic_ = other.backgroundPic_;
      chipPrefab_ = other.chipPrefab_;
      asset_ = other.asset_;
      actionType_ = other.actionType_;
      // The chip list is cloned element by element.
      chipList_ = other.chipList_.Clone();
      defaultId_ = other.defaultId_;
      isNew_ = other.isNew_;
      isShow_ = other.isShow_;
      wallPic_ = other.wallPic_;
      tips_ = other.tips_;
      bookNum_ = other.bookNum_;
      chipCount_ = other.chipCount_;
      bookId_ = other.bookId_;
      bookName_ = other.bookName_;
      // The nested SkipInstance is cloned when present so the copy does not share it; null stays
      // null.
      skipInstance_ = other.skipInstance_ != null ? other.skipInstance_.Clone() : null;
      tag_ = other.tag_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemClothes Clone() {
      return new ItemClothes(this);
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 1;
    /// <summary>
    /// Field 1, zero meaning unset.
    /// </summary>
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "thumbnail" field.</summary>
    public const int ThumbnailFieldNumber = 2;
    /// <summary>
    /// Field 2, a non-null string.
    /// </summary>
    private string thumbnail_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Thumbnail {
      get { return thumbnail_; }
      set {
        thumbnail_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "backgroundPic" field.</summary>
    public const int BackgroundPicFieldNumber = 3;
    /// <summary>
    /// Field 3, a non-null string.
    /// </summary>
    private string backgroundPic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BackgroundPic {
      get { return backgroundPic_; }
      set {
        backgroundPic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "chipPrefab" field.</summary>
    public const int ChipPrefabFieldNumber = 4;
    /// <summary>
    /// Field 4, a non-null string.
    /// </summary>
    private string chipPrefab_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChipPrefab {
      get { return chipPrefab_; }
      set {
        chipPrefab_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "asset" field.</summary>
    public const int AssetFieldNumber = 5;
    /// <summary>
    /// Field 5, a non-null string.
    /// </summary>
    private string asset_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Asset {
      get { return asset_; }
      set {
        asset_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "actionType" field.</summary>
    public const int ActionTypeFieldNumber = 6;
    /// <summary>
    /// Field 6, an int where zero counts as unset.
    /// </summary>
    private int actionType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ActionType {
      get { return actionType_; }
      set {
        actionType_ = value;
      }
    }

    /// <summary>Field number for the "chipList" field.</summary>
    public const int ChipListFieldNumber = 7;
    /// <summary>
    /// Codec for field 7 with tag 58 = (7 &lt;&lt; 3) | 2; each chip is its own length-prefixed
    /// record.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemClothesChipInstance> _repeated_chipList_codec
        = pb::FieldCodec.ForMessage(58, global::PB.ItemClothesChipInstance.Parser);
    /// <summary>
    /// Readonly and never null; edits go through ChipList.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemClothesChipInstance> chipList_ = new pbc::RepeatedField<global::PB.ItemClothesChipInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemClothesChipInstance> ChipList {
      get { return chipList_; }
    }

    /// <summary>Field number for the "defaultId" field.</summary>
    public const int DefaultIdFieldNumber = 8;
    /// <summary>
    /// Field 8, zero meaning unset.
    /// </summary>
    private int defaultId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DefaultId {
      get { return defaultId_; }
      set {
        defaultId_ = value;
      }
    }

    /// <summary>Field number for the "isNew" field.</summary>
    public const int IsNewFieldNumber = 9;
    /// <summary>
    /// An int flag; nonzero is written.
    /// </summary>
    private int isNew_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsNew {
      get { return isNew_; }
      set {
        isNew_ = value;
      }
    }

    /// <summary>Field number for the "isShow" field.</summary>
    public const int IsShowFieldNumber = 10;
    /// <summary>
    /// An int flag; nonzero is written.
    /// </summary>
    private int isShow_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsShow {
      get { return isShow_; }
      set {
        isShow_ = value;
      }
    }

    /// <summary>Field number for the "wallPic" field.</summary>
    public const int WallPicFieldNumber = 11;
    /// <summary>
    /// Field 11, a non-null string.
    /// </summary>
    private string wallPic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string WallPic {
      get { return wallPic_; }
      set {
        wallPic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tips" field.</summary>
    public const int TipsFieldNumber = 12;
    /// <summary>
    /// Field 12, a non-null string.
    /// </summary>
    private string tips_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Tips {
      get { return tips_; }
      set {
        tips_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bookNum" field.</summary>
    public const int BookNumFieldNumber = 13;
    /// <summary>
    /// Field 13, kept as text.
    /// </summary>
    private string bookNum_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BookNum {
      get { return bookNum_; }
      set {
        bookNum_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "chipCount" field.</summary>
    public const int ChipCountFieldNumber = 14;
    /// <summary>
    /// An int stored beside ChipList; nothing here ties its value to the list's count.
    /// </summary>
    private int chipCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChipCount {
      get { return chipCount_; }
      set {
        chipCount_ = value;
      }
    }

    /// <summary>Field number for the "bookId" field.</summary>
    public const int BookIdFieldNumber = 15;
    /// <summary>
    /// Field 15, zero meaning unset.
    /// </summary>
    private int bookId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BookId {
      get { return bookId_; }
      set {
        bookId_ = value;
      }
    }

    /// <summary>Field number for the "bookName" field.</summary>
    public const int BookNameFieldNumber = 16;
    /// <summary>
    /// Field 16, the first field whose tag needs two bytes on the wire.
    /// </summary>
    private string bookName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BookName {
      get { return bookName_; }
      set {
        bookName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "skipInstance" field.</summary>
    public const int SkipInstanceFieldNumber = 17;
    /// <summary>
    /// Nested message where null means absent and clears the field; the setter stores the caller's
    /// object itself.
    /// </summary>
    private global::PB.SkipInstance skipInstance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.SkipInstance SkipInstance {
      get { return skipInstance_; }
      set {
        skipInstance_ = value;
      }
    }

    /// <summary>Field number for the "tag" field.</summary>
    public const int TagFieldNumber = 18;
    /// <summary>
    /// Field 18, a non-null string; it is unrelated to the local tag variable in MergeFrom.
    /// </summary>
    private string tag_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Tag {
      get { return tag_; }
      set {
        tag_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemClothes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemClothes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CharacterId != other.CharacterId) return false;
      if (Thumbnail != other.Thumbnail) return false;
      if (BackgroundPic != other.BackgroundPic) return false;
      if (ChipPrefab != other.ChipPrefab) return false;
      if (Asset != other.Asset) return false;
      if (ActionType != other.ActionType) return false;
      // The chip lists compare in order, element by element.
      if(!chipList_.Equals(other.chipList_)) return false;
      if (DefaultId != other.DefaultId) return false;
      if (IsNew != other.IsNew) return false;
      if (IsShow != other.IsShow) return false;
      if (WallPic != other.WallPic) return false;
      if (Tips != other.Tips) return false;
      if (BookNum != other.BookNum) return false;
      if (ChipCount != other.ChipCount) return false;
      if (BookId != other.BookId) return false;
      if (BookName != other.BookName) return false;
      // object.Equals covers null on either side and compares present messages by value.
      if (!object.Equals(SkipInstance, other.SkipInstance)) return false;
      if (Tag != other.Tag) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      if (Thumbnail.Length != 0) hash ^= Thumbnail.GetHashCode();
      if (BackgroundPic.Length != 0) hash ^= BackgroundPic.GetHashCode();
      if (ChipPrefab.Length != 0) hash ^= ChipPrefab.GetHashCode();
      if (Asset.Length != 0) hash ^= Asset.GetHashCode();
      if (ActionType != 0) hash ^= ActionType.GetHashCode();
      // The chip list hash is always included.
      hash ^= chipList_.GetHashCode();
      if (DefaultId != 0) hash ^= DefaultId.GetHashCode();
      if (IsNew != 0) hash ^= IsNew.GetHashCode();
      if (IsShow != 0) hash ^= IsShow.GetHashCode();
      if (WallPic.Length != 0) hash ^= WallPic.GetHashCode();
      if (Tips.Length != 0) hash ^= Tips.GetHashCode();
      if (BookNum.Length != 0) hash ^= BookNum.GetHashCode();
      if (ChipCount != 0) hash ^= ChipCount.GetHashCode();
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (BookName.Length != 0) hash ^= BookName.GetHashCode();
      // The nested hash is added only when SkipInstance is present.
      if (skipInstance_ != null) hash ^= SkipInstance.GetHashCode();
      if (Tag.Length != 0) hash ^= Tag.GetHashCode();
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
      if (CharacterId != 0) {
        // Tag 8 = (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(CharacterId);
      }
      if (Thumbnail.Length != 0) {
        // Tag 18 = (2 << 3) | 2.
        output.WriteRawTag(18);
        output.WriteString(Thumbnail);
      }
      if (BackgroundPic.Length != 0) {
        // Tag 26 = (3 << 3) | 2.
        output.WriteRawTag(26);
        output.WriteString(BackgroundPic);
      }
      if (ChipPrefab.Length != 0) {
        // Tag 34 = (4 << 3) | 2.
        output.WriteRawTag(34);
        output.WriteString(ChipPrefab);
      }
      if (Asset.Length != 0) {
        // Tag 42 = (5 << 3) | 2.
        output.WriteRawTag(42);
        output.WriteString(Asset);
      }
      if (ActionType != 0) {
        // Tag 48 = (6 << 3) | 0.
        output.WriteRawTag(48);
        output.WriteInt32(ActionType);
      }
      // Chips are written at field 7's place in the sequence, between ActionType and DefaultId.
      chipList_.WriteTo(output, _repeated_chipList_codec);
      if (DefaultId != 0) {
        // Tag 64 = (8 << 3) | 0.
        output.WriteRawTag(64);
        output.WriteInt32(DefaultId);
      }
      if (IsNew != 0) {
        // Tag 72 = (9 << 3) | 0.
        output.WriteRawTag(72);
        output.WriteInt32(IsNew);
      }
      if (IsShow != 0) {
        // Tag 80 = (10 << 3) | 0.
        output.WriteRawTag(80);
        output.WriteInt32(IsShow);
      }
      if (WallPic.Length != 0) {
        // Tag 90 = (11 << 3) | 2.
        output.WriteRawTag(90);
        output.WriteString(WallPic);
      }
      if (Tips.Length != 0) {
        // Tag 98 = (12 << 3) | 2.
        output.WriteRawTag(98);
        output.WriteString(Tips);
      }
      if (BookNum.Length != 0) {
        // Tag 106 = (13 << 3) | 2.
        output.WriteRawTag(106);
        output.WriteString(BookNum);
      }
      if (ChipCount != 0) {
        // Tag 112 = (14 << 3) | 0.
        output.WriteRawTag(112);
        output.WriteInt32(ChipCount);
      }
      if (BookId != 0) {
        // Tag 120 = (15 << 3) | 0, the largest tag that still fits in one byte.
        output.WriteRawTag(120);
        output.WriteInt32(BookId);
      }
      if (BookName.Length != 0) {
        // Tag 130 = (16 << 3) | 2 exceeds 127, so as a varint it takes two bytes: 130 is 0x82 with
        // the continuation bit set, then 1 for the high bits.
        output.WriteRawTag(130, 1);
        output.WriteString(BookName);
      }
      if (skipInstance_ != null) {
        // Tag 138 = (17 << 3) | 2, encoded as the bytes 138 and 1.
        output.WriteRawTag(138, 1);
        output.WriteMessage(SkipInstance);
      }
      if (Tag.Length != 0) {
        // Tag 146 = (18 << 3) | 2, encoded as the bytes 146 and 1.
        output.WriteRawTag(146, 1);
        output.WriteString(Tag);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CharacterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      if (Thumbnail.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Thumbnail);
      }
      if (BackgroundPic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BackgroundPic);
      }
      if (ChipPrefab.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChipPrefab);
      }
      if (Asset.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Asset);
      }
      if (ActionType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ActionType);
      }
      // Each chip costs one tag byte plus its length prefix and message bytes.
      size += chipList_.CalculateSize(_repeated_chipList_codec);
      if (DefaultId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DefaultId);
      }
      if (IsNew != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsNew);
      }
      if (IsShow != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(IsShow);
      }
      if (WallPic.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(WallPic);
      }
      if (Tips.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Tips);
      }
      if (BookNum.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BookNum);
      }
      if (ChipCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChipCount);
      }
      if (BookId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (BookName.Length != 0) {
        // The leading 2 counts the two-byte tag of field 16, matching the two bytes
        // WriteRawTag(130, 1) emits.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(BookName);
      }
      if (skipInstance_ != null) {
        // Two tag bytes; ComputeMessageSize already includes the length prefix.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SkipInstance);
      }
      if (Tag.Length != 0) {
        // Two tag bytes for field 18.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Tag);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemClothes other) {
      if (other == null) {
        return;
      }
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      if (other.Thumbnail.Length != 0) {
        Thumbnail = other.Thumbnail;
      }
      if (other.BackgroundPic.Length != 0) {
        BackgroundPic = other.BackgroundPic;
      }
      if (other.ChipPrefab.Length != 0) {
        ChipPrefab = other.ChipPrefab;
      }
      if (other.Asset.Length != 0) {
        Asset = other.Asset;
      }
      if (other.ActionType != 0) {
        ActionType = other.ActionType;
      }
      // Source chips are appended after existing ones.
      chipList_.Add(other.chipList_);
      if (other.DefaultId != 0) {
        DefaultId = other.DefaultId;
      }
      if (other.IsNew != 0) {
        IsNew = other.IsNew;
      }
      if (other.IsShow != 0) {
        IsShow = other.IsShow;
      }
      if (other.WallPic.Length != 0) {
        WallPic = other.WallPic;
      }
      if (other.Tips.Length != 0) {
        Tips = other.Tips;
      }
      if (other.BookNum.Length != 0) {
        BookNum = other.BookNum;
      }
      if (other.ChipCount != 0) {
        ChipCount = other.ChipCount;
      }
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      if (other.BookName.Length != 0) {
        BookName = other.BookName;
      }
      // A present source SkipInstance is merged into this one, which is created first if absent.
      if (other.skipInstance_ != null) {
        if (skipInstance_ == null) {
          SkipInstance = new global::PB.SkipInstance();
        }
        SkipInstance.MergeFrom(other.SkipInstance);
      }
      if (other.Tag.Length != 0) {
        Tag = other.Tag;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      // The local tag holds the raw wire tag and has nothing to do with the Tag property.
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            CharacterId = input.ReadInt32();
            break;
          }
          case 18: {
            Thumbnail = input.ReadString();
            break;
          }
          case 26: {
            BackgroundPic = input.ReadString();
            break;
          }
          case 34: {
            ChipPrefab = input.ReadString();
            break;
          }
          case 42: {
            Asset = input.ReadString();
            break;
          }
          case 48: {
            ActionType = input.ReadInt32();
            break;
          }
          case 58: {
            // Each tag 58 appends one chip.
            chipList_.AddEntriesFrom(input, _repeated_chipList_codec);
            break;
          }
          case 64: {
            DefaultId = input.ReadInt32();
            break;
          }
          case 72: {
            IsNew = input.ReadInt32();
            break;
          }
          case 80: {
            IsShow = input.ReadInt32();
            break;
          }
          case 90: {
            WallPic = input.ReadString();
            break;
          }
          case 98: {
            Tips = input.ReadString();
            break;
          }
          case 106: {
            BookNum = input.ReadString();
            break;
          }
          case 112: {
            ChipCount = input.ReadInt32();
            break;
          }
          case 120: {
            BookId = input.ReadInt32();
            break;
          }
          // ReadTag returns the decoded varint, so the two bytes 130, 1 arrive as the single value
          // 130.
          case 130: {
            BookName = input.ReadString();
            break;
          }
          case 138: {
            if (skipInstance_ == null) {
              SkipInstance = new global::PB.SkipInstance();
            }
            // Repeated occurrences of field 17 merge into the same SkipInstance.
            input.ReadMessage(SkipInstance);
            break;
          }
          case 146: {
            // Tag 146 reads field 18 into the Tag property.
            Tag = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ItemHeadImg : pb::IMessage<ItemHeadImg> {
    /// <summary>
    /// Parser for a message of four ints and two strings.
    /// </summary>
    private static readonly pb::MessageParser<ItemHeadImg> _parser = new pb::MessageParser<ItemHeadImg>(() => new ItemHeadImg());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemHeadImg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 in the descriptor's message list.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemHeadImg() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemHeadImg(ItemHeadImg other) : this() {
      // Every field copies by assignment.
      characterId_ = other.characterId_;
      price_ = other.price_;
      isNew_ = other.isNew_;
      isReward_ = other.isReward_;
      tips_ = other.tips_;
      bookNum_ = other.bookNum_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemHeadImg Clone() {
      return new ItemHeadImg(this);
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 1;
    /// <summary>
    /// Field 1, zero meaning unset.
    /// </summary>
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 2;
    /// <summary>
    /// Field 2, zero meaning unset.
    /// </summary>
    private int price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "isNew" field.</summary>
    public const int IsNewFieldNumber = 3;
    /// <summary>
    /// An int flag; nonzero is written.
    /// </summary>
    private int isNew_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsNew {
      get { return isNew_; }
      set {
        isNew_ = value;
      }
    }

    /// <summary>Field number for the "isReward" field.</summary>
    public const int IsRewardFieldNumber = 4;
    /// <summary>
    /// An int flag; nonzero is written.
    /// </summary>
    private int isReward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IsReward {
      get { return isReward_; }
      set {
        isReward_ = value;
      }
    }

    /// <summary>Field number for the "tips" field.</summary>
    public const int TipsFieldNumber = 5;
    /// <summary>
    /// Field 5, a non-null string.
    /// </summary>
    private string tips_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Tips {
      get { return tips_; }
      set {
        tips_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bookNum" field.</summary>
    public const int BookNumFieldNumber = 6;
    /// <summary>
    /// Field 6, a non-null string.
    /// </summary>
    private string bookNum_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BookNum {
      get { return bookNum_; }
      set {
        bookNum_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemHeadImg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemHeadImg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Six fields compared in field order.
      if (CharacterId != other.CharacterId) return false;
      if (Price != other.Price) return false;
      if (IsNew != other.IsNew) return false;
      if (IsReward != other.IsReward) return false;
      if (Tips != other.Tips) return false;
      if (BookNum != other.BookNum) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only nonzero ints and non-empty strings are hashed.
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
      if (IsNew != 0) hash ^= IsNew.GetHashCode();
      if (IsReward != 0) hash ^= IsReward.GetHashCode();
      if (Tips.Length != 0) hash ^= Tips.GetHashCode();
      if (BookNum.Length != 0) hash ^= BookNum.GetHashCode();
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
      if (CharacterId != 0) {
        // Tag 8 = (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(CharacterId);
      }
      if (Price != 0) {
        // Tag 16 = (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(Price);
      }
      if (IsNew != 0) {
        // Tag 24 = (3 << 3) | 0.
        output.WriteRawTag(24);
        output.WriteInt32(IsNew);
      }
      if (IsReward != 0) {
        // Tag 32 = (4 << 3) | 0.
        output.WriteRawTag(32);
        output.WriteInt32(IsReward);
      }
      if (Tips.Length != 0) {
        // Tag 42 = (5 << 3) | 2.
        output.WriteRawTag(42);
        output.WriteString(Tips);
      }
      if (BookNum.Length != 0) {
        // Tag 50 = (6 << 3) | 2.
        output.WriteRawTag(50);
        output.WriteString(BookNum);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Price 1 and IsNew 1 give (1 + 1) + (1 + 1) = 4 bytes.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemHeadImg other) {
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite.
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
      if (other.Tips.Length != 0) {
        Tips = other.Tips;
      }
      if (other.BookNum.Length != 0) {
        BookNum = other.BookNum;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Tags 8 to 32 are ints, and 42 and 50 are strings.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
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

  public sealed partial class ItemHeadFrameInstance : pb::IMessage<ItemHeadFrameInstance> {
    /// <summary>
    /// Parser for a state message of three enums and unlock tips, numbered from field 2.
    /// </summary>
    private static readonly pb::MessageParser<ItemHeadFrameInstance> _parser = new pb::MessageParser<ItemHeadFrameInstance>(() => new ItemHeadFrameInstance());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemHeadFrameInstance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22 in the descriptor's message list.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemHeadFrameInstance() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemHeadFrameInstance(ItemHeadFrameInstance other) : this() {
      wearStatus_ = other.wearStatus_;
      status_ = other.status_;
      newStatus_ = other.newStatus_;
      // The tips are cloned so the copy owns them.
      unlockTips_ = other.unlockTips_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemHeadFrameInstance Clone() {
      return new ItemHeadFrameInstance(this);
    }

    /// <summary>Field number for the "wearStatus" field.</summary>
    public const int WearStatusFieldNumber = 2;
    /// <summary>
    /// Field 2, starting at WearOff, which is never written.
    /// </summary>
    private global::PB.WearStatus wearStatus_ = global::PB.WearStatus.WearOff;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.WearStatus WearStatus {
      get { return wearStatus_; }
      set {
        wearStatus_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 3;
    /// <summary>
    /// Field 3, starting at Unlocked.
    /// </summary>
    private global::PB.CollectionStatus status_ = global::PB.CollectionStatus.Unlocked;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CollectionStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "newStatus" field.</summary>
    public const int NewStatusFieldNumber = 4;
    /// <summary>
    /// Field 4, starting at NewOff.
    /// </summary>
    private global::PB.NewStatus newStatus_ = global::PB.NewStatus.NewOff;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.NewStatus NewStatus {
      get { return newStatus_; }
      set {
        newStatus_ = value;
      }
    }

    /// <summary>Field number for the "unlockTips" field.</summary>
    public const int UnlockTipsFieldNumber = 5;
    /// <summary>
    /// Codec for field 5 with tag 42 = (5 &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.UnlockTip> _repeated_unlockTips_codec
        = pb::FieldCodec.ForMessage(42, global::PB.UnlockTip.Parser);
    /// <summary>
    /// Readonly and never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.UnlockTip> unlockTips_ = new pbc::RepeatedField<global::PB.UnlockTip>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.UnlockTip> UnlockTips {
      get { return unlockTips_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemHeadFrameInstance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemHeadFrameInstance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WearStatus != other.WearStatus) return false;
      if (Status != other.Status) return false;
      if (NewStatus != other.NewStatus) return false;
      // Order-sensitive tip comparison.
      if(!unlockTips_.Equals(other.unlockTips_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default enums enter the hash.
      if (WearStatus != global::PB.WearStatus.WearOff) hash ^= WearStatus.GetHashCode();
      if (Status != global::PB.CollectionStatus.Unlocked) hash ^= Status.GetHashCode();
      if (NewStatus != global::PB.NewStatus.NewOff) hash ^= NewStatus.GetHashCode();
      hash ^= unlockTips_.GetHashCode();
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
      if (WearStatus != global::PB.WearStatus.WearOff) {
        // Tag 16 = (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteEnum((int) WearStatus);
      }
      if (Status != global::PB.CollectionStatus.Unlocked) {
        // Tag 24 = (3 << 3) | 0.
        output.WriteRawTag(24);
        output.WriteEnum((int) Status);
      }
      if (NewStatus != global::PB.NewStatus.NewOff) {
        // Tag 32 = (4 << 3) | 0.
        output.WriteRawTag(32);
        output.WriteEnum((int) NewStatus);
      }
      // Each tip is written with tag 42.
      unlockTips_.WriteTo(output, _repeated_unlockTips_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (WearStatus != global::PB.WearStatus.WearOff) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) WearStatus);
      }
      if (Status != global::PB.CollectionStatus.Unlocked) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (NewStatus != global::PB.NewStatus.NewOff) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NewStatus);
      }
      // The tip list adds its full encoded size.
      size += unlockTips_.CalculateSize(_repeated_unlockTips_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemHeadFrameInstance other) {
      if (other == null) {
        return;
      }
      if (other.WearStatus != global::PB.WearStatus.WearOff) {
        WearStatus = other.WearStatus;
      }
      if (other.Status != global::PB.CollectionStatus.Unlocked) {
        Status = other.Status;
      }
      if (other.NewStatus != global::PB.NewStatus.NewOff) {
        NewStatus = other.NewStatus;
      }
      // Appends the source's tips.
      unlockTips_.Add(other.unlockTips_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // There is no case for field 1, so tag 8 or 10 falls to the default branch and is preserved
      // as unknown data.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 16: {
            WearStatus = (global::PB.WearStatus) input.ReadEnum();
            break;
          }
          case 24: {
            Status = (global::PB.CollectionStatus) input.ReadEnum();
            break;
          }
          case 32: {
            NewStatus = (global::PB.NewStatus) input.ReadEnum();
            break;
          }
          case 42: {
            // Each tag 42 appends one tip.
            unlockTips_.AddEntriesFrom(input, _repeated_unlockTips_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ItemHeadImgInstance : pb::IMessage<ItemHeadImgInstance> {
    /// <summary>
    /// Parser for a state message of a string, three enums and unlock tips.
    /// </summary>
    private static readonly pb::MessageParser<ItemHeadImgInstance> _parser = new pb::MessageParser<ItemHeadImgInstance>(() => new ItemHeadImgInstance());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemHeadImgInstance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 23 in the descriptor's message list.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[23]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemHeadImgInstance() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemHeadImgInstance(ItemHeadImgInstance other) : this() {
      // The string and enums copy by assignment; the tips are cloned.
      unlockInfo_ = other.unlockInfo_;
      wearStatus_ = other.wearStatus_;
      status_ = other.status_;
      newStatus_ = other.newStatus_;
      unlockTips_ = other.unlockTips_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemHeadImgInstance Clone() {
      return new ItemHeadImgInstance(this);
    }

    /// <summary>Field number for the "unlockInfo" field.</summary>
    public const int UnlockInfoFieldNumber = 1;
    /// <summary>
    /// Field 1, a non-null string.
    /// </summary>
    private string unlockInfo_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnlockInfo {
      get { return unlockInfo_; }
      set {
        unlockInfo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "wearStatus" field.</summary>
    public const int WearStatusFieldNumber = 2;
    /// <summary>
    /// Field 2, starting at WearOff.
    /// </summary>
    private global::PB.WearStatus wearStatus_ = global::PB.WearStatus.WearOff;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.WearStatus WearStatus {
      get { return wearStatus_; }
      set {
        wearStatus_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 3;
    /// <summary>
    /// Field 3, starting at Unlocked.
    /// </summary>
    private global::PB.CollectionStatus status_ = global::PB.CollectionStatus.Unlocked;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CollectionStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "newStatus" field.</summary>
    public const int NewStatusFieldNumber = 4;
    /// <summary>
    /// Field 4, starting at NewOff.
    /// </summary>
    private global::PB.NewStatus newStatus_ = global::PB.NewStatus.NewOff;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.NewStatus NewStatus {
      get { return newStatus_; }
      set {
        newStatus_ = value;
      }
    }

    /// <summary>Field number for the "unlockTips" field.</summary>
    public const int UnlockTipsFieldNumber = 5;
    /// <summary>
    /// Tag 42 = (5 &lt;&lt; 3) | 2 for each tip.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.UnlockTip> _repeated_unlockTips_codec
        = pb::FieldCodec.ForMessage(42, global::PB.UnlockTip.Parser);
    /// <summary>
    /// Never null, never reassigned.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.UnlockTip> unlockTips_ = new pbc::RepeatedField<global::PB.UnlockTip>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.UnlockTip> UnlockTips {
      get { return unlockTips_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemHeadImgInstance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemHeadImgInstance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UnlockInfo != other.UnlockInfo) return false;
      if (WearStatus != other.WearStatus) return false;
      if (Status != other.Status) return false;
      if (NewStatus != other.NewStatus) return false;
      // Tips compared in order.
      if(!unlockTips_.Equals(other.unlockTips_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-empty or non-default fields are hashed.
      if (UnlockInfo.Length != 0) hash ^= UnlockInfo.GetHashCode();
      if (WearStatus != global::PB.WearStatus.WearOff) hash ^= WearStatus.GetHashCode();
      if (Status != global::PB.CollectionStatus.Unlocked) hash ^= Status.GetHashCode();
      if (NewStatus != global::PB.NewStatus.NewOff) hash ^= NewStatus.GetHashCode();
      hash ^= unlockTips_.GetHashCode();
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
      if (UnlockInfo.Length != 0) {
        // Tag 10 = (1 << 3) | 2.
        output.WriteRawTag(10);
        output.WriteString(UnlockInfo);
      }
      if (WearStatus != global::PB.WearStatus.WearOff) {
        // Tag 16 = (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteEnum((int) WearStatus);
      }
      if (Status != global::PB.CollectionStatus.Unlocked) {
        // Tag 24 = (3 << 3) | 0.
        output.WriteRawTag(24);
        output.WriteEnum((int) Status);
      }
      if (NewStatus != global::PB.NewStatus.NewOff) {
        // Tag 32 = (4 << 3) | 0.
        output.WriteRawTag(32);
        output.WriteEnum((int) NewStatus);
      }
      // Tips are written last among known fields.
      unlockTips_.WriteTo(output, _repeated_unlockTips_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UnlockInfo.Length != 0) {
        // A 4-byte UnlockInfo costs 1 + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UnlockInfo);
      }
      if (WearStatus != global::PB.WearStatus.WearOff) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) WearStatus);
      }
      if (Status != global::PB.CollectionStatus.Unlocked) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (NewStatus != global::PB.NewStatus.NewOff) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NewStatus);
      }
      size += unlockTips_.CalculateSize(_repeated_unlockTips_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemHeadImgInstance other) {
      if (other == null) {
        return;
      }
      if (other.UnlockInfo.Length != 0) {
        UnlockInfo = other.UnlockInfo;
      }
      if (other.WearStatus != global::PB.WearStatus.WearOff) {
        WearStatus = other.WearStatus;
      }
      if (other.Status != global::PB.CollectionStatus.Unlocked) {
        Status = other.Status;
      }
      if (other.NewStatus != global::PB.NewStatus.NewOff) {
        NewStatus = other.NewStatus;
      }
      // Source tips are appended.
      unlockTips_.Add(other.unlockTips_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            UnlockInfo = input.ReadString();
            break;
          }
          case 16: {
            WearStatus = (global::PB.WearStatus) input.ReadEnum();
            break;
          }
          case 24: {
            Status = (global::PB.CollectionStatus) input.ReadEnum();
            break;
          }
          case 32: {
            NewStatus = (global::PB.NewStatus) input.ReadEnum();
            break;
          }
          case 42: {
            // Each tag 42 appends one tip.
            unlockTips_.AddEntriesFrom(input, _repeated_unlockTips_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ItemGuard : pb::IMessage<ItemGuard> {
    /// <summary>
    /// Parser for a message of two ints.
    /// </summary>
    private static readonly pb::MessageParser<ItemGuard> _parser = new pb::MessageParser<ItemGuard>(() => new ItemGuard());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemGuard> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 24 in the descriptor's message list.
      get { return global::PB.ItemReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemGuard() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemGuard(ItemGuard other) : this() {
      // Both fields are ints, copied by value.
      effectCount_ = other.effectCount_;
      price_ = other.price_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemGuard Clone() {
      return new ItemGuard(this);
    }

    /// <summary>Field number for the "effectCount" field.</summary>
    public const int EffectCountFieldNumber = 1;
    /// <summary>
    /// Field 1, zero meaning unset.
    /// </summary>
    private int effectCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int EffectCount {
      get { return effectCount_; }
      set {
        effectCount_ = value;
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 2;
    /// <summary>
    /// Field 2, zero meaning unset.
    /// </summary>
    private int price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemGuard);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemGuard other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both ints must match.
      if (EffectCount != other.EffectCount) return false;
      if (Price != other.Price) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // EffectCount 3 with Price 3 gives 1 ^ 3 ^ 3 = 1, the same as an empty instance; Equals
      // separates them.
      if (EffectCount != 0) hash ^= EffectCount.GetHashCode();
      if (Price != 0) hash ^= Price.GetHashCode();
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
      if (EffectCount != 0) {
        // Tag 8 = (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteInt32(EffectCount);
      }
      if (Price != 0) {
        // Tag 16 = (2 << 3) | 0.
        output.WriteRawTag(16);
        output.WriteInt32(Price);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // EffectCount 3 and Price 200 give (1 + 1) + (1 + 2) = 5 bytes.
      if (EffectCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(EffectCount);
      }
      if (Price != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemGuard other) {
      if (other == null) {
        return;
      }
      // Zero in the source leaves this value unchanged.
      if (other.EffectCount != 0) {
        EffectCount = other.EffectCount;
      }
      if (other.Price != 0) {
        Price = other.Price;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Tag 8 reads EffectCount and tag 16 reads Price; all other tags are preserved.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            EffectCount = input.ReadInt32();
            break;
          }
          case 16: {
            Price = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
