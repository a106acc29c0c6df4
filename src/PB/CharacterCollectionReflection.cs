/*
 * Defines protobuf message classes for character-collection requests and replies, and the shared
 * file descriptor they describe themselves with. The static constructor of
 * CharacterCollectionReflection decodes an embedded serialized schema, links it to the Common and
 * Item descriptors, and binds each listed CLR type to its parser and property names. Each
 * message's static Descriptor property then picks its entry from that shared descriptor by
 * position. Each message class keeps its fields in private backing fields, writes only non-default
 * values in WriteTo, and counts the same bytes in CalculateSize. MergeFrom(CodedInputStream) reads
 * values back by matching whole wire tags, and any tag a class does not recognize goes into an
 * unknown-field set, so it is written out again unchanged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>Holder for reflection information generated from protocol/CharacterCollection.proto</summary>
  public static partial class CharacterCollectionReflection {

    #region Descriptor
    /// <summary>File descriptor for protocol/CharacterCollection.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Any access to this getter first runs the static constructor, so the value returned is the
      // one built there, and it is shared by every message class below.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, by the static constructor; the message classes read it only through
    /// the public Descriptor property.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of this class. It reads CommonReflection.Descriptor and
    /// ItemReflection.Descriptor, so those classes are initialized first. If any step throws, later
    /// accesses to Descriptor fail with a TypeInitializationException instead of returning null.
    /// </summary>
    static CharacterCollectionReflection() {
      // Turns the embedded Base64 text into the serialized schema bytes. The pieces are
      // concatenated before decoding, so the split points carry no meaning. A malformed string
      // throws FormatException inside the type initializer.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiJwcm90b2NvbC9DaGFyYWN0ZXJDb2xsZWN0aW9uLnByb3RvEhxQcm90b2J1",
            "Zi5DaGFyYWN0ZXJDb2xsZWN0aW9uGhVwcm90b2NvbC9Db21tb24ucHJvdG8a",
            "E3Byb3RvY29sL0l0ZW0ucHJvdG8iMAoJQWN0b3JIb21lEg4KBmJvb2tJZBgB",
            "IAEoBRITCgtjaGFyYWN0ZXJJZBgCIAEoBSI9ChdDb2xsZWN0aW9uSG9tZVJl",
            "ZFN0cnVjdBITCgtjaGFyYWN0ZXJJZBgBIAEoBRINCgVpc1JlZBgCIAEoCCKd",
            "AgoMQWN0b3JIb21lUmV0Eg4KBkJvb2tJZBgBIAEoBRJKChRDaGFyYWN0ZXJD",
            "b2xsZWN0aW9ucxgCIAEoCzIsLlByb3RvYnVmLkNoYXJhY3RlckNvbGxlY3Rp",
            "b24uQ29sbGVjdGlvbkRhdGESFQoNUmVzU2VyaWVzTmFtZRgDIAEoCRIVCg1S",
            "ZXNCYWNrR3JvdW5kGAQgASgJEhcKD0ludHJvZHVjdGlvblBpYxgFIAEoCRIQ",
            "CghCb29rTmFtZRgGIAEoCRI7CgVCb29rcxgHIAMoCzIsLlByb3RvYnVmLkNo",
            "YXJhY3RlckNvbGxlY3Rpb24uQm9va0luZm9TZWxlY3QSGwoTSXNTaG93VG95",
            "R2FjaGFHdWlkZRgIIAEoCCJBCg5Cb29rSW5mb1NlbGVjdBIOCgZCb29rSWQY",
            "ASABKAUSEAoIQm9va05hbWUYAiABKAkSDQoFSXNOZXcYAyABKAgiawoNR2V0",
            "Q29sbGVjdGlvbhITCgtDaGFyYWN0ZXJJZBgBIAEoBRIvCg5Db2xsZWN0aW9u",
            "VHlwZRgCIAEoDjIXLlByb3RvYnVmLkl0ZW0uSXRlbVR5cGUSFAoMQ29sbGVj",
            "dGlvbklkGAMgASgFIlwKEEdldENvbGxlY3Rpb25SZXQSFwoPY29sbGVjdGlv",
            "bklzUmVkGAEgASgIEi8KCmNvbGxlY3Rpb24YAiABKAsyGy5Qcm90b2J1Zi5J",
            "dGVtLkl0ZW1JbnN0YW5jZSI2CglQbGF5Vm9pY2USEwoLY2hhcmFjdGVySWQY",
            "ASABKAUSFAoMY29sbGVjdGlvbklkGAIgASgFIg4KDFBsYXlWb2ljZVJldCIy",
            "CgtHZXRSb21hbnRpYxIOCgZib29rSWQYASABKAUSEwoLY2hhcmFjdGVySWQY",
            "AiABKAUiuQEKDkdldFJvbWFudGljUmV0EhMKC0NoYXJhY3RlcklkGAEgASgF",
            "EjMKDkNvbGxlY3Rpb25MaXN0GAIgAygLMhsuUHJvdG9idWYuSXRlbS5JdGVt",
            "SW5zdGFuY2USKgoFU3RvcnkYAyABKAsyGy5Qcm90b2J1Zi5JdGVtLkl0ZW1J",
            "bnN0YW5jZRIKCgJCZxgEIAEoCRIVCg1SZXNTZXJpZXNOYW1lGAUgASgJEg4K",
            "BkJvb2tJZBgGIAEoBSJkCgZTZXROZXcSEwoLQ2hhcmFjdGVySWQYASABKAUS",
            "LwoOQ29sbGVjdGlvblR5cGUYAiABKA4yFy5Qcm90b2J1Zi5JdGVtLkl0ZW1U",
            "eXBlEhQKDENvbGxlY3Rpb25JZBgDIAEoBSI6CglTZXROZXdSZXQSLQoJTmV3",
            "U3RhdHVzGAEgASgOMhouUHJvdG9idWYuQ29tbW9uLk5ld1N0YXR1cyLwAgoO",
            "Q29sbGVjdGlvbkRhdGESFAoMY2hhcmFjdGVyX2lkGAEgASgFEiwKB2NnX2xp",
            "c3QYAiADKAsyGy5Qcm90b2J1Zi5JdGVtLkl0ZW1JbnN0YW5jZRIvCgp2b2lj",
            "ZV9saXN0GAMgAygLMhsuUHJvdG9idWYuSXRlbS5JdGVtSW5zdGFuY2USLwoK",
            "c3RvcnlfbGlzdBgEIAMoCzIbLlByb3RvYnVmLkl0ZW0uSXRlbUluc3RhbmNl",
            "EhEKCXRodW1ibmFpbBgFIAEoCRIaChJpbnRyb2R1Y3Rpb25fdGl0bGUYBiAB",
            "KAkSHAoUaW50cm9kdWN0aW9uX2NvbnRlbnQYByABKAkSDwoHY3ZfbmFtZRgI",
            "IAEoCRIsCgdjbG90aGVzGAkgASgLMhsuUHJvdG9idWYuSXRlbS5JdGVtSW5z",
            "dGFuY2USFgoOY2hhcmFjdGVyX25hbWUYCiABKAkSFAoMb3RoZXJfYXNzZXRz",
            "GAsgASgJIskBCgpDb2xsZWN0aW9uEjAKD2NvbGxlY3Rpb25fdHlwZRgBIAEo",
            "DjIXLlByb3RvYnVmLkl0ZW0uSXRlbVR5cGUSFQoNY29sbGVjdGlvbl9pZBgC",
            "IAEoBRIxCgZzdGF0dXMYAyABKA4yIS5Qcm90b2J1Zi5Db21tb24uQ29sbGVj",
            "dGlvblN0YXR1cxIPCgdkaWFtb25kGAQgASgFEi4KCm5ld19zdGF0dXMYBSAB",
            "KA4yGi5Qcm90b2J1Zi5Db21tb24uTmV3U3RhdHVzIoQBCg5Db2xsZWN0aW9u",
            "SW5mbxIxCgZzdGF0dXMYASABKA4yIS5Qcm90b2J1Zi5Db21tb24uQ29sbGVj",
            "dGlvblN0YXR1cxIuCgpuZXdfc3RhdHVzGAIgASgOMhouUHJvdG9idWYuQ29t",
            "bW9uLk5ld1N0YXR1cxIPCgdkaWFtb25kGAMgASgFKmAKD1VubG9ja0NvbmRp",
            "dGlvbhIICgRGcmVlEAASEwoPQ2hhcHRlclByb2dyZXNzEAESCQoFR2FjaGEQ",
            "AhIHCgNBdmcQAxIHCgNUb3kQBBIHCgNCdXkQBRIICgRSb29tEAZCBaoCAlBC",
            "YgZwcm90bzM="));
      // Parses the schema bytes, resolves its imports against the two dependency descriptors, and
      // binds CLR types to schema entries by position. The message entries must stay in the
      // schema's declaration order, because each class indexes MessageTypes with a fixed number:
      // ActorHome uses 0, CollectionHomeRedStruct 1, GetCollectionRet 5, PlayVoice 6, PlayVoiceRet
      // 7 and GetRomantic 8. Each name array must list the properties in the schema's field order,
      // and UnlockCondition is the single enum registered.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PB.CommonReflection.Descriptor, global::PB.ItemReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PB.UnlockCondition), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ActorHome), global::PB.ActorHome.Parser, new[]{ "BookId", "CharacterId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.CollectionHomeRedStruct), global::PB.CollectionHomeRedStruct.Parser, new[]{ "CharacterId", "IsRed" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ActorHomeRet), global::PB.ActorHomeRet.Parser, new[]{ "BookId", "CharacterCollections", "ResSeriesName", "ResBackGround", "IntroductionPic", "BookName", "Books", "IsShowToyGachaGuide" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.BookInfoSelect), global::PB.BookInfoSelect.Parser, new[]{ "BookId", "BookName", "IsNew" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetCollection), global::PB.GetCollection.Parser, new[]{ "CharacterId", "CollectionType", "CollectionId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetCollectionRet), global::PB.GetCollectionRet.Parser, new[]{ "CollectionIsRed", "Collection" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.PlayVoice), global::PB.PlayVoice.Parser, new[]{ "CharacterId", "CollectionId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.PlayVoiceRet), global::PB.PlayVoiceRet.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetRomantic), global::PB.GetRomantic.Parser, new[]{ "BookId", "CharacterId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetRomanticRet), global::PB.GetRomanticRet.Parser, new[]{ "CharacterId", "CollectionList", "Story", "Bg", "ResSeriesName", "BookId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.SetNew), global::PB.SetNew.Parser, new[]{ "CharacterId", "CollectionType", "CollectionId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.SetNewRet), global::PB.SetNewRet.Parser, new[]{ "NewStatus" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.CollectionData), global::PB.CollectionData.Parser, new[]{ "CharacterId", "CgList", "VoiceList", "StoryList", "Thumbnail", "IntroductionTitle", "IntroductionContent", "CvName", "Clothes", "CharacterName", "OtherAssets" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.Collection), global::PB.Collection.Parser, new[]{ "CollectionType", "CollectionId", "Status", "Diamond", "NewStatus" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.CollectionInfo), global::PB.CollectionInfo.Parser, new[]{ "Status", "NewStatus", "Diamond" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class ActorHome : pb::IMessage<ActorHome> {
    /// <summary>
    /// One parser instance is shared per type; its factory lambda creates a fresh ActorHome for
    /// each parse, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<ActorHome> _parser = new pb::MessageParser<ActorHome>(() => new ActorHome());
    /// <summary>
    /// Holds every field whose tag this class has no case for. It stays null until such a field is
    /// read or merged, and each method below treats null as an empty set.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ActorHome> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 must agree with ActorHome's position in the type list passed to FromGeneratedCode;
      // if that list is reordered, this class would report another message's descriptor.
      get { return global::PB.CharacterCollectionReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorHome() {
      // OnConstruction is a partial method; if no other part of the class implements it, C#
      // removes this call, so construction does nothing extra.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorHome(ActorHome other) : this() {
      bookId_ = other.bookId_;
      characterId_ = other.characterId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ActorHome Clone() {
      // Returns an independent copy through the copy constructor; with only int fields plus cloned
      // unknown fields, nothing mutable is shared with the original.
      return new ActorHome(this);
    }

    /// <summary>Field number for the "bookId" field.</summary>
    public const int BookIdFieldNumber = 1;
    /// <summary>
    /// Default 0 counts as "not set": WriteTo skips it, CalculateSize ignores it, and MergeFrom
    /// never copies it over an existing value.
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
      return Equals(other as ActorHome);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ActorHome other) {
      // A null argument, which includes a wrong-typed object passed through Equals(object),
      // compares unequal. The reference check below is only a fast path.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BookId != other.BookId) return false;
      if (CharacterId != other.CharacterId) return false;
      // Unknown fields take part in equality, so two messages with the same BookId and CharacterId
      // but different unrecognized fields are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-zero fields, so zero fields add nothing, just as they add
      // nothing to the wire. Example: BookId 3, CharacterId 5, no unknown fields gives 1 ^ 3 ^ 5 =
      // 7, because int.GetHashCode returns the value itself.
      int hash = 1;
      if (BookId != 0) hash ^= BookId.GetHashCode();
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces the JSON form through the library's diagnostic formatter, which is meant for
      // logging rather than for exchange.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field number 1 shifted left three bits with wire type 0 (varint). Zero is
      // skipped, so a default message writes only its unknown fields, or nothing at all.
      if (BookId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (CharacterId != 0) {
        // Tag 16 is field 2 with wire type 0. The fields are written in field-number order, and
        // unknown fields follow them.
        output.WriteRawTag(16);
        output.WriteInt32(CharacterId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BookId != 0) {
        // The 1 counts the single tag byte, which is enough because field numbers below 16 fit in
        // one byte. ComputeInt32Size gives the varint length: for BookId 300 it is 2, so 3 bytes
        // in all, and any negative value takes 10. The conditions here must match WriteTo exactly,
        // or length prefixes computed from this size will be wrong.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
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
    public void MergeFrom(ActorHome other) {
      // Merging a null message is a no-op. Only non-zero values overwrite, so merging a message
      // whose BookId is 0 leaves this BookId unchanged.
      if (other == null) {
        return;
      }
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      // Unknown fields from other are appended to this message's set rather than replacing it.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current length limit when
      // this message is nested, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // tag & 7 extracts the wire type from the low three bits; 4 marks the end of a group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag without a case is kept, including a known field number arriving with an
            // unexpected wire type. For example, field 1 sent length-delimited has tag 10, not 8,
            // so it lands here instead of in BookId.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // If field 1 appears more than once in the input, each read overwrites the last, so
            // the last value wins.
            BookId = input.ReadInt32();
            break;
          }
          case 16: {
            CharacterId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CollectionHomeRedStruct : pb::IMessage<CollectionHomeRedStruct> {
    /// <summary>
    /// Same shared-parser pattern as ActorHome, with a fresh CollectionHomeRedStruct for each
    /// parse.
    /// </summary>
    private static readonly pb::MessageParser<CollectionHomeRedStruct> _parser = new pb::MessageParser<CollectionHomeRedStruct>(() => new CollectionHomeRedStruct());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CollectionHomeRedStruct> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 ties this class to the second entry registered in CharacterCollectionReflection's
      // static constructor.
      get { return global::PB.CharacterCollectionReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectionHomeRedStruct() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectionHomeRedStruct(CollectionHomeRedStruct other) : this() {
      // Both fields are value types, so a plain copy is complete; only the unknown-field set needs
      // a clone.
      characterId_ = other.characterId_;
      isRed_ = other.isRed_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CollectionHomeRedStruct Clone() {
      return new CollectionHomeRedStruct(this);
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 1;
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "isRed" field.</summary>
    public const int IsRedFieldNumber = 2;
    /// <summary>
    /// false is the default and is treated as absent: it is not written, hashed or merged.
    /// </summary>
    private bool isRed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsRed {
      get { return isRed_; }
      set {
        isRed_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CollectionHomeRedStruct);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CollectionHomeRedStruct other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CharacterId != other.CharacterId) return false;
      if (IsRed != other.IsRed) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      // Boolean.GetHashCode returns 1 for true. Example: CharacterId 4 and IsRed true give 1 ^ 4 ^
      // 1 = 4, the same hash as CharacterId 4 with IsRed false.
      if (IsRed != false) hash ^= IsRed.GetHashCode();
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
        output.WriteRawTag(8);
        output.WriteInt32(CharacterId);
      }
      // Only true is written, under tag 16 (field 2, varint); a false IsRed leaves no trace on the
      // wire.
      if (IsRed != false) {
        output.WriteRawTag(16);
        output.WriteBool(IsRed);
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
      if (IsRed != false) {
        // One tag byte plus one byte for the encoded bool; this fixed 2 matches the single
        // WriteBool in WriteTo.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CollectionHomeRedStruct other) {
      if (other == null) {
        return;
      }
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      // A false in other never clears a true here, so merging can set IsRed but never unset it.
      if (other.IsRed != false) {
        IsRed = other.IsRed;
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
          case 16: {
            // Any varint under tag 16 becomes a bool through ReadBool, so a non-zero value reads
            // as true.
            IsRed = input.ReadBool();
            break;
          }
        }
      }
    }


  }

  public sealed partial class GetCollectionRet : pb::IMessage<GetCollectionRet> {
    /// <summary>
    /// Parser for GetCollectionRet. Unlike the classes above, it holds a nested ItemInstance
    /// message.
    /// </summary>
    private static readonly pb::MessageParser<GetCollectionRet> _parser = new pb::MessageParser<GetCollectionRet>(() => new GetCollectionRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetCollectionRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 matches GetCollectionRet's place in the registered type list.
      get { return global::PB.CharacterCollectionReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetCollectionRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetCollectionRet(GetCollectionRet other) : this() {
      collectionIsRed_ = other.collectionIsRed_;
      // The nested ItemInstance is deep-copied through its own Clone, and null stays null, so the
      // copy and the source never share that object.
      collection_ = other.collection_ != null ? other.collection_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetCollectionRet Clone() {
      return new GetCollectionRet(this);
    }

    /// <summary>Field number for the "collectionIsRed" field.</summary>
    public const int CollectionIsRedFieldNumber = 1;
    private bool collectionIsRed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CollectionIsRed {
      get { return collectionIsRed_; }
      set {
        collectionIsRed_ = value;
      }
    }

    /// <summary>Field number for the "collection" field.</summary>
    public const int CollectionFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent; for a message-typed field, presence is tracked with null
    /// rather than with a default value.
    /// </summary>
    private global::PB.ItemInstance collection_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance Collection {
      get { return collection_; }
      // The setter stores the reference it is given, so later changes to that ItemInstance show
      // through this message.
      set {
        collection_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetCollectionRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetCollectionRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CollectionIsRed != other.CollectionIsRed) return false;
      // Static object.Equals treats two nulls as equal and one null as unequal; otherwise it
      // defers to ItemInstance's own equality.
      if (!object.Equals(Collection, other.Collection)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CollectionIsRed != false) hash ^= CollectionIsRed.GetHashCode();
      // A missing Collection adds nothing to the hash, while an empty but present one adds its own
      // hash, so absent and empty can hash differently.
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
      if (CollectionIsRed != false) {
        output.WriteRawTag(8);
        output.WriteBool(CollectionIsRed);
      }
      if (collection_ != null) {
        // Tag 18 is field 2 with wire type 2 (length-delimited). WriteMessage writes the nested
        // size as a varint and then the nested bytes. A present but empty ItemInstance still
        // writes a tag and a zero length.
        output.WriteRawTag(18);
        output.WriteMessage(Collection);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (CollectionIsRed != false) {
        size += 1 + 1;
      }
      if (collection_ != null) {
        // ComputeMessageSize already includes the length prefix. Example: a 5-byte ItemInstance
        // gives 1 prefix byte + 5 = 6, plus 1 tag byte, 7 in all.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Collection);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetCollectionRet other) {
      if (other == null) {
        return;
      }
      if (other.CollectionIsRed != false) {
        CollectionIsRed = other.CollectionIsRed;
      }
      // Merges into the existing nested message instead of replacing it, so fields that are set
      // here but unset in other.Collection are kept.
      if (other.collection_ != null) {
        if (collection_ == null) {
          // Creates an empty target first so that merging into an absent Collection behaves like a
          // copy.
          Collection = new global::PB.ItemInstance();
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
            // As with IsRed, only the last occurrence of field 1 in the input counts.
            CollectionIsRed = input.ReadBool();
            break;
          }
          case 18: {
            // Repeated occurrences of field 2 are merged into one ItemInstance rather than
            // replacing it, following the protobuf rule for embedded messages.
            if (collection_ == null) {
              Collection = new global::PB.ItemInstance();
            }
            // ReadMessage reads the length prefix and limits parsing to that many bytes, so the
            // nested parse stops at the boundary and control returns to this loop.
            input.ReadMessage(Collection);
            break;
          }
        }
      }
    }


  }

  public sealed partial class PlayVoice : pb::IMessage<PlayVoice> {
    /// <summary>
    /// Parser for PlayVoice, which carries two int fields numbered 1 and 2.
    /// </summary>
    private static readonly pb::MessageParser<PlayVoice> _parser = new pb::MessageParser<PlayVoice>(() => new PlayVoice());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayVoice> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 matches PlayVoice's place in the registered type list.
      get { return global::PB.CharacterCollectionReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayVoice() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayVoice(PlayVoice other) : this() {
      // A value copy of both ints; only the unknown fields are cloned.
      characterId_ = other.characterId_;
      collectionId_ = other.collectionId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayVoice Clone() {
      return new PlayVoice(this);
    }

    /// <summary>Field number for the "characterId" field.</summary>
    public const int CharacterIdFieldNumber = 1;
    private int characterId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CharacterId {
      get { return characterId_; }
      set {
        characterId_ = value;
      }
    }

    /// <summary>Field number for the "collectionId" field.</summary>
    public const int CollectionIdFieldNumber = 2;
    /// <summary>
    /// Default 0 is treated as unset, as with CharacterId above.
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
      return Equals(other as PlayVoice);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayVoice other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (CharacterId != other.CharacterId) return false;
      if (CollectionId != other.CollectionId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (CharacterId != 0) hash ^= CharacterId.GetHashCode();
      // XOR is order-independent, so CharacterId 2 with CollectionId 7 hashes the same as
      // CharacterId 7 with CollectionId 2: 1 ^ 2 ^ 7 = 4 either way.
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
      if (CharacterId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(CharacterId);
      }
      if (CollectionId != 0) {
        // Tag 16 is field 2 as a varint, the same tag value ActorHome uses for its own second
        // field. The tag carries only field number and wire type, not the message type, so the
        // same bytes can parse as either class.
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
      if (CharacterId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CharacterId);
      }
      if (CollectionId != 0) {
        // Mirrors the WriteTo condition for field 2. A CollectionId of 127 needs one varint byte
        // and 128 needs two, so this adds 2 or 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CollectionId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayVoice other) {
      if (other == null) {
        return;
      }
      if (other.CharacterId != 0) {
        CharacterId = other.CharacterId;
      }
      // Only a non-zero CollectionId in other replaces the current value.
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
            CharacterId = input.ReadInt32();
            break;
          }
          case 16: {
            // Tag 16 maps to CollectionId. Every other tag, such as 24 for a field 3, goes to the
            // default branch and is kept.
            CollectionId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class PlayVoiceRet : pb::IMessage<PlayVoiceRet> {
    /// <summary>
    /// Parser for PlayVoiceRet, a message with no fields of its own.
    /// </summary>
    private static readonly pb::MessageParser<PlayVoiceRet> _parser = new pb::MessageParser<PlayVoiceRet>(() => new PlayVoiceRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PlayVoiceRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 matches PlayVoiceRet's place in the registered type list.
      get { return global::PB.CharacterCollectionReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayVoiceRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayVoiceRet(PlayVoiceRet other) : this() {
      // With no declared fields, the copy carries only the cloned unknown fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PlayVoiceRet Clone() {
      return new PlayVoiceRet(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PlayVoiceRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PlayVoiceRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests entirely on unknown fields. Two fresh instances both have null sets, and
      // the static object.Equals treats two nulls as equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // An instance without unknown fields always hashes to 1.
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
        // A default PlayVoiceRet serializes to zero bytes; any bytes written come from fields kept
        // during parsing.
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The size is just the unknown-field bytes, so a fresh instance reports 0, matching WriteTo.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PlayVoiceRet other) {
      if (other == null) {
        return;
      }
      // Merging only combines the unknown-field sets, because there are no declared fields to
      // copy.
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
            // With no declared cases, each field read from the input is kept in the unknown-field
            // set, so this message passes any content through unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class GetRomantic : pb::IMessage<GetRomantic> {
    /// <summary>
    /// Parser for GetRomantic, which has the same two fields as ActorHome, BookId as field 1 and
    /// CharacterId as field 2.
    /// </summary>
    private static readonly pb::MessageParser<GetRomantic> _parser = new pb::MessageParser<GetRomantic>(() => new GetRomantic());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetRomantic> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 matches GetRomantic's place in the registered type list.
      get { return global::PB.CharacterCollectionReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetRomantic() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetRomantic(GetRomantic other) : this() {
      // Copies both ints by value and clones the unknown fields, so the copy is independent of the
      // source.
      bookId_ = other.bookId_;
      characterId_ = other.characterId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetRomantic Clone() {
      return new GetRomantic(this);
    }

    /// <summary>Field number for the "bookId" field.</summary>
    public const int BookIdFieldNumber = 1;
    /// <summary>
    /// Default 0 is treated as unset by WriteTo, CalculateSize, GetHashCode and MergeFrom alike.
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
      return Equals(other as GetRomantic);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetRomantic other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BookId != other.BookId) return false;
      if (CharacterId != other.CharacterId) return false;
      // Like ActorHome, unknown fields take part in equality, so a message carrying extra tags
      // differs from one without them.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are left out of the hash. Example: BookId 6 with CharacterId 0 gives 1 ^ 6 =
      // 7.
      if (BookId != 0) hash ^= BookId.GetHashCode();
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
      if (BookId != 0) {
        // Tag 8 is field 1 as a varint. The byte layout matches ActorHome, so identical field
        // values produce identical bytes.
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (CharacterId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(CharacterId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BookId != 0) {
        // Each non-zero int costs one tag byte plus its varint length; for BookId 1 and
        // CharacterId 200 that is (1+1) + (1+2) = 5.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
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
    public void MergeFrom(GetRomantic other) {
      if (other == null) {
        return;
      }
      // Non-zero values replace the current ones, while zeros in other leave this message
      // unchanged.
      if (other.BookId != 0) {
        BookId = other.BookId;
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
      // The low three bits of the tag give the wire type; type 4 ends the enclosing group, so
      // parsing returns there.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized tags are kept so that WriteTo can emit them again after the known
            // fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            BookId = input.ReadInt32();
            break;
          }
          case 16: {
            // Repeated occurrences of field 2 overwrite one another, so the last CharacterId read
            // wins.
            CharacterId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
