/*
 * Builds and caches the protobuf file descriptor for the mail protocol, which depends on the item
 * protocol's descriptor and binds two enums and fourteen message classes. The static constructor
 * decodes the base64 text and, by reading ItemReflection.Descriptor, forces that dependency to be
 * built first. It then calls FromGeneratedCode so that each message class is tied to its parser
 * and property names. Descriptor returns the single cached result.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>Holder for reflection information generated from Protocol/Mail.proto</summary>
  public static class MailReflection {

    #region Descriptor
    /// <summary>
    /// The first read triggers the static constructor below, which in turn initialises
    /// ItemReflection; later reads return the same instance.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once in the static constructor. The getter above relies on the runtime running that
    /// constructor before it executes, so it makes no null check.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Initialisation follows the dependency chain: building this descriptor needs
    /// ItemReflection.Descriptor. A failure while building that one therefore propagates out of
    /// this constructor as well, leaving MailReflection unusable too.
    /// </summary>
    static MailReflection() {
      // The base64 pieces need not align with four-character groups, because only the concatenated
      // string is decoded.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNwcm90b2NvbC9NYWlsLnByb3RvEg1Qcm90b2J1Zi5NYWlsGhNwcm90b2Nv",
            "bC9JdGVtLnByb3RvIvcBCgpNYWlsU3RydWN0Eg4KBm1haWxJZBgBIAEoBRIN",
            "CgV0aXRsZRgCIAEoCRIPCgdjb250ZW50GAMgASgJEikKCG1haWxUeXBlGAQg",
            "ASgOMhcuUHJvdG9idWYuTWFpbC5NYWlsVHlwZRIPCgdmcm9tV2hvGAUgASgJ",
            "Ei0KCGl0ZW1MaXN0GAYgAygLMhsuUHJvdG9idWYuSXRlbS5JdGVtSW5zdGFu",
            "Y2USLwoJcmVhZFN0YXRlGAcgASgOMhwuUHJvdG9idWYuTWFpbC5NYWlsUmVh",
            "ZFN0YXRlEhAKCHNlbmRUaW1lGAggASgFEgsKA3VybBgJIAEoCSKcAQoNTWFp",
            "bFRodW1ibmFpbBIOCgZtYWlsSWQYASABKAUSKQoIbWFpbFR5cGUYAiABKA4y",
            "Fy5Qcm90b2J1Zi5NYWlsLk1haWxUeXBlEg0KBXRpdGxlGAMgASgJEi8KCXJl",
            "YWRTdGF0ZRgEIAEoDjIcLlByb3RvYnVmLk1haWwuTWFpbFJlYWRTdGF0ZRIQ",
            "CghzZW5kVGltZRgFIAEoBSINCgtHZXRNYWlsTGlzdCJJCg5HZXRNYWlsTGlz",
            "dFJldBI3ChFtYWlsVGh1bWJuYWlsTGlzdBgBIAMoCzIcLlByb3RvYnVmLk1h",
            "aWwuTWFpbFRodW1ibmFpbCIdCgtHZXRNYWlsSW5mbxIOCgZtYWlsSWQYASAB",
            "KAUiOQoOR2V0TWFpbEluZm9SZXQSJwoEbWFpbBgBIAEoCzIZLlByb3RvYnVm",
            "Lk1haWwuTWFpbFN0cnVjdCIeCgxHZXRNYWlsQXdhcmQSDgoGbWFpbElkGAEg",
            "ASgFInQKD0dldE1haWxBd2FyZFJldBIuCglhd2FyZExpc3QYASADKAsyGy5Q",
            "cm90b2J1Zi5JdGVtLkl0ZW1JbnN0YW5jZRIxCgxjb2luSXRlbUxpc3QYAiAD",
            "KAsyGy5Qcm90b2J1Zi5JdGVtLkl0ZW1JbnN0YW5jZSIiChBEZWxldGVTaW5n",
            "bGVNYWlsEg4KBm1haWxJZBgBIAEoBSIlChNEZWxldGVTaW5nbGVNYWlsUmV0",
            "Eg4KBm1haWxJZBgBIAEoBSITChFEZWxldGVBbGxSZWFkTWFpbCIqChREZWxl",
            "dGVBbGxSZWFkTWFpbFJldBISCgptYWlsSWRMaXN0GAEgAygFIg4KDEdldEFs",
            "bEF3YXJkcyKIAQoPR2V0QWxsQXdhcmRzUmV0Ei4KCWF3YXJkTGlzdBgBIAMo",
            "CzIbLlByb3RvYnVmLkl0ZW0uSXRlbUluc3RhbmNlEjEKDGNvaW5JdGVtTGlz",
            "dBgCIAMoCzIbLlByb3RvYnVmLkl0ZW0uSXRlbUluc3RhbmNlEhIKCm1haWxJ",
            "ZExpc3QYAyADKAUqOwoITWFpbFR5cGUSDgoKU3lzdGVtTWFpbBAAEgwKCEdp",
            "ZnRNYWlsEAESEQoNUXVlc3Rpb25uYWlyZRACKj0KDU1haWxSZWFkU3RhdGUS",
            "CgoGVW5SZWFkEAASCAoEUmVhZBABEgoKBkZpbmlzaBACEgoKBkRlbGV0ZRAD",
            "QiYKFGNvbS5sZ3Jhc3MubG92ZXdvcmxkWglsb3Zld29ybGSqAgJQQmIGcHJv",
            "dG8z"));
      // Dependencies and types are matched to the descriptor by position, so the dependency array
      // follows the descriptor's import order. MailType and MailReadState bind to the two
      // top-level enums in declaration order. Each message entry gives the class, its static
      // Parser and the C# property names for its fields in field order; for example, MailStruct's
      // nine names pair with its fields, so its first field is accessed through MailId. A null
      // name array, as for GetMailList, DeleteAllReadMail and GetAllAwards, means no fields. The
      // trailing nulls mean no oneofs, nested enums or nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::PB.ItemReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PB.MailType), typeof(global::PB.MailReadState), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.MailStruct), global::PB.MailStruct.Parser, new[]{ "MailId", "Title", "Content", "MailType", "FromWho", "ItemList", "ReadState", "SendTime", "Url" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.MailThumbnail), global::PB.MailThumbnail.Parser, new[]{ "MailId", "MailType", "Title", "ReadState", "SendTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetMailList), global::PB.GetMailList.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetMailListRet), global::PB.GetMailListRet.Parser, new[]{ "MailThumbnailList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetMailInfo), global::PB.GetMailInfo.Parser, new[]{ "MailId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetMailInfoRet), global::PB.GetMailInfoRet.Parser, new[]{ "Mail" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetMailAward), global::PB.GetMailAward.Parser, new[]{ "MailId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetMailAwardRet), global::PB.GetMailAwardRet.Parser, new[]{ "AwardList", "CoinItemList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.DeleteSingleMail), global::PB.DeleteSingleMail.Parser, new[]{ "MailId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.DeleteSingleMailRet), global::PB.DeleteSingleMailRet.Parser, new[]{ "MailId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.DeleteAllReadMail), global::PB.DeleteAllReadMail.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.DeleteAllReadMailRet), global::PB.DeleteAllReadMailRet.Parser, new[]{ "MailIdList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetAllAwards), global::PB.GetAllAwards.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.GetAllAwardsRet), global::PB.GetAllAwardsRet.Parser, new[]{ "AwardList", "CoinItemList", "MailIdList" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
