#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>Holder for reflection information generated from Protocol/LoveWorld.proto</summary>
  public static class LoveWorldReflection {

    #region Descriptor
    /// <summary>
    /// Reading this property is what triggers the static constructor, so the first read pays the
    /// cost of decoding and building the descriptor, and every later read returns the same cached
    /// instance.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // No lock or null check is needed because the runtime runs the static constructor exactly
      // once, thread-safely, before this getter can execute. If that constructor threw, every
      // access to the class raises TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only in the static constructor and never reassigned, so one instance is shared by
    /// all callers for the life of the process.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain, on first use of the class. Any exception here, such as
    /// malformed base64 or descriptor bytes that do not line up with the listed CLR types, becomes
    /// a TypeInitializationException and leaves the class unusable for the rest of the process.
    /// </summary>
    static LoveWorldReflection() {
      // The pieces are concatenated before decoding, so a piece boundary may fall in the middle of
      // a four-character base64 group. Only the joined text has to be valid base64, and
      // hand-editing a single piece can make the whole decode fail with a FormatException. The
      // decoded bytes are the serialized descriptor that FromGeneratedCode parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chhwcm90b2NvbC9Mb3ZlV29ybGQucHJvdG8SElByb3RvYnVmLkxvdmVXb3Js",
            "ZCrbIwoLQXZnQnVzaW5lc3MSCQoFRmlyc3QQABIQCgtFcnJvckNvZGVfUxCQ",
            "ThIPCgpSZWFkQm9va19DEPVOEhIKDVJlYWRCb29rUmV0X1MQ9k4SFgoRQXZn",
            "UGxheUJ1c2luZXNzX0MQ904SGQoUQXZnUGxheUJ1c2luZXNzUmV0X1MQ+E4S",
            "EAoLQWN0b3JIb21lX0MQ+04SEAoLQWN0b3JIb21lX1MQ/E4SFAoPR2V0Q29s",
            "bGVjdGlvbl9DEP9OEhQKD0dldENvbGxlY3Rpb25fUxCATxIQCgtQbGF5Vm9p",
            "Y2VfQxDJTxIQCgtQbGF5Vm9pY2VfUxDKTxIMCgdMb2dpbl9DEIFPEgwKB0xv",
            "Z2luX1MQgk8SEgoNR2V0TWFpbExpc3RfQxCHTxISCg1HZXRNYWlsTGlzdF9T",
            "EIhPEhIKDUdldE1haWxJbmZvX0MQiU8SEgoNR2V0TWFpbEluZm9fUxCKTxIT",
            "Cg5HZXRNYWlsQXdhcmRfQxCLTxITCg5HZXRNYWlsQXdhcmRfUxCMTxIXChJE",
            "ZWxldGVTaW5nbGVNYWlsX0MQjU8SFwoSRGVsZXRlU2luZ2xlTWFpbF9TEI5P",
            "EhgKE0RlbGV0ZUFsbFJlYWRNYWlsX0MQj08SGAoTRGVsZXRlQWxsUmVhZE1h",
            "aWxfUxCQTxISCg1HZXRBbGxBd2FyZF9DEJ1PEhIKDUdldEFsbEF3YXJkX1MQ",
            "nk8SDgoJVmVyc2lvbl9DEJFPEg4KCVZlcnNpb25fUxCSTxIQCgtIZWFydEJl",
            "YXRfQxCTTxIQCgtIZWFydEJlYXRfUxCUTxIPCgpCb29rSW5mb19DEJdPEg8K",
            "CkJvb2tJbmZvX1MQmE8SEQoMQm9va1JlcmVhZF9DEJlPEhEKDEJvb2tSZXJl",
            "YWRfUxCaTxIUCg9DaGFwdGVyUmVyZWFkX0MQm08SFAoPQ2hhcHRlclJlcmVh",
            "ZF9TEJxPEhEKDFNldENsb3RoZXNfQxCfTxIRCgxTZXRDbG90aGVzX1MQoE8S",
            "DQoIU2V0TmV3X0MQoU8SDQoIU2V0TmV3X1MQok8SDwoKR2FjaGFPbmVfQxCn",
            "TxIPCgpHYWNoYU9uZV9TEKhPEg8KCkdhY2hhVGVuX0MQqU8SDwoKR2FjaGFU",
            "ZW5fUxCqTxIQCgtHYWNoYVdhbGxfQxDDTxIQCgtHYWNoYVdhbGxfUxDETxIT",
            "Cg5HYWNoYUNsb3RoZXNfQxDFTxITCg5HYWNoYUNsb3RoZXNfUxDGTxIOCglC",
            "dXlTYXZlX0MQrU8SEQoMQnV5U2F2ZVJldF9TEK5PEhEKDENoYW5nZVNhdmVf",
            "QxCvTxIUCg9DaGFuZ2VTYXZlUmV0X1MQsE8SFAoPQ2hhcmFjdGVyUmFua19D",
            "ELVPEhcKEkNoYXJhY3RlclJhbmtSZXRfUxC2TxIQCgtHdWFyZFJhbmtfQxC3",
            "TxITCg5HdWFyZFJhbmtSZXRfUxC4TxISCg1WaXNpdEZyaWVuZF9DELlPEhUK",
            "EFZpc2l0RnJpZW5kUmV0X1MQuk8SFAoPR2V0R3VhcmRJdGVtc19DELtPEhcK",
            "EkdldEd1YXJkSXRlbXNSZXRfUxC8TxIVChBHdWFyZENoYXJhY3Rlcl9DEL1P",
            "EhgKE0d1YXJkQ2hhcmFjdGVyUmV0X1MQvk8SGwoWVmlzaXRGcmllbmRDaGFy",
            "YWN0ZXJfQxC/TxIbChZWaXNpdEZyaWVuZENoYXJhY3Rlcl9TEMBPEhYKEUJv",
            "b2tSYW5rUmVxdWVzdF9DEKVQEhYKEUJvb2tSYW5rUmVxdWVzdF9TEKZQEhsK",
            "FUNoYXJhY3RlclJhbmtJbkJvb2tfQxCzngESGwoVQ2hhcmFjdGVyUmFua0lu",
            "Qm9va19TELSeARITCg5CdXlHdWFyZEl0ZW1fQxDNTxITCg5CdXlHdWFyZEl0",
            "ZW1fUxDOTxIVChBSYW5rUmV3YXJkVmlld19DEMtPEhUKEFJhbmtSZXdhcmRW",
            "aWV3X1MQzE8SEgoNUmFua0Rpc2N1c3NfQxDRTxISCg1SYW5rRGlzY3Vzc19T",
            "ENJPEhYKEVJhbmtEaXNjdXNzSW5mb19DENdPEhYKEVJhbmtEaXNjdXNzSW5m",
            "b19TENhPEhIKDUdldFNjaGVkdWxlX0MQwU8SEgoNR2V0U2NoZWR1bGVfUxDC",
            "TxIVChBFeGNoYW5nZUNvdXBvbl9DEM9PEhUKEEV4Y2hhbmdlQ291cG9uX1MQ",
            "0E8SFAoPR2V0U2lnbkluSW5mb19DENNPEhQKD0dldFNpZ25JbkluZm9fUxDU",
            "TxINCghTaWduSW5fQxDVTxINCghTaWduSW5fUxDWTxIUCg9NYWluU2NlbmVM",
            "b29wX0MQk1ASFAoPTWFpblNjZW5lTG9vcF9TEJRQEhYKEVVzZXJJbmZvUmVx",
            "dWVzdF9DEOdPEhYKEVVzZXJJbmZvUmVxdWVzdF9TEOhPEhUKEE1vZGlmeU5p",
            "Y2tOYW1lX0MQ6U8SFQoQTW9kaWZ5Tmlja05hbWVfUxDqTxIWChFNb2RpZnlI",
            "ZWFkRnJhbWVfQxDrTxIWChFNb2RpZnlIZWFkRnJhbWVfUxDsTxIZChRVc2Vy",
            "SW5mb0NvbGxlY3Rpb25fQxDtTxIZChRVc2VySW5mb0NvbGxlY3Rpb25fUxDu",
            "TxIXChJHZXRVc2VySGVhZEZyYW1lX0MQ908SFwoSR2V0VXNlckhlYWRGcmFt",
            "ZV9TEPhPEhUKEFNldHRpbmdSZXF1ZXN0X0MQ708SFQoQU2V0dGluZ1JlcXVl",
            "c3RfUxDwTxIaChVTaG9wRXhjaGFuZ2VSZXF1ZXN0X0MQ8U8SGgoVU2hvcEV4",
            "Y2hhbmdlUmVxdWVzdF9TEPJPEhkKFFNob3BCdXlJdGVtUmVxdWVzdF9DEPNP",
            "EhkKFFNob3BCdXlJdGVtUmVxdWVzdF9TEPRPEhsKFlNob3BRdWVyeUl0ZW1S",
            "ZXF1ZXN0X0MQ9U8SGwoWU2hvcFF1ZXJ5SXRlbVJlcXVlc3RfUxD2TxIfChpT",
            "aG9wQnV5Q29tbW9uSXRlbVJlcXVlc3RfQxCNUBIfChpTaG9wQnV5Q29tbW9u",
            "SXRlbVJlcXVlc3RfUxCOUBIcChdTaG9wQnV5RGlhbW9uZFJlcXVlc3RfQxCP",
            "UBIcChdTaG9wQnV5RGlhbW9uZFJlcXVlc3RfUxCQUBIYChNHZXRTTlNGcmll",
            "bmRzTGlzdF9DEPlPEhgKE0dldFNOU0ZyaWVuZHNMaXN0X1MQ+k8SGQoUR2V0",
            "R2FtZUZyaWVuZHNMaXN0X0MQ+08SGQoUR2V0R2FtZUZyaWVuZHNMaXN0X1MQ",
            "/E8SGAoTUmVmcmVzaEdhbWVGcmllbmRfQxCBUBIYChNSZWZyZXNoR2FtZUZy",
            "aWVuZF9TEIJQEhcKElNlYXJjaEdhbWVGcmllbmRfQxCDUBIXChJTZWFyY2hH",
            "YW1lRnJpZW5kX1MQhFASFAoPQWRkR2FtZUZyaWVuZF9DEIVQEhQKD0FkZEdh",
            "bWVGcmllbmRfUxCGUBIXChJEZWxldGVHYW1lRnJpZW5kX0MQh1ASFwoSRGVs",
            "ZXRlR2FtZUZyaWVuZF9TEIhQEhIKDUd1aWRlRmluaXNoX0MQi1ASEgoNR3Vp",
            "ZGVGaW5pc2hfUxCMUBIKCgRHTV9DELmdARIKCgRHTV9TELqdARIUCg9Uc3NS",
            "ZXBvcnREYXRhX0MQkVASFAoPVHNzUmVwb3J0RGF0YV9TEJJQEhYKEVB1c2hE",
            "ZXZpY2VUb2tlbl9DEKdQEhYKEVB1c2hEZXZpY2VUb2tlbl9TEKhQEg8KCkF2",
            "Z0Nsb3NlX0MQq1ASDwoKQXZnQ2xvc2VfUxCsUBIXChJBdmdSb2xlTmFtZUNo",
            "ZWNrX0MQr1ASFwoSQXZnUm9sZU5hbWVDaGVja19TELBQEhIKDUF2Z1JvbGVO",
            "YW1lX0MQsVASEgoNQXZnUm9sZU5hbWVfUxCyUBITCg5SZXNldENoYXB0ZXJf",
            "QxCzUBITCg5SZXNldENoYXB0ZXJfUxC0UBIMCgdHZXRDR19DELVQEgwKB0dl",
            "dENHX1MQtlASEgoNR2V0Um9tYW50aWNfQxC3UBISCg1HZXRSb21hbnRpY19T",
            "ELhQEg8KClRveUdhQ2hhX0MQuVASDwoKVG95R2FDaGFfUxC6UBIaChVUb3lH",
            "YUNoYVByaXplQnJvd3NlX0MQu1ASGgoVVG95R2FDaGFQcml6ZUJyb3dzZV9T",
            "ELxQEhIKDUhvbWVSZXF1ZXN0X0MQvVASEgoNSG9tZVJlcXVlc3RfUxC+UBIW",
            "ChFSZXF1ZXN0UGVyc29uYWxfQxDFUBIWChFSZXF1ZXN0UGVyc29uYWxfUxDG",
            "UBIWChFSZXF1ZXN0VXNlckluZm9fQxDHUBIWChFSZXF1ZXN0VXNlckluZm9f",
            "UxDIUBIUCg9EYWlseVRhc2tMaXN0X0MQyVASFAoPRGFpbHlUYXNrTGlzdF9T",
            "EMpQEhUKEERhaWx5VGFza0F3YXJkX0MQy1ASFQoQRGFpbHlUYXNrQXdhcmRf",
            "UxDMUBITCg5Ib3VzZVJlcXVlc3RfQxDNUBITCg5Ib3VzZVJlcXVlc3RfUxDO",
            "UBIUCg9DaGFyYWN0ZXJMaXN0X0MQz1ASFAoPQ2hhcmFjdGVyTGlzdF9TENBQ",
            "EhcKEkNoYW5nZURlY29yYXRpb25fQxDRUBIXChJDaGFuZ2VEZWNvcmF0aW9u",
            "X1MQ0lASGQoUUHJvZHVjdExpc3RSZXF1ZXN0X0MQ01ASGQoUUHJvZHVjdExp",
            "c3RSZXF1ZXN0X1MQ1FASGAoTR2V0R2FtZUJhZ1JlcXVlc3RfQxDVUBIYChNH",
            "ZXRHYW1lQmFnUmVxdWVzdF9TENZQEh4KGUhvdXNlQWNoaWV2ZW1lbnRSZXF1",
            "ZXN0X0MQ11ASHgoZSG91c2VBY2hpZXZlbWVudFJlcXVlc3RfUxDYUBImCiFH",
            "ZXRIb3VzZUFjaGlldmVtZW50QXdhcmRSZXF1ZXN0X0MQ2VASJgohR2V0SG91",
            "c2VBY2hpZXZlbWVudEF3YXJkUmVxdWVzdF9TENpQEhcKEkhvdXNlR2FtZVJl",
            "cXVlc3RfQxDbUBIXChJIb3VzZUdhbWVSZXF1ZXN0X1MQ3FASGgoVR2V0Q2Fy",
            "ZEF3YXJkUmVxdWVzdF9DEN1QEhoKFUdldENhcmRBd2FyZFJlcXVlc3RfUxDe",
            "UBIhChxIb3VzZUFjaGlldmVtZW50U2VlUmVxdWVzdF9DEN9QEiEKHEhvdXNl",
            "QWNoaWV2ZW1lbnRTZWVSZXF1ZXN0X1MQ4FASFwoSR2V0VG95R2FjaGFCb29r",
            "c19DEOFQEhcKEkdldFRveUdhY2hhQm9va3NfUxDiUBIPCgpSZWFsTmFtZV9D",
            "EONQEg8KClJlYWxOYW1lX1MQ5FASDwoKUGF5T3JkZXJfQxDlUBIPCgpQYXlP",
            "cmRlcl9TEOZQEhcKElNoYXJlQm9va1JlcXVlc3RfQxDnUBIXChJTaGFyZUJv",
            "b2tSZXF1ZXN0X1MQ6FASFwoSU2hhcmVJbmZvUmVxdWVzdF9DEOlQEhcKElNo",
            "YXJlSW5mb1JlcXVlc3RfUxDqUBIYChNDdXJyTGltaXRQdXJjaGFzZV9DEOtQ",
            "EhgKE0N1cnJMaW1pdFB1cmNoYXNlX1MQ7FASFAoPTW9kaWZ5SGVhZEltZ19D",
            "EO1QEhQKD01vZGlmeUhlYWRJbWdfUxDuUBIVChBGaXJzdFNoYXJlRG9uZV9D",
            "EKFREhUKEEZpcnN0U2hhcmVEb25lX1MQolESEwoOSXNGaXJzdFNoYXJlX0MQ",
            "o1ESEwoOSXNGaXJzdFNoYXJlX1MQpFESGAoTR2V0T3BlcmF0aW9uc1BhZ2Vf",
            "QxClURIYChNHZXRPcGVyYXRpb25zUGFnZV9TEKZREhEKDENvbnRTaWduSW5f",
            "QxCnURIRCgxDb250U2lnbkluX1MQqFESFwoSTGltaXRQdXJjaGFzZVN1Y19D",
            "EKlREhcKEkxpbWl0UHVyY2hhc2VTdWNfUxCEUhIVChBQcmV2aWV3TmV3Qm9v",
            "a19DEIVSEhUKEFByZXZpZXdOZXdCb29rX1MQhlISFQoQR2V0TG9naW5BZExp",
            "c3RfQxCHUhIVChBHZXRMb2dpbkFkTGlzdF9TEIhSQiYKFGNvbS5sZ3Jhc3Mu",
            "bG92ZXdvcmxkWglsb3Zld29ybGSqAgJQQmIGcHJvdG8z"));
      // The empty dependency array means this descriptor imports no other proto file, so no other
      // reflection holder is initialised first. The CLR type info pairs enum types with the
      // descriptor's top-level enums by position: the single entry AvgBusiness maps to the one
      // enum. The null message array states that there are no top-level messages to bind. Both
      // lists must stay in step with the declaration order inside the descriptor bytes.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PB.AvgBusiness), }, null));
    }
    #endregion

  }
}

#endregion Designer generated code
