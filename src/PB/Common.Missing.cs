/*
 * Defines the protocol-buffer message classes of namespace PB: a response envelope with sequence
 * number, error code, text and raw payload; two method-plus-bytes wrappers; and reward,
 * collection, item, save-progress and navigation records. Every class follows one lifecycle: its
 * static parser creates an empty instance, MergeFrom(CodedInputStream) fills it tag by tag,
 * WriteTo emits only fields that differ from their defaults, and CalculateSize must predict
 * exactly the bytes WriteTo produces. CommonReward, CommonPropStruct, BookSaveInfo,
 * ChapterIntimate and AwardPackageStruct embed other classes here, either as single children or as
 * repeated lists. They hand encoding, sizing, merging and cloning to those child classes, so
 * changing one message's layout changes the bytes of every message that contains it. Fields read
 * under tags a class does not know are kept in its _unknownFields and written back out, so they
 * survive a parse-and-write round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  #region Messages
  public sealed partial class Response : pb::IMessage<Response> {
    /// <summary>
    /// Shared parser whose factory builds a fresh Response for every parse; ParseFrom starts from
    /// that empty instance and then runs MergeFrom(CodedInputStream), so no state from an earlier
    /// message leaks into a new one.
    /// </summary>
    private static readonly pb::MessageParser<Response> _parser = new pb::MessageParser<Response>(() => new Response());
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not recognise. It stays null
    /// until the first such field arrives, which is why every method below tests it for null before
    /// use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Response> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by position in CommonReflection's message list, so index 1 must
      // stay aligned with the order of messages in the schema; a mismatch would make JSON output
      // and reflection describe another type's fields.
      get { return global::PB.CommonReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Response() {
      // OnConstruction is a partial hook: if no other part of this partial class implements it,
      // the call is removed at compile time. The copy constructor chains here first, so any
      // implementation runs for copies as well as for new instances.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Response(Response other) : this() {
      // Direct assignment is a full copy for these fields because int is a value type and both
      // string and ByteString are immutable. Only the unknown-field set, which later merges can
      // change, gets its own Clone.
      sequence_ = other.sequence_;
      errorCode_ = other.errorCode_;
      message_ = other.message_;
      payload_ = other.payload_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Response Clone() {
      return new Response(this);
    }

    /// <summary>Field number for the "sequence" field.</summary>
    public const int SequenceFieldNumber = 1;
    /// <summary>
    /// Field 1, sent as a varint under tag 8 = (1 &lt;&lt; 3) | 0. Zero is the default and is never
    /// written, so a receiver cannot tell an explicit zero from an absent field.
    /// </summary>
    private int sequence_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Sequence {
      get { return sequence_; }
      set {
        sequence_ = value;
      }
    }

    /// <summary>Field number for the "errorCode" field.</summary>
    public const int ErrorCodeFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 16 = (2 &lt;&lt; 3) | 0. The same default rule applies: an ErrorCode of zero
    /// produces no bytes at all.
    /// </summary>
    private int errorCode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ErrorCode {
      get { return errorCode_; }
      set {
        errorCode_ = value;
      }
    }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 3;
    /// <summary>
    /// Starts as the empty string and the setter rejects null through CheckNotNull, which throws
    /// ArgumentNullException; that keeps Message non-null, so the other methods can read
    /// Message.Length without a null check.
    /// </summary>
    private string message_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Message {
      get { return message_; }
      set {
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "payload" field.</summary>
    public const int PayloadFieldNumber = 4;
    /// <summary>
    /// Raw bytes for field 4 under tag 34 = (4 &lt;&lt; 3) | 2, the length-delimited wire type. It
    /// starts as ByteString.Empty and refuses null for the same reason as Message.
    /// </summary>
    private pb::ByteString payload_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Payload {
      get { return payload_; }
      set {
        payload_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The 'as' cast turns null or any object that is not a Response into null, which the typed
      // overload below reports as unequal.
      return Equals(other as Response);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Response other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same-instance shortcut, so comparing an object with itself never walks its fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Sequence != other.Sequence) return false;
      if (ErrorCode != other.ErrorCode) return false;
      // C# string inequality compares content ordinally, so two messages parsed separately with
      // the same text compare equal even though their string objects differ.
      if (Message != other.Message) return false;
      // ByteString overloads inequality to compare byte contents, so payloads that came from
      // different buffers but hold the same bytes are equal.
      if (Payload != other.Payload) return false;
      // Unknown fields take part in equality: two messages with identical known fields but
      // different unrecognised data are unequal. The static object.Equals used here treats two
      // null sets as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in each non-default field, using int's hash, which is the
      // value itself. For Sequence = 5 with every other field at its default the result is 1 ^ 5 =
      // 4.
      if (Sequence != 0) hash ^= Sequence.GetHashCode();
      if (ErrorCode != 0) hash ^= ErrorCode.GetHashCode();
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      if (Payload.Length != 0) hash ^= Payload.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON through the library's diagnostic formatter, which takes field
      // names from the descriptor; meant for logs and debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Fields are written in ascending field-number order and only when they differ from their
      // defaults. Each one is a single tag byte, equal to (fieldNumber << 3) | wireType, followed
      // by the encoded value.
      if (Sequence != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Sequence);
      }
      if (ErrorCode != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ErrorCode);
      }
      // Tag 26 = (3 << 3) | 2. WriteString writes the UTF-8 byte count as a varint and then the
      // bytes, so the cost depends on the encoded length rather than Message.Length.
      if (Message.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Message);
      }
      if (Payload.Length != 0) {
        output.WriteRawTag(34);
        output.WriteBytes(Payload);
      }
      // Unknown fields are appended after all known ones, so re-serialising a parsed message still
      // carries the data this class could not interpret.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // The result must equal the number of bytes WriteTo emits, because it is used to size output
      // buffers and to write the length prefix when this message is embedded in another. Each
      // present field costs one tag byte plus its encoded value.
      int size = 0;
      if (Sequence != 0) {
        // Example: Sequence = 300 encodes as a two-byte varint, adding 1 + 2 = 3. A negative value
        // is sign-extended to 64 bits and always takes 10 bytes, adding 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Sequence);
      }
      if (ErrorCode != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ErrorCode);
      }
      if (Message.Length != 0) {
        // ComputeStringSize includes the length prefix: a Message of "abc" adds 1 tag byte + 1
        // length byte + 3 data bytes = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (Payload.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Payload);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Response other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so merging a message whose Sequence is zero
      // keeps this one's Sequence; a merge can never reset a field to its default.
      if (other.Sequence != 0) {
        Sequence = other.Sequence;
      }
      if (other.ErrorCode != 0) {
        ErrorCode = other.ErrorCode;
      }
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      if (other.Payload.Length != 0) {
        Payload = other.Payload;
      }
      // The library helper combines both sets and copes with either side being null, returning the
      // set this message should keep.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length-limited
      // region when this message is nested, which ends the loop. A field that appears twice is
      // simply assigned twice, so the last value in the stream wins.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are its wire type, and 4 marks the end of a group. This
      // message opens no group, so the loop stops and control returns to whichever reader is
      // parsing the enclosing group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // The switch matches the whole tag, so anything not listed, including a known field
            // number sent with another wire type, is stored in the unknown-field set instead of
            // being discarded.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Sequence = input.ReadInt32();
            break;
          }
          case 16: {
            ErrorCode = input.ReadInt32();
            break;
          }
          case 26: {
            // Decodes a length-prefixed UTF-8 string; the new value replaces any earlier Message
            // instead of being appended to it.
            Message = input.ReadString();
            break;
          }
          case 34: {
            // Reads a length-prefixed block of raw bytes for field 4, replacing any earlier
            // payload.
            Payload = input.ReadBytes();
            break;
          }
        }
      }
    }


  }

  public sealed partial class Encryption : pb::IMessage<Encryption> {
    /// <summary>
    /// Parser for a two-field wrapper: an integer Method and a byte Payload. Parsing yields the
    /// method number and the bytes exactly as stored; no transformation of the payload takes place
    /// in this class.
    /// </summary>
    private static readonly pb::MessageParser<Encryption> _parser = new pb::MessageParser<Encryption>(() => new Encryption());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Encryption> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in CommonReflection's message list; the position has to match the schema order for
      // reflection and JSON output to describe this type.
      get { return global::PB.CommonReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Encryption() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Encryption(Encryption other) : this() {
      // Both values are immutable or value types, so the copy shares nothing that later changes to
      // either instance could affect.
      method_ = other.method_;
      payload_ = other.payload_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Encryption Clone() {
      return new Encryption(this);
    }

    /// <summary>Field number for the "method" field.</summary>
    public const int MethodFieldNumber = 1;
    /// <summary>
    /// Field 1, varint under tag 8. Zero is the default, so a method value of zero looks the same
    /// as an unset field both on the wire and to MergeFrom.
    /// </summary>
    private int method_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Method {
      get { return method_; }
      set {
        method_ = value;
      }
    }

    /// <summary>Field number for the "payload" field.</summary>
    public const int PayloadFieldNumber = 2;
    /// <summary>
    /// Field 2 under tag 18 = (2 &lt;&lt; 3) | 2. In Response the payload is field 4 with tag 34,
    /// so bytes written by one of these classes do not carry a payload readable by the other.
    /// </summary>
    private pb::ByteString payload_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Payload {
      get { return payload_; }
      set {
        payload_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Encryption);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Encryption other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Method != other.Method) return false;
      // Payload contents are compared byte by byte through ByteString's overloaded operator.
      if (Payload != other.Payload) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Example: Method = 3 with an empty Payload and no unknown fields hashes to 1 ^ 3 = 2.
      if (Method != 0) hash ^= Method.GetHashCode();
      if (Payload.Length != 0) hash ^= Payload.GetHashCode();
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
      // Method is emitted before Payload in field-number order; readers here accept fields in any
      // order, but a fixed order makes equal messages encode to identical bytes.
      if (Method != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Method);
      }
      if (Payload.Length != 0) {
        // WriteBytes prefixes the data with its length as a varint; a 200-byte payload therefore
        // costs 1 tag byte + 2 length bytes + 200 = 203 bytes.
        output.WriteRawTag(18);
        output.WriteBytes(Payload);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Method != 0) {
        // Method = 1 costs one tag byte plus a one-byte varint, 2 in total.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Method);
      }
      if (Payload.Length != 0) {
        // ComputeBytesSize counts the varint length prefix plus the data, matching the output of
        // WriteBytes above.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Payload);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Encryption other) {
      if (other == null) {
        return;
      }
      // An incoming Method of zero leaves the current method untouched.
      if (other.Method != 0) {
        Method = other.Method;
      }
      // An empty incoming Payload keeps the current bytes; a non-empty one replaces them entirely,
      // since bytes fields are never concatenated on merge.
      if (other.Payload.Length != 0) {
        Payload = other.Payload;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Stopping at a group-end tag leaves the stream positioned right after it, which the reader
      // of the enclosing group expects.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags outside the two known fields are kept for re-serialisation instead of being
            // skipped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Any integer the sender wrote is accepted; no range or validity check is applied to
            // Method.
            Method = input.ReadInt32();
            break;
          }
          case 18: {
            Payload = input.ReadBytes();
            break;
          }
        }
      }
    }


  }

  public sealed partial class Compression : pb::IMessage<Compression> {
    /// <summary>
    /// Same layout as Encryption: a method number at field 1 under tag 8 and bytes at field 2 under
    /// tag 18. Because the wire format is identical, bytes written by either class parse as the
    /// other; only the descriptor and the C# type differ.
    /// </summary>
    private static readonly pb::MessageParser<Compression> _parser = new pb::MessageParser<Compression>(() => new Compression());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Compression> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in CommonReflection's message list, tied to the schema's message order.
      get { return global::PB.CommonReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Compression() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Compression(Compression other) : this() {
      // Copies the method and shares the immutable payload bytes; the new instance gets its own
      // clone of the unknown fields, so later merges into either copy do not affect the other.
      method_ = other.method_;
      payload_ = other.payload_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Compression Clone() {
      return new Compression(this);
    }

    /// <summary>Field number for the "method" field.</summary>
    public const int MethodFieldNumber = 1;
    /// <summary>
    /// Field 1, varint under tag 8; the default zero is never written.
    /// </summary>
    private int method_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Method {
      get { return method_; }
      set {
        method_ = value;
      }
    }

    /// <summary>Field number for the "payload" field.</summary>
    public const int PayloadFieldNumber = 2;
    /// <summary>
    /// Field 2, starts empty; assigning null throws instead of clearing, so ByteString.Empty is the
    /// value to assign when clearing the payload.
    /// </summary>
    private pb::ByteString payload_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pb::ByteString Payload {
      get { return payload_; }
      set {
        payload_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Compression);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Compression other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Method != other.Method) return false;
      // Method and payload bytes must both match, and any unknown fields as well.
      if (Payload != other.Payload) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Example: Method = 2 alone gives 1 ^ 2 = 3; a non-empty Payload also mixes in ByteString's
      // hash, which is computed from the bytes.
      if (Method != 0) hash ^= Method.GetHashCode();
      if (Payload.Length != 0) hash ^= Payload.GetHashCode();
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
      // An all-default Compression writes nothing at all, producing a zero-length message.
      if (Method != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Method);
      }
      if (Payload.Length != 0) {
        output.WriteRawTag(18);
        output.WriteBytes(Payload);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Method != 0) {
        // For an all-default instance this returns 0, in step with WriteTo emitting no bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Method);
      }
      if (Payload.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(Payload);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Compression other) {
      if (other == null) {
        return;
      }
      if (other.Method != 0) {
        Method = other.Method;
      }
      // A non-empty source payload replaces the current one rather than being appended.
      if (other.Payload.Length != 0) {
        Payload = other.Payload;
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
            // Method is read as a plain int with no range check; values the rest of the program
            // does not expect still arrive unchanged.
            Method = input.ReadInt32();
            break;
          }
          case 18: {
            Payload = input.ReadBytes();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CharacterCloth : pb::IMessage<CharacterCloth> {
    /// <summary>
    /// Pairs two integer cloth identifiers: the current one at field 1 and the default one at field
    /// 2, both sent as varints.
    /// </summary>
    private static readonly pb::MessageParser<CharacterCloth> _parser = new pb::MessageParser<CharacterCloth>(() => new CharacterCloth());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CharacterCloth> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.CommonReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterCloth() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterCloth(CharacterCloth other) : this() {
      // Only two ints and the unknown fields, so this shallow copy fully separates the two
      // instances.
      currentClothId_ = other.currentClothId_;
      defaultClothId_ = other.defaultClothId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterCloth Clone() {
      return new CharacterCloth(this);
    }

    /// <summary>Field number for the "currentClothId" field.</summary>
    public const int CurrentClothIdFieldNumber = 1;
    /// <summary>
    /// Field 1, sent under tag 8; zero means unset.
    /// </summary>
    private int currentClothId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentClothId {
      get { return currentClothId_; }
      set {
        currentClothId_ = value;
      }
    }

    /// <summary>Field number for the "defaultClothId" field.</summary>
    public const int DefaultClothIdFieldNumber = 2;
    /// <summary>
    /// Field 2, sent under tag 16 = (2 &lt;&lt; 3) | 0.
    /// </summary>
    private int defaultClothId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int DefaultClothId {
      get { return defaultClothId_; }
      set {
        defaultClothId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CharacterCloth);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CharacterCloth other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both ids must match for equality; their order matters, so swapping current and default
      // gives an unequal message.
      if (CurrentClothId != other.CurrentClothId) return false;
      if (DefaultClothId != other.DefaultClothId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Example: CurrentClothId = 4 and DefaultClothId = 4 give 1 ^ 4 ^ 4 = 1, the same hash as an
      // empty message; equal hashes do not imply equal messages, so hash-based collections still
      // call Equals.
      if (CurrentClothId != 0) hash ^= CurrentClothId.GetHashCode();
      if (DefaultClothId != 0) hash ^= DefaultClothId.GetHashCode();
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
      // CurrentClothId = 12 is written as the two bytes 8, 12; a DefaultClothId of zero writes
      // nothing.
      if (CurrentClothId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CurrentClothId);
      }
      if (DefaultClothId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(DefaultClothId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Ids from 1 to 127 cost two bytes each (tag plus a one-byte varint); ids from 128 to 16383
      // cost three.
      if (CurrentClothId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentClothId);
      }
      if (DefaultClothId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(DefaultClothId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CharacterCloth other) {
      if (other == null) {
        return;
      }
      // A zero in the source never overwrites, so clearing a cloth id has to be done by assigning
      // the property directly.
      if (other.CurrentClothId != 0) {
        CurrentClothId = other.CurrentClothId;
      }
      if (other.DefaultClothId != 0) {
        DefaultClothId = other.DefaultClothId;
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
            // A repeated field-1 tag overwrites the earlier id; the last one read is kept.
            CurrentClothId = input.ReadInt32();
            break;
          }
          case 16: {
            DefaultClothId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ItemReward : pb::IMessage<ItemReward> {
    /// <summary>
    /// Integer item id at field 1 and count Num at field 2, both varints under tags 8 and 16.
    /// </summary>
    private static readonly pb::MessageParser<ItemReward> _parser = new pb::MessageParser<ItemReward>(() => new ItemReward());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.CommonReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemReward() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemReward(ItemReward other) : this() {
      itemId_ = other.itemId_;
      num_ = other.num_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemReward Clone() {
      return new ItemReward(this);
    }

    /// <summary>Field number for the "itemId" field.</summary>
    public const int ItemIdFieldNumber = 1;
    /// <summary>
    /// Field 1; the default zero is never sent.
    /// </summary>
    private int itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 2;
    /// <summary>
    /// Field 2; a count of zero is never sent and reads back as zero.
    /// </summary>
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both id and count must match; the same item with a different count is unequal.
      if (ItemId != other.ItemId) return false;
      if (Num != other.Num) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Example: ItemId = 1001 and Num = 3 hash to 1 ^ 1001 ^ 3 = 1003.
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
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
      // WriteInt32 sign-extends negative values, so a negative ItemId or Num is written as a
      // ten-byte varint.
      if (ItemId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ItemId);
      }
      if (Num != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Num);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (Num != 0) {
        // Num = 3 adds 1 + 1 = 2 bytes; Num = -1 adds 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemReward other) {
      if (other == null) {
        return;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      // Merging copies Num only when it is non-zero and overwrites rather than adds, so merging
      // two rewards of the same item does not sum their counts.
      if (other.Num != 0) {
        Num = other.Num;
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
            ItemId = input.ReadInt32();
            break;
          }
          case 16: {
            // Reads field 2; a later occurrence replaces an earlier one.
            Num = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CommonReward : pb::IMessage<CommonReward> {
    /// <summary>
    /// Combines a RewardType selector with two optional child messages: an ItemReward at field 2
    /// and a CollectionReward at field 3. Both children may be set at once; nothing in this class
    /// ties Type to which child is present.
    /// </summary>
    private static readonly pb::MessageParser<CommonReward> _parser = new pb::MessageParser<CommonReward>(() => new CommonReward());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommonReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.CommonReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonReward() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonReward(CommonReward other) : this() {
      type_ = other.type_;
      // Child messages are deep-copied through their own Clone methods, so editing the copy's Item
      // leaves the original unchanged; a null child stays null in the copy.
      item_ = other.item_ != null ? other.item_.Clone() : null;
      collection_ = other.collection_ != null ? other.collection_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonReward Clone() {
      return new CommonReward(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Starts at RewardType.Item, the value this class treats as the default: it is never written,
    /// contributes nothing to the hash and never overwrites on merge.
    /// </summary>
    private global::PB.RewardType type_ = global::PB.RewardType.Item;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.RewardType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "item" field.</summary>
    public const int ItemFieldNumber = 2;
    /// <summary>
    /// Null means absent. Unlike the string and bytes setters, this one accepts null, which removes
    /// the child from the encoded output.
    /// </summary>
    private global::PB.ItemReward item_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemReward Item {
      get { return item_; }
      set {
        item_ = value;
      }
    }

    /// <summary>Field number for the "collection" field.</summary>
    public const int CollectionFieldNumber = 3;
    private global::PB.CollectionReward collection_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CollectionReward Collection {
      get { return collection_; }
      set {
        collection_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommonReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommonReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      // object.Equals handles one or both children being null and otherwise calls the child's own
      // field-by-field Equals.
      if (!object.Equals(Item, other.Item)) return false;
      if (!object.Equals(Collection, other.Collection)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A Type equal to RewardType.Item contributes nothing, the same as a missing field.
      if (Type != global::PB.RewardType.Item) hash ^= Type.GetHashCode();
      if (item_ != null) hash ^= Item.GetHashCode();
      if (collection_ != null) hash ^= Collection.GetHashCode();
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
      if (Type != global::PB.RewardType.Item) {
        output.WriteRawTag(8);
        // Enums are written as the varint of their numeric value through the int cast.
        output.WriteEnum((int) Type);
      }
      if (item_ != null) {
        output.WriteRawTag(18);
        // WriteMessage writes the child's length, taken from its CalculateSize, and then its
        // fields; if the child's size and WriteTo disagreed the prefix would not match the bytes
        // that follow.
        output.WriteMessage(Item);
      }
      if (collection_ != null) {
        // Tag 26 = (3 << 3) | 2. A non-null but empty Collection still writes this tag and a zero
        // length byte, two bytes in total, so empty and absent children encode differently.
        output.WriteRawTag(26);
        output.WriteMessage(Collection);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::PB.RewardType.Item) {
        // ComputeEnumSize sizes the enum's numeric value as a varint.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (item_ != null) {
        // ComputeMessageSize adds the child's length prefix to its own size: an ItemReward with
        // ItemId = 5 and Num = 1 is 4 bytes, so this adds 1 + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Item);
      }
      if (collection_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Collection);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommonReward other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::PB.RewardType.Item) {
        Type = other.Type;
      }
      if (other.item_ != null) {
        // An empty child is created first so the merge is field-wise: values already in this Item
        // that the source leaves at their defaults are kept.
        if (item_ == null) {
          Item = new global::PB.ItemReward();
        }
        // Recursing into ItemReward.MergeFrom applies the same non-default-only rule inside the
        // child.
        Item.MergeFrom(other.Item);
      }
      if (other.collection_ != null) {
        if (collection_ == null) {
          Collection = new global::PB.CollectionReward();
        }
        Collection.MergeFrom(other.Collection);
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
            // Whatever number arrives is cast to RewardType; numbers with no declared member are
            // kept as they are in the enum variable.
            Type = (global::PB.RewardType) input.ReadEnum();
            break;
          }
          case 18: {
            // When field 2 appears more than once, later occurrences are merged into the existing
            // child rather than replacing it, which is the protobuf rule for embedded messages.
            if (item_ == null) {
              Item = new global::PB.ItemReward();
            }
            // ReadMessage reads the length prefix, limits the stream to that many bytes and runs
            // the child's MergeFrom until ReadTag returns 0 at the limit.
            input.ReadMessage(Item);
            break;
          }
          case 26: {
            if (collection_ == null) {
              Collection = new global::PB.CollectionReward();
            }
            // Reads the collection child with the same limit-and-merge steps as Item.
            input.ReadMessage(Collection);
            break;
          }
        }
      }
    }


  }

  public sealed partial class AvgReward : pb::IMessage<AvgReward> {
    /// <summary>
    /// Two strings and a count: thumbnail name at field 1, reward name at field 2 and Num at field
    /// 3. Unlike ItemReward the strings come first, so the tags are 10, 18 and 24.
    /// </summary>
    private static readonly pb::MessageParser<AvgReward> _parser = new pb::MessageParser<AvgReward>(() => new AvgReward());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AvgReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.CommonReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgReward() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgReward(AvgReward other) : this() {
      // All three fields are immutable strings or an int, so direct assignment is a complete copy.
      thumbnailName_ = other.thumbnailName_;
      rewardName_ = other.rewardName_;
      num_ = other.num_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AvgReward Clone() {
      return new AvgReward(this);
    }

    /// <summary>Field number for the "thumbnailName" field.</summary>
    public const int ThumbnailNameFieldNumber = 1;
    /// <summary>
    /// The empty string is the default: an empty thumbnail name is never written and never
    /// overwrites another name on merge.
    /// </summary>
    private string thumbnailName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ThumbnailName {
      get { return thumbnailName_; }
      set {
        thumbnailName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "rewardName" field.</summary>
    public const int RewardNameFieldNumber = 2;
    /// <summary>
    /// Field 2; the setter throws on null, so an empty string is the way to clear it.
    /// </summary>
    private string rewardName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RewardName {
      get { return rewardName_; }
      set {
        rewardName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 3;
    /// <summary>
    /// Field 3, a varint count; zero is never sent.
    /// </summary>
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AvgReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AvgReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ordinal string comparison, so names differing only in letter case are unequal.
      if (ThumbnailName != other.ThumbnailName) return false;
      if (RewardName != other.RewardName) return false;
      if (Num != other.Num) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // String hashes come from string.GetHashCode, which .NET Core randomises per process, so
      // this hash value must not be stored or sent to another process.
      if (ThumbnailName.Length != 0) hash ^= ThumbnailName.GetHashCode();
      if (RewardName.Length != 0) hash ^= RewardName.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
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
      if (ThumbnailName.Length != 0) {
        // Tag 10 = (1 << 3) | 2: field 1, length-delimited.
        output.WriteRawTag(10);
        output.WriteString(ThumbnailName);
      }
      if (RewardName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(RewardName);
      }
      if (Num != 0) {
        // Tag 24 = (3 << 3) | 0: field 3 as a varint.
        output.WriteRawTag(24);
        output.WriteInt32(Num);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ThumbnailName.Length != 0) {
        // A seven-character ASCII name adds 1 + 1 + 7 = 9; non-ASCII characters take several UTF-8
        // bytes each, so the cost can exceed the character count.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ThumbnailName);
      }
      if (RewardName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RewardName);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AvgReward other) {
      if (other == null) {
        return;
      }
      // An empty source name leaves the current name in place.
      if (other.ThumbnailName.Length != 0) {
        ThumbnailName = other.ThumbnailName;
      }
      if (other.RewardName.Length != 0) {
        RewardName = other.RewardName;
      }
      if (other.Num != 0) {
        Num = other.Num;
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
            ThumbnailName = input.ReadString();
            break;
          }
          case 18: {
            // Reads the reward name; a repeated field-2 tag overwrites the earlier one.
            RewardName = input.ReadString();
            break;
          }
          case 24: {
            Num = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CollectionReward : pb::IMessage<CollectionReward> {
    /// <summary>
    /// Identifies a collection entry by a CollectionType enum at field 1 and an integer id at field
    /// 2.
    /// </summary>
    private static readonly pb::MessageParser<CollectionReward> _parser = new pb::MessageParser<CollectionReward>(() => new CollectionReward());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CollectionReward> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.CommonReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectionReward() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectionReward(CollectionReward other) : this() {
      collectionType_ = other.collectionType_;
      collectionId_ = other.collectionId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectionReward Clone() {
      return new CollectionReward(this);
    }

    /// <summary>Field number for the "collectionType" field.</summary>
    public const int CollectionTypeFieldNumber = 1;
    /// <summary>
    /// Defaults to CollectionType.NoUse, which is never sent, so a receiver reads NoUse whenever
    /// the type was omitted.
    /// </summary>
    private global::PB.CollectionType collectionType_ = global::PB.CollectionType.NoUse;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CollectionType CollectionType {
      get { return collectionType_; }
      set {
        collectionType_ = value;
      }
    }

    /// <summary>Field number for the "collectionId" field.</summary>
    public const int CollectionIdFieldNumber = 2;
    /// <summary>
    /// Field 2 under tag 16; zero means unset.
    /// </summary>
    private int collectionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CollectionId {
      get { return collectionId_; }
      set {
        collectionId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CollectionReward);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CollectionReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CollectionType != other.CollectionType) return false;
      if (CollectionId != other.CollectionId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A type of NoUse contributes nothing to the hash, like any default field.
      if (CollectionType != global::PB.CollectionType.NoUse) hash ^= CollectionType.GetHashCode();
      if (CollectionId != 0) hash ^= CollectionId.GetHashCode();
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
      if (CollectionType != global::PB.CollectionType.NoUse) {
        output.WriteRawTag(8);
        // The enum's numeric value goes out as a varint under tag 8.
        output.WriteEnum((int) CollectionType);
      }
      if (CollectionId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CollectionId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CollectionType != global::PB.CollectionType.NoUse) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CollectionType);
      }
      if (CollectionId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CollectionId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CollectionReward other) {
      if (other == null) {
        return;
      }
      // A source whose type is NoUse leaves the current type alone, so a merge cannot set the type
      // back to NoUse.
      if (other.CollectionType != global::PB.CollectionType.NoUse) {
        CollectionType = other.CollectionType;
      }
      if (other.CollectionId != 0) {
        CollectionId = other.CollectionId;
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
            // The number read is cast straight to the enum; values without a declared member are
            // neither rejected nor moved to the unknown-field set.
            CollectionType = (global::PB.CollectionType) input.ReadEnum();
            break;
          }
          case 16: {
            CollectionId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class BookSaveInfo : pb::IMessage<BookSaveInfo> {
    /// <summary>
    /// Save-slot record: three scalars (slot index, chapter number, chapter end state) and two
    /// repeated message lists. The lists behave differently from the scalars: they are never null,
    /// always hashed, merged by appending, and written with one tag per element.
    /// </summary>
    private static readonly pb::MessageParser<BookSaveInfo> _parser = new pb::MessageParser<BookSaveInfo>(() => new BookSaveInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BookSaveInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.CommonReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BookSaveInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BookSaveInfo(BookSaveInfo other) : this() {
      saveIndex_ = other.saveIndex_;
      currentChapter_ = other.currentChapter_;
      currentChapterEnd_ = other.currentChapterEnd_;
      // RepeatedField.Clone deep-clones message elements, so the copy's lists and their entries
      // are independent of the original's.
      intimate_ = other.intimate_.Clone();
      chapterIntimate_ = other.chapterIntimate_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BookSaveInfo Clone() {
      return new BookSaveInfo(this);
    }

    /// <summary>Field number for the "saveIndex" field.</summary>
    public const int SaveIndexFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8; slot index zero is not sent and reads back as zero.
    /// </summary>
    private int saveIndex_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SaveIndex {
      get { return saveIndex_; }
      set {
        saveIndex_ = value;
      }
    }

    /// <summary>Field number for the "currentChapter" field.</summary>
    public const int CurrentChapterFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 16; zero means unset.
    /// </summary>
    private int currentChapter_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CurrentChapter {
      get { return currentChapter_; }
      set {
        currentChapter_ = value;
      }
    }

    /// <summary>Field number for the "currentChapterEnd" field.</summary>
    public const int CurrentChapterEndFieldNumber = 3;
    /// <summary>
    /// StoryOverType.NotOver is the default and is omitted from the output, so a chapter that is
    /// not over adds no bytes.
    /// </summary>
    private global::PB.StoryOverType currentChapterEnd_ = global::PB.StoryOverType.NotOver;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.StoryOverType CurrentChapterEnd {
      get { return currentChapterEnd_; }
      set {
        currentChapterEnd_ = value;
      }
    }

    /// <summary>Field number for the "intimate" field.</summary>
    public const int IntimateFieldNumber = 4;
    /// <summary>
    /// Codec for every element of Intimate: tag 34 = (4 &lt;&lt; 3) | 2 together with
    /// CharacterIntimate's parser. It is static because it holds no per-instance state.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.CharacterIntimate> _repeated_intimate_codec
        = pb::FieldCodec.ForMessage(34, global::PB.CharacterIntimate.Parser);
    /// <summary>
    /// readonly with a getter only: callers can add, remove or clear entries but cannot replace the
    /// list or set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.CharacterIntimate> intimate_ = new pbc::RepeatedField<global::PB.CharacterIntimate>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.CharacterIntimate> Intimate {
      get { return intimate_; }
    }

    /// <summary>Field number for the "chapterIntimate" field.</summary>
    public const int ChapterIntimateFieldNumber = 5;
    /// <summary>
    /// Codec for the chapter list, tag 42 = (5 &lt;&lt; 3) | 2, with ChapterIntimate's parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ChapterIntimate> _repeated_chapterIntimate_codec
        = pb::FieldCodec.ForMessage(42, global::PB.ChapterIntimate.Parser);
    private readonly pbc::RepeatedField<global::PB.ChapterIntimate> chapterIntimate_ = new pbc::RepeatedField<global::PB.ChapterIntimate>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ChapterIntimate> ChapterIntimate {
      get { return chapterIntimate_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BookSaveInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BookSaveInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SaveIndex != other.SaveIndex) return false;
      if (CurrentChapter != other.CurrentChapter) return false;
      if (CurrentChapterEnd != other.CurrentChapterEnd) return false;
      // RepeatedField equality compares counts and then each element in order, so the same entries
      // in a different order are unequal.
      if(!intimate_.Equals(other.intimate_)) return false;
      if(!chapterIntimate_.Equals(other.chapterIntimate_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (SaveIndex != 0) hash ^= SaveIndex.GetHashCode();
      if (CurrentChapter != 0) hash ^= CurrentChapter.GetHashCode();
      if (CurrentChapterEnd != global::PB.StoryOverType.NotOver) hash ^= CurrentChapterEnd.GetHashCode();
      // Lists are mixed into the hash even when empty, because repeated fields have no default
      // check.
      hash ^= intimate_.GetHashCode();
      hash ^= chapterIntimate_.GetHashCode();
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
      if (SaveIndex != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(SaveIndex);
      }
      if (CurrentChapter != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CurrentChapter);
      }
      if (CurrentChapterEnd != global::PB.StoryOverType.NotOver) {
        output.WriteRawTag(24);
        output.WriteEnum((int) CurrentChapterEnd);
      }
      // Writes each element as its own tag 34, length and body; an empty list writes nothing. Both
      // lists follow the scalar fields, keeping field-number order.
      intimate_.WriteTo(output, _repeated_intimate_codec);
      chapterIntimate_.WriteTo(output, _repeated_chapterIntimate_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SaveIndex != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SaveIndex);
      }
      if (CurrentChapter != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CurrentChapter);
      }
      if (CurrentChapterEnd != global::PB.StoryOverType.NotOver) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CurrentChapterEnd);
      }
      // Sums tag, length prefix and body for each element: two CharacterIntimate entries of 10
      // bytes each add (1 + 1 + 10) * 2 = 24.
      size += intimate_.CalculateSize(_repeated_intimate_codec);
      size += chapterIntimate_.CalculateSize(_repeated_chapterIntimate_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BookSaveInfo other) {
      if (other == null) {
        return;
      }
      if (other.SaveIndex != 0) {
        SaveIndex = other.SaveIndex;
      }
      if (other.CurrentChapter != 0) {
        CurrentChapter = other.CurrentChapter;
      }
      if (other.CurrentChapterEnd != global::PB.StoryOverType.NotOver) {
        CurrentChapterEnd = other.CurrentChapterEnd;
      }
      // Appends rather than replaces: merging a source with two intimate entries into a message
      // that already has three leaves five. Callers that want replacement must Clear the list
      // first.
      intimate_.Add(other.intimate_);
      // The chapter list follows the same append rule, so merging a save into itself doubles both
      // lists.
      chapterIntimate_.Add(other.chapterIntimate_);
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
            SaveIndex = input.ReadInt32();
            break;
          }
          case 16: {
            CurrentChapter = input.ReadInt32();
            break;
          }
          case 24: {
            // Enum read for field 3; the raw number is cast to StoryOverType without validation.
            CurrentChapterEnd = (global::PB.StoryOverType) input.ReadEnum();
            break;
          }
          case 34: {
            // AddEntriesFrom parses one element per tag occurrence and appends it, so elements
            // separated by other fields in the stream still land in the same list in arrival
            // order.
            intimate_.AddEntriesFrom(input, _repeated_intimate_codec);
            break;
          }
          case 42: {
            // Each tag-42 occurrence adds one ChapterIntimate, parsed through its own MergeFrom.
            chapterIntimate_.AddEntriesFrom(input, _repeated_chapterIntimate_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ChapterIntimate : pb::IMessage<ChapterIntimate> {
    /// <summary>
    /// Groups CharacterIntimate entries under a chapter id. BookSaveInfo holds a list of these, so
    /// a save carries one character list per chapter besides its own top-level list.
    /// </summary>
    private static readonly pb::MessageParser<ChapterIntimate> _parser = new pb::MessageParser<ChapterIntimate>(() => new ChapterIntimate());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ChapterIntimate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.CommonReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChapterIntimate() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChapterIntimate(ChapterIntimate other) : this() {
      chapterId_ = other.chapterId_;
      // Deep clone of the character list; the copy's entries can be edited without touching the
      // original.
      chapterIntimate_ = other.chapterIntimate_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChapterIntimate Clone() {
      return new ChapterIntimate(this);
    }

    /// <summary>Field number for the "chapterId" field.</summary>
    public const int ChapterIdFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8; chapter id zero is not sent.
    /// </summary>
    private int chapterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChapterId {
      get { return chapterId_; }
      set {
        chapterId_ = value;
      }
    }

    /// <summary>Field number for the "chapterIntimate" field.</summary>
    public const int ChapterIntimate_FieldNumber = 2;
    /// <summary>
    /// The field is named like the class, and C# forbids a member sharing its enclosing type's
    /// name, hence the trailing underscore on the constant and property. Elements use tag 18 = (2
    /// &lt;&lt; 3) | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.CharacterIntimate> _repeated_chapterIntimate_codec
        = pb::FieldCodec.ForMessage(18, global::PB.CharacterIntimate.Parser);
    /// <summary>
    /// Never null and not replaceable; entries are managed through the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.CharacterIntimate> chapterIntimate_ = new pbc::RepeatedField<global::PB.CharacterIntimate>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.CharacterIntimate> ChapterIntimate_ {
      get { return chapterIntimate_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChapterIntimate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChapterIntimate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ChapterId != other.ChapterId) return false;
      // List equality is ordered and element-wise.
      if(!chapterIntimate_.Equals(other.chapterIntimate_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ChapterId != 0) hash ^= ChapterId.GetHashCode();
      // The list hash is always included, even for an empty list.
      hash ^= chapterIntimate_.GetHashCode();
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
      if (ChapterId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ChapterId);
      }
      // One tag 18, length and body per character entry, after the chapter id.
      chapterIntimate_.WriteTo(output, _repeated_chapterIntimate_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ChapterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChapterId);
      }
      // Adds the summed size of every element with its tag and length prefix; an empty list adds
      // 0.
      size += chapterIntimate_.CalculateSize(_repeated_chapterIntimate_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChapterIntimate other) {
      if (other == null) {
        return;
      }
      if (other.ChapterId != 0) {
        ChapterId = other.ChapterId;
      }
      // Appends the source's entries; duplicates are kept, not collapsed.
      chapterIntimate_.Add(other.chapterIntimate_);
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
            ChapterId = input.ReadInt32();
            break;
          }
          case 18: {
            // Appends one CharacterIntimate for each tag-18 occurrence.
            chapterIntimate_.AddEntriesFrom(input, _repeated_chapterIntimate_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class CharacterIntimate : pb::IMessage<CharacterIntimate> {
    /// <summary>
    /// Per-character intimacy record: a name, a maximum and a current value, and two resource
    /// strings. No method here checks that UserIntimate stays within MaxIntimate; any pair of ints
    /// is stored and sent as given.
    /// </summary>
    private static readonly pb::MessageParser<CharacterIntimate> _parser = new pb::MessageParser<CharacterIntimate>(() => new CharacterIntimate());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CharacterIntimate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.CommonReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterIntimate() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterIntimate(CharacterIntimate other) : this() {
      // Five immutable values, so plain assignment gives a complete copy.
      name_ = other.name_;
      maxIntimate_ = other.maxIntimate_;
      userIntimate_ = other.userIntimate_;
      resSeries_ = other.resSeries_;
      icon_ = other.icon_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CharacterIntimate Clone() {
      return new CharacterIntimate(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 10; the empty default is not sent.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "maxIntimate" field.</summary>
    public const int MaxIntimateFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 16, a varint.
    /// </summary>
    private int maxIntimate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int MaxIntimate {
      get { return maxIntimate_; }
      set {
        maxIntimate_ = value;
      }
    }

    /// <summary>Field number for the "userIntimate" field.</summary>
    public const int UserIntimateFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 24; every method here handles it independently of MaxIntimate.
    /// </summary>
    private int userIntimate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int UserIntimate {
      get { return userIntimate_; }
      set {
        userIntimate_ = value;
      }
    }

    /// <summary>Field number for the "resSeries" field.</summary>
    public const int ResSeriesFieldNumber = 4;
    /// <summary>
    /// Field 4, tag 34, length-delimited.
    /// </summary>
    private string resSeries_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResSeries {
      get { return resSeries_; }
      set {
        resSeries_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 5;
    /// <summary>
    /// Field 5, tag 42, length-delimited.
    /// </summary>
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CharacterIntimate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CharacterIntimate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All five fields must match, plus any unknown fields.
      if (Name != other.Name) return false;
      if (MaxIntimate != other.MaxIntimate) return false;
      if (UserIntimate != other.UserIntimate) return false;
      if (ResSeries != other.ResSeries) return false;
      if (Icon != other.Icon) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-empty strings and non-zero ints feed the hash; an all-default entry hashes to 1.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (MaxIntimate != 0) hash ^= MaxIntimate.GetHashCode();
      if (UserIntimate != 0) hash ^= UserIntimate.GetHashCode();
      if (ResSeries.Length != 0) hash ^= ResSeries.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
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
      // Write order Name, MaxIntimate, UserIntimate, ResSeries, Icon follows field numbers 1 to 5,
      // giving tags 10, 16, 24, 34 and 42.
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (MaxIntimate != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MaxIntimate);
      }
      if (UserIntimate != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(UserIntimate);
      }
      if (ResSeries.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ResSeries);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Icon);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Worked size: a four-character ASCII Name costs 1 + 1 + 4 = 6, MaxIntimate = 100 costs 2,
      // UserIntimate = 0 and empty strings are skipped, for 8 in total.
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (MaxIntimate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxIntimate);
      }
      if (UserIntimate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(UserIntimate);
      }
      if (ResSeries.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResSeries);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CharacterIntimate other) {
      if (other == null) {
        return;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.MaxIntimate != 0) {
        MaxIntimate = other.MaxIntimate;
      }
      // A UserIntimate of zero in the source does not reset the target, so merging cannot lower a
      // value to zero.
      if (other.UserIntimate != 0) {
        UserIntimate = other.UserIntimate;
      }
      if (other.ResSeries.Length != 0) {
        ResSeries = other.ResSeries;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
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
            Name = input.ReadString();
            break;
          }
          case 16: {
            // A later field-2 tag overwrites an earlier maximum.
            MaxIntimate = input.ReadInt32();
            break;
          }
          case 24: {
            UserIntimate = input.ReadInt32();
            break;
          }
          case 34: {
            ResSeries = input.ReadString();
            break;
          }
          case 42: {
            Icon = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CollectionItemInfo : pb::IMessage<CollectionItemInfo> {
    /// <summary>
    /// Full display record for one collection item with ten fields: type, id, four text fields,
    /// unlock Status, NewStatus flag, character id and resource series name. It has three enum
    /// fields, each with its own default that is skipped on the wire.
    /// </summary>
    private static readonly pb::MessageParser<CollectionItemInfo> _parser = new pb::MessageParser<CollectionItemInfo>(() => new CollectionItemInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CollectionItemInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.CommonReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectionItemInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectionItemInfo(CollectionItemInfo other) : this() {
      // Ten immutable values and the unknown-field clone make an independent copy.
      type_ = other.type_;
      id_ = other.id_;
      name_ = other.name_;
      thumbnail_ = other.thumbnail_;
      tips_ = other.tips_;
      unlockTips_ = other.unlockTips_;
      status_ = other.status_;
      newStatus_ = other.newStatus_;
      characterId_ = other.characterId_;
      resSeriesName_ = other.resSeriesName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectionItemInfo Clone() {
      return new CollectionItemInfo(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Defaults to CollectionType.NoUse, which is never sent.
    /// </summary>
    private global::PB.CollectionType type_ = global::PB.CollectionType.NoUse;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CollectionType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 16.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 26; empty means unset.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "thumbnail" field.</summary>
    public const int ThumbnailFieldNumber = 4;
    /// <summary>
    /// Field 4, tag 34.
    /// </summary>
    private string thumbnail_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Thumbnail {
      get { return thumbnail_; }
      set {
        thumbnail_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tips" field.</summary>
    public const int TipsFieldNumber = 5;
    /// <summary>
    /// Field 5, tag 42.
    /// </summary>
    private string tips_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Tips {
      get { return tips_; }
      set {
        tips_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "unlockTips" field.</summary>
    public const int UnlockTipsFieldNumber = 6;
    /// <summary>
    /// Field 6, tag 50.
    /// </summary>
    private string unlockTips_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnlockTips {
      get { return unlockTips_; }
      set {
        unlockTips_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 7;
    /// <summary>
    /// The default Status is CollectionStatus.Unlocked, so an item sent as Unlocked cannot be told
    /// apart from one whose status was never set.
    /// </summary>
    private global::PB.CollectionStatus status_ = global::PB.CollectionStatus.Unlocked;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CollectionStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "NewStatus" field.</summary>
    public const int NewStatusFieldNumber = 8;
    /// <summary>
    /// Defaults to NewStatus.NewOff; only other values are sent.
    /// </summary>
    private global::PB.NewStatus newStatus_ = global::PB.NewStatus.NewOff;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.NewStatus NewStatus {
      get { return newStatus_; }
      set {
        newStatus_ = value;
      }
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 9;
    /// <summary>
    /// Field 9, tag 72; zero means no character.
    /// </summary>
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "resSeriesName" field.</summary>
    public const int ResSeriesNameFieldNumber = 10;
    /// <summary>
    /// Field 10; its tag 82 = (10 &lt;&lt; 3) | 2 still fits in one byte, as every tag up to field
    /// 15 does.
    /// </summary>
    private string resSeriesName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResSeriesName {
      get { return resSeriesName_; }
      set {
        resSeriesName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CollectionItemInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CollectionItemInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every field takes part, so two infos for the same Id with different text are unequal.
      if (Type != other.Type) return false;
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Thumbnail != other.Thumbnail) return false;
      if (Tips != other.Tips) return false;
      if (UnlockTips != other.UnlockTips) return false;
      if (Status != other.Status) return false;
      if (NewStatus != other.NewStatus) return false;
      if (CharacterId != other.CharacterId) return false;
      if (ResSeriesName != other.ResSeriesName) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != global::PB.CollectionType.NoUse) hash ^= Type.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Thumbnail.Length != 0) hash ^= Thumbnail.GetHashCode();
      if (Tips.Length != 0) hash ^= Tips.GetHashCode();
      if (UnlockTips.Length != 0) hash ^= UnlockTips.GetHashCode();
      // Each enum is compared against its own default before being hashed: Status against Unlocked
      // and NewStatus against NewOff.
      if (Status != global::PB.CollectionStatus.Unlocked) hash ^= Status.GetHashCode();
      if (NewStatus != global::PB.NewStatus.NewOff) hash ^= NewStatus.GetHashCode();
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      if (ResSeriesName.Length != 0) hash ^= ResSeriesName.GetHashCode();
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
      if (Type != global::PB.CollectionType.NoUse) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Thumbnail.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Thumbnail);
      }
      if (Tips.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Tips);
      }
      if (UnlockTips.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(UnlockTips);
      }
      if (Status != global::PB.CollectionStatus.Unlocked) {
        // Tag 56 = (7 << 3) | 0 for Status.
        output.WriteRawTag(56);
        output.WriteEnum((int) Status);
      }
      if (NewStatus != global::PB.NewStatus.NewOff) {
        // Tag 64 = (8 << 3) | 0 for NewStatus.
        output.WriteRawTag(64);
        output.WriteEnum((int) NewStatus);
      }
      if (CharacterId != 0) {
        // Tag 72 = (9 << 3) | 0 for CharacterId.
        output.WriteRawTag(72);
        output.WriteInt32(CharacterId);
      }
      if (ResSeriesName.Length != 0) {
        output.WriteRawTag(82);
        output.WriteString(ResSeriesName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::PB.CollectionType.NoUse) {
        // Each enum present adds one tag byte plus its varint size.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Thumbnail.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Thumbnail);
      }
      if (Tips.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Tips);
      }
      if (UnlockTips.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UnlockTips);
      }
      // Status counts toward the size only when it differs from Unlocked, in step with WriteTo.
      if (Status != global::PB.CollectionStatus.Unlocked) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (NewStatus != global::PB.NewStatus.NewOff) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) NewStatus);
      }
      if (CharacterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      if (ResSeriesName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResSeriesName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CollectionItemInfo other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::PB.CollectionType.NoUse) {
        Type = other.Type;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Thumbnail.Length != 0) {
        Thumbnail = other.Thumbnail;
      }
      if (other.Tips.Length != 0) {
        Tips = other.Tips;
      }
      if (other.UnlockTips.Length != 0) {
        UnlockTips = other.UnlockTips;
      }
      // A source Status of Unlocked does not overwrite, so merging cannot move an item back to
      // Unlocked.
      if (other.Status != global::PB.CollectionStatus.Unlocked) {
        Status = other.Status;
      }
      // Likewise a source NewStatus of NewOff cannot switch off a flag already set here.
      if (other.NewStatus != global::PB.NewStatus.NewOff) {
        NewStatus = other.NewStatus;
      }
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      if (other.ResSeriesName.Length != 0) {
        ResSeriesName = other.ResSeriesName;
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
            Type = (global::PB.CollectionType) input.ReadEnum();
            break;
          }
          case 16: {
            Id = input.ReadInt32();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 34: {
            Thumbnail = input.ReadString();
            break;
          }
          case 42: {
            Tips = input.ReadString();
            break;
          }
          case 50: {
            UnlockTips = input.ReadString();
            break;
          }
          case 56: {
            // The status number is cast to CollectionStatus without validation.
            Status = (global::PB.CollectionStatus) input.ReadEnum();
            break;
          }
          case 64: {
            NewStatus = (global::PB.NewStatus) input.ReadEnum();
            break;
          }
          case 72: {
            CharacterId = input.ReadInt32();
            break;
          }
          case 82: {
            ResSeriesName = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ItemInfo : pb::IMessage<ItemInfo> {
    /// <summary>
    /// Descriptive item record: id and count at fields 1 and 2, as in ItemReward, plus name, icon,
    /// tips and resource series strings. The first two fields share ItemReward's tags 8 and 16, so
    /// an ItemReward's bytes parse as an ItemInfo with empty strings.
    /// </summary>
    private static readonly pb::MessageParser<ItemInfo> _parser = new pb::MessageParser<ItemInfo>(() => new ItemInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ItemInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.CommonReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemInfo(ItemInfo other) : this() {
      // Six immutable values; plain assignment makes a complete copy.
      itemId_ = other.itemId_;
      num_ = other.num_;
      itemName_ = other.itemName_;
      itemIcon_ = other.itemIcon_;
      tips_ = other.tips_;
      resSeriesName_ = other.resSeriesName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ItemInfo Clone() {
      return new ItemInfo(this);
    }

    /// <summary>Field number for the "itemId" field.</summary>
    public const int ItemIdFieldNumber = 1;
    private int itemId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 2;
    private int num_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "itemName" field.</summary>
    public const int ItemNameFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 26.
    /// </summary>
    private string itemName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ItemName {
      get { return itemName_; }
      set {
        itemName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "itemIcon" field.</summary>
    public const int ItemIconFieldNumber = 4;
    /// <summary>
    /// Field 4, tag 34.
    /// </summary>
    private string itemIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ItemIcon {
      get { return itemIcon_; }
      set {
        itemIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tips" field.</summary>
    public const int TipsFieldNumber = 5;
    /// <summary>
    /// Field 5, tag 42.
    /// </summary>
    private string tips_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Tips {
      get { return tips_; }
      set {
        tips_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "resSeriesName" field.</summary>
    public const int ResSeriesNameFieldNumber = 6;
    /// <summary>
    /// Field 6, tag 50.
    /// </summary>
    private string resSeriesName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResSeriesName {
      get { return resSeriesName_; }
      set {
        resSeriesName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ItemInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ItemInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All six fields and the unknown fields must match.
      if (ItemId != other.ItemId) return false;
      if (Num != other.Num) return false;
      if (ItemName != other.ItemName) return false;
      if (ItemIcon != other.ItemIcon) return false;
      if (Tips != other.Tips) return false;
      if (ResSeriesName != other.ResSeriesName) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (ItemName.Length != 0) hash ^= ItemName.GetHashCode();
      if (ItemIcon.Length != 0) hash ^= ItemIcon.GetHashCode();
      if (Tips.Length != 0) hash ^= Tips.GetHashCode();
      if (ResSeriesName.Length != 0) hash ^= ResSeriesName.GetHashCode();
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
      // Ints first and strings after, in field-number order.
      if (ItemId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ItemId);
      }
      if (Num != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Num);
      }
      if (ItemName.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ItemName);
      }
      if (ItemIcon.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(ItemIcon);
      }
      if (Tips.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Tips);
      }
      if (ResSeriesName.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ResSeriesName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Example: ItemId = 7, Num = 2 and a five-character ASCII ItemName with the other strings
      // empty give 2 + 2 + (1 + 1 + 5) = 11.
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (ItemName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ItemName);
      }
      if (ItemIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ItemIcon);
      }
      if (Tips.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Tips);
      }
      if (ResSeriesName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResSeriesName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ItemInfo other) {
      if (other == null) {
        return;
      }
      // Non-default source fields overwrite one by one; empty strings in the source keep the
      // current text.
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.ItemName.Length != 0) {
        ItemName = other.ItemName;
      }
      if (other.ItemIcon.Length != 0) {
        ItemIcon = other.ItemIcon;
      }
      if (other.Tips.Length != 0) {
        Tips = other.Tips;
      }
      if (other.ResSeriesName.Length != 0) {
        ResSeriesName = other.ResSeriesName;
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
            ItemId = input.ReadInt32();
            break;
          }
          case 16: {
            Num = input.ReadInt32();
            break;
          }
          case 26: {
            ItemName = input.ReadString();
            break;
          }
          case 34: {
            ItemIcon = input.ReadString();
            break;
          }
          case 42: {
            Tips = input.ReadString();
            break;
          }
          case 50: {
            ResSeriesName = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CommonCollectionStruct : pb::IMessage<CommonCollectionStruct> {
    /// <summary>
    /// Collection summary with eight fields. Compared with CollectionItemInfo it drops Thumbnail,
    /// Status and NewStatus and adds ShowIcon, so fields with the same names carry different
    /// numbers: Tips is field 4 here but field 5 there.
    /// </summary>
    private static readonly pb::MessageParser<CommonCollectionStruct> _parser = new pb::MessageParser<CommonCollectionStruct>(() => new CommonCollectionStruct());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommonCollectionStruct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.CommonReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonCollectionStruct() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonCollectionStruct(CommonCollectionStruct other) : this() {
      // Eight immutable values and the cloned unknown fields.
      type_ = other.type_;
      id_ = other.id_;
      name_ = other.name_;
      tips_ = other.tips_;
      unlockTips_ = other.unlockTips_;
      resSeriesName_ = other.resSeriesName_;
      showIcon_ = other.showIcon_;
      characterId_ = other.characterId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonCollectionStruct Clone() {
      return new CommonCollectionStruct(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Defaults to CollectionType.NoUse, which is not sent.
    /// </summary>
    private global::PB.CollectionType type_ = global::PB.CollectionType.NoUse;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CollectionType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 2;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tips" field.</summary>
    public const int TipsFieldNumber = 4;
    /// <summary>
    /// Field 4, tag 34; in CollectionItemInfo tag 34 carries Thumbnail instead.
    /// </summary>
    private string tips_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Tips {
      get { return tips_; }
      set {
        tips_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "unlockTips" field.</summary>
    public const int UnlockTipsFieldNumber = 5;
    private string unlockTips_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UnlockTips {
      get { return unlockTips_; }
      set {
        unlockTips_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "resSeriesName" field.</summary>
    public const int ResSeriesNameFieldNumber = 6;
    private string resSeriesName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResSeriesName {
      get { return resSeriesName_; }
      set {
        resSeriesName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "showIcon" field.</summary>
    public const int ShowIconFieldNumber = 7;
    /// <summary>
    /// Field 7, tag 58 = (7 &lt;&lt; 3) | 2.
    /// </summary>
    private string showIcon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ShowIcon {
      get { return showIcon_; }
      set {
        showIcon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 8;
    /// <summary>
    /// Field 8, tag 64 = (8 &lt;&lt; 3) | 0.
    /// </summary>
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommonCollectionStruct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommonCollectionStruct other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All eight fields must match.
      if (Type != other.Type) return false;
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Tips != other.Tips) return false;
      if (UnlockTips != other.UnlockTips) return false;
      if (ResSeriesName != other.ResSeriesName) return false;
      if (ShowIcon != other.ShowIcon) return false;
      if (CharacterId != other.CharacterId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An all-default struct hashes to 1.
      if (Type != global::PB.CollectionType.NoUse) hash ^= Type.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Tips.Length != 0) hash ^= Tips.GetHashCode();
      if (UnlockTips.Length != 0) hash ^= UnlockTips.GetHashCode();
      if (ResSeriesName.Length != 0) hash ^= ResSeriesName.GetHashCode();
      if (ShowIcon.Length != 0) hash ^= ShowIcon.GetHashCode();
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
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
      if (Type != global::PB.CollectionType.NoUse) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Id != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (Tips.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Tips);
      }
      if (UnlockTips.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(UnlockTips);
      }
      if (ResSeriesName.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ResSeriesName);
      }
      if (ShowIcon.Length != 0) {
        // Tag 58 is written only when ShowIcon is non-empty.
        output.WriteRawTag(58);
        output.WriteString(ShowIcon);
      }
      if (CharacterId != 0) {
        // In CollectionItemInfo tag 64 carries NewStatus, so the two layouts must not be read as
        // each other: the value would land in the wrong field.
        output.WriteRawTag(64);
        output.WriteInt32(CharacterId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Enum and int sizes are varints; strings add a length prefix.
      if (Type != global::PB.CollectionType.NoUse) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Tips.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Tips);
      }
      if (UnlockTips.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UnlockTips);
      }
      if (ResSeriesName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResSeriesName);
      }
      if (ShowIcon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ShowIcon);
      }
      if (CharacterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommonCollectionStruct other) {
      if (other == null) {
        return;
      }
      // Non-default source values overwrite; defaults in the source are ignored.
      if (other.Type != global::PB.CollectionType.NoUse) {
        Type = other.Type;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Tips.Length != 0) {
        Tips = other.Tips;
      }
      if (other.UnlockTips.Length != 0) {
        UnlockTips = other.UnlockTips;
      }
      if (other.ResSeriesName.Length != 0) {
        ResSeriesName = other.ResSeriesName;
      }
      if (other.ShowIcon.Length != 0) {
        ShowIcon = other.ShowIcon;
      }
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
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
            Type = (global::PB.CollectionType) input.ReadEnum();
            break;
          }
          case 16: {
            Id = input.ReadInt32();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 34: {
            Tips = input.ReadString();
            break;
          }
          case 42: {
            UnlockTips = input.ReadString();
            break;
          }
          case 50: {
            ResSeriesName = input.ReadString();
            break;
          }
          case 58: {
            // Reads ShowIcon; a repeated tag replaces the earlier value.
            ShowIcon = input.ReadString();
            break;
          }
          case 64: {
            CharacterId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class AwardPackageStruct : pb::IMessage<AwardPackageStruct> {
    /// <summary>
    /// Named bundle of awards: id, name, tips, a repeated list of CommonPropStruct entries and a
    /// resource series name. Each CommonPropStruct may hold an AwardPackageStruct, so packages
    /// nest; parsing depth is bounded by CodedInputStream's recursion limit.
    /// </summary>
    private static readonly pb::MessageParser<AwardPackageStruct> _parser = new pb::MessageParser<AwardPackageStruct>(() => new AwardPackageStruct());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AwardPackageStruct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.CommonReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AwardPackageStruct() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AwardPackageStruct(AwardPackageStruct other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      tips_ = other.tips_;
      // Deep copy of the award list; nested packages inside its entries are cloned through
      // CommonPropStruct's copy constructor as well.
      awardList_ = other.awardList_.Clone();
      resSeriesName_ = other.resSeriesName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AwardPackageStruct Clone() {
      return new AwardPackageStruct(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 8; zero means unset.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tips" field.</summary>
    public const int TipsFieldNumber = 3;
    private string tips_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Tips {
      get { return tips_; }
      set {
        tips_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "awardList" field.</summary>
    public const int AwardListFieldNumber = 4;
    /// <summary>
    /// Elements go under tag 34 = (4 &lt;&lt; 3) | 2 and are parsed with CommonPropStruct's parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.CommonPropStruct> _repeated_awardList_codec
        = pb::FieldCodec.ForMessage(34, global::PB.CommonPropStruct.Parser);
    /// <summary>
    /// Never null and not replaceable; entries are managed through the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.CommonPropStruct> awardList_ = new pbc::RepeatedField<global::PB.CommonPropStruct>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.CommonPropStruct> AwardList {
      get { return awardList_; }
    }

    /// <summary>Field number for the "resSeriesName" field.</summary>
    public const int ResSeriesNameFieldNumber = 5;
    private string resSeriesName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResSeriesName {
      get { return resSeriesName_; }
      set {
        resSeriesName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AwardPackageStruct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AwardPackageStruct other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Tips != other.Tips) return false;
      // Ordered, element-wise list comparison that recurses into nested packages.
      if(!awardList_.Equals(other.awardList_)) return false;
      if (ResSeriesName != other.ResSeriesName) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Tips.Length != 0) hash ^= Tips.GetHashCode();
      // The list hash is always included and itself walks every element.
      hash ^= awardList_.GetHashCode();
      if (ResSeriesName.Length != 0) hash ^= ResSeriesName.GetHashCode();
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
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Tips.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Tips);
      }
      // The list is written between Tips and ResSeriesName, keeping field-number order; readers
      // accept any order.
      awardList_.WriteTo(output, _repeated_awardList_codec);
      if (ResSeriesName.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(ResSeriesName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Tips.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Tips);
      }
      // Adds every entry's tag, length prefix and body, including nested packages.
      size += awardList_.CalculateSize(_repeated_awardList_codec);
      if (ResSeriesName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResSeriesName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AwardPackageStruct other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Tips.Length != 0) {
        Tips = other.Tips;
      }
      // The award list appends even though the string fields around it overwrite; merging the same
      // package twice doubles its list.
      awardList_.Add(other.awardList_);
      if (other.ResSeriesName.Length != 0) {
        ResSeriesName = other.ResSeriesName;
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
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            Tips = input.ReadString();
            break;
          }
          case 34: {
            // Each tag-34 occurrence appends one CommonPropStruct.
            awardList_.AddEntriesFrom(input, _repeated_awardList_codec);
            break;
          }
          case 42: {
            ResSeriesName = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CommonPropStruct : pb::IMessage<CommonPropStruct> {
    /// <summary>
    /// Award entry holding a RewardType plus up to three optional child messages: ItemInfo,
    /// CommonCollectionStruct and AwardPackageStruct. AwardType does not choose among them in this
    /// class, so readers must test each child for null.
    /// </summary>
    private static readonly pb::MessageParser<CommonPropStruct> _parser = new pb::MessageParser<CommonPropStruct>(() => new CommonPropStruct());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommonPropStruct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.CommonReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonPropStruct() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonPropStruct(CommonPropStruct other) : this() {
      awardType_ = other.awardType_;
      // Each non-null child is deep-cloned; cloning AwardPack recursively copies its award list
      // too.
      item_ = other.item_ != null ? other.item_.Clone() : null;
      collection_ = other.collection_ != null ? other.collection_.Clone() : null;
      awardPack_ = other.awardPack_ != null ? other.awardPack_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonPropStruct Clone() {
      return new CommonPropStruct(this);
    }

    /// <summary>Field number for the "awardType" field.</summary>
    public const int AwardTypeFieldNumber = 1;
    /// <summary>
    /// Defaults to RewardType.Item, which is never sent.
    /// </summary>
    private global::PB.RewardType awardType_ = global::PB.RewardType.Item;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.RewardType AwardType {
      get { return awardType_; }
      set {
        awardType_ = value;
      }
    }

    /// <summary>Field number for the "item" field.</summary>
    public const int ItemFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 18; null means absent.
    /// </summary>
    private global::PB.ItemInfo item_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInfo Item {
      get { return item_; }
      set {
        item_ = value;
      }
    }

    /// <summary>Field number for the "collection" field.</summary>
    public const int CollectionFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 26; null means absent.
    /// </summary>
    private global::PB.CommonCollectionStruct collection_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CommonCollectionStruct Collection {
      get { return collection_; }
      set {
        collection_ = value;
      }
    }

    /// <summary>Field number for the "awardPack" field.</summary>
    public const int AwardPackFieldNumber = 4;
    /// <summary>
    /// Field 4, tag 34. AwardPackageStruct contains CommonPropStruct entries, so an object graph
    /// here must not loop back to this instance, or WriteTo, CalculateSize and Clone would recurse
    /// without end.
    /// </summary>
    private global::PB.AwardPackageStruct awardPack_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.AwardPackageStruct AwardPack {
      get { return awardPack_; }
      set {
        awardPack_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommonPropStruct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommonPropStruct other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AwardType != other.AwardType) return false;
      if (!object.Equals(Item, other.Item)) return false;
      if (!object.Equals(Collection, other.Collection)) return false;
      // object.Equals copes with null children and otherwise compares packages recursively.
      if (!object.Equals(AwardPack, other.AwardPack)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (AwardType != global::PB.RewardType.Item) hash ^= AwardType.GetHashCode();
      // Only present children contribute, each through its own recursive hash.
      if (item_ != null) hash ^= Item.GetHashCode();
      if (collection_ != null) hash ^= Collection.GetHashCode();
      if (awardPack_ != null) hash ^= AwardPack.GetHashCode();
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
      if (AwardType != global::PB.RewardType.Item) {
        output.WriteRawTag(8);
        output.WriteEnum((int) AwardType);
      }
      if (item_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Item);
      }
      if (collection_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Collection);
      }
      if (awardPack_ != null) {
        output.WriteRawTag(34);
        // The nested package is written with its length prefix, computed from its own recursive
        // size.
        output.WriteMessage(AwardPack);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (AwardType != global::PB.RewardType.Item) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) AwardType);
      }
      if (item_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Item);
      }
      if (collection_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Collection);
      }
      if (awardPack_ != null) {
        // The package's size walks its award list, which may reach further nested packages.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AwardPack);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommonPropStruct other) {
      if (other == null) {
        return;
      }
      if (other.AwardType != global::PB.RewardType.Item) {
        AwardType = other.AwardType;
      }
      if (other.item_ != null) {
        // An empty child is created first so the source's values merge field by field into it.
        if (item_ == null) {
          Item = new global::PB.ItemInfo();
        }
        Item.MergeFrom(other.Item);
      }
      if (other.collection_ != null) {
        if (collection_ == null) {
          Collection = new global::PB.CommonCollectionStruct();
        }
        Collection.MergeFrom(other.Collection);
      }
      if (other.awardPack_ != null) {
        // Merging packages appends award lists, following AwardPackageStruct's rule.
        if (awardPack_ == null) {
          AwardPack = new global::PB.AwardPackageStruct();
        }
        AwardPack.MergeFrom(other.AwardPack);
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
            AwardType = (global::PB.RewardType) input.ReadEnum();
            break;
          }
          case 18: {
            // A repeated field 2 merges into the existing ItemInfo instead of replacing it.
            if (item_ == null) {
              Item = new global::PB.ItemInfo();
            }
            input.ReadMessage(Item);
            break;
          }
          case 26: {
            if (collection_ == null) {
              Collection = new global::PB.CommonCollectionStruct();
            }
            input.ReadMessage(Collection);
            break;
          }
          case 34: {
            // Field 4 descends into AwardPackageStruct.MergeFrom, which may read further
            // CommonPropStruct entries; each ReadMessage level counts against the stream's
            // recursion limit.
            if (awardPack_ == null) {
              AwardPack = new global::PB.AwardPackageStruct();
            }
            input.ReadMessage(AwardPack);
            break;
          }
        }
      }
    }


  }

  public sealed partial class CommonItemStruct : pb::IMessage<CommonItemStruct> {
    /// <summary>
    /// Flat item description: id first, then two enums (RewardType at field 2 and CollectionType at
    /// field 3), then name, tips, resource series and icon strings.
    /// </summary>
    private static readonly pb::MessageParser<CommonItemStruct> _parser = new pb::MessageParser<CommonItemStruct>(() => new CommonItemStruct());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CommonItemStruct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.CommonReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonItemStruct() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonItemStruct(CommonItemStruct other) : this() {
      // Seven immutable values; plain assignment is a complete copy.
      id_ = other.id_;
      type_ = other.type_;
      collectionType_ = other.collectionType_;
      name_ = other.name_;
      tips_ = other.tips_;
      resSeriesName_ = other.resSeriesName_;
      icon_ = other.icon_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CommonItemStruct Clone() {
      return new CommonItemStruct(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 16; defaults to RewardType.Item.
    /// </summary>
    private global::PB.RewardType type_ = global::PB.RewardType.Item;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.RewardType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "collectionType" field.</summary>
    public const int CollectionTypeFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 24; defaults to CollectionType.NoUse.
    /// </summary>
    private global::PB.CollectionType collectionType_ = global::PB.CollectionType.NoUse;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.CollectionType CollectionType {
      get { return collectionType_; }
      set {
        collectionType_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 4;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "tips" field.</summary>
    public const int TipsFieldNumber = 5;
    private string tips_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Tips {
      get { return tips_; }
      set {
        tips_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "resSeriesName" field.</summary>
    public const int ResSeriesNameFieldNumber = 6;
    private string resSeriesName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ResSeriesName {
      get { return resSeriesName_; }
      set {
        resSeriesName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "icon" field.</summary>
    public const int IconFieldNumber = 7;
    private string icon_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Icon {
      get { return icon_; }
      set {
        icon_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CommonItemStruct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CommonItemStruct other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // All seven fields must match.
      if (Id != other.Id) return false;
      if (Type != other.Type) return false;
      if (CollectionType != other.CollectionType) return false;
      if (Name != other.Name) return false;
      if (Tips != other.Tips) return false;
      if (ResSeriesName != other.ResSeriesName) return false;
      if (Icon != other.Icon) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      // Each enum is skipped when equal to its own default.
      if (Type != global::PB.RewardType.Item) hash ^= Type.GetHashCode();
      if (CollectionType != global::PB.CollectionType.NoUse) hash ^= CollectionType.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Tips.Length != 0) hash ^= Tips.GetHashCode();
      if (ResSeriesName.Length != 0) hash ^= ResSeriesName.GetHashCode();
      if (Icon.Length != 0) hash ^= Icon.GetHashCode();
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
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Type != global::PB.RewardType.Item) {
        // Tag 16 carries an enum here, while ItemInfo uses tag 16 for its Num int; both are
        // varints, so reading one layout as the other puts numbers in the wrong fields without
        // raising an error.
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
      if (CollectionType != global::PB.CollectionType.NoUse) {
        output.WriteRawTag(24);
        output.WriteEnum((int) CollectionType);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Name);
      }
      if (Tips.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Tips);
      }
      if (ResSeriesName.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ResSeriesName);
      }
      if (Icon.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(Icon);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      // Each present enum adds a tag byte plus its varint size.
      if (Type != global::PB.RewardType.Item) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (CollectionType != global::PB.CollectionType.NoUse) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CollectionType);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Tips.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Tips);
      }
      if (ResSeriesName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ResSeriesName);
      }
      if (Icon.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Icon);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CommonItemStruct other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // Default enum values in the source do not overwrite.
      if (other.Type != global::PB.RewardType.Item) {
        Type = other.Type;
      }
      if (other.CollectionType != global::PB.CollectionType.NoUse) {
        CollectionType = other.CollectionType;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Tips.Length != 0) {
        Tips = other.Tips;
      }
      if (other.ResSeriesName.Length != 0) {
        ResSeriesName = other.ResSeriesName;
      }
      if (other.Icon.Length != 0) {
        Icon = other.Icon;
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
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            // The number read is cast to RewardType without validation.
            Type = (global::PB.RewardType) input.ReadEnum();
            break;
          }
          case 24: {
            CollectionType = (global::PB.CollectionType) input.ReadEnum();
            break;
          }
          case 34: {
            Name = input.ReadString();
            break;
          }
          case 42: {
            Tips = input.ReadString();
            break;
          }
          case 50: {
            ResSeriesName = input.ReadString();
            break;
          }
          case 58: {
            Icon = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class SkipInstance : pb::IMessage<SkipInstance> {
    /// <summary>
    /// Navigation target: a SkipType enum at field 1, an integer argument JumpNum at field 2 and a
    /// string argument JumpStr at field 3.
    /// </summary>
    private static readonly pb::MessageParser<SkipInstance> _parser = new pb::MessageParser<SkipInstance>(() => new SkipInstance());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SkipInstance> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.CommonReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkipInstance() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkipInstance(SkipInstance other) : this() {
      skipType_ = other.skipType_;
      jumpNum_ = other.jumpNum_;
      jumpStr_ = other.jumpStr_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SkipInstance Clone() {
      return new SkipInstance(this);
    }

    /// <summary>Field number for the "skipType" field.</summary>
    public const int SkipTypeFieldNumber = 1;
    /// <summary>
    /// The default SkipType.BookDetail is not sent, so a message with no field 1 decodes as
    /// BookDetail.
    /// </summary>
    private global::PB.SkipType skipType_ = global::PB.SkipType.BookDetail;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.SkipType SkipType {
      get { return skipType_; }
      set {
        skipType_ = value;
      }
    }

    /// <summary>Field number for the "jumpNum" field.</summary>
    public const int JumpNumFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 16; zero is not sent.
    /// </summary>
    private int jumpNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int JumpNum {
      get { return jumpNum_; }
      set {
        jumpNum_ = value;
      }
    }

    /// <summary>Field number for the "jumpStr" field.</summary>
    public const int JumpStrFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 26; empty is not sent.
    /// </summary>
    private string jumpStr_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string JumpStr {
      get { return jumpStr_; }
      set {
        jumpStr_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SkipInstance);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SkipInstance other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SkipType != other.SkipType) return false;
      if (JumpNum != other.JumpNum) return false;
      if (JumpStr != other.JumpStr) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An all-default instance, BookDetail with no arguments, hashes to 1.
      if (SkipType != global::PB.SkipType.BookDetail) hash ^= SkipType.GetHashCode();
      if (JumpNum != 0) hash ^= JumpNum.GetHashCode();
      if (JumpStr.Length != 0) hash ^= JumpStr.GetHashCode();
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
      // A BookDetail target writes no type byte at all.
      if (SkipType != global::PB.SkipType.BookDetail) {
        output.WriteRawTag(8);
        output.WriteEnum((int) SkipType);
      }
      if (JumpNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(JumpNum);
      }
      if (JumpStr.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(JumpStr);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SkipType != global::PB.SkipType.BookDetail) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SkipType);
      }
      if (JumpNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(JumpNum);
      }
      if (JumpStr.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(JumpStr);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SkipInstance other) {
      if (other == null) {
        return;
      }
      // A source SkipType of BookDetail does not overwrite, so a merge cannot switch a target back
      // to BookDetail.
      if (other.SkipType != global::PB.SkipType.BookDetail) {
        SkipType = other.SkipType;
      }
      if (other.JumpNum != 0) {
        JumpNum = other.JumpNum;
      }
      if (other.JumpStr.Length != 0) {
        JumpStr = other.JumpStr;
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
            // The raw number is cast to SkipType; unknown values are kept in the enum variable.
            SkipType = (global::PB.SkipType) input.ReadEnum();
            break;
          }
          case 16: {
            JumpNum = input.ReadInt32();
            break;
          }
          case 26: {
            JumpStr = input.ReadString();
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
