/*
 * Defines the sign-in activity's four protobuf messages and the file descriptor that describes
 * them to Google.Protobuf reflection. GetSignInInfo and SignIn declare no fields, GetSignInInfoRet
 * holds a count, a flag and a list of PB.ItemInstance, and SignInRet holds two such lists. Each
 * message reads wire tags in MergeFrom(CodedInputStream), writes them in WriteTo and sizes them in
 * CalculateSize, so these three must agree on field numbers and tags. Each Descriptor property
 * indexes into ActivityReflection's descriptor, so the order of its type list fixes which message
 * is which. As IMessage types they fit NetworkMgr.Request, which sends ToByteString() and returns
 * payload bytes for Parser.ParseFrom.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>Holder for reflection information generated from protocol/Activity.proto</summary>
  public static partial class ActivityReflection {

    #region Descriptor
    /// <summary>File descriptor for protocol/Activity.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The static constructor builds the descriptor before the class is first used, so this
      // getter never returns null.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ActivityReflection() {
      // The Base64 text is the serialized descriptor of the file; it must stay consistent with the
      // type list passed below, so it is not edited by hand.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chdwcm90b2NvbC9BY3Rpdml0eS5wcm90bxIRUHJvdG9idWYuQWN0aXZpdHka",
            "E3Byb3RvY29sL0l0ZW0ucHJvdG8iDwoNR2V0U2lnbkluSW5mbyJpChBHZXRT",
            "aWduSW5JbmZvUmV0EhMKC3NpZ25JbkNvdW50GAEgASgFEhAKCGlzU2lnbklu",
            "GAIgASgIEi4KCWF3YXJkTGlzdBgDIAMoCzIbLlByb3RvYnVmLkl0ZW0uSXRl",
            "bUluc3RhbmNlIggKBlNpZ25JbiJmCglTaWduSW5SZXQSKgoFYXdhcmQYASAD",
            "KAsyGy5Qcm90b2J1Zi5JdGVtLkl0ZW1JbnN0YW5jZRItCghjb2luTGlzdBgC",
            "IAMoCzIbLlByb3RvYnVmLkl0ZW0uSXRlbUluc3RhbmNlQgWqAgJQQmIGcHJv",
            "dG8z"));
      // Item's descriptor is passed as a dependency because the list fields hold PB.ItemInstance.
      // The four type entries follow the descriptor's message order, and each name array ties a
      // field to the C# property that reflection and JsonFormatter read.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PB.ItemReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetSignInInfo), global::PB.GetSignInInfo.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetSignInInfoRet), global::PB.GetSignInInfoRet.Parser, new[]{ "SignInCount", "IsSignIn", "AwardList" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.SignIn), global::PB.SignIn.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.SignInRet), global::PB.SignInRet.Parser, new[]{ "Award", "CoinList" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class GetSignInInfo : pb::IMessage<GetSignInInfo> {
    /// <summary>
    /// The factory builds a fresh instance for every parse, so results of ParseFrom share no state.
    /// </summary>
    private static readonly pb::MessageParser<GetSignInInfo> _parser = new pb::MessageParser<GetSignInInfo>(() => new GetSignInInfo());
    /// <summary>
    /// Keeps wire fields that have no case in MergeFrom; it stays null until one arrives, and every
    /// method checks it for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetSignInInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the first message of the file descriptor; moving a message in the type list
      // without the descriptor would give it another message's descriptor.
      get { return global::PB.ActivityReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetSignInInfo() {
      // OnConstruction is a partial hook; by C# rules, a partial method with no body is removed
      // together with this call.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetSignInInfo(GetSignInInfo other) : this() {
      // With no declared fields, a copy carries only the unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetSignInInfo Clone() {
      return new GetSignInInfo(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetSignInInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetSignInInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality reduces to the unknown fields, and two instances that have none are equal because
      // object.Equals(null, null) is true.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in each part, so an instance with no unknown fields hashes
      // to 1.
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Gives JSON text for logs; transport goes through WriteTo and Parser instead.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // With nothing unknown, nothing is written, so an empty GetSignInInfo serializes to zero
      // bytes, the same payload NetworkMgr.Request sends for a null msg.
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
    public void MergeFrom(GetSignInInfo other) {
      if (other == null) {
        return;
      }
      // Merging can only add the other message's unknown fields.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are its wire type, and 4 marks the end of a group; returning
      // hands the rest of the stream back to whoever reads the enclosing group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags not handled here are kept rather than dropped, so WriteTo writes them back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class GetSignInInfoRet : pb::IMessage<GetSignInInfoRet> {
    private static readonly pb::MessageParser<GetSignInInfoRet> _parser = new pb::MessageParser<GetSignInInfoRet>(() => new GetSignInInfoRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetSignInInfoRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::PB.ActivityReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetSignInInfoRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetSignInInfoRet(GetSignInInfoRet other) : this() {
      // Scalars are copied by value, while awardList_ gets its own cloned list, so adding awards
      // to the copy leaves the original's list unchanged.
      signInCount_ = other.signInCount_;
      isSignIn_ = other.isSignIn_;
      awardList_ = other.awardList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetSignInInfoRet Clone() {
      return new GetSignInInfoRet(this);
    }

    /// <summary>Field number for the "signInCount" field.</summary>
    public const int SignInCountFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, which in proto3 counts as absent and is never written.
    /// </summary>
    private int signInCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int SignInCount {
      get { return signInCount_; }
      set {
        signInCount_ = value;
      }
    }

    /// <summary>Field number for the "isSignIn" field.</summary>
    public const int IsSignInFieldNumber = 2;
    private bool isSignIn_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsSignIn {
      get { return isSignIn_; }
      set {
        isSignIn_ = value;
      }
    }

    /// <summary>Field number for the "awardList" field.</summary>
    public const int AwardListFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 shifted left three bits (24) plus wire type 2, length-delimited. The same
    /// codec serves WriteTo, CalculateSize and MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_awardList_codec
        = pb::FieldCodec.ForMessage(26, global::PB.ItemInstance.Parser);
    /// <summary>
    /// The field is readonly and the property has no setter, so callers add to or clear the list
    /// rather than replace it.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemInstance> awardList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> AwardList {
      get { return awardList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetSignInInfoRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetSignInInfoRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SignInCount != other.SignInCount) return false;
      if (IsSignIn != other.IsSignIn) return false;
      // RepeatedField equality compares the two lists element by element, in order.
      if(!awardList_.Equals(other.awardList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero and false are skipped to match their being left out on the wire; because XOR does not
      // depend on order, neither does the hash.
      if (SignInCount != 0) hash ^= SignInCount.GetHashCode();
      if (IsSignIn != false) hash ^= IsSignIn.GetHashCode();
      hash ^= awardList_.GetHashCode();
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
      if (SignInCount != 0) {
        // Tag 8 is field 1 shifted left three bits with wire type 0, a varint. For example,
        // SignInCount 5 is written as the bytes 8 and 5.
        output.WriteRawTag(8);
        output.WriteInt32(SignInCount);
      }
      if (IsSignIn != false) {
        // Tag 16 is field 2 with wire type 0; true is written as a single 1 byte.
        output.WriteRawTag(16);
        output.WriteBool(IsSignIn);
      }
      // Each award is written as tag 26, its length, then its own bytes; an empty list writes
      // nothing.
      awardList_.WriteTo(output, _repeated_awardList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SignInCount != 0) {
        // One byte for the tag plus the varint length of the value. For example, 5 takes 2 bytes
        // in all, while a negative int32 is sign-extended and takes 1 + 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SignInCount);
      }
      if (IsSignIn != false) {
        // One tag byte plus one byte for true.
        size += 1 + 1;
      }
      size += awardList_.CalculateSize(_repeated_awardList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetSignInInfoRet other) {
      if (other == null) {
        return;
      }
      // Merge follows proto3 rules: zero or false in other counts as absent, so it never clears a
      // value already set here.
      if (other.SignInCount != 0) {
        SignInCount = other.SignInCount;
      }
      if (other.IsSignIn != false) {
        IsSignIn = other.IsSignIn;
      }
      // Lists are appended, so merging concatenates them and keeps duplicates.
      awardList_.Add(other.awardList_);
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
            // If the tag comes more than once, the last value read wins.
            SignInCount = input.ReadInt32();
            break;
          }
          case 16: {
            IsSignIn = input.ReadBool();
            break;
          }
          case 26: {
            // AddEntriesFrom appends, so merging bytes into an instance that already has awards
            // adds to them.
            awardList_.AddEntriesFrom(input, _repeated_awardList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class SignIn : pb::IMessage<SignIn> {
    /// <summary>
    /// SignIn has the same shape as GetSignInInfo, a message with no fields whose body is empty
    /// unless unknown fields were kept.
    /// </summary>
    private static readonly pb::MessageParser<SignIn> _parser = new pb::MessageParser<SignIn>(() => new SignIn());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SignIn> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 matches SignIn's place in the type list of ActivityReflection.
      get { return global::PB.ActivityReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SignIn() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SignIn(SignIn other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SignIn Clone() {
      return new SignIn(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SignIn);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SignIn other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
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

    /// <summary>
    /// With no unknown fields this writes nothing, so a SignIn request body is zero bytes long.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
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
    public void MergeFrom(SignIn other) {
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
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class SignInRet : pb::IMessage<SignInRet> {
    private static readonly pb::MessageParser<SignInRet> _parser = new pb::MessageParser<SignInRet>(() => new SignInRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<SignInRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 is the last entry in ActivityReflection's type list.
      get { return global::PB.ActivityReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SignInRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SignInRet(SignInRet other) : this() {
      // Both lists are cloned, so the copy and the original can be changed independently.
      award_ = other.award_.Clone();
      coinList_ = other.coinList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public SignInRet Clone() {
      return new SignInRet(this);
    }

    /// <summary>Field number for the "award" field.</summary>
    public const int AwardFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 shifted left three bits (8) plus wire type 2, length-delimited.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_award_codec
        = pb::FieldCodec.ForMessage(10, global::PB.ItemInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.ItemInstance> award_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> Award {
      get { return award_; }
    }

    /// <summary>Field number for the "coinList" field.</summary>
    public const int CoinListFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 shifted left three bits (16) plus wire type 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_coinList_codec
        = pb::FieldCodec.ForMessage(18, global::PB.ItemInstance.Parser);
    private readonly pbc::RepeatedField<global::PB.ItemInstance> coinList_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> CoinList {
      get { return coinList_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as SignInRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(SignInRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!award_.Equals(other.award_)) return false;
      if(!coinList_.Equals(other.coinList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Both lists always enter the hash, so an instance with two empty lists hashes to 1 XOR
      // their two hashes.
      hash ^= award_.GetHashCode();
      hash ^= coinList_.GetHashCode();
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
      // Awards are written before coins, but a reader does not depend on that order, because
      // MergeFrom dispatches on each tag as it arrives.
      award_.WriteTo(output, _repeated_award_codec);
      coinList_.WriteTo(output, _repeated_coinList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Each list adds, for every element, a tag byte, a length varint and the element's own size.
      size += award_.CalculateSize(_repeated_award_codec);
      size += coinList_.CalculateSize(_repeated_coinList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(SignInRet other) {
      if (other == null) {
        return;
      }
      // Both lists are appended in place; neither replaces what this instance already holds.
      award_.Add(other.award_);
      coinList_.Add(other.coinList_);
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
            // Every tag-10 entry adds one ItemInstance to award_, in the order they appear on the
            // wire.
            award_.AddEntriesFrom(input, _repeated_award_codec);
            break;
          }
          case 18: {
            // Tag-18 entries fill coinList_ the same way and can arrive interleaved with award
            // entries.
            coinList_.AddEntriesFrom(input, _repeated_coinList_codec);
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
