/*
 * Defines six protobuf messages and their shared schema: TaskTemplate (id, type, name, total
 * count, jump target, award items), TaskInstance (a template plus a current count and an award
 * status), an empty list request with its reply holding two TaskInstance lists and a count, and an
 * award request by task id with a reply holding two item lists and a nested list reply.
 * TaskReflection's static constructor builds one file descriptor from embedded bytes, and each
 * message's Descriptor property picks its entry by position. Every message writes through WriteTo,
 * sized by CalculateSize, and reads through its Parser or MergeFrom(CodedInputStream). Each one
 * keeps unrecognised fields and writes them back unchanged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>Holder for reflection information generated from protocol/Task.proto</summary>
  public static partial class TaskReflection {

    #region Descriptor
    /// <summary>File descriptor for protocol/Task.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property first runs the static constructor, so callers never see the field
      // before it is assigned.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of any TaskReflection member. It builds the descriptor for
    /// this schema and links it to ItemReflection.Descriptor. The link is needed because
    /// TaskTemplate and GetTaskAwardRet hold ItemInstance lists, and reading that property triggers
    /// the Item schema's own initialisation first.
    /// </summary>
    static TaskReflection() {
      // The string chunks join into one Base64 text that decodes to the serialized schema. The
      // chunk boundaries mean nothing, but changing any character changes or breaks the schema
      // that every Descriptor property below depends on.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNwcm90b2NvbC9UYXNrLnByb3RvEg1Qcm90b2J1Zi5UYXNrGhNwcm90b2Nv",
            "bC9JdGVtLnByb3RvIr4BCgxUYXNrVGVtcGxhdGUSDgoGdGFza0lkGAEgASgF",
            "EiUKBHR5cGUYAiABKA4yFy5Qcm90b2J1Zi5UYXNrLlRhc2tUeXBlEgwKBG5h",
            "bWUYAyABKAkSEgoKdG90YWxDb3VudBgEIAEoBRIlCgZqdW1wVG8YBSABKA4y",
            "FS5Qcm90b2J1Zi5UYXNrLkp1bXBUbxIuCglhd2FyZExpc3QYBiADKAsyGy5Q",
            "cm90b2J1Zi5JdGVtLkl0ZW1JbnN0YW5jZSKDAQoMVGFza0luc3RhbmNlEi0K",
            "CHRlbXBsYXRlGAEgASgLMhsuUHJvdG9idWYuVGFzay5UYXNrVGVtcGxhdGUS",
            "EQoJY3VyckNvdW50GAIgASgFEjEKBnN0YXR1cxgDIAEoDjIhLlByb3RvYnVm",
            "LlRhc2suVGFza0F3YXJkR2V0U3RhdHVzIg0KC0dldFRhc2tMaXN0IpMBCg5H",
            "ZXRUYXNrTGlzdFJldBIyCg1kYWlseVRhc2tMaXN0GAEgAygLMhsuUHJvdG9i",
            "dWYuVGFzay5UYXNrSW5zdGFuY2USMQoMYWN0aXZpdHlMaXN0GAIgAygLMhsu",
            "UHJvdG9idWYuVGFzay5UYXNrSW5zdGFuY2USGgoSZGFpbHlBY3Rpdml0eUNv",
            "dW50GAMgASgFIh4KDEdldFRhc2tBd2FyZBIOCgZ0YXNrSWQYASABKAUioQEK",
            "D0dldFRhc2tBd2FyZFJldBIuCglhd2FyZExpc3QYASADKAsyGy5Qcm90b2J1",
            "Zi5JdGVtLkl0ZW1JbnN0YW5jZRItCghjb2luTGlzdBgCIAMoCzIbLlByb3Rv",
            "YnVmLkl0ZW0uSXRlbUluc3RhbmNlEi8KCHRhc2tMaXN0GAMgASgLMh0uUHJv",
            "dG9idWYuVGFzay5HZXRUYXNrTGlzdFJldCotChJUYXNrQXdhcmRHZXRTdGF0",
            "dXMSCgoGTm90R2V0EAASCwoHQWxyZWFkeRABKicKCFRhc2tUeXBlEggKBHRh",
            "c2sQABIRCg1hY3Rpdml0eUNvdW50EAEqPAoGSnVtcFRvEggKBEhpZGUQABIK",
            "CgZGcmllbmQQARIICgRSYW5rEAISCAoESG9tZRADEggKBFJvb20QBEIFqgIC",
            "UEJiBnByb3RvMw=="));
      // The three enum types and the six message entries must keep the descriptor's order, because
      // each message's Descriptor reads MessageTypes by index, from TaskTemplate at 0 to
      // GetTaskAwardRet at 5. Each name array lists C# property names in field-number order so
      // reflection can pair each field with its property.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PB.ItemReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PB.TaskAwardGetStatus), typeof(global::PB.TaskType), typeof(global::PB.JumpTo), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.TaskTemplate), global::PB.TaskTemplate.Parser, new[]{ "TaskId", "Type", "Name", "TotalCount", "JumpTo", "AwardList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.TaskInstance), global::PB.TaskInstance.Parser, new[]{ "Template", "CurrCount", "Status" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetTaskList), global::PB.GetTaskList.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetTaskListRet), global::PB.GetTaskListRet.Parser, new[]{ "DailyTaskList", "ActivityList", "DailyActivityCount" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetTaskAward), global::PB.GetTaskAward.Parser, new[]{ "TaskId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetTaskAwardRet), global::PB.GetTaskAwardRet.Parser, new[]{ "AwardList", "CoinList", "TaskList" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class TaskTemplate : pb::IMessage<TaskTemplate> {
    /// <summary>
    /// Shared, stateless parser whose factory makes an empty TaskTemplate. Parsing then fills that
    /// instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<TaskTemplate> _parser = new pb::MessageParser<TaskTemplate>(() => new TaskTemplate());
    /// <summary>
    /// Collects fields read from input that match no case in MergeFrom. It stays null until such a
    /// field appears. WriteTo, CalculateSize, Equals and GetHashCode all include it, so unknown
    /// data survives a read-then-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TaskTemplate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches TaskTemplate's position in the GeneratedClrTypeInfo array. Reordering
      // either side would give this type another message's descriptor.
      get { return global::PB.TaskReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Lets code that holds only an IMessage reach the same static descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskTemplate() {
      // OnConstruction has no body in this file. If no other part of the partial class implements
      // it, the language removes the call, and construction only runs the field initialisers.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskTemplate(TaskTemplate other) : this() {
      taskId_ = other.taskId_;
      type_ = other.type_;
      name_ = other.name_;
      totalCount_ = other.totalCount_;
      jumpTo_ = other.jumpTo_;
      // Assigning the readonly list is allowed because this runs inside a constructor. It replaces
      // the empty list that this() already created.
      awardList_ = other.awardList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskTemplate Clone() {
      return new TaskTemplate(this);
    }

    /// <summary>Field number for the "taskId" field.</summary>
    public const int TaskIdFieldNumber = 1;
    /// <summary>
    /// 0 is the default, so a zero id is never written and reads back as 0 when the field is
    /// absent.
    /// </summary>
    private int taskId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TaskId {
      get { return taskId_; }
      set {
        taskId_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// Starts at TaskType.Task, which WriteTo, CalculateSize, GetHashCode and MergeFrom all treat
    /// as the default. A template whose Type is Task is written without field 2 and still reads
    /// back as Task.
    /// </summary>
    private global::PB.TaskType type_ = global::PB.TaskType.Task;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.TaskType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    /// <summary>
    /// Starts as an empty string, and the setter rejects null through CheckNotNull. This keeps Name
    /// non-null, so the Name.Length checks in WriteTo, CalculateSize and GetHashCode cannot throw.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "totalCount" field.</summary>
    public const int TotalCountFieldNumber = 4;
    /// <summary>
    /// Written only when non-zero, like TaskId.
    /// </summary>
    private int totalCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TotalCount {
      get { return totalCount_; }
      set {
        totalCount_ = value;
      }
    }

    /// <summary>Field number for the "jumpTo" field.</summary>
    public const int JumpToFieldNumber = 5;
    /// <summary>
    /// Hide is the skipped default for field 5, following the same rule as Type.
    /// </summary>
    private global::PB.JumpTo jumpTo_ = global::PB.JumpTo.Hide;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.JumpTo JumpTo {
      get { return jumpTo_; }
      set {
        jumpTo_ = value;
      }
    }

    /// <summary>Field number for the "awardList" field.</summary>
    public const int AwardListFieldNumber = 6;
    /// <summary>
    /// 50 is the full tag: field 6 shifted left three bits, ORed with wire type 2 for
    /// length-delimited data (6 &lt;&lt; 3 | 2 = 50). MergeFrom uses the same number as the case
    /// label that collects list entries.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_awardList_codec
        = pb::FieldCodec.ForMessage(50, global::PB.ItemInstance.Parser);
    /// <summary>
    /// Readonly and exposed only through a getter. Callers can add or remove items but can never
    /// replace the list or set it to null, so the code below uses it without null checks.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemInstance> awardList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> AwardList {
      get { return awardList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TaskTemplate);
    }

    /// <summary>
    /// Compares every declared field, the award list element by element, and the unknown-field set.
    /// Two messages that differ only in fields this code does not recognise still compare unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TaskTemplate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TaskId != other.TaskId) return false;
      if (Type != other.Type) return false;
      // C# string != compares characters ordinally, not references, so equal names from different
      // reads match.
      if (Name != other.Name) return false;
      if (TotalCount != other.TotalCount) return false;
      if (JumpTo != other.JumpTo) return false;
      if(!awardList_.Equals(other.awardList_)) return false;
      // Resolves to the static object.Equals. Two null sets compare equal, and a null set never
      // equals a non-null one.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each field only when it differs from its default, mirroring the
      // defaults WriteTo skips. Messages that Equals treats as equal therefore produce the same
      // hash.
      int hash = 1;
      if (TaskId != 0) hash ^= TaskId.GetHashCode();
      if (Type != global::PB.TaskType.Task) hash ^= Type.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (TotalCount != 0) hash ^= TotalCount.GetHashCode();
      if (JumpTo != global::PB.JumpTo.Hide) hash ^= JumpTo.GetHashCode();
      // The list hash is always included, because an empty list still hashes consistently and adds
      // no special case.
      hash ^= awardList_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON diagnostic form, which is meant for logs and debugging rather than for
      // parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in ascending field-number order, each as a one-byte tag followed by its value.
    /// Default-valued scalars are skipped, so a fresh TaskTemplate with an empty list and no
    /// unknown fields writes zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (TaskId != 0) {
        // 8 is 1 << 3 with wire type 0 (varint) for field 1.
        output.WriteRawTag(8);
        output.WriteInt32(TaskId);
      }
      if (Type != global::PB.TaskType.Task) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
      if (Name.Length != 0) {
        // 26 is 3 << 3 | 2. The string goes out as a length prefix followed by its UTF-8 bytes.
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (TotalCount != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TotalCount);
      }
      if (JumpTo != global::PB.JumpTo.Hide) {
        output.WriteRawTag(40);
        output.WriteEnum((int) JumpTo);
      }
      // Each award goes out as its own tag-50 record with a length prefix. An empty list writes
      // nothing.
      awardList_.WriteTo(output, _repeated_awardList_codec);
      if (_unknownFields != null) {
        // Unknown fields are appended after all known ones, so their original position relative to
        // known fields is not kept.
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Must count exactly the bytes WriteTo emits, because a parent message uses this value as the
    /// length prefix when nesting. The 1 added per field is the tag byte, which fits in one byte
    /// while field numbers stay below 16. For example, TaskId 300 needs a two-byte varint, so it
    /// adds 1 + 2 = 3; a negative TaskId adds 1 + 10 because negative int32 values are
    /// sign-extended to ten bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (TaskId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskId);
      }
      if (Type != global::PB.TaskType.Task) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (TotalCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TotalCount);
      }
      if (JumpTo != global::PB.JumpTo.Hide) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) JumpTo);
      }
      // The list's size includes each entry's tag, length prefix and body.
      size += awardList_.CalculateSize(_repeated_awardList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TaskTemplate other) {
      // A null source is ignored rather than raising an error.
      if (other == null) {
        return;
      }
      if (other.TaskId != 0) {
        TaskId = other.TaskId;
      }
      if (other.Type != global::PB.TaskType.Task) {
        Type = other.Type;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.TotalCount != 0) {
        TotalCount = other.TotalCount;
      }
      if (other.JumpTo != global::PB.JumpTo.Hide) {
        JumpTo = other.JumpTo;
      }
      // Appends rather than replaces, so the merged list keeps both sides' entries, duplicates
      // included.
      awardList_.Add(other.awardList_);
      // Combines both unknown-field sets. If neither side has any, the result stays null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are its wire type. Wire type 4 closes an enclosing group, so
      // returning here hands control back to whoever is reading that group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          // Any tag without a case goes into _unknownFields instead of being dropped. This
          // includes a known field number that arrives with a different wire type, because its
          // full tag then differs.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            TaskId = input.ReadInt32();
            break;
          }
          case 16: {
            // The enum cast accepts any integer. A number that matches no declared TaskType member
            // is kept as a raw value rather than rejected.
            Type = (global::PB.TaskType) input.ReadEnum();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 32: {
            TotalCount = input.ReadInt32();
            break;
          }
          case 40: {
            JumpTo = (global::PB.JumpTo) input.ReadEnum();
            break;
          }
          case 50: {
            // Reads one length-delimited ItemInstance for this tag-50 record and appends it to the
            // list.
            awardList_.AddEntriesFrom(input, _repeated_awardList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class TaskInstance : pb::IMessage<TaskInstance> {
    /// <summary>
    /// Shared parser whose factory makes an empty TaskInstance for MergeFrom to fill.
    /// </summary>
    private static readonly pb::MessageParser<TaskInstance> _parser = new pb::MessageParser<TaskInstance>(() => new TaskInstance());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<TaskInstance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches TaskInstance's position in the descriptor's message list.
      get { return global::PB.TaskReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskInstance() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskInstance(TaskInstance other) : this() {
      // The nested template is copied through its own Clone, so the copy does not share the
      // template or its award list. A null template stays null.
      template_ = other.template_ != null ? other.template_.Clone() : null;
      currCount_ = other.currCount_;
      status_ = other.status_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public TaskInstance Clone() {
      return new TaskInstance(this);
    }

    /// <summary>Field number for the "template" field.</summary>
    public const int TemplateFieldNumber = 1;
    /// <summary>
    /// Null means the template is absent. Unlike the scalar fields, this field has a real not-set
    /// state, which WriteTo, CalculateSize, GetHashCode and both MergeFrom overloads check before
    /// use.
    /// </summary>
    private global::PB.TaskTemplate template_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.TaskTemplate Template {
      get { return template_; }
      set {
        template_ = value;
      }
    }

    /// <summary>Field number for the "currCount" field.</summary>
    public const int CurrCountFieldNumber = 2;
    /// <summary>
    /// Written only when non-zero.
    /// </summary>
    private int currCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrCount {
      get { return currCount_; }
      set {
        currCount_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 3;
    /// <summary>
    /// NotGet is the default that is never written. An instance read with no status field reports
    /// NotGet.
    /// </summary>
    private global::PB.TaskAwardGetStatus status_ = global::PB.TaskAwardGetStatus.NotGet;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.TaskAwardGetStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as TaskInstance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(TaskInstance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side and otherwise calls TaskTemplate.Equals. Two
      // instances without templates compare equal on this field.
      if (!object.Equals(Template, other.Template)) return false;
      if (CurrCount != other.CurrCount) return false;
      if (Status != other.Status) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Checks the field rather than the property before hashing, so an absent template adds
      // nothing instead of throwing.
      if (template_ != null) hash ^= Template.GetHashCode();
      if (CurrCount != 0) hash ^= CurrCount.GetHashCode();
      if (Status != global::PB.TaskAwardGetStatus.NotGet) hash ^= Status.GetHashCode();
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
      if (template_ != null) {
        // 10 is 1 << 3 | 2. WriteMessage writes the template's size and then its bytes, which only
        // works if TaskTemplate's CalculateSize matches its WriteTo.
        output.WriteRawTag(10);
        output.WriteMessage(Template);
      }
      if (CurrCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CurrCount);
      }
      if (Status != global::PB.TaskAwardGetStatus.NotGet) {
        // 24 is 3 << 3 with wire type 0, for the status enum.
        output.WriteRawTag(24);
        output.WriteEnum((int) Status);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (template_ != null) {
        // Counts the nested body plus its length prefix. For example, a 5-byte template adds 1 tag
        // byte + 1 length byte + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Template);
      }
      if (CurrCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrCount);
      }
      if (Status != global::PB.TaskAwardGetStatus.NotGet) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(TaskInstance other) {
      if (other == null) {
        return;
      }
      if (other.template_ != null) {
        // A missing template is created empty and then merged into, which yields a field-wise copy
        // of other's template. An existing template is merged in place, so its non-default fields
        // survive unless other overrides them.
        if (template_ == null) {
          Template = new global::PB.TaskTemplate();
        }
        Template.MergeFrom(other.Template);
      }
      if (other.CurrCount != 0) {
        CurrCount = other.CurrCount;
      }
      if (other.Status != global::PB.TaskAwardGetStatus.NotGet) {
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
          case 10: {
            // A repeated tag 10 merges into the existing template instead of replacing it. A
            // template spread over two records therefore combines into one.
            if (template_ == null) {
              Template = new global::PB.TaskTemplate();
            }
            input.ReadMessage(Template);
            break;
          }
          case 16: {
            CurrCount = input.ReadInt32();
            break;
          }
          case 24: {
            // Like the TaskType cast, an out-of-range number is kept rather than rejected.
            Status = (global::PB.TaskAwardGetStatus) input.ReadEnum();
            break;
          }
        }
      }
    }


  }

  public sealed partial class GetTaskList : pb::IMessage<GetTaskList> {
    /// <summary>
    /// Shared parser for this field-less request.
    /// </summary>
    private static readonly pb::MessageParser<GetTaskList> _parser = new pb::MessageParser<GetTaskList>(() => new GetTaskList());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetTaskList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 matches GetTaskList's position in the descriptor's message list.
      get { return global::PB.TaskReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTaskList() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTaskList(GetTaskList other) : this() {
      // With no declared fields, only the unknown-field set is copied.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTaskList Clone() {
      return new GetTaskList(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetTaskList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetTaskList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no fields, two instances are equal exactly when their unknown-field sets are equal.
      // Two instances with none are equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Every instance without unknown fields hashes to 1.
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
      // An instance writes zero bytes unless it was filled from input that carried fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // 0 for an instance without unknown fields, which matches the empty output of WriteTo.
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetTaskList other) {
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
      // Only the default case exists, so every field read from input goes to _unknownFields.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class GetTaskListRet : pb::IMessage<GetTaskListRet> {
    /// <summary>
    /// Shared parser that creates an empty GetTaskListRet for MergeFrom to fill.
    /// </summary>
    private static readonly pb::MessageParser<GetTaskListRet> _parser = new pb::MessageParser<GetTaskListRet>(() => new GetTaskListRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetTaskListRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 matches GetTaskListRet's position in the descriptor's message list.
      get { return global::PB.TaskReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTaskListRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTaskListRet(GetTaskListRet other) : this() {
      // Both lists are cloned so the copy can be edited without touching the source.
      dailyTaskList_ = other.dailyTaskList_.Clone();
      activityList_ = other.activityList_.Clone();
      dailyActivityCount_ = other.dailyActivityCount_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTaskListRet Clone() {
      return new GetTaskListRet(this);
    }

    /// <summary>Field number for the "dailyTaskList" field.</summary>
    public const int DailyTaskListFieldNumber = 1;
    /// <summary>
    /// 10 is field 1 with wire type 2. Each TaskInstance in the list is its own length-delimited
    /// record.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.TaskInstance> _repeated_dailyTaskList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.TaskInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.TaskInstance> dailyTaskList_ = new pbc::RepeatedField<global::PB.TaskInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.TaskInstance> DailyTaskList {
      get { return dailyTaskList_; }
    }

    /// <summary>Field number for the "activityList" field.</summary>
    public const int ActivityListFieldNumber = 2;
    /// <summary>
    /// 18 is 2 &lt;&lt; 3 | 2. Activity entries use field 2 so readers can tell them apart from
    /// daily entries.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.TaskInstance> _repeated_activityList_codec
        = pb::FieldCodec.ForMessage(18, global::PB.TaskInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.TaskInstance> activityList_ = new pbc::RepeatedField<global::PB.TaskInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.TaskInstance> ActivityList {
      get { return activityList_; }
    }

    /// <summary>Field number for the "dailyActivityCount" field.</summary>
    public const int DailyActivityCountFieldNumber = 3;
    /// <summary>
    /// A count of 0 is not written and reads back as 0.
    /// </summary>
    private int dailyActivityCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DailyActivityCount {
      get { return dailyActivityCount_; }
      set {
        dailyActivityCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetTaskListRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetTaskListRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality is element by element in order, so the same tasks in a different order
      // compare unequal.
      if(!dailyTaskList_.Equals(other.dailyTaskList_)) return false;
      if(!activityList_.Equals(other.activityList_)) return false;
      if (DailyActivityCount != other.DailyActivityCount) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Both list hashes are always XORed in. Swapping the contents of the two lists between
      // messages leaves the hash unchanged, although Equals would then differ.
      hash ^= dailyTaskList_.GetHashCode();
      hash ^= activityList_.GetHashCode();
      if (DailyActivityCount != 0) hash ^= DailyActivityCount.GetHashCode();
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
      // Writes daily tasks first, then activity tasks, then the count. MergeFrom dispatches on
      // each tag, so it accepts these fields in any order.
      dailyTaskList_.WriteTo(output, _repeated_dailyTaskList_codec);
      activityList_.WriteTo(output, _repeated_activityList_codec);
      if (DailyActivityCount != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(DailyActivityCount);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each list's size includes every entry's tag and length prefix.
      size += dailyTaskList_.CalculateSize(_repeated_dailyTaskList_codec);
      size += activityList_.CalculateSize(_repeated_activityList_codec);
      if (DailyActivityCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DailyActivityCount);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetTaskListRet other) {
      if (other == null) {
        return;
      }
      // Both lists are appended rather than replaced, so repeated merges accumulate entries.
      dailyTaskList_.Add(other.dailyTaskList_);
      activityList_.Add(other.activityList_);
      // A zero count in other leaves this count unchanged.
      if (other.DailyActivityCount != 0) {
        DailyActivityCount = other.DailyActivityCount;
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
          case 10: {
            // Appends one TaskInstance per tag-10 record.
            dailyTaskList_.AddEntriesFrom(input, _repeated_dailyTaskList_codec);
            break;
          }
          case 18: {
            // Appends one TaskInstance per tag-18 record.
            activityList_.AddEntriesFrom(input, _repeated_activityList_codec);
            break;
          }
          case 24: {
            // If tag 24 appears more than once, the last value read wins.
            DailyActivityCount = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class GetTaskAward : pb::IMessage<GetTaskAward> {
    /// <summary>
    /// Shared parser that creates an empty GetTaskAward for MergeFrom to fill.
    /// </summary>
    private static readonly pb::MessageParser<GetTaskAward> _parser = new pb::MessageParser<GetTaskAward>(() => new GetTaskAward());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetTaskAward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 matches GetTaskAward's position in the descriptor's message list.
      get { return global::PB.TaskReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTaskAward() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTaskAward(GetTaskAward other) : this() {
      // The single int field and the unknown-field set are all that need copying.
      taskId_ = other.taskId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTaskAward Clone() {
      return new GetTaskAward(this);
    }

    /// <summary>Field number for the "taskId" field.</summary>
    public const int TaskIdFieldNumber = 1;
    /// <summary>
    /// 0 is not written, so a request with TaskId 0 serialises to an empty message and reads back
    /// as 0.
    /// </summary>
    private int taskId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TaskId {
      get { return taskId_; }
      set {
        taskId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetTaskAward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetTaskAward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Besides the id, unknown fields also take part in equality.
      if (TaskId != other.TaskId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A zero id adds nothing to the hash, leaving it at 1 when there are no unknown fields.
      if (TaskId != 0) hash ^= TaskId.GetHashCode();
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
      if (TaskId != 0) {
        // 8 is 1 << 3 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(TaskId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // For example, TaskId 5 gives 1 tag byte + 1 varint byte = 2 bytes in total.
      if (TaskId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetTaskAward other) {
      if (other == null) {
        return;
      }
      // A zero id in other does not clear this id.
      if (other.TaskId != 0) {
        TaskId = other.TaskId;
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
          // If tag 8 appears more than once, the last value read wins.
          case 8: {
            TaskId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class GetTaskAwardRet : pb::IMessage<GetTaskAwardRet> {
    /// <summary>
    /// Shared parser that creates an empty GetTaskAwardRet for MergeFrom to fill.
    /// </summary>
    private static readonly pb::MessageParser<GetTaskAwardRet> _parser = new pb::MessageParser<GetTaskAwardRet>(() => new GetTaskAwardRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetTaskAwardRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 matches GetTaskAwardRet's position, the last entry, in the descriptor's message
      // list.
      get { return global::PB.TaskReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTaskAwardRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTaskAwardRet(GetTaskAwardRet other) : this() {
      // Both item lists are cloned so the copy and the source can be edited separately.
      awardList_ = other.awardList_.Clone();
      coinList_ = other.coinList_.Clone();
      // The nested list reply is cloned through its own Clone, which also clones its two
      // TaskInstance lists. A null reply stays null.
      taskList_ = other.taskList_ != null ? other.taskList_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetTaskAwardRet Clone() {
      return new GetTaskAwardRet(this);
    }

    /// <summary>Field number for the "awardList" field.</summary>
    public const int AwardListFieldNumber = 1;
    /// <summary>
    /// 10 is field 1 with wire type 2. This tag is only for this message; TaskTemplate's award list
    /// uses 50 because it is field 6 there.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_awardList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.ItemInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.ItemInstance> awardList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> AwardList {
      get { return awardList_; }
    }

    /// <summary>Field number for the "coinList" field.</summary>
    public const int CoinListFieldNumber = 2;
    /// <summary>
    /// 18 is 2 &lt;&lt; 3 | 2. Coin items use field 2 and share the ItemInstance parser with the
    /// award items.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_coinList_codec
        = pb::FieldCodec.ForMessage(18, global::PB.ItemInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.ItemInstance> coinList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> CoinList {
      get { return coinList_; }
    }

    /// <summary>Field number for the "taskList" field.</summary>
    public const int TaskListFieldNumber = 3;
    /// <summary>
    /// Null means the nested list reply is absent, and every method below checks for that before
    /// use.
    /// </summary>
    private global::PB.GetTaskListRet taskList_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.GetTaskListRet TaskList {
      get { return taskList_; }
      set {
        taskList_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetTaskAwardRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetTaskAwardRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!awardList_.Equals(other.awardList_)) return false;
      if(!coinList_.Equals(other.coinList_)) return false;
      // object.Equals handles null on either side before calling GetTaskListRet.Equals.
      if (!object.Equals(TaskList, other.TaskList)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= awardList_.GetHashCode();
      hash ^= coinList_.GetHashCode();
      // An absent nested reply adds nothing to the hash.
      if (taskList_ != null) hash ^= TaskList.GetHashCode();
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
      // Writes award items, then coin items, then the nested reply, each under its own tag, so
      // readers can separate the lists by tag.
      awardList_.WriteTo(output, _repeated_awardList_codec);
      coinList_.WriteTo(output, _repeated_coinList_codec);
      if (taskList_ != null) {
        // 26 is 3 << 3 | 2. WriteMessage writes the nested reply's size and then its bytes.
        output.WriteRawTag(26);
        output.WriteMessage(TaskList);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += awardList_.CalculateSize(_repeated_awardList_codec);
      size += coinList_.CalculateSize(_repeated_coinList_codec);
      if (taskList_ != null) {
        // Adds the tag byte plus the nested reply's size and length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TaskList);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetTaskAwardRet other) {
      if (other == null) {
        return;
      }
      // Both item lists are appended, so merging two replies combines their awards and coins.
      awardList_.Add(other.awardList_);
      coinList_.Add(other.coinList_);
      if (other.taskList_ != null) {
        // A missing nested reply is created empty before merging. An existing one has its
        // TaskInstance lists appended to and its count overwritten when other's count is non-zero.
        if (taskList_ == null) {
          TaskList = new global::PB.GetTaskListRet();
        }
        TaskList.MergeFrom(other.TaskList);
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
          case 10: {
            awardList_.AddEntriesFrom(input, _repeated_awardList_codec);
            break;
          }
          case 18: {
            coinList_.AddEntriesFrom(input, _repeated_coinList_codec);
            break;
          }
          case 26: {
            // A repeated tag 26 merges into the existing nested reply, so its lists grow rather
            // than being replaced.
            if (taskList_ == null) {
              TaskList = new global::PB.GetTaskListRet();
            }
            input.ReadMessage(TaskList);
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
