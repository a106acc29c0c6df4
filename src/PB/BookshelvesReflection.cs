/*
 * Declares two protobuf messages, BgSingleRowText (a string and an int32) and AvgBgAnimatorUnit
 * (two strings), plus BookshelvesReflection, which builds the Bookshelves file descriptor. Both
 * messages share one pattern: a static parser creates empty instances, MergeFrom(CodedInputStream)
 * fills them by tag, and WriteTo and CalculateSize skip default values in the same way.
 * Unrecognized fields survive in _unknownFields. Their Descriptor properties read
 * AvgStoryReflection's descriptor at indices 31 and 32, not the descriptor built in this file.
 * BookshelvesReflection decodes an embedded descriptor, links it to five dependency descriptors,
 * and binds three enums and twelve message types to their CLR classes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace PB {
  /// <summary>
  /// String field 1 (Text) and int32 field 2 (ShowNextDelay); an empty string or zero counts as
  /// unset and is left off the wire.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class BgSingleRowText : pb::IMessage<BgSingleRowText> {
    /// <summary>
    /// The factory returns an instance whose strings start as "" rather than null, which the Length
    /// checks in the serialization methods rely on.
    /// </summary>
    private static readonly pb::MessageParser<BgSingleRowText> _parser = new pb::MessageParser<BgSingleRowText>(() => new BgSingleRowText());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<BgSingleRowText> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 31 is looked up in AvgStoryReflection's descriptor, so reflection and ToString's
      // JSON output describe this class correctly only while it sits at that position there.
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[31]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BgSingleRowText() {
    }

    public BgSingleRowText(BgSingleRowText other) : this() {
      // Strings are immutable, so sharing the reference is enough; only the unknown-field set goes
      // through Clone.
      text_ = other.text_;
      showNextDelay_ = other.showNextDelay_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public BgSingleRowText Clone() {
      return new BgSingleRowText(this);
    }

    /// <summary>Field number for the "text" field.</summary>
    public const int TextFieldNumber = 1;
    private string text_ = "";
    public string Text {
      get { return text_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps Text non-null; use an
        // empty string to clear the field.
        text_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "showNextDelay" field.</summary>
    public const int ShowNextDelayFieldNumber = 2;
    private int showNextDelay_;
    public int ShowNextDelay {
      get { return showNextDelay_; }
      set {
        showNextDelay_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as BgSingleRowText);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(BgSingleRowText other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality compares values, not references, so separately built instances with the
      // same text are equal.
      if (Text != other.Text) return false;
      if (ShowNextDelay != other.ShowNextDelay) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Empty text and zero delay are skipped, the same fields WriteTo omits, so an instance
      // holding only defaults hashes to 1 unless it carries unknown fields.
      if (Text.Length != 0) hash ^= Text.GetHashCode();
      if (ShowNextDelay != 0) hash ^= ShowNextDelay.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Text.Length != 0) {
        // Tag 10 is (1 << 3) | 2: field 1 with wire type 2, length-delimited UTF-8.
        output.WriteRawTag(10);
        output.WriteString(Text);
      }
      if (ShowNextDelay != 0) {
        // Tag 16 is (2 << 3) | 0: field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(ShowNextDelay);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (Text.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes, so Text "abc" costs 1
        // tag byte + 1 length byte + 3 = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Text);
      }
      if (ShowNextDelay != 0) {
        // A delay of 100 fits in one varint byte, so 2 with its tag; 200 needs two varint bytes,
        // so 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShowNextDelay);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(BgSingleRowText other) {
      if (other == null) {
        return;
      }
      // Only non-default source fields overwrite this instance, so a merge cannot reset Text to
      // empty or ShowNextDelay to zero.
      if (other.Text.Length != 0) {
        Text = other.Text;
      }
      if (other.ShowNextDelay != 0) {
        ShowNextDelay = other.ShowNextDelay;
      }
      // Unknown fields from the source are combined into this instance's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // The loop stops when ReadTag returns 0 at the end of input; a field that repeats keeps its
      // last value.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unrecognized tags, and known field numbers with an unexpected wire type, go to
            // _unknownFields so WriteTo can emit them again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Text = input.ReadString();
            break;
          }
          case 16: {
            // Negative delays are read as sign-extended varints; the value is stored as given,
            // with no range check.
            ShowNextDelay = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Two string fields, AnimPrefabName (1) and AnimTriggerName (2), with the same rules as
  /// BgSingleRowText for defaults, merging and unknown fields.
  /// </summary>
  public sealed class AvgBgAnimatorUnit : pb::IMessage<AvgBgAnimatorUnit> {
    private static readonly pb::MessageParser<AvgBgAnimatorUnit> _parser = new pb::MessageParser<AvgBgAnimatorUnit>(() => new AvgBgAnimatorUnit());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<AvgBgAnimatorUnit> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Index 32 of AvgStoryReflection's descriptor, right after BgSingleRowText at 31; the two
      // indices have to follow that file's message order.
      get { return global::PB.AvgStoryReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public AvgBgAnimatorUnit() {
    }

    public AvgBgAnimatorUnit(AvgBgAnimatorUnit other) : this() {
      // Both fields are immutable strings, so the copy shares them safely; unknown fields are
      // cloned separately.
      animPrefabName_ = other.animPrefabName_;
      animTriggerName_ = other.animTriggerName_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public AvgBgAnimatorUnit Clone() {
      return new AvgBgAnimatorUnit(this);
    }

    /// <summary>Field number for the "animPrefabName" field.</summary>
    public const int AnimPrefabNameFieldNumber = 1;
    private string animPrefabName_ = "";
    public string AnimPrefabName {
      get { return animPrefabName_; }
      set {
        // Null is rejected with an exception; the empty string is the unset value and is never
        // serialized.
        animPrefabName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "animTriggerName" field.</summary>
    public const int AnimTriggerNameFieldNumber = 2;
    private string animTriggerName_ = "";
    public string AnimTriggerName {
      get { return animTriggerName_; }
      set {
        animTriggerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as AvgBgAnimatorUnit);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(AvgBgAnimatorUnit other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (AnimPrefabName != other.AnimPrefabName) return false;
      if (AnimTriggerName != other.AnimTriggerName) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      int hash = 1;
      // Each empty string is skipped in the XOR, consistent with Equals, because two instances
      // equal by value also skip the same fields.
      if (AnimPrefabName.Length != 0) hash ^= AnimPrefabName.GetHashCode();
      if (AnimTriggerName.Length != 0) hash ^= AnimTriggerName.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (AnimPrefabName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(AnimPrefabName);
      }
      if (AnimTriggerName.Length != 0) {
        // Tag 18 is (2 << 3) | 2: field 2, length-delimited.
        output.WriteRawTag(18);
        output.WriteString(AnimTriggerName);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (AnimPrefabName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AnimPrefabName);
      }
      if (AnimTriggerName.Length != 0) {
        // For AnimTriggerName "Play" this adds 1 tag byte + 1 length byte + 4 = 6 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AnimTriggerName);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(AvgBgAnimatorUnit other) {
      if (other == null) {
        return;
      }
      if (other.AnimPrefabName.Length != 0) {
        AnimPrefabName = other.AnimPrefabName;
      }
      // A non-empty source value replaces the current one; an empty source value leaves it
      // unchanged.
      if (other.AnimTriggerName.Length != 0) {
        AnimTriggerName = other.AnimTriggerName;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // ReadString decodes the length-prefixed bytes as UTF-8, and the setter's null check
            // never triggers because the library returns a string.
            AnimPrefabName = input.ReadString();
            break;
          }
          case 18: {
            // Reading tag 18 again later replaces the earlier trigger name.
            AnimTriggerName = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #region Descriptor
  /// <summary>
  /// Holds the file-level descriptor for the Bookshelves schema. The static constructor runs once,
  /// before the first access to Descriptor, so every message class reading from here sees a fully
  /// built object.
  /// </summary>
  public static class BookshelvesReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor; a null value is never seen through Descriptor,
    /// because accessing that property runs the constructor first.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static BookshelvesReflection() {
      // The serialized descriptor is stored as base64 split across literals; Concat joins the
      // pieces before decoding, so they must stay in order and unchanged or decoding and
      // descriptor parsing fail.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chpwcm90b2NvbC9Cb29rc2hlbHZlcy5wcm90bxIUUHJvdG9idWYuQm9va3No",
            "ZWx2ZXMaFnByb3RvY29sL0F2Z1BsYXkucHJvdG8aFXByb3RvY29sL0NvbW1v",
            "bi5wcm90bxoicHJvdG9jb2wvQ2hhcmFjdGVyQ29sbGVjdGlvbi5wcm90bxoT",
            "cHJvdG9jb2wvSXRlbS5wcm90bxoUcHJvdG9jb2wvU2hhcmUucHJvdG8iGgoI",
            "Qm9va0luZm8SDgoGYm9va0lkGAEgASgFItgDCgtCb29rSW5mb1JldBIYChBj",
            "dXJyZW50U2F2ZUluZGV4GAEgASgFEg0KBWlzRW5kGAIgASgIEi8KCHNhdmVM",
            "aXN0GAMgAygLMh0uUHJvdG9idWYuQ29tbW9uLkJvb2tTYXZlSW5mbxI2Cgtj",
            "aGFwdGVyTGlzdBgEIAMoCzIhLlByb3RvYnVmLkJvb2tzaGVsdmVzLkNoYXB0",
            "ZXJJbmZvEjAKBGJvb2sYBSABKAsyIi5Qcm90b2J1Zi5Cb29rc2hlbHZlcy5I",
            "b3RCb29rc0RhdGESEgoKYmFubmVyTmFtZRgGIAEoCRIVCg1yZXNTZXJpZXNO",
            "YW1lGAcgASgJEhQKDGludHJvZHVjdGlvbhgIIAEoCRI3CgpjaGFyYWN0ZXJz",
            "GAkgAygLMiMuUHJvdG9idWYuQm9va3NoZWx2ZXMuQ2hhcmFjdGVySW5mbxIT",
            "Cgtpc09sZFJlYWRlchgKIAEoCBJICglhY3Rvckxpc3QYCyADKAsyNS5Qcm90",
            "b2J1Zi5DaGFyYWN0ZXJDb2xsZWN0aW9uLkNvbGxlY3Rpb25Ib21lUmVkU3Ry",
            "dWN0EiwKCXNoYXJlSW5mbxgMIAEoCzIZLlByb3RvYnVmLlNoYXJlLlNoYXJl",
            "SW5mbyKkAwoNQ2hhcmFjdGVySW5mbxIRCgl0aHVtYm5haWwYASABKAkSDAoE",
            "bmFtZRgCIAEoCRIKCgJjdhgDIAEoCRIQCghiaXJ0aGRheRgEIAEoCRIUCgxp",
            "bnRyb2R1Y3Rpb24YBSABKAkSDAoEbGluZRgGIAEoCRI6Cg1yb21hbnRpY1N0",
            "YXRlGAcgASgOMiMuUHJvdG9idWYuQm9va3NoZWx2ZXMuUm9tYW50aWNTdGF0",
            "ZRIUCgxyb21hbnRpY0ljb24YCCABKAkSEwoLY2hhcmFjdGVySWQYCSABKAUS",
            "KwoGY2dMaXN0GAogAygLMhsuUHJvdG9idWYuSXRlbS5JdGVtSW5zdGFuY2US",
            "EQoJcm91bmRJY29uGAsgASgJEhcKD3RyYW5zcGFyZW50SWNvbhgMIAEoCRI1",
            "CgZyZW1pbmQYDSABKAsyJS5Qcm90b2J1Zi5Cb29rc2hlbHZlcy5DaGFyYWN0",
            "ZXJSZW1pbmQSEAoIcm9tYW50aWMYDiABKAgSFQoNY29sbGVjdGlvblJlZBgP",
            "IAEoCBIQCghwaG90b1JlZBgQIAEoCCJQCg9DaGFyYWN0ZXJSZW1pbmQSEAoI",
            "cm9tYW50aWMYASABKAgSDQoFcGhvdG8YAiABKAgSDQoFdm9pY2UYAyABKAgS",
            "DQoFc3RvcnkYBCABKAgiTgoKQm9va1JlcmVhZBIOCgZib29rSWQYASABKAUS",
            "MAoGc291cmNlGAIgASgOMiAuUHJvdG9idWYuQXZnUGxheS5FbnRlckF2Z1Nv",
            "dXJjZSJTCg1Cb29rUmVyZWFkUmV0Ei4KB2Jvb2tSZXQYASABKAsyHS5Qcm90",
            "b2J1Zi5BdmdQbGF5LlJlYWRCb29rUmV0EhIKCnJlZ2FpblRpbWUYAiABKAUi",
            "kwEKDUNoYXB0ZXJSZXJlYWQSDgoGYm9va0lkGAEgASgFEhEKCWNoYXB0ZXJJ",
            "ZBgCIAEoBRItCgltb25leVR5cGUYAyABKA4yGi5Qcm90b2J1Zi5BdmdQbGF5",
            "LkNvc3RUeXBlEjAKBnNvdXJjZRgEIAEoDjIgLlByb3RvYnVmLkF2Z1BsYXku",
            "RW50ZXJBdmdTb3VyY2UiVgoQQ2hhcHRlclJlcmVhZFJldBIuCgdib29rUmV0",
            "GAEgASgLMh0uUHJvdG9idWYuQXZnUGxheS5SZWFkQm9va1JldBISCgpyZWdh",
            "aW5UaW1lGAIgASgFIrUCCgxIb3RCb29rc0RhdGESDgoGYm9va0lkGAEgASgF",
            "Ei4KBXN0YXRlGAIgASgOMh8uUHJvdG9idWYuQm9va3NoZWx2ZXMuQm9va1N0",
            "YXRlEhIKCm5ld0NoYXB0ZXIYAyABKAUSKwoEdGFncxgEIAMoCzIdLlByb3Rv",
            "YnVmLkJvb2tzaGVsdmVzLlRhZ1R5cGUSDwoHcmVhZE51bRgFIAEoBRIRCgli",
            "b29rQ292ZXIYBiABKAkSEAoIYm9va05hbWUYByABKAkSFQoNcmVzU2VyaWVz",
            "TmFtZRgIIAEoCRINCgVpc1JlZBgJIAEoCBIOCgZob3ROdW0YCiABKAUSEAoI",
            "c2hhcmVOdW0YCyABKAUSEgoKY2hhcHRlck51bRgMIAEoBRISCgpyZW1pbmRJ",
            "bmZvGA0gASgJIikKB1RhZ1R5cGUSDQoFdGFnSWQYASABKAUSDwoHdGFnTmFt",
            "ZRgCIAEoCSJvCgtDaGFwdGVySW5mbxIRCgljaGFwdGVySWQYASABKAUSDgoG",
            "Ym9va0lkGAIgASgFEhMKC2NoYXB0ZXJOYW1lGAMgASgJEhQKDGNoYXB0ZXJJ",
            "bnRybxgEIAEoCRISCgpjaGFwdGVyUGljGAUgASgJIskBCg5BdmdCb29rSGlz",
            "dG9yeRIOCgZib29rSWQYASABKAUSFAoMdG90YWxDaGFwdGVyGAIgASgFEhYK",
            "DmN1cnJlbnRDaGFwdGVyGAMgASgFEhEKCWJvb2tDb3ZlchgEIAEoCRIQCghi",
            "b29rTmFtZRgFIAEoCRIuCgVzdGF0ZRgGIAEoDjIfLlByb3RvYnVmLkJvb2tz",
            "aGVsdmVzLkJvb2tTdGF0ZRIVCg1yZXNTZXJpZXNOYW1lGAcgASgJEg0KBWlz",
            "UmVkGAggASgIKi4KDVJvbWFudGljU3RhdGUSCAoETmlsbBAAEgkKBUNsb3Nl",
            "EAESCAoET3BlbhACKjkKCUJvb2tTdGF0ZRIKCgZOb3JtYWwQABIJCgVSZW5l",
            "dxABEgoKBkZpbmlzaBACEgkKBUxlYXZlEAQqKgoTQm9va3NoZWx2ZXNTaG93",
            "VHlwZRIKCgZCYW5uZXIQABIHCgNIb3QQAUImChRjb20ubGdyYXNzLmxvdmV3",
            "b3JsZFoJbG92ZXdvcmxkqgICUEJiBnByb3RvMw=="));
      // The five entries in the dependency array are other files' descriptors; reading each
      // Descriptor property runs that class's static initialization first, so imported types can
      // be resolved while this descriptor is built.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PB.AvgPlayReflection.Descriptor, global::PB.CommonReflection.Descriptor, global::PB.CharacterCollectionReflection.Descriptor, global::PB.ItemReflection.Descriptor, global::PB.ShareReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PB.RomanticState), typeof(global::PB.BookState), typeof(global::PB.BookshelvesShowType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.BookInfo), global::PB.BookInfo.Parser, new[]{ "BookId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.BookInfoRet), global::PB.BookInfoRet.Parser, new[]{ "CurrentSaveIndex", "IsEnd", "SaveList", "ChapterList", "Book", "BannerName", "ResSeriesName", "Introduction", "Characters", "IsOldReader", "ActorList", "ShareInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.CharacterInfo), global::PB.CharacterInfo.Parser, new[]{ "Thumbnail", "Name", "Cv", "Birthday", "Introduction", "Line", "RomanticState", "RomanticIcon", "CharacterId", "CgList", "RoundIcon", "TransparentIcon", "Remind", "Romantic", "CollectionRed", "PhotoRed" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.CharacterRemind), global::PB.CharacterRemind.Parser, new[]{ "Romantic", "Photo", "Voice", "Story" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.BookReread), global::PB.BookReread.Parser, new[]{ "BookId", "Source" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.BookRereadRet), global::PB.BookRereadRet.Parser, new[]{ "BookRet", "RegainTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ChapterReread), global::PB.ChapterReread.Parser, new[]{ "BookId", "ChapterId", "MoneyType", "Source" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ChapterRereadRet), global::PB.ChapterRereadRet.Parser, new[]{ "BookRet", "RegainTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.HotBooksData), global::PB.HotBooksData.Parser, new[]{ "BookId", "State", "NewChapter", "Tags", "ReadNum", "BookCover", "BookName", "ResSeriesName", "IsRed", "HotNum", "ShareNum", "ChapterNum", "RemindInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.TagType), global::PB.TagType.Parser, new[]{ "TagId", "TagName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ChapterInfo), global::PB.ChapterInfo.Parser, new[]{ "ChapterId", "BookId", "ChapterName", "ChapterIntro", "ChapterPic" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.AvgBookHistory), global::PB.AvgBookHistory.Parser, new[]{ "BookId", "TotalChapter", "CurrentChapter", "BookCover", "BookName", "State", "ResSeriesName", "IsRed" }, null, null, null)
          }));
    }
    #endregion

  }
  #endregion

}

#endregion Designer generated code
