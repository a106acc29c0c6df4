/*
 * Defines three protobuf message types and registers them with Google.Protobuf reflection through
 * one file descriptor. AdvertReflection decodes an embedded descriptor once, in its static
 * constructor, and each message class finds its own descriptor by position in that descriptor's
 * MessageTypes list. GetLoginAdList carries no fields of its own, while GetLoginAdListRet holds a
 * repeated list of LoginAdStruct entries, each a picture string plus an optional nested
 * SkipInstance. Every class writes itself through WriteTo, sizes itself through CalculateSize and
 * reads through MergeFrom(CodedInputStream). Each keeps any unrecognized fields so they are
 * written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>Holder for reflection information generated from protocol/Advert.proto</summary>
  public static partial class AdvertReflection {

    #region Descriptor
    /// <summary>File descriptor for protocol/Advert.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this getter, or any other static member, first runs the static constructor, so
      // callers always get the descriptor already built; the message classes below reach their own
      // descriptors through it.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor and not changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static AdvertReflection() {
      // The descriptor bytes are kept as base64 text cut into several literals; Concat rejoins
      // them before FromBase64String turns them back into bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVwcm90b2NvbC9BZHZlcnQucHJvdG8SD1Byb3RvYnVmLkFkdmVydBoVcHJv",
            "dG9jb2wvQ29tbW9uLnByb3RvIhAKDkdldExvZ2luQWRMaXN0IkkKDUxvZ2lu",
            "QWRTdHJ1Y3QSCwoDcGljGAEgASgJEisKBHNraXAYAiABKAsyHS5Qcm90b2J1",
            "Zi5Db21tb24uU2tpcEluc3RhbmNlIkMKEUdldExvZ2luQWRMaXN0UmV0Ei4K",
            "BmFkTGlzdBgBIAMoCzIeLlByb3RvYnVmLkFkdmVydC5Mb2dpbkFkU3RydWN0",
            "KjEKDEJ1bGxldGluVHlwZRIKCgZBY3RpdmUQABIKCgZOb3JtYWwQARIJCgVM",
            "b2dpbhACQgWqAgJQQmIGcHJvdG8z"));
      // Links the decoded bytes with the descriptor of the one file it imports and with the CLR
      // types: one enum and three messages. The message entries must stay in the descriptor's
      // message order, because each class reads its own descriptor as MessageTypes[0], [1] or [2].
      // The string arrays name the C# properties that reflection maps to each field.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PB.CommonReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PB.BulletinType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetLoginAdList), global::PB.GetLoginAdList.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.LoginAdStruct), global::PB.LoginAdStruct.Parser, new[]{ "Pic", "Skip" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetLoginAdListRet), global::PB.GetLoginAdListRet.Parser, new[]{ "AdList" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class GetLoginAdList : pb::IMessage<GetLoginAdList> {
    /// <summary>
    /// One parser per class, shared by all callers; its factory makes a new empty GetLoginAdList
    /// for each parse, which the parser then fills through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<GetLoginAdList> _parser = new pb::MessageParser<GetLoginAdList>(() => new GetLoginAdList());
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not handle; it stays null until
    /// one is seen and is written back out, so such data survives a parse-and-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetLoginAdList> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 0 in the descriptor's message list is this type, the first message entry in
      // AdvertReflection; changing that registration order would hand this class another type's
      // descriptor.
      get { return global::PB.AdvertReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetLoginAdList() {
      // Invokes the partial hook; if no other part of the class implements it, the language drops
      // the call.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetLoginAdList(GetLoginAdList other) : this() {
      // The message has no declared fields, so copying the unknown field set is the whole copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetLoginAdList Clone() {
      return new GetLoginAdList(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, which the typed overload turns into false.
      return Equals(other as GetLoginAdList);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetLoginAdList other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // With no declared fields, two instances are equal exactly when their unknown fields are;
      // the static Equals treats two nulls as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 so an instance with no unknown fields still hashes to a fixed value.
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
      if (_unknownFields != null) {
        // An instance with no unknown fields writes zero bytes.
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must agree byte for byte with WriteTo, since the result is used as the length prefix when
      // this message is nested in another.
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetLoginAdList other) {
      if (other == null) {
        return;
      }
      // Nothing but unknown fields to merge; a null argument was already turned away above.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited nested message,
      // which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are the wire type and the rest the field number; tag 10, for
      // example, is field 1 with wire type 2.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Every tag lands here because this message declares no fields; MergeFieldFrom reads
            // the value whatever its wire type and keeps it.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class LoginAdStruct : pb::IMessage<LoginAdStruct> {
    private static readonly pb::MessageParser<LoginAdStruct> _parser = new pb::MessageParser<LoginAdStruct>(() => new LoginAdStruct());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LoginAdStruct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second message entry in AdvertReflection.
      get { return global::PB.AdvertReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoginAdStruct() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoginAdStruct(LoginAdStruct other) : this() {
      // Strings cannot change, so sharing the reference is enough; the nested message is cloned so
      // the copy and the source can change apart.
      pic_ = other.pic_;
      skip_ = other.skip_ != null ? other.skip_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LoginAdStruct Clone() {
      return new LoginAdStruct(this);
    }

    /// <summary>Field number for the "pic" field.</summary>
    public const int PicFieldNumber = 1;
    /// <summary>
    /// Starts empty rather than null, and the setter keeps it non-null, so the Pic.Length checks
    /// below are never made on null.
    /// </summary>
    private string pic_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Pic {
      get { return pic_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so the field is cleared by assigning
        // an empty string.
        pic_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "skip" field.</summary>
    public const int SkipFieldNumber = 2;
    /// <summary>
    /// Null means the nested message is absent; unlike the string field, presence is tracked.
    /// </summary>
    private global::PB.SkipInstance skip_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.SkipInstance Skip {
      get { return skip_; }
      set {
        // Accepts null, which leaves field 2 out of the output.
        skip_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LoginAdStruct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LoginAdStruct other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != compares content, not references.
      if (Pic != other.Pic) return false;
      // object.Equals copes with either side being null and otherwise calls SkipInstance's own
      // Equals.
      if (!object.Equals(Skip, other.Skip)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty Pic is skipped, matching WriteTo, which also leaves an empty Pic out.
      if (Pic.Length != 0) hash ^= Pic.GetHashCode();
      if (skip_ != null) hash ^= Skip.GetHashCode();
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
      if (Pic.Length != 0) {
        // Tag 10 is field 1 shifted left three bits, ORed with wire type 2 (length-delimited); the
        // string follows as a varint byte count and its UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(Pic);
      }
      if (skip_ != null) {
        // Tag 18 is field 2 with wire type 2; WriteMessage writes the nested message's size first,
        // then its body.
        output.WriteRawTag(18);
        output.WriteMessage(Skip);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Pic.Length != 0) {
        // One tag byte plus the length prefix plus the UTF-8 bytes; a 6-byte Pic gives 1 + 1 + 6 =
        // 8.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Pic);
      }
      if (skip_ != null) {
        // ComputeMessageSize counts the nested length prefix as well as the body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Skip);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LoginAdStruct other) {
      if (other == null) {
        return;
      }
      // Only a non-empty value overwrites, so a merge can never reset Pic to empty.
      if (other.Pic.Length != 0) {
        Pic = other.Pic;
      }
      if (other.skip_ != null) {
        // An absent nested message is created empty first and then merged into, so the other
        // instance's Skip object is not taken over by reference.
        if (skip_ == null) {
          Skip = new global::PB.SkipInstance();
        }
        Skip.MergeFrom(other.Skip);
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
            // If field 1 appears twice in the stream, the later value replaces the earlier.
            Pic = input.ReadString();
            break;
          }
          case 18: {
            // A second occurrence of field 2 merges into the existing nested message instead of
            // replacing it.
            if (skip_ == null) {
              Skip = new global::PB.SkipInstance();
            }
            input.ReadMessage(Skip);
            break;
          }
        }
      }
    }


  }

  public sealed partial class GetLoginAdListRet : pb::IMessage<GetLoginAdListRet> {
    private static readonly pb::MessageParser<GetLoginAdListRet> _parser = new pb::MessageParser<GetLoginAdListRet>(() => new GetLoginAdListRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetLoginAdListRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 matches the third message entry in AdvertReflection.
      get { return global::PB.AdvertReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetLoginAdListRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetLoginAdListRet(GetLoginAdListRet other) : this() {
      // Cloning the list gives the copy its own RepeatedField, so adding to or removing from one
      // leaves the other's list as it was.
      adList_ = other.adList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetLoginAdListRet Clone() {
      return new GetLoginAdListRet(this);
    }

    /// <summary>Field number for the "adList" field.</summary>
    public const int AdListFieldNumber = 1;
    /// <summary>
    /// Codec for the list: each element uses tag 10 (field 1, length-delimited) and is parsed with
    /// LoginAdStruct's parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.LoginAdStruct> _repeated_adList_codec
        = pb::FieldCodec.ForMessage(10, global::PB.LoginAdStruct.Parser);
    /// <summary>
    /// Readonly and created up front, so AdList is never null; callers change its contents, not the
    /// list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.LoginAdStruct> adList_ = new pbc::RepeatedField<global::PB.LoginAdStruct>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.LoginAdStruct> AdList {
      get { return adList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetLoginAdListRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetLoginAdListRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the count and then each element in order.
      if(!adList_.Equals(other.adList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list is folded in without an emptiness check, unlike the scalar fields of the other
      // classes.
      hash ^= adList_.GetHashCode();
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
      // Each element goes out as its own tag-10 record with a length prefix; an empty list writes
      // nothing.
      adList_.WriteTo(output, _repeated_adList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Per element, one tag byte plus a length prefix plus the element's size; two 8-byte
      // elements give 2 × (1 + 1 + 8) = 20.
      size += adList_.CalculateSize(_repeated_adList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetLoginAdListRet other) {
      if (other == null) {
        return;
      }
      // Appends the other instance's entries after the existing ones; nothing is replaced and
      // duplicates are kept.
      adList_.Add(other.adList_);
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
            // Reads one element per tag-10 record and appends it, so elements spread across the
            // stream all end up in the list in stream order.
            adList_.AddEntriesFrom(input, _repeated_adList_codec);
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
