/*
 * Defines the messages GMCommand, holding one string Command, and GMCommandRet, holding a string
 * Result and a repeated list of ItemInstance, plus GMReflection, which builds the descriptor they
 * share. GMReflection's static constructor decodes the embedded descriptor bytes and registers
 * both types against the Item descriptor, and each message's Descriptor picks its entry by
 * position. WriteTo writes a message in the byte count that CalculateSize reports, and
 * MergeFrom(CodedInputStream), which the static Parser drives, reads one back. Fields with
 * unrecognized tags survive a read-and-write round trip through _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>Holder for reflection information generated from protocol/GM.proto</summary>
  public static partial class GMReflection {

    #region Descriptor
    /// <summary>File descriptor for protocol/GM.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // First access runs the static constructor, so callers get the built descriptor rather than
      // an unset field.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before any static member of this class is first used.
    /// </summary>
    static GMReflection() {
      // The Base64 text decodes to the serialized descriptor; the field numbers used by the
      // message classes below have to agree with it.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFwcm90b2NvbC9HTS5wcm90bxILUHJvdG9idWYuR00aE3Byb3RvY29sL0l0",
            "ZW0ucHJvdG8iHAoJR01Db21tYW5kEg8KB2NvbW1hbmQYASABKAkiUQoMR01D",
            "b21tYW5kUmV0Eg4KBnJlc3VsdBgBIAEoCRIxCgxjb2luSXRlbUxpc3QYAiAD",
            "KAsyGy5Qcm90b2J1Zi5JdGVtLkl0ZW1JbnN0YW5jZUIFqgICUEJiBnByb3Rv",
            "Mw=="));
      // The Item descriptor is passed as a dependency because CoinItemList holds ItemInstance.
      // Type info is matched by position, GMCommand first and GMCommandRet second, which the
      // MessageTypes[0] and [1] lookups below depend on; the name arrays give property names for
      // each field in field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PB.ItemReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GMCommand), global::PB.GMCommand.Parser, new[]{ "Command" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GMCommandRet), global::PB.GMCommandRet.Parser, new[]{ "Result", "CoinItemList" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class GMCommand : pb::IMessage<GMCommand> {
    /// <summary>
    /// Parser creates a fresh GMCommand for each parse and fills it through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<GMCommand> _parser = new pb::MessageParser<GMCommand>(() => new GMCommand());
    /// <summary>
    /// Null means no unknown fields have been seen; the hash, size and write paths test for null
    /// before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GMCommand> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 0 in GMReflection's registration array.
      get { return global::PB.GMReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GMCommand() {
      // Optional partial hook, compiled away when no implementation exists.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GMCommand(GMCommand other) : this() {
      // Shares the immutable string, so no deeper copy is needed.
      command_ = other.command_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GMCommand Clone() {
      return new GMCommand(this);
    }

    /// <summary>Field number for the "command" field.</summary>
    public const int CommandFieldNumber = 1;
    /// <summary>
    /// Empty by default and kept non-null by the setter, so the Length checks below need no null
    /// test.
    /// </summary>
    private string command_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Command {
      get { return command_; }
      set {
        // A null assignment throws ArgumentNullException instead of storing null.
        command_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GMCommand);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GMCommand other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ordinal comparison of the Command text comes first; unknown fields then decide equality.
      if (Command != other.Command) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty Command adds nothing to the hash, matching how an empty value is left off the
      // wire.
      if (Command.Length != 0) hash ^= Command.GetHashCode();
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
      // An empty Command is omitted entirely; a reader then sees the default empty string.
      if (Command.Length != 0) {
        // 10 = (1 << 3) | 2: field 1, length-delimited.
        output.WriteRawTag(10);
        output.WriteString(Command);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Command.Length != 0) {
        // Tag byte plus length varint plus UTF-8 bytes: a 200-byte command costs 1 + 2 + 200 =
        // 203, because 200 is above 127 and needs two varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Command);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GMCommand other) {
      if (other == null) {
        return;
      }
      // An empty Command in other counts as unset and does not clear this one.
      if (other.Command.Length != 0) {
        Command = other.Command;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // The end-group wire type (tag & 7 == 4) stops reading so that a surrounding group reader
      // can handle the tag.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags are read past and stored, not discarded.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A repeated field 1 overwrites the earlier value, so the last occurrence is kept.
            Command = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class GMCommandRet : pb::IMessage<GMCommandRet> {
    private static readonly pb::MessageParser<GMCommandRet> _parser = new pb::MessageParser<GMCommandRet>(() => new GMCommandRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GMCommandRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 1 in the registration array.
      get { return global::PB.GMReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GMCommandRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GMCommandRet(GMCommandRet other) : this() {
      result_ = other.result_;
      // The list is cloned so that the copy owns separate storage; Result is shared as an
      // immutable string.
      coinItemList_ = other.coinItemList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GMCommandRet Clone() {
      return new GMCommandRet(this);
    }

    /// <summary>Field number for the "result" field.</summary>
    public const int ResultFieldNumber = 1;
    /// <summary>
    /// Defaults to empty and is held non-null by its setter, as with Command.
    /// </summary>
    private string result_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Result {
      get { return result_; }
      set {
        result_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "coinItemList" field.</summary>
    public const int CoinItemListFieldNumber = 2;
    /// <summary>
    /// Tag 18 = (2 &lt;&lt; 3) | 2 marks field 2 as length-delimited; the codec writes and reads
    /// one ItemInstance per tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_coinItemList_codec
        = pb::FieldCodec.ForMessage(18, global::PB.ItemInstance.Parser);
    /// <summary>
    /// Only a getter is exposed, so the list is filled in place by callers and by MergeFrom.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemInstance> coinItemList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> CoinItemList {
      get { return coinItemList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GMCommandRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GMCommandRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Result is compared first, then the coin list element by element in order.
      if (Result != other.Result) return false;
      if(!coinItemList_.Equals(other.coinItemList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Result is hashed only when non-empty, while the list is hashed unconditionally.
      if (Result.Length != 0) hash ^= Result.GetHashCode();
      hash ^= coinItemList_.GetHashCode();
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
      // Result goes first as field 1, and only when non-empty; coin entries follow as field 2
      // records, one per element.
      if (Result.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Result);
      }
      coinItemList_.WriteTo(output, _repeated_coinItemList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Result.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Result);
      }
      // Adds the tag, length and body size of each coin entry; an empty list adds 0.
      size += coinItemList_.CalculateSize(_repeated_coinItemList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GMCommandRet other) {
      if (other == null) {
        return;
      }
      // A non-empty Result in other replaces this one, and an empty one leaves it as is.
      if (other.Result.Length != 0) {
        Result = other.Result;
      }
      // Coin entries are appended after the existing ones: merging 1 entry into 4 gives 5.
      coinItemList_.Add(other.coinItemList_);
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
            // Later Result records overwrite earlier ones.
            Result = input.ReadString();
            break;
          }
          case 18: {
            // Each tag-18 record appends one entry, so the entries keep their wire order.
            coinItemList_.AddEntriesFrom(input, _repeated_coinItemList_codec);
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
