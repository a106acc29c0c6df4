/*
 * Defines nine protobuf message classes for book sharing, info and first-share requests and
 * replies, plus a static holder that builds the file descriptor they share. The ShareReflection
 * static constructor turns an embedded base64 descriptor into bytes and links it to
 * ItemReflection.Descriptor. It then binds each message class to its parser and property names,
 * and each class's static Descriptor picks its own entry from that shared descriptor by position.
 * Every message follows one pattern: properties over private fields, WriteTo and CalculateSize
 * that skip fields at their default value, and two MergeFrom overloads, one copying non-default
 * values from another instance and one reading tagged fields from a CodedInputStream. Each message
 * also keeps an UnknownFieldSet, so fields it does not recognize survive a read followed by a
 * write.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>Holder for reflection information generated from protocol/Share.proto</summary>
  public static partial class ShareReflection {

    #region Descriptor
    /// <summary>File descriptor for protocol/Share.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property triggers the static constructor first, so callers always see the
      // assigned descriptor and never a null from before initialization.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor; every message class reads its own MessageDescriptor
    /// out of this through MessageTypes[index].
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, on first use of ShareReflection, which happens when any message's Descriptor is
    /// first read. It also forces ItemReflection to initialize, because that descriptor is passed
    /// in as a dependency.
    /// </summary>
    static ShareReflection() {
      // The base64 text is a serialized file descriptor, turned into bytes here and parsed by
      // FromGeneratedCode. Any edit must keep it valid base64 of a well-formed descriptor, or
      // Convert.FromBase64String or the parser throws and type initialization fails for every
      // message below.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChRwcm90b2NvbC9TaGFyZS5wcm90bxIOUHJvdG9idWYuU2hhcmUaE3Byb3Rv",
            "Y29sL0l0ZW0ucHJvdG8ifwoJU2hhcmVJbmZvEhAKCGJvb2tOYW1lGAEgASgJ",
            "Eg0KBXRpdGxlGAIgASgJEgwKBGRlc2MYAyABKAkSDQoFcXFVcmwYBCABKAkS",
            "DQoFd3hVcmwYBSABKAkSEAoId2VpYm9VcmwYBiABKAkSEwoLY29weUxpbmtV",
            "cmwYByABKAkiIgoQU2hhcmVCb29rUmVxdWVzdBIOCgZib29rSWQYASABKAUi",
            "SAoTU2hhcmVCb29rUmVxdWVzdFJldBIOCgZob3ROdW0YASABKAUSDwoHcmVh",
            "ZE51bRgCIAEoBRIQCghzaGFyZU51bRgDIAEoBSIiChBTaGFyZUluZm9SZXF1",
            "ZXN0Eg4KBmJvb2tJZBgBIAEoBSJIChNTaGFyZUluZm9SZXF1ZXN0UmV0Eg4K",
            "BmhvdE51bRgBIAEoBRIPCgdyZWFkTnVtGAIgASgFEhAKCHNoYXJlTnVtGAMg",
            "ASgFIk0KDElzRmlyc3RTaGFyZRIsCgR0eXBlGAEgASgOMh4uUHJvdG9idWYu",
            "U2hhcmUuRmlyc3RTaGFyZVR5cGUSDwoHc2hhcmVJZBgCIAEoBSKOAQoPSXNG",
            "aXJzdFNoYXJlUmV0EiwKBHR5cGUYASABKA4yHi5Qcm90b2J1Zi5TaGFyZS5G",
            "aXJzdFNoYXJlVHlwZRIPCgdzaGFyZUlkGAIgASgFEg8KB2lzRmlyc3QYAyAB",
            "KAgSKwoGcmV3YXJkGAQgASgLMhsuUHJvdG9idWYuSXRlbS5JdGVtSW5zdGFu",
            "Y2UiTwoORmlyc3RTaGFyZURvbmUSLAoEdHlwZRgBIAEoDjIeLlByb3RvYnVm",
            "LlNoYXJlLkZpcnN0U2hhcmVUeXBlEg8KB3NoYXJlSWQYAiABKAUifwoRRmly",
            "c3RTaGFyZURvbmVSZXQSLAoEdHlwZRgBIAEoDjIeLlByb3RvYnVmLlNoYXJl",
            "LkZpcnN0U2hhcmVUeXBlEg8KB3NoYXJlSWQYAiABKAUSKwoGcmV3YXJkGAMg",
            "AygLMhsuUHJvdG9idWYuSXRlbS5JdGVtSW5zdGFuY2UqWgoORmlyc3RTaGFy",
            "ZVR5cGUSCAoEQm9vaxAAEgYKAkNHEAESCQoFQ2xvdGgQAhIMCghSb21hbnRp",
            "YxADEg8KC0VuZGluZ1NjZW5lEAQSDAoIVG95R2FDaGEQBUIFqgICUEJiBnBy",
            "b3RvMw=="));
      // ItemReflection.Descriptor is listed as a dependency because IsFirstShareRet and
      // FirstShareDoneRet hold PB.ItemInstance values. The array maps one enum and nine message
      // classes by position, and that order must match the message order in the descriptor, since
      // each class reads MessageTypes[n] with the same n. Each name array lists the C# properties
      // in field order so reflection can pair them with descriptor fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PB.ItemReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PB.FirstShareType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ShareInfo), global::PB.ShareInfo.Parser, new[]{ "BookName", "Title", "Desc", "QqUrl", "WxUrl", "WeiboUrl", "CopyLinkUrl" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ShareBookRequest), global::PB.ShareBookRequest.Parser, new[]{ "BookId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ShareBookRequestRet), global::PB.ShareBookRequestRet.Parser, new[]{ "HotNum", "ReadNum", "ShareNum" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ShareInfoRequest), global::PB.ShareInfoRequest.Parser, new[]{ "BookId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.ShareInfoRequestRet), global::PB.ShareInfoRequestRet.Parser, new[]{ "HotNum", "ReadNum", "ShareNum" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.IsFirstShare), global::PB.IsFirstShare.Parser, new[]{ "Type", "ShareId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.IsFirstShareRet), global::PB.IsFirstShareRet.Parser, new[]{ "Type", "ShareId", "IsFirst", "Reward" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.FirstShareDone), global::PB.FirstShareDone.Parser, new[]{ "Type", "ShareId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.FirstShareDoneRet), global::PB.FirstShareDoneRet.Parser, new[]{ "Type", "ShareId", "Reward" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class ShareInfo : pb::IMessage<ShareInfo> {
    /// <summary>
    /// One parser shared by all callers; its factory lambda makes a fresh ShareInfo for every
    /// parse, so parsed messages never share field state.
    /// </summary>
    private static readonly pb::MessageParser<ShareInfo> _parser = new pb::MessageParser<ShareInfo>(() => new ShareInfo());
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not recognize. It stays null
    /// until the first such field arrives, which is why each use below either tests for null or
    /// hands it to a static UnknownFieldSet helper.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShareInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 ties this class to the first message type in the file descriptor; it must stay in
      // step with the order of the GeneratedClrTypeInfo array in ShareReflection.
      get { return global::PB.ShareReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member so code that holds only an IMessage can still reach the static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareInfo() {
      // OnConstruction is a partial method; if no other part of the class implements it, C#
      // removes the call, so construction does nothing else.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareInfo(ShareInfo other) : this() {
      // Strings are immutable in C#, so copying the references is enough to make the copy
      // independent; only the unknown-field set is cloned.
      bookName_ = other.bookName_;
      title_ = other.title_;
      desc_ = other.desc_;
      qqUrl_ = other.qqUrl_;
      wxUrl_ = other.wxUrl_;
      weiboUrl_ = other.weiboUrl_;
      copyLinkUrl_ = other.copyLinkUrl_;
      // The unknown fields are cloned rather than shared, so a later merge into the copy does not
      // change the source's set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareInfo Clone() {
      // Delegates to the copy constructor, so Clone() and new ShareInfo(other) give the same
      // result.
      return new ShareInfo(this);
    }

    /// <summary>Field number for the "bookName" field.</summary>
    public const int BookNameFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null, which lets WriteTo, CalculateSize, GetHashCode
    /// and MergeFrom test Length without a null check; the setter keeps that invariant.
    /// </summary>
    private string bookName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string BookName {
      get { return bookName_; }
      set {
        // CheckNotNull throws on null, so bookName_ is never null; assign "" to clear the field
        // instead, which also makes WriteTo leave it off the wire.
        bookName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "title" field.</summary>
    public const int TitleFieldNumber = 2;
    private string title_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Title {
      get { return title_; }
      set {
        // Same null rule as BookName; an empty Title is treated as absent by every method below.
        title_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "desc" field.</summary>
    public const int DescFieldNumber = 3;
    private string desc_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Desc {
      get { return desc_; }
      set {
        // Desc follows the same never-null rule, and "" is its absent state.
        desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "qqUrl" field.</summary>
    public const int QqUrlFieldNumber = 4;
    private string qqUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string QqUrl {
      get { return qqUrl_; }
      set {
        // Like the other URL fields, QqUrl accepts any non-null text; no format check is made
        // here.
        qqUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "wxUrl" field.</summary>
    public const int WxUrlFieldNumber = 5;
    private string wxUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string WxUrl {
      get { return wxUrl_; }
      set {
        // The setter only checks for null; "" means absent on the wire.
        wxUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "weiboUrl" field.</summary>
    public const int WeiboUrlFieldNumber = 6;
    private string weiboUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string WeiboUrl {
      get { return weiboUrl_; }
      set {
        // Null is rejected, and "" is treated as absent on the wire.
        weiboUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "copyLinkUrl" field.</summary>
    public const int CopyLinkUrlFieldNumber = 7;
    private string copyLinkUrl_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string CopyLinkUrl {
      get { return copyLinkUrl_; }
      set {
        // Same never-null invariant as the other six string setters, which lets all seven string
        // fields be checked uniformly by Length.
        copyLinkUrl_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for a null argument or an object of another type, and the typed
      // overload returns false for null.
      return Equals(other as ShareInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShareInfo other) {
      // A null argument is never equal, even to a message whose fields are all empty.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // A same-reference shortcut skips the field-by-field comparison.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != in C# is ordinal and case-sensitive, so "A" and "a" differ, while two separate
      // "" instances compare equal.
      if (BookName != other.BookName) return false;
      if (Title != other.Title) return false;
      if (Desc != other.Desc) return false;
      if (QqUrl != other.QqUrl) return false;
      if (WxUrl != other.WxUrl) return false;
      if (WeiboUrl != other.WeiboUrl) return false;
      if (CopyLinkUrl != other.CopyLinkUrl) return false;
      // Inside an instance method this two-argument Equals is the static object.Equals, which
      // returns true when both sets are null, so two messages with no unknown fields still compare
      // equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seeds with 1 and XORs in the hash of each non-empty field, so fields at their default
      // contribute nothing. With only Title set the result is 1 ^ Title.GetHashCode(). Messages
      // that are equal under Equals therefore hash alike.
      int hash = 1;
      if (BookName.Length != 0) hash ^= BookName.GetHashCode();
      if (Title.Length != 0) hash ^= Title.GetHashCode();
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      if (QqUrl.Length != 0) hash ^= QqUrl.GetHashCode();
      if (WxUrl.Length != 0) hash ^= WxUrl.GetHashCode();
      if (WeiboUrl.Length != 0) hash ^= WeiboUrl.GetHashCode();
      if (CopyLinkUrl.Length != 0) hash ^= CopyLinkUrl.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering of the message for logs and debugging through the library's
      // diagnostic formatter.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is the field number shifted left by three, ORed with wire type 2
      // (length-delimited): 10 is field 1, 18 is field 2, and so on up to 58 for field 7. Empty
      // strings are skipped, so a default message writes zero bytes.
      if (BookName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(BookName);
      }
      if (Title.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Title);
      }
      if (Desc.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Desc);
      }
      if (QqUrl.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(QqUrl);
      }
      if (WxUrl.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(WxUrl);
      }
      if (WeiboUrl.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(WeiboUrl);
      }
      if (CopyLinkUrl.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(CopyLinkUrl);
      }
      // Unknown fields go last, after all known fields, so data read but not understood is passed
      // on unchanged.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must total exactly what WriteTo emits, under the same conditions field by field, since
      // callers size buffers from it. Each present string costs one tag byte plus
      // ComputeStringSize, which includes the length prefix: BookName "abc" gives 1 + (1 + 3) = 5.
      int size = 0;
      if (BookName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BookName);
      }
      if (Title.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Title);
      }
      if (Desc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc);
      }
      if (QqUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(QqUrl);
      }
      if (WxUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(WxUrl);
      }
      if (WeiboUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(WeiboUrl);
      }
      if (CopyLinkUrl.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(CopyLinkUrl);
      }
      if (_unknownFields != null) {
        // Adds the encoded size of the unknown fields that WriteTo appends at the end.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShareInfo other) {
      // A null source merges nothing and leaves this instance as it was.
      if (other == null) {
        return;
      }
      // Only non-empty strings overwrite, so a merge cannot clear a field: merging a source with
      // Title "" into a target with Title "x" leaves "x".
      if (other.BookName.Length != 0) {
        BookName = other.BookName;
      }
      if (other.Title.Length != 0) {
        Title = other.Title;
      }
      if (other.Desc.Length != 0) {
        Desc = other.Desc;
      }
      if (other.QqUrl.Length != 0) {
        QqUrl = other.QqUrl;
      }
      if (other.WxUrl.Length != 0) {
        WxUrl = other.WxUrl;
      }
      if (other.WeiboUrl.Length != 0) {
        WeiboUrl = other.WeiboUrl;
      }
      if (other.CopyLinkUrl.Length != 0) {
        CopyLinkUrl = other.CopyLinkUrl;
      }
      // The helper takes the current set and returns the combined one, so its result must be
      // stored back into _unknownFields.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the end of the current length-limited
      // nested message, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag hold the wire type, and 4 marks the end of a group; returning
      // here hands control back to whichever reader opened that group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not matched below, including a known field number arriving with an
            // unexpected wire type, is kept in the unknown-field set instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If the same field appears twice on the wire, the later value overwrites the earlier
            // one, so the last occurrence wins.
            BookName = input.ReadString();
            break;
          }
          case 18: {
            Title = input.ReadString();
            break;
          }
          case 26: {
            Desc = input.ReadString();
            break;
          }
          case 34: {
            QqUrl = input.ReadString();
            break;
          }
          case 42: {
            WxUrl = input.ReadString();
            break;
          }
          case 50: {
            WeiboUrl = input.ReadString();
            break;
          }
          case 58: {
            CopyLinkUrl = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ShareBookRequest : pb::IMessage<ShareBookRequest> {
    /// <summary>
    /// Shared parser; each call builds a new ShareBookRequest through the lambda.
    /// </summary>
    private static readonly pb::MessageParser<ShareBookRequest> _parser = new pb::MessageParser<ShareBookRequest>(() => new ShareBookRequest());
    /// <summary>
    /// Null until an unrecognized field is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShareBookRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1: the second message type in the file descriptor, matching the second
      // GeneratedClrTypeInfo entry.
      get { return global::PB.ShareReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareBookRequest() {
      // Partial hook for other parts of this partial class; the call disappears if nothing
      // implements it.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareBookRequest(ShareBookRequest other) : this() {
      // An int is copied by value, so the copy is independent at once.
      bookId_ = other.bookId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareBookRequest Clone() {
      // Clone goes through the copy constructor, keeping the two paths identical.
      return new ShareBookRequest(this);
    }

    /// <summary>Field number for the "bookId" field.</summary>
    public const int BookIdFieldNumber = 1;
    /// <summary>
    /// Zero is both the initial value and the value treated as absent, so a BookId of 0 is never
    /// written, and a receiver cannot tell it from an unset one.
    /// </summary>
    private int bookId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BookId {
      get { return bookId_; }
      set {
        // Any int is accepted, including negatives; no range is enforced here.
        bookId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Non-ShareBookRequest arguments become null through the cast and compare unequal.
      return Equals(other as ShareBookRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShareBookRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The single known field is compared, then the unknown fields decide the result.
      if (BookId != other.BookId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero is skipped so an unset BookId adds nothing. Int32.GetHashCode returns the value
      // itself, so BookId 5 gives 1 ^ 5 = 4.
      if (BookId != 0) hash ^= BookId.GetHashCode();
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
      // Tag 8 is field 1 with wire type 0 (varint).
      if (BookId != 0) {
        output.WriteRawTag(8);
        // WriteInt32 sign-extends negative values, so a negative BookId takes ten bytes on the
        // wire.
        output.WriteInt32(BookId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BookId != 0) {
        // A tag byte plus the varint length: BookId 300 gives 1 + 2 = 3 bytes, and BookId -1 gives
        // 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShareBookRequest other) {
      if (other == null) {
        return;
      }
      // A source BookId of 0 leaves this instance's BookId unchanged.
      if (other.BookId != 0) {
        BookId = other.BookId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // The group-end check runs before the switch so that tag never reaches the unknown-field
      // branch.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized tags are stored for round-tripping rather than skipped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Tag 8 only; field 1 arriving with any other wire type goes to the default branch.
            BookId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ShareBookRequestRet : pb::IMessage<ShareBookRequestRet> {
    /// <summary>
    /// Shared parser; each parse gets its own ShareBookRequestRet.
    /// </summary>
    private static readonly pb::MessageParser<ShareBookRequestRet> _parser = new pb::MessageParser<ShareBookRequestRet>(() => new ShareBookRequestRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShareBookRequestRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the descriptor's message list, the third GeneratedClrTypeInfo entry.
      get { return global::PB.ShareReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareBookRequestRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareBookRequestRet(ShareBookRequestRet other) : this() {
      // All three counts are plain ints, so assignment copies them fully.
      hotNum_ = other.hotNum_;
      readNum_ = other.readNum_;
      shareNum_ = other.shareNum_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareBookRequestRet Clone() {
      return new ShareBookRequestRet(this);
    }

    /// <summary>Field number for the "hotNum" field.</summary>
    public const int HotNumFieldNumber = 1;
    /// <summary>
    /// Like every int field in these messages, the count defaults to 0 and is omitted from the wire
    /// when 0.
    /// </summary>
    private int hotNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HotNum {
      get { return hotNum_; }
      set {
        hotNum_ = value;
      }
    }

    /// <summary>Field number for the "readNum" field.</summary>
    public const int ReadNumFieldNumber = 2;
    /// <summary>
    /// Field 2; zero means absent.
    /// </summary>
    private int readNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReadNum {
      get { return readNum_; }
      set {
        readNum_ = value;
      }
    }

    /// <summary>Field number for the "shareNum" field.</summary>
    public const int ShareNumFieldNumber = 3;
    /// <summary>
    /// Field 3; zero means absent.
    /// </summary>
    private int shareNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShareNum {
      get { return shareNum_; }
      set {
        shareNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ShareBookRequestRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShareBookRequestRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Counts are compared one by one, and the first difference decides the result.
      if (HotNum != other.HotNum) return false;
      if (ReadNum != other.ReadNum) return false;
      if (ShareNum != other.ShareNum) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // XOR of the non-zero counts seeded with 1. HotNum 3 and ReadNum 3 give 1 ^ 3 ^ 3 = 1, the
      // same value as an empty message, because equal values in two fields cancel.
      if (HotNum != 0) hash ^= HotNum.GetHashCode();
      if (ReadNum != 0) hash ^= ReadNum.GetHashCode();
      if (ShareNum != 0) hash ^= ShareNum.GetHashCode();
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
      // Tags 8, 16 and 24 are fields 1, 2 and 3 as varints, written in field-number order.
      if (HotNum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(HotNum);
      }
      if (ReadNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ReadNum);
      }
      if (ShareNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ShareNum);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HotNum != 0) {
        // Follows the same conditions as WriteTo: HotNum 1, ReadNum 0 and ShareNum 128 give (1 +
        // 1) + 0 + (1 + 2) = 5.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HotNum);
      }
      if (ReadNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReadNum);
      }
      if (ShareNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShareNum);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShareBookRequestRet other) {
      if (other == null) {
        return;
      }
      // Each count is copied only when non-zero, so a merge can set a count to any non-zero value
      // but never back to 0.
      if (other.HotNum != 0) {
        HotNum = other.HotNum;
      }
      if (other.ReadNum != 0) {
        ReadNum = other.ReadNum;
      }
      if (other.ShareNum != 0) {
        ShareNum = other.ShareNum;
      }
      // Unknown fields of both messages are combined instead of one replacing the other.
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
            // Kept for re-serialization rather than discarded.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Field 1 as a varint; a later occurrence replaces an earlier one.
            HotNum = input.ReadInt32();
            break;
          }
          case 16: {
            ReadNum = input.ReadInt32();
            break;
          }
          case 24: {
            // Field 3; negative values decode back to negatives through ReadInt32.
            ShareNum = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ShareInfoRequest : pb::IMessage<ShareInfoRequest> {
    /// <summary>
    /// Shared parser creating a fresh ShareInfoRequest per parse.
    /// </summary>
    private static readonly pb::MessageParser<ShareInfoRequest> _parser = new pb::MessageParser<ShareInfoRequest>(() => new ShareInfoRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShareInfoRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the descriptor, the fourth entry in the GeneratedClrTypeInfo array.
      get { return global::PB.ShareReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareInfoRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareInfoRequest(ShareInfoRequest other) : this() {
      // A value copy of the only known field plus a clone of the unknown fields.
      bookId_ = other.bookId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareInfoRequest Clone() {
      return new ShareInfoRequest(this);
    }

    /// <summary>Field number for the "bookId" field.</summary>
    public const int BookIdFieldNumber = 1;
    /// <summary>
    /// A BookId of 0 is indistinguishable from no BookId once serialized.
    /// </summary>
    private int bookId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int BookId {
      get { return bookId_; }
      set {
        bookId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Other types and null end up as a false result.
      return Equals(other as ShareInfoRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShareInfoRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BookId != other.BookId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Int32 hashes to itself, so BookId 7 gives 1 ^ 7 = 6, and an unset BookId leaves the seed
      // 1.
      if (BookId != 0) hash ^= BookId.GetHashCode();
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
        // Tag 8: field 1, varint.
        output.WriteRawTag(8);
        output.WriteInt32(BookId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (BookId != 0) {
        // One tag byte plus one to ten varint bytes, ten for any negative value.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BookId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShareInfoRequest other) {
      if (other == null) {
        return;
      }
      if (other.BookId != 0) {
        // Zero in the source is treated as absent and does not overwrite.
        BookId = other.BookId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // A group-end tag stops parsing this message and returns to the enclosing reader.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized tags are preserved for the next WriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Last occurrence of field 1 wins.
            BookId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ShareInfoRequestRet : pb::IMessage<ShareInfoRequestRet> {
    /// <summary>
    /// Shared parser; each call yields a new ShareInfoRequestRet.
    /// </summary>
    private static readonly pb::MessageParser<ShareInfoRequestRet> _parser = new pb::MessageParser<ShareInfoRequestRet>(() => new ShareInfoRequestRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShareInfoRequestRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the descriptor, the fifth GeneratedClrTypeInfo entry.
      get { return global::PB.ShareReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareInfoRequestRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareInfoRequestRet(ShareInfoRequestRet other) : this() {
      // Plain value copies of the three counts.
      hotNum_ = other.hotNum_;
      readNum_ = other.readNum_;
      shareNum_ = other.shareNum_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShareInfoRequestRet Clone() {
      return new ShareInfoRequestRet(this);
    }

    /// <summary>Field number for the "hotNum" field.</summary>
    public const int HotNumFieldNumber = 1;
    /// <summary>
    /// Zero means absent on the wire, like the other two counts.
    /// </summary>
    private int hotNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int HotNum {
      get { return hotNum_; }
      set {
        hotNum_ = value;
      }
    }

    /// <summary>Field number for the "readNum" field.</summary>
    public const int ReadNumFieldNumber = 2;
    /// <summary>
    /// Field 2, omitted from output when 0.
    /// </summary>
    private int readNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ReadNum {
      get { return readNum_; }
      set {
        readNum_ = value;
      }
    }

    /// <summary>Field number for the "shareNum" field.</summary>
    public const int ShareNumFieldNumber = 3;
    /// <summary>
    /// Field 3, omitted from output when 0.
    /// </summary>
    private int shareNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShareNum {
      get { return shareNum_; }
      set {
        shareNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ShareInfoRequestRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShareInfoRequestRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Field-by-field comparison, then the unknown fields.
      if (HotNum != other.HotNum) return false;
      if (ReadNum != other.ReadNum) return false;
      if (ShareNum != other.ShareNum) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-zero counts are mixed in, so an all-zero message hashes to 1 when it has no
      // unknown fields.
      if (HotNum != 0) hash ^= HotNum.GetHashCode();
      if (ReadNum != 0) hash ^= ReadNum.GetHashCode();
      if (ShareNum != 0) hash ^= ShareNum.GetHashCode();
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
      // Field 1 as a varint under tag 8; skipped when 0.
      if (HotNum != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(HotNum);
      }
      // Field 2 under tag 16.
      if (ReadNum != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ReadNum);
      }
      // Field 3 under tag 24.
      if (ShareNum != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ShareNum);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (HotNum != 0) {
        // Mirrors WriteTo: ReadNum 100 alone gives 1 + 1 = 2 bytes, and ShareNum -5 alone gives 1
        // + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(HotNum);
      }
      if (ReadNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ReadNum);
      }
      if (ShareNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShareNum);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShareInfoRequestRet other) {
      if (other == null) {
        return;
      }
      // A merge overwrites only with non-zero values; zeros in the source are ignored.
      if (other.HotNum != 0) {
        HotNum = other.HotNum;
      }
      if (other.ReadNum != 0) {
        ReadNum = other.ReadNum;
      }
      if (other.ShareNum != 0) {
        ShareNum = other.ShareNum;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // The wire-type check uses the low three bits, and 4 means group end.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Stored so that a later WriteTo emits it again.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Tag 8 maps to HotNum; a repeat overwrites it.
            HotNum = input.ReadInt32();
            break;
          }
          case 16: {
            ReadNum = input.ReadInt32();
            break;
          }
          case 24: {
            // Tag 24 maps to ShareNum.
            ShareNum = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class IsFirstShare : pb::IMessage<IsFirstShare> {
    /// <summary>
    /// Shared parser producing a new IsFirstShare for each parse.
    /// </summary>
    private static readonly pb::MessageParser<IsFirstShare> _parser = new pb::MessageParser<IsFirstShare>(() => new IsFirstShare());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IsFirstShare> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in the descriptor, the sixth GeneratedClrTypeInfo entry.
      get { return global::PB.ShareReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IsFirstShare() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IsFirstShare(IsFirstShare other) : this() {
      // The enum and int copy by value; only the unknown fields need cloning.
      type_ = other.type_;
      shareId_ = other.shareId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IsFirstShare Clone() {
      return new IsFirstShare(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Starts at FirstShareType.Book, which every method below treats as the absent value: it is
    /// never written, hashed or merged over.
    /// </summary>
    private global::PB.FirstShareType type_ = global::PB.FirstShareType.Book;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.FirstShareType Type {
      get { return type_; }
      set {
        // Any value is stored, including numbers with no named member, since C# enums accept any
        // value of their underlying type.
        type_ = value;
      }
    }

    /// <summary>Field number for the "shareId" field.</summary>
    public const int ShareIdFieldNumber = 2;
    /// <summary>
    /// Field 2; zero is treated as absent.
    /// </summary>
    private int shareId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShareId {
      get { return shareId_; }
      set {
        shareId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IsFirstShare);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IsFirstShare other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The enum values are compared directly, so two unnamed numeric values compare by number.
      if (Type != other.Type) return false;
      if (ShareId != other.ShareId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Book adds nothing to the hash, matching its treatment as absent.
      if (Type != global::PB.FirstShareType.Book) hash ^= Type.GetHashCode();
      if (ShareId != 0) hash ^= ShareId.GetHashCode();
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
      // Book is left off the wire, so a reader that finds no field 1 keeps Book from the field's
      // initializer.
      if (Type != global::PB.FirstShareType.Book) {
        output.WriteRawTag(8);
        // Written as the underlying integer through the cast, under tag 8 (field 1, varint).
        output.WriteEnum((int) Type);
      }
      if (ShareId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ShareId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::PB.FirstShareType.Book) {
        // ComputeEnumSize takes the same integer that WriteEnum writes, so the two agree.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (ShareId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShareId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IsFirstShare other) {
      if (other == null) {
        return;
      }
      // A source Type of Book cannot overwrite a different Type in this instance.
      if (other.Type != global::PB.FirstShareType.Book) {
        Type = other.Type;
      }
      if (other.ShareId != 0) {
        ShareId = other.ShareId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Parsing stops at a group-end tag and leaves it to the caller.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The raw integer is cast without checking it against the named members, so values
            // this build does not name are kept as they are rather than rejected.
            Type = (global::PB.FirstShareType) input.ReadEnum();
            break;
          }
          case 16: {
            // Tag 16: field 2, varint.
            ShareId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class IsFirstShareRet : pb::IMessage<IsFirstShareRet> {
    /// <summary>
    /// Shared parser; each parse builds a new IsFirstShareRet.
    /// </summary>
    private static readonly pb::MessageParser<IsFirstShareRet> _parser = new pb::MessageParser<IsFirstShareRet>(() => new IsFirstShareRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IsFirstShareRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in the descriptor, the seventh GeneratedClrTypeInfo entry.
      get { return global::PB.ShareReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IsFirstShareRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IsFirstShareRet(IsFirstShareRet other) : this() {
      type_ = other.type_;
      shareId_ = other.shareId_;
      isFirst_ = other.isFirst_;
      // Reward is a message, so it is cloned to keep the copy independent of the source; a null
      // Reward stays null.
      reward_ = other.reward_ != null ? other.reward_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IsFirstShareRet Clone() {
      return new IsFirstShareRet(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Book is the default and is treated as absent everywhere below.
    /// </summary>
    private global::PB.FirstShareType type_ = global::PB.FirstShareType.Book;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.FirstShareType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "shareId" field.</summary>
    public const int ShareIdFieldNumber = 2;
    private int shareId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShareId {
      get { return shareId_; }
      set {
        shareId_ = value;
      }
    }

    /// <summary>Field number for the "isFirst" field.</summary>
    public const int IsFirstFieldNumber = 3;
    /// <summary>
    /// false is the default and is never written.
    /// </summary>
    private bool isFirst_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsFirst {
      get { return isFirst_; }
      set {
        isFirst_ = value;
      }
    }

    /// <summary>Field number for the "reward" field.</summary>
    public const int RewardFieldNumber = 4;
    /// <summary>
    /// Null means no reward. Unlike the scalar fields, this one has a separate absent state, which
    /// is why WriteTo, CalculateSize and GetHashCode test it for null.
    /// </summary>
    private global::PB.ItemInstance reward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ItemInstance Reward {
      get { return reward_; }
      set {
        // No null check, so assigning null clears the reward. The given instance is stored, not
        // copied, so later changes to it show through this message.
        reward_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IsFirstShareRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IsFirstShareRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (ShareId != other.ShareId) return false;
      if (IsFirst != other.IsFirst) return false;
      // object.Equals handles a null on either side before calling ItemInstance's own Equals, so
      // two null rewards compare equal.
      if (!object.Equals(Reward, other.Reward)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != global::PB.FirstShareType.Book) hash ^= Type.GetHashCode();
      if (ShareId != 0) hash ^= ShareId.GetHashCode();
      // A bool contributes to the hash only when true.
      if (IsFirst != false) hash ^= IsFirst.GetHashCode();
      // The presence test reads the field, and only a non-null reward has its hash mixed in.
      if (reward_ != null) hash ^= Reward.GetHashCode();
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
      // Same rule as the other Type fields: Book is omitted.
      if (Type != global::PB.FirstShareType.Book) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (ShareId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ShareId);
      }
      if (IsFirst != false) {
        // Tag 24 is field 3 as a varint, and WriteBool writes a single byte.
        output.WriteRawTag(24);
        output.WriteBool(IsFirst);
      }
      if (reward_ != null) {
        // Tag 34 is field 4, length-delimited; WriteMessage writes the nested message's size and
        // then its bytes.
        output.WriteRawTag(34);
        output.WriteMessage(Reward);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::PB.FirstShareType.Book) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (ShareId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShareId);
      }
      if (IsFirst != false) {
        // A true IsFirst always costs one tag byte plus one value byte.
        size += 1 + 1;
      }
      if (reward_ != null) {
        // ComputeMessageSize includes the length prefix as well as the nested message's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Reward);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IsFirstShareRet other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::PB.FirstShareType.Book) {
        Type = other.Type;
      }
      if (other.ShareId != 0) {
        ShareId = other.ShareId;
      }
      if (other.IsFirst != false) {
        IsFirst = other.IsFirst;
      }
      // A present source reward is merged field by field into the existing one, with an empty
      // ItemInstance created first if needed, rather than replacing it. A null source reward
      // leaves this one untouched.
      if (other.reward_ != null) {
        if (reward_ == null) {
          Reward = new global::PB.ItemInstance();
        }
        // Reward is non-null at this point because of the check just above.
        Reward.MergeFrom(other.Reward);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // The group-end check comes before the switch.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Type = (global::PB.FirstShareType) input.ReadEnum();
            break;
          }
          case 16: {
            ShareId = input.ReadInt32();
            break;
          }
          case 24: {
            // Field 3 as a varint; a later occurrence replaces the earlier value.
            IsFirst = input.ReadBool();
            break;
          }
          case 34: {
            // Repeated occurrences of field 4 merge into the same instance, so later occurrences
            // overlay earlier ones instead of discarding them.
            if (reward_ == null) {
              Reward = new global::PB.ItemInstance();
            }
            // ReadMessage confines reading to the nested length, so the inner message's own loop
            // stops at its end when ReadTag returns 0.
            input.ReadMessage(Reward);
            break;
          }
        }
      }
    }


  }

  public sealed partial class FirstShareDone : pb::IMessage<FirstShareDone> {
    /// <summary>
    /// Shared parser; each parse returns a new FirstShareDone.
    /// </summary>
    private static readonly pb::MessageParser<FirstShareDone> _parser = new pb::MessageParser<FirstShareDone>(() => new FirstShareDone());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FirstShareDone> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in the descriptor, the eighth GeneratedClrTypeInfo entry.
      get { return global::PB.ShareReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FirstShareDone() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FirstShareDone(FirstShareDone other) : this() {
      // Value copies of the enum and int; unknown fields are cloned.
      type_ = other.type_;
      shareId_ = other.shareId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FirstShareDone Clone() {
      return new FirstShareDone(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Defaults to Book, the absent value for this field.
    /// </summary>
    private global::PB.FirstShareType type_ = global::PB.FirstShareType.Book;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.FirstShareType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "shareId" field.</summary>
    public const int ShareIdFieldNumber = 2;
    /// <summary>
    /// Field 2, omitted from the wire when 0.
    /// </summary>
    private int shareId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShareId {
      get { return shareId_; }
      set {
        shareId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FirstShareDone);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FirstShareDone other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both known fields must match before the unknown fields are compared.
      if (Type != other.Type) return false;
      if (ShareId != other.ShareId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their defaults, Book and 0, leave the seed untouched.
      if (Type != global::PB.FirstShareType.Book) hash ^= Type.GetHashCode();
      if (ShareId != 0) hash ^= ShareId.GetHashCode();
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
      // Type goes out under tag 8 only when it is not Book.
      if (Type != global::PB.FirstShareType.Book) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (ShareId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ShareId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::PB.FirstShareType.Book) {
        // Enum size plus one tag byte, counted under the same condition as WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (ShareId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShareId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FirstShareDone other) {
      if (other == null) {
        return;
      }
      // A source holding the defaults leaves this instance's values in place.
      if (other.Type != global::PB.FirstShareType.Book) {
        Type = other.Type;
      }
      if (other.ShareId != 0) {
        ShareId = other.ShareId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tags are read until the input or the nested message ends.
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
            // Unnamed enum numbers are kept as they arrive through the cast.
            Type = (global::PB.FirstShareType) input.ReadEnum();
            break;
          }
          case 16: {
            // Field 2; the last occurrence wins.
            ShareId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class FirstShareDoneRet : pb::IMessage<FirstShareDoneRet> {
    /// <summary>
    /// Shared parser; each parse returns a new FirstShareDoneRet.
    /// </summary>
    private static readonly pb::MessageParser<FirstShareDoneRet> _parser = new pb::MessageParser<FirstShareDoneRet>(() => new FirstShareDoneRet());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FirstShareDoneRet> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8, the last message in the descriptor and the final GeneratedClrTypeInfo entry.
      get { return global::PB.ShareReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FirstShareDoneRet() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FirstShareDoneRet(FirstShareDoneRet other) : this() {
      type_ = other.type_;
      shareId_ = other.shareId_;
      // reward_ is readonly and set at declaration, so it is never null and is cloned without a
      // check, giving the copy its own list.
      reward_ = other.reward_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FirstShareDoneRet Clone() {
      return new FirstShareDoneRet(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Book is the absent value, as in the other messages.
    /// </summary>
    private global::PB.FirstShareType type_ = global::PB.FirstShareType.Book;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.FirstShareType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "shareId" field.</summary>
    public const int ShareIdFieldNumber = 2;
    private int shareId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ShareId {
      get { return shareId_; }
      set {
        shareId_ = value;
      }
    }

    /// <summary>Field number for the "reward" field.</summary>
    public const int RewardFieldNumber = 3;
    /// <summary>
    /// The codec carries tag 26, which is field 3 length-delimited, together with ItemInstance's
    /// parser. WriteTo, CalculateSize and the stream MergeFrom all use it, so writing and reading
    /// agree on how each element is encoded.
    /// </summary>
    private static readonly pb::FieldCodec<global::PB.ItemInstance> _repeated_reward_codec
        = pb::FieldCodec.ForMessage(26, global::PB.ItemInstance.Parser);
    /// <summary>
    /// Readonly and created at once, so the property has no setter; callers add, remove or clear
    /// entries on the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::PB.ItemInstance> reward_ = new pbc::RepeatedField<global::PB.ItemInstance>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::PB.ItemInstance> Reward {
      get { return reward_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FirstShareDoneRet);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FirstShareDoneRet other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (ShareId != other.ShareId) return false;
      // RepeatedField equality compares the elements in order, so the same rewards in a different
      // order are not equal.
      if(!reward_.Equals(other.reward_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Type != global::PB.FirstShareType.Book) hash ^= Type.GetHashCode();
      if (ShareId != 0) hash ^= ShareId.GetHashCode();
      // The list is always present, so it is hashed without a presence check.
      hash ^= reward_.GetHashCode();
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
      if (Type != global::PB.FirstShareType.Book) {
        output.WriteRawTag(8);
        // The enum is written as its integer under tag 8.
        output.WriteEnum((int) Type);
      }
      if (ShareId != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(ShareId);
      }
      // Writes each ItemInstance as its own tag-26 record; an empty list writes nothing.
      reward_.WriteTo(output, _repeated_reward_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::PB.FirstShareType.Book) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (ShareId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ShareId);
      }
      // For every element, the codec adds one tag byte plus the element's length-prefixed size,
      // which comes to zero for an empty list.
      size += reward_.CalculateSize(_repeated_reward_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FirstShareDoneRet other) {
      if (other == null) {
        return;
      }
      if (other.Type != global::PB.FirstShareType.Book) {
        Type = other.Type;
      }
      if (other.ShareId != 0) {
        ShareId = other.ShareId;
      }
      // Appends the source's rewards after this instance's instead of replacing them: merging a
      // source with 2 rewards into a target with 1 leaves 3, and duplicates are kept.
      reward_.Add(other.reward_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // A group-end tag returns control to the enclosing reader.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized tags are preserved for re-serialization.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The cast accepts any integer, named or not.
            Type = (global::PB.FirstShareType) input.ReadEnum();
            break;
          }
          case 16: {
            ShareId = input.ReadInt32();
            break;
          }
          case 26: {
            // Each tag-26 record adds one ItemInstance, so rewards accumulate in wire order, and
            // entries merged in earlier are kept.
            reward_.AddEntriesFrom(input, _repeated_reward_codec);
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
