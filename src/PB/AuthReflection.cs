/*
 * Defines protobuf messages that carry token strings, a verification code, a mobile string and
 * refresh data, and replies that return an ErrorCode with message text, access and refresh tokens,
 * an expiry in seconds, a 64-bit id or a base64 image string. AuthReflection decodes one embedded
 * descriptor in its static constructor and registers three enums and twenty-three message types
 * against it. Each message class then reads its own MessageDescriptor by position in that list.
 * The classes share one shape: fields whose default value is left out of the output, a set that
 * keeps unrecognized fields, and matching Equals, GetHashCode, WriteTo, CalculateSize and
 * MergeFrom methods. WriteTo and CalculateSize must stay in step, and the tags each MergeFrom
 * switch accepts must match the tags its WriteTo emits.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  /// <summary>Holder for reflection information generated from protocol/Auth.proto</summary>
  public static partial class AuthReflection {

    #region Descriptor
    /// <summary>File descriptor for protocol/Auth.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this getter first runs the static constructor, so the descriptor handed back is
      // already built; every message class below goes through it.
      get { return descriptor; }
    }
    /// <summary>
    /// Set once by the static constructor and left alone after that.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the class is first used, so all message classes share one descriptor
    /// instance.
    /// </summary>
    static AuthReflection() {
      // The descriptor is stored as base64 text split across many literals; Concat rebuilds the
      // single string that FromBase64String decodes into bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChNwcm90b2NvbC9BdXRoLnByb3RvEg1Qcm90b2J1Zi5BdXRoIgsKCUF1dGhF",
            "eHRyYSIOCgxWZW5kb3JEZXZpY2UiHQoMVmVuZG9ySHVhd2VpEg0KBXRva2Vu",
            "GAEgASgJIiIKDFZlbmRvck1vYmlsZRISCgp2ZXJpZnlDb2RlGAEgASgJIiAK",
            "D1ZlbmRvck1zZGtHdWVzdBINCgV0b2tlbhgBIAEoCSIdCgxWZW5kb3JNc2Rr",
            "UVESDQoFdG9rZW4YASABKAkiIQoQVmVuZG9yTXNka1dlY2hhdBINCgV0b2tl",
            "bhgBIAEoCSIbCgpWZW5kb3JWaXZvEg0KBXRva2VuGAEgASgJIhwKC1ZlbmRv",
            "cldlaWJvEg0KBXRva2VuGAEgASgJIh0KDFZlbmRvcllzZGtRURINCgV0b2tl",
            "bhgBIAEoCSIhChBWZW5kb3JZc2RrV2VjaGF0Eg0KBXRva2VuGAEgASgJIoAB",
            "CgtWZW5kb3JRdWljaxIOCgZ1c2VySWQYASABKAkSEAoIdXNlck5hbWUYAiAB",
            "KAkSDQoFdG9rZW4YAyABKAkSFgoOY2hhbm5lbFZlcnNpb24YBCABKAkSEwoL",
            "Y2hhbm5lbE5hbWUYBSABKAkSEwoLY2hhbm5lbFR5cGUYBiABKAUiHwoOVmVu",
            "ZG9yQmlsaWJpbGkSDQoFdG9rZW4YASABKAkiHQoMVmVuZG9yRG91eWluEg0K",
            "BXRva2VuGAEgASgJIhsKClZlbmRvck1HdHYSDQoFdG9rZW4YASABKAki9gkK",
            "C0F1dGhSZXF1ZXN0Eg8KB29wZW5faWQYASABKAkSDgoGdmVuZG9yGAIgASgJ",
            "EhAKCHBsYXRmb3JtGAMgASgJEg4KBmNvdXBvbhgEIAEoCRIPCgdjaGFubmVs",
            "GAUgASgJEhYKDmNsaWVudF92ZXJzaW9uGAYgASgJEhkKEXJlc291cmNlc192",
            "ZXJzaW9uGAcgASgJEhEKCWNsaWVudF9pcBgIIAEoCRIRCglkZXZpY2VfaWQY",
            "CSABKAkSJwoFZXh0cmEYCiABKAsyGC5Qcm90b2J1Zi5BdXRoLkF1dGhFeHRy",
            "YRIrCgZkZXZpY2UYCyABKAsyGy5Qcm90b2J1Zi5BdXRoLlZlbmRvckRldmlj",
            "ZRIrCgZodWF3ZWkYDCABKAsyGy5Qcm90b2J1Zi5BdXRoLlZlbmRvckh1YXdl",
            "aRIrCgZtb2JpbGUYDSABKAsyGy5Qcm90b2J1Zi5BdXRoLlZlbmRvck1vYmls",
            "ZRIyCgptc2RrX2d1ZXN0GA4gASgLMh4uUHJvdG9idWYuQXV0aC5WZW5kb3JN",
            "c2RrR3Vlc3QSKwoGbXNka1FRGA8gASgLMhsuUHJvdG9idWYuQXV0aC5WZW5k",
            "b3JNc2RrUVESNAoLbXNka193ZWNoYXQYECABKAsyHy5Qcm90b2J1Zi5BdXRo",
            "LlZlbmRvck1zZGtXZWNoYXQSJwoEdml2bxgRIAEoCzIZLlByb3RvYnVmLkF1",
            "dGguVmVuZG9yVml2bxIpCgV3ZWlibxgSIAEoCzIaLlByb3RvYnVmLkF1dGgu",
            "VmVuZG9yV2VpYm8SKwoGeXNka1FRGBMgASgLMhsuUHJvdG9idWYuQXV0aC5W",
            "ZW5kb3JZc2RrUVESNAoLeXNka193ZWNoYXQYFCABKAsyHy5Qcm90b2J1Zi5B",
            "dXRoLlZlbmRvcllzZGtXZWNoYXQSMgoOcXVpY2tfYWxpZ2FtZXMYFSABKAsy",
            "Gi5Qcm90b2J1Zi5BdXRoLlZlbmRvclF1aWNrEi4KCnF1aWNrX29wcG8YFiAB",
            "KAsyGi5Qcm90b2J1Zi5BdXRoLlZlbmRvclF1aWNrEi8KC3F1aWNrX200Mzk5",
            "GBcgASgLMhouUHJvdG9idWYuQXV0aC5WZW5kb3JRdWljaxIuCgpxdWlja195",
            "c2RrGBggASgLMhouUHJvdG9idWYuQXV0aC5WZW5kb3JRdWljaxIvCgtxdWlj",
            "a19pcWl5aRgZIAEoCzIaLlByb3RvYnVmLkF1dGguVmVuZG9yUXVpY2sSLwoL",
            "cXVpY2tfbWVpenUYGiABKAsyGi5Qcm90b2J1Zi5BdXRoLlZlbmRvclF1aWNr",
            "EjEKDXF1aWNrX2t1YWlrYW4YGyABKAsyGi5Qcm90b2J1Zi5BdXRoLlZlbmRv",
            "clF1aWNrEi8KCGJpbGliaWxpGBwgASgLMh0uUHJvdG9idWYuQXV0aC5WZW5k",
            "b3JCaWxpYmlsaRIwCgxxdWlja194aWFvbWkYHSABKAsyGi5Qcm90b2J1Zi5B",
            "dXRoLlZlbmRvclF1aWNrEisKBmRvdXlpbhgeIAEoCzIbLlByb3RvYnVmLkF1",
            "dGguVmVuZG9yRG91eWluEicKBG1ndHYYHyABKAsyGS5Qcm90b2J1Zi5BdXRo",
            "LlZlbmRvck1HdHYSKQoFcXVpY2sYICABKAsyGi5Qcm90b2J1Zi5BdXRoLlZl",
            "bmRvclF1aWNrIrIBCgxBdXRoUmVzcG9uc2USJgoEY29kZRgBIAEoDjIYLlBy",
            "b3RvYnVmLkF1dGguRXJyb3JDb2RlEg8KB21lc3NhZ2UYAiABKAkSEwoLYWNj",
            "ZXNzVG9rZW4YAyABKAkSFAoMcmVmcmVzaFRva2VuGAQgASgJEhkKEWV4cGly",
            "YXRpb25TZWNvbmRzGAUgASgFEhAKCGdsb2JhbElkGAYgASgEEhEKCWJhc2U2",
            "NFBuZxgHIAEoCSJQChNSZWZyZXNoVG9rZW5SZXF1ZXN0EhAKCGdsb2JhbElk",
            "GAEgASgEEhEKCWdyYW50VHlwZRgCIAEoCRIUCgxyZWZyZXNoVG9rZW4YAyAB",
            "KAkiHgoNVmVyaWZ5UmVxdWVzdBINCgV0b2tlbhgBIAEoCSJbCg5WZXJpZnlS",
            "ZXNwb25zZRImCgRjb2RlGAEgASgOMhguUHJvdG9idWYuQXV0aC5FcnJvckNv",
            "ZGUSDwoHbWVzc2FnZRgCIAEoCRIQCghnbG9iYWxJZBgDIAEoBCIgCg5QaWND",
            "b2RlUmVxdWVzdBIOCgZtb2JpbGUYASABKAkiYwoSSWRlbnRpZnlpbmdSZXF1",
            "ZXN0Eg4KBm1vYmlsZRgBIAEoCRIsCgR0eXBlGAIgASgOMh4uUHJvdG9idWYu",
            "QXV0aC5JZGVudGlmeWluZ1R5cGUSDwoHcGljQ29kZRgDIAEoCSJhChNJZGVu",
            "dGlmeWluZ1Jlc3BvbnNlEiYKBGNvZGUYASABKA4yGC5Qcm90b2J1Zi5BdXRo",
            "LkVycm9yQ29kZRIPCgdtZXNzYWdlGAIgASgJEhEKCWJhc2U2NFBuZxgDIAEo",
            "CSqQHQoJRXJyb3JDb2RlEgYKAk9rEAASCgoGRmFpbGVkEAESEQoNSW50ZXJu",
            "YWxFcnJvchACEhQKEEh0dHBSZXF1ZXN0RXJyb3IQAxIVChFSZXBlYXRIdHRw",
            "UmVxdWVzdBAEEhIKDklsbGVnYWxSZXF1ZXN0EAUSDwoLVWljTmV0RXJyb3IQ",
            "BhIVChBBdXRoVG9rZW5JbnZhbGlkEOkHEhUKEEF1dGhVc2VyTm90RXhpc3QQ",
            "6gcSEgoNQXV0aEdvVG9Mb2dpbhDsBxIUCg9BdXRoUmVwZWF0TG9naW4Q7QcS",
            "HQoYQXV0aEFjY291bnRBbHJlYWR5QWN0aXZlEO4HEhkKFEF1dGhSZWdpc3Rl",
            "ckJ5Q291cG9uEO8HEhcKEkF1dGhSZWdpc3RlckNsb3NlZBDwBxIZChRBdXRo",
            "UmVnaXN0ZXJCeU1vYmlsZRDxBxIXChJTZW5kU01TTmVlZFBpY3R1cmUQ8gcS",
            "FgoRU2VuZFNNU0ZyZXF1ZW50bHkQ8wcSFwoSU2VuZFNNU09uZURheUxpbWl0",
            "EPQHEhUKEFBpY3R1cmVDb2RlRXJyb3IQ9QcSEgoNU01TQ29kZUV4cGlyZRD2",
            "BxIRCgxTTVNDb2RlRXJyb3IQ9wcSDwoKUmVwZWF0QmluZBD4BxIUCg9Gb3Ji",
            "aWRCaW5kT3RoZXIQ+QcSEAoLQ2FyZElkRXJyb3IQ+gcSEwoOUmVhbE5hbWVS",
            "ZXBlYXQQ+wcSEgoNUmVhbE5hbWVFcnJvchD8BxIVChBCaW5kT3RoZXJBY2Nv",
            "dW50EP0HEhsKFlRoaXJkQWNjZXNzVG9rZW5FeHBpcmUQ/gcSDwoKU2VydmVy",
            "RmFpbBD/BxIdChhJbnZhbGlkUGxhdGZvcm1TcGVjaWZpZWQQgAgSGwoWSW52",
            "YWxpZFZlbmRvclNwZWNpZmllZBCBCBIbChZWZXJpZnlCeTNyZFBhcnR5RmFp",
            "bGVkEIIIEhEKDENvdXBvbkZhaWxlZBCDCBIPCgpDb3Vwb25Vc2VkEIQIEhUK",
            "EEFjY291bnRXYXNCYW5uZWQQiAgSEQoMQmluZENoZWNrRXJyEI0IEhwKF1Nh",
            "dmVBY2NvdW50UmVhbE5hbWVGYWlsEJQIEhUKEE1vZGlmeU5hbWVGb3JiaWQQ",
            "lQgSGQoUQXZnQm9va05vdEF1dGhvcml6ZWQQzQgSHAoXQXZnQ2hhcHRlck5v",
            "dEF1dGhvcml6ZWQQzggSFQoQQXZnSWxsZWdhbEJvb2tJZBDPCBIRCgxBdmdF",
            "cnJvclNhdmUQ0AgSFgoRQXZnQm9va0xlYXZlRXJyb3IQ0QgSFAoPQXZnU3Rv",
            "cnlJZEVycm9yENIIEhgKE0F2Z1NlbGVjdEluZGV4RXJyb3IQ0wgSEgoNQXZn",
            "SW5wdXRFcnJvchDUCBIWChFBdmdJbGxlZ2FsU3RvcnlJZBDVCBIZChRBdmdB",
            "dmdSZXNvdXJjZVVwZGF0ZRDWCBITCg5BdmdJbGxlZ2FsTmFtZRDXCBIWChFB",
            "dmdPdmVyTGVuZ3RoTmFtZRDYCBIXChJBdmdBbnN3ZXJJbmNvcnJlY3QQ2QgS",
            "EwoOQXZnSWxsZWdhbFNhdmUQ2ggSFAoPQXZnT3ZlcmZsb3dTYXZlENsIEhkK",
            "FEF2Z1NlbGVjdEluZGV4TG9ja2VkENwIEhUKEEF2Z0ludmFsaWRSZWNvcmQQ",
            "3QgSGAoTQXZnSW52YWxpZENoYXB0ZXJJZBDeCBIQCgtLZXlTaG9ydGFnZRCx",
            "CRIUCg9EaWFtb25kU2hvcnRhZ2UQsgkSEwoOVGlja2V0U2hvcnRhZ2UQswkS",
            "EQoMSXRlbVNob3J0YWdlELQJEhcKEkNob2ljZUNvaW5TaG9ydGFnZRC1CRIV",
            "ChBHb2xkQ29pblNob3J0YWdlELYJEh4KGUNvbGxlY3Rpb25Ob3RCdXlDb25k",
            "aXRpb24QlQoSFQoQQ29sbGVjdGlvbk5vdEJ1eRCWChIXChJDb2xsZWN0aW9u",
            "Tm90RXhpc3QQlwoSIAobQ29sbGVjdGlvbk5vdEV4aXN0Q2hhcmFjdGVyEJgK",
            "EhkKFENvbGxlY3Rpb25BbHJlYWR5QnV5EJkKEhkKFENvbGxlY3Rpb25BbHJl",
            "YWR5R2V0EJoKEiAKG0NvbGxlY3Rpb25Ob3RSZWFjaENvbmRpdGlvbhCbChId",
            "ChhDb2xsZWN0aW9uUmVzb3VyY2VVcGRhdGUQnAoSFQoQQ29sbGVjdGlvbk5v",
            "dEdldBCdChIaChVDb2xsZWN0aW9uTm90Um9tYW50aWMQngoSFQoQQ2xvdGhO",
            "b3RDb21wbGV0ZRD5ChIVChBDbG90aEFscmVhZHlXZWFyEPoKEhIKDUNsb3Ro",
            "Tm90RXhpc3QQ+woSFAoPQ2xvdGhBbHJlYWR5R2V0EPwKEhEKDENsb3RoRGVm",
            "YXVsdBD9ChIaChVSYW5rVmlzaXRVc2VyTm90RXhpc3QQ3QsSFQoQUmFua05v",
            "dEd1YXJkVGltZRDeCxIWChFSYW5rRm9yYmlkRGlzY3VzcxDfCxIaChVSYW5r",
            "RGlzY3Vzc092ZXJMZW5ndGgQ4AsSFwoSUmFua0Rpc2N1c3NJbGxlZ2FsEOEL",
            "EhIKDUNvdXBvbkludmFsaWQQwQwSFgoRQ291cG9uQWxyZWFkeVVzZWQQwgwS",
            "EgoNQ291cG9uRXhwaXJlZBDDDBIXChJDb3Vwb25BY3Rpdml0eU9uY2UQxAwS",
            "EwoOQ291cG9uQ291bnRPdXQQxQwSEwoOQ291cG9uVHJ5QWdhaW4QxgwSFAoP",
            "QWN0aXZpdHlJbnZhbGlkEKUNEhoKFUFjdGl2aXR5QWxyZWFkeVNpZ25JbhCm",
            "DRIPCgpBY3Rpdml0eU5vEKcNEhcKEkFjdGl2aXR5QWxyZWFkeU1heBCoDRIU",
            "Cg9BY2h2SW52YWxpZFR5cGUQiQ4SFgoRQWNodkludmFsaWRTZXJpZXMQig4S",
            "EAoLQWNodkludmFsaWQQiw4SEAoLQWNodkFscmVhZHkQjA4SEQoMQWNodk1h",
            "eExldmVsEI0OEgwKB0FjaHZNYXgQjg4SGAoTQWNodkFscmVhZHlHZXRBd2Fy",
            "ZBCPDhIRCgxBY2h2Tm90UmVhY2gQkA4SDgoJVHJlZUVtcHR5EO0OEhQKD1Ry",
            "ZWVBbHJlYWR5RnVsbBDuDhIUCg9UcmVlVXNlcktleUZ1bGwQ7w4SEgoNRnJp",
            "ZW5kQWxyZWFkeRDRDxIOCglGcmllbmROb3QQ0g8SHAoXRnJpZW5kR2V0Vm91",
            "Y2hlclRpbWVNYXgQ0w8SGQoURnJpZW5kTnVtRXhjZWVkTGltaXQQ1A8SGAoT",
            "RnJpZW5kVm91Y2hlckV4cGlyZRDVDxIWChFGcmllbmRBZGRJZElzU2VsZhDW",
            "DxIbChZGcmllbmRDdXJWb3VjaGVyRXhjZWVkENcPEhgKE0ZyaWVuZFVubG9j",
            "a1VzZUZhaWwQ2A8SFQoQSGVhZEZyYW1lTm90SGF2ZRC1EBIZChRIZWFkRnJh",
            "bWVBbHJlYWR5V2VhchC2EBIWChFIZWFkRnJhbWVOb3RFeGlzdBC3EBITCg5I",
            "ZWFkSW1nTm90SGF2ZRC4EBIXChJIZWFkSW1nQWxyZWFkeVdlYXIQuRASFAoP",
            "SGVhZEltZ05vdEV4aXN0ELoQEhUKEFNob3BJbmZvTm90Rm91bmQQmRESFgoR",
            "U2hvcENhbGxCYWNrQWdhaW4QmhESFgoRU2hvcERhdGFFeGNlcHRpb24QmxES",
            "EgoNU2hvcENvbW1pdFJtYhCcERITCg5TaG9wRGlhbW9uZEJ1eRCdERITCg5T",
            "aG9wUXVlcnlHZXRlZBCeERIPCgpTaG9wTm90UGF5EJ8REhIKDVNob3BPcmRl",
            "ck1pc3MQoBESDwoKU2hvcElkTWlzcxChERIZChRTaG9wRGlhbW9uZEJ1eU51",
            "bU91dBCiERIQCgtTaG9wR29sZEJ1eRCjERITCg5TaG9wTm90QnV5Q2FyZBCk",
            "ERIVChBTaG9wR290Q2FyZEF3YXJkEKUREhMKDlNob3BWaXBHaWZ0R290EKYR",
            "EhMKDlF1aWNrUGF5RmFpbGVkEKcREhkKFFd4VW5pZmllZE9yZGVyRmFpbGVk",
            "EKgREhYKEUJpbGliaWxpUGF5RmFpbGVkEKkREhsKFlFQYXlVbmlmaWVkT3Jk",
            "ZXJGYWlsZWQQqhESEQoMTWFpbE5vdEV4aXN0EP0REhMKDk1haWxBbHJlYWR5",
            "R2V0EP4REhkKFFF1ZXNpbm5haXJlTm90RmluaXNoEP8REhIKDU5vdEZpcnN0",
            "U2hhcmUQ4RISGAoTRmlyc3RTaGFyZUF3YXJkTnVsbBDiEhIbChZRdWVyeUFj",
            "Y2Vzc1Rva2VuRmFpbGVkEMUTEg8KCkRCT3BzTm9Sb3cQiScSEwoOR2FDaGFQ",
            "cml6ZU51bGwQ8S4SGAoTRGFpbHlUYXNrQWxyZWFkeUdldBDZNhIXChJEYWls",
            "eVRhc2tOb3RGaW5pc2gQ2jYSFgoRRGFpbHlUYXNrTm90RXhpc3QQ2zYSGwoW",
            "SG91c2VEZWNvcmF0aW9uTm90SGF2ZRDBPhIeChlIb3VzZUdhbWVCYWdOZWVk",
            "Q29uZGl0aW9uEMI+EhkKFEhvdXNlQ2hhcmFjdGVySWROdWxsEMM+Eh8KGk9w",
            "ZXJhdGlvbnNOZXdQbGF5ZXJJbnZhbGlkEKlGEhsKFk9wZXJhdGlvbnNOZXdQ",
            "bGF5ZXJNYXgQqkYSHwoaT3BlcmF0aW9uc05ld1BsYXllckFscmVhZHkQq0YS",
            "HwoaT3BlcmF0aW9uc0xpbWl0UHVyY2hhc2VNYXgQrEYSIwoeT3BlcmF0aW9u",
            "c0xpbWl0UHVyY2hhc2VJbnZhbGlkEK1GEiQKH09wZXJhdGlvbnNQcmV2aWV3",
            "TmV3Qm9va0ludmFsaWQQrkYSIAobT3BlcmF0aW9uc0NvbnRTaWduSW5BbHJl",
            "YWR5EK9GEiIKHU9wZXJhdGlvbnNDb250U2lnbkluT3V0T2ZEYXRlELBGKjIK",
            "B0NoYW5uZWwSCAoEbm9uZRAAEgYKAnFxEAESCgoGd2VjaGF0EAISCQoFZ3Vl",
            "c3QQAypCCg9JZGVudGlmeWluZ1R5cGUSCAoEQXV0aBAAEggKBEJpbmQQARIM",
            "CghSZWFsTmFtZRACEg0KCUxvZ2luQ29kZRADQgWqAgJQQmIGcHJvdG8z"));
      // An empty dependency array means this descriptor imports no other file. The enum list gives
      // ErrorCode, Channel and IdentifyingType, and the message list gives twenty-three entries
      // whose positions are the indexes the classes below use: the field-less pair at 0 and 1, the
      // one-string holders at 2 to 10 and 12 to 14, the six-field type at 11, and
      // IdentifyingResponse last at 22. The names listed per entry must match the C# properties,
      // since reflection finds field accessors through them.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::PB.ErrorCode), typeof(global::PB.Channel), typeof(global::PB.IdentifyingType), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.AuthExtra), global::PB.AuthExtra.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.VendorDevice), global::PB.VendorDevice.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.VendorHuawei), global::PB.VendorHuawei.Parser, new[]{ "Token" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.VendorMobile), global::PB.VendorMobile.Parser, new[]{ "VerifyCode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.VendorMsdkGuest), global::PB.VendorMsdkGuest.Parser, new[]{ "Token" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.VendorMsdkQQ), global::PB.VendorMsdkQQ.Parser, new[]{ "Token" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.VendorMsdkWechat), global::PB.VendorMsdkWechat.Parser, new[]{ "Token" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.VendorVivo), global::PB.VendorVivo.Parser, new[]{ "Token" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.VendorWeibo), global::PB.VendorWeibo.Parser, new[]{ "Token" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.VendorYsdkQQ), global::PB.VendorYsdkQQ.Parser, new[]{ "Token" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.VendorYsdkWechat), global::PB.VendorYsdkWechat.Parser, new[]{ "Token" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.VendorQuick), global::PB.VendorQuick.Parser, new[]{ "UserId", "UserName", "Token", "ChannelVersion", "ChannelName", "ChannelType" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.VendorBilibili), global::PB.VendorBilibili.Parser, new[]{ "Token" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.VendorDouyin), global::PB.VendorDouyin.Parser, new[]{ "Token" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.VendorMGtv), global::PB.VendorMGtv.Parser, new[]{ "Token" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.AuthRequest), global::PB.AuthRequest.Parser, new[]{ "OpenId", "Vendor", "Platform", "Coupon", "Channel", "ClientVersion", "ResourcesVersion", "ClientIp", "DeviceId", "Extra", "Device", "Huawei", "Mobile", "MsdkGuest", "MsdkQQ", "MsdkWechat", "Vivo", "Weibo", "YsdkQQ", "YsdkWechat", "QuickAligames", "QuickOppo", "QuickM4399", "QuickYsdk", "QuickIqiyi", "QuickMeizu", "QuickKuaikan", "Bilibili", "QuickXiaomi", "Douyin", "Mgtv", "Quick" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.AuthResponse), global::PB.AuthResponse.Parser, new[]{ "Code", "Message", "AccessToken", "RefreshToken", "ExpirationSeconds", "GlobalId", "Base64Png" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.RefreshTokenRequest), global::PB.RefreshTokenRequest.Parser, new[]{ "GlobalId", "GrantType", "RefreshToken" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.VerifyRequest), global::PB.VerifyRequest.Parser, new[]{ "Token" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.VerifyResponse), global::PB.VerifyResponse.Parser, new[]{ "Code", "Message", "GlobalId" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.PicCodeRequest), global::PB.PicCodeRequest.Parser, new[]{ "Mobile" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.IdentifyingRequest), global::PB.IdentifyingRequest.Parser, new[]{ "Mobile", "Type", "PicCode" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::PB.IdentifyingResponse), global::PB.IdentifyingResponse.Parser, new[]{ "Code", "Message", "Base64Png" }, null, null, null, null)
          }));
    }
    #endregion

  }

  #region Messages
  public sealed partial class AuthExtra : pb::IMessage<AuthExtra> {
    /// <summary>
    /// Shared parser; its factory builds a new empty AuthExtra that each parse fills through
    /// MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<AuthExtra> _parser = new pb::MessageParser<AuthExtra>(() => new AuthExtra());
    /// <summary>
    /// Null until an unrecognized field is read; anything stored here is written back by WriteTo,
    /// so data this class does not handle survives a round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AuthExtra> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0: the first message entry registered in AuthReflection.
      get { return global::PB.AuthReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuthExtra() {
      // Calls the partial hook, which the language drops when no other part of the class
      // implements it.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuthExtra(AuthExtra other) : this() {
      // With no declared fields, copying the unknown field set is the whole copy.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuthExtra Clone() {
      return new AuthExtra(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-AuthExtra argument becomes null through as, and the typed overload returns false for
      // it.
      return Equals(other as AuthExtra);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AuthExtra other) {
      if (ReferenceEquals(other, null)) {
        // A null argument is never equal, even to an empty instance.
        return false;
      }
      if (ReferenceEquals(other, this)) {
        // Same instance: equal without comparing anything further.
        return true;
      }
      // Equality rests on the unknown fields alone; two instances that never read any such data
      // are equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starting at 1 gives empty instances a fixed, non-zero hash.
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON text for logs and the debugger, not for the wire.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An instance holding no unknown fields writes nothing at all.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Returns 0 for an instance with no unknown fields, matching the zero bytes WriteTo writes.
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AuthExtra other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only the unknown fields exist to merge.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0, which marks the end of the input or of the enclosing
      // length-limited message.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Every tag reaches this branch, since AuthExtra has no fields; a tag of 16, say
            // (field 2, varint), is read and stored with its value.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class VendorDevice : pb::IMessage<VendorDevice> {
    /// <summary>
    /// Shared parser whose factory creates the empty VendorDevice that each parse fills.
    /// </summary>
    private static readonly pb::MessageParser<VendorDevice> _parser = new pb::MessageParser<VendorDevice>(() => new VendorDevice());
    /// <summary>
    /// Keeps fields read from the wire that this class does not handle, so they are re-emitted on
    /// write; null until needed.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VendorDevice> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, the second message entry in AuthReflection.
      get { return global::PB.AuthReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorDevice() {
      // Runs the optional partial hook; nothing else to initialize.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorDevice(VendorDevice other) : this() {
      // A full copy needs only the unknown field set, as there are no declared fields.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorDevice Clone() {
      return new VendorDevice(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // Routes through the typed overload; foreign types compare as null and so unequal.
      return Equals(other as VendorDevice);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VendorDevice other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Unknown fields are the only content compared.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // An instance that read no unknown data always hashes to 1.
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Diagnostic JSON only; it is not a serialization format for this protocol.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes the retained unknown fields and nothing else.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Kept equal to what WriteTo writes so enclosing messages get a correct length prefix.
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VendorDevice other) {
      // A null source leaves this instance untouched.
      if (other == null) {
        return;
      }
      // The only state to combine is the unknown field set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each pass reads one tag; 0 stops the loop at the end of the data.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // The one branch every tag takes; values of any wire type are read whole and kept.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class VendorHuawei : pb::IMessage<VendorHuawei> {
    /// <summary>
    /// One parser serves all callers; its factory supplies an empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<VendorHuawei> _parser = new pb::MessageParser<VendorHuawei>(() => new VendorHuawei());
    /// <summary>
    /// Holds unrecognized fields from parsing so WriteTo can emit them again; null while there are
    /// none.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VendorHuawei> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2, the third message entry in AuthReflection.
      get { return global::PB.AuthReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorHuawei() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorHuawei(VendorHuawei other) : this() {
      // The string is shared rather than duplicated, which is safe because strings cannot change.
      token_ = other.token_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorHuawei Clone() {
      return new VendorHuawei(this);
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 1;
    /// <summary>
    /// Defaults to empty, never null, so Token.Length is always safe to read.
    /// </summary>
    private string token_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Token {
      get { return token_; }
      set {
        // Null is rejected with ArgumentNullException; assign an empty string to clear the token.
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VendorHuawei);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VendorHuawei other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares token text, so equal content from different string objects counts as equal.
      if (Token != other.Token) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty token adds nothing, matching its absence from the output.
      if (Token.Length != 0) hash ^= Token.GetHashCode();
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
      if (Token.Length != 0) {
        // Byte 10 (0x0A) is field 1 with wire type 2, followed by the byte count and the UTF-8
        // bytes.
        output.WriteRawTag(10);
        output.WriteString(Token);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Token.Length != 0) {
        // Tag byte, length byte and content: a 40-byte token gives 1 + 1 + 40 = 42.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VendorHuawei other) {
      if (other == null) {
        return;
      }
      // An empty token in the source never wipes a token already set here.
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input or the current nested limit is used up, ending the loop.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag other than 10 is kept whole in the unknown field set.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If tag 10 occurs twice, the second string replaces the first.
            Token = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class VendorMobile : pb::IMessage<VendorMobile> {
    /// <summary>
    /// Parser shared by all callers, built around a factory for empty instances.
    /// </summary>
    private static readonly pb::MessageParser<VendorMobile> _parser = new pb::MessageParser<VendorMobile>(() => new VendorMobile());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VendorMobile> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 3: the fourth message entry in AuthReflection.
      get { return global::PB.AuthReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorMobile() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorMobile(VendorMobile other) : this() {
      // Copies the string reference; strings cannot change, so the copy stays independent.
      verifyCode_ = other.verifyCode_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorMobile Clone() {
      return new VendorMobile(this);
    }

    /// <summary>Field number for the "verifyCode" field.</summary>
    public const int VerifyCodeFieldNumber = 1;
    /// <summary>
    /// Empty by default; the setter keeps it non-null.
    /// </summary>
    private string verifyCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string VerifyCode {
      get { return verifyCode_; }
      set {
        // ArgumentNullException on null; an empty string is how the field is cleared.
        verifyCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VendorMobile);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VendorMobile other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Content comparison of the two codes.
      if (VerifyCode != other.VerifyCode) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // An empty code contributes nothing, so an empty instance hashes to 1 when it holds no
      // unknown fields.
      if (VerifyCode.Length != 0) hash ^= VerifyCode.GetHashCode();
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
      if (VerifyCode.Length != 0) {
        // Tag 10, field 1 length-delimited; an empty code skips the whole record.
        output.WriteRawTag(10);
        output.WriteString(VerifyCode);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (VerifyCode.Length != 0) {
        // A 6-byte code such as "123456" costs 1 tag byte + 1 length byte + 6 = 8 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VerifyCode);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VendorMobile other) {
      if (other == null) {
        return;
      }
      // Merging leaves an existing code in place when the source's code is empty.
      if (other.VerifyCode.Length != 0) {
        VerifyCode = other.VerifyCode;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // One tag per pass; 0 ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags other than 10 are read with their values and retained for rewriting.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // The last tag-10 value in the stream wins.
            VerifyCode = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class VendorMsdkGuest : pb::IMessage<VendorMsdkGuest> {
    /// <summary>
    /// Shared parser; each parse starts from a fresh empty instance.
    /// </summary>
    private static readonly pb::MessageParser<VendorMsdkGuest> _parser = new pb::MessageParser<VendorMsdkGuest>(() => new VendorMsdkGuest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VendorMsdkGuest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the registered message list.
      get { return global::PB.AuthReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorMsdkGuest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorMsdkGuest(VendorMsdkGuest other) : this() {
      // Shares the immutable string and clones the unknown field set.
      token_ = other.token_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorMsdkGuest Clone() {
      return new VendorMsdkGuest(this);
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string so the length checks below never see null.
    /// </summary>
    private string token_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Token {
      get { return token_; }
      set {
        // Throws ArgumentNullException on null.
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VendorMsdkGuest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VendorMsdkGuest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ordinal content comparison.
      if (Token != other.Token) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Skips an empty token so that hashing agrees with what is written.
      if (Token.Length != 0) hash ^= Token.GetHashCode();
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
      if (Token.Length != 0) {
        // Field 1 as a length-delimited record; omitted when empty.
        output.WriteRawTag(10);
        output.WriteString(Token);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Token.Length != 0) {
        // The length prefix grows at 128 bytes: a 127-byte token costs 1 + 1 + 127 = 129, but a
        // 128-byte one costs 1 + 2 + 128 = 131.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VendorMsdkGuest other) {
      if (other == null) {
        return;
      }
      // Only a non-empty source token replaces the current one.
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until 0, the end of the available data.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unhandled tags are kept and written back after the known field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A repeated tag 10 overwrites the earlier value.
            Token = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class VendorMsdkQQ : pb::IMessage<VendorMsdkQQ> {
    /// <summary>
    /// Shared parser built around a factory for empty instances.
    /// </summary>
    private static readonly pb::MessageParser<VendorMsdkQQ> _parser = new pb::MessageParser<VendorMsdkQQ>(() => new VendorMsdkQQ());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VendorMsdkQQ> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in AuthReflection's message list.
      get { return global::PB.AuthReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorMsdkQQ() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorMsdkQQ(VendorMsdkQQ other) : this() {
      // Copies the token reference and clones the unknown fields, so changes to one instance do
      // not reach the other.
      token_ = other.token_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorMsdkQQ Clone() {
      return new VendorMsdkQQ(this);
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 1;
    /// <summary>
    /// Empty by default; the rest of the class relies on it never being null.
    /// </summary>
    private string token_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Token {
      get { return token_; }
      set {
        // Rejects null with ArgumentNullException.
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VendorMsdkQQ);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VendorMsdkQQ other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Token text must match for the instances to be equal.
      if (Token != other.Token) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Folded in only when non-empty.
      if (Token.Length != 0) hash ^= Token.GetHashCode();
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
      if (Token.Length != 0) {
        // An empty token writes no record at all, so a default instance with no unknown fields
        // serializes to zero bytes.
        output.WriteRawTag(10);
        output.WriteString(Token);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Token.Length != 0) {
        // For an empty token this branch is skipped and the size stays 0.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VendorMsdkQQ other) {
      if (other == null) {
        return;
      }
      // Empty source tokens leave the current token alone.
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Exits when ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Other tags are read whole and kept.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each tag-10 record replaces the previous token.
            Token = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class VendorMsdkWechat : pb::IMessage<VendorMsdkWechat> {
    /// <summary>
    /// Parser shared across callers; each parse fills a new instance.
    /// </summary>
    private static readonly pb::MessageParser<VendorMsdkWechat> _parser = new pb::MessageParser<VendorMsdkWechat>(() => new VendorMsdkWechat());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VendorMsdkWechat> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 6 of the registered messages.
      get { return global::PB.AuthReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorMsdkWechat() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorMsdkWechat(VendorMsdkWechat other) : this() {
      // Immutable string reference is shared; unknown fields are cloned.
      token_ = other.token_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorMsdkWechat Clone() {
      return new VendorMsdkWechat(this);
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 1;
    /// <summary>
    /// Non-null from construction onward.
    /// </summary>
    private string token_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Token {
      get { return token_; }
      set {
        // ArgumentNullException on null input.
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VendorMsdkWechat);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VendorMsdkWechat other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared by content.
      if (Token != other.Token) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Added to the hash only when non-empty.
      if (Token.Length != 0) hash ^= Token.GetHashCode();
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
      if (Token.Length != 0) {
        // Tag 10 then the length-prefixed UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(Token);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Token.Length != 0) {
        // A 300-byte token needs a two-byte length varint: 1 + 2 + 300 = 303.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VendorMsdkWechat other) {
      if (other == null) {
        return;
      }
      // A non-empty source token overwrites; an empty one changes nothing.
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unhandled tags go into the unknown field set.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // The final tag-10 occurrence sets the token.
            Token = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class VendorVivo : pb::IMessage<VendorVivo> {
    /// <summary>
    /// Single shared parser; its factory yields empty instances.
    /// </summary>
    private static readonly pb::MessageParser<VendorVivo> _parser = new pb::MessageParser<VendorVivo>(() => new VendorVivo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VendorVivo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in the descriptor's message list.
      get { return global::PB.AuthReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorVivo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorVivo(VendorVivo other) : this() {
      // Reference copy of the token, clone of the unknown fields.
      token_ = other.token_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorVivo Clone() {
      return new VendorVivo(this);
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 1;
    /// <summary>
    /// Starts empty, never null.
    /// </summary>
    private string token_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Token {
      get { return token_; }
      set {
        // A null value throws ArgumentNullException.
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VendorVivo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VendorVivo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Tokens must match character for character.
      if (Token != other.Token) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty token is left out of the hash.
      if (Token.Length != 0) hash ^= Token.GetHashCode();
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
      if (Token.Length != 0) {
        // Written only when the token has content.
        output.WriteRawTag(10);
        output.WriteString(Token);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Token.Length != 0) {
        // Size counts UTF-8 bytes, not characters: three characters outside ASCII that take 3
        // bytes each give 1 + 1 + 9 = 11.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VendorVivo other) {
      if (other == null) {
        return;
      }
      // Merging keeps the current token unless the source has a non-empty one.
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loop ends when ReadTag gives 0.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Keeps any tag it does not handle for later rewriting.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Later tag-10 records override earlier ones.
            Token = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class VendorWeibo : pb::IMessage<VendorWeibo> {
    /// <summary>
    /// Shared parser with a factory for empty instances.
    /// </summary>
    private static readonly pb::MessageParser<VendorWeibo> _parser = new pb::MessageParser<VendorWeibo>(() => new VendorWeibo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VendorWeibo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 8 among the registered messages.
      get { return global::PB.AuthReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorWeibo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorWeibo(VendorWeibo other) : this() {
      // Shares the string, clones the unknown fields.
      token_ = other.token_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorWeibo Clone() {
      return new VendorWeibo(this);
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 1;
    /// <summary>
    /// Initialized to empty so no null ever reaches the length checks.
    /// </summary>
    private string token_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Token {
      get { return token_; }
      set {
        // ArgumentNullException for null.
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VendorWeibo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VendorWeibo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String content comparison.
      if (Token != other.Token) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-empty tokens change the hash.
      if (Token.Length != 0) hash ^= Token.GetHashCode();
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
      if (Token.Length != 0) {
        // Field 1, wire type 2; skipped when empty.
        output.WriteRawTag(10);
        output.WriteString(Token);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Token.Length != 0) {
        // A 64-byte token gives 1 + 1 + 64 = 66 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VendorWeibo other) {
      if (other == null) {
        return;
      }
      // Empty source values do not overwrite.
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Stores unfamiliar tags with their values.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A repeated tag 10 keeps only the last string.
            Token = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class VendorYsdkQQ : pb::IMessage<VendorYsdkQQ> {
    /// <summary>
    /// Shared parser, fresh instance per parse.
    /// </summary>
    private static readonly pb::MessageParser<VendorYsdkQQ> _parser = new pb::MessageParser<VendorYsdkQQ>(() => new VendorYsdkQQ());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VendorYsdkQQ> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 9 of the registered message list.
      get { return global::PB.AuthReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorYsdkQQ() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorYsdkQQ(VendorYsdkQQ other) : this() {
      // Token reference shared; unknown field set cloned.
      token_ = other.token_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorYsdkQQ Clone() {
      return new VendorYsdkQQ(this);
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 1;
    /// <summary>
    /// Empty by default, kept non-null by the setter.
    /// </summary>
    private string token_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Token {
      get { return token_; }
      set {
        // Null throws ArgumentNullException.
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VendorYsdkQQ);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VendorYsdkQQ other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared by content.
      if (Token != other.Token) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty tokens are not hashed.
      if (Token.Length != 0) hash ^= Token.GetHashCode();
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
      if (Token.Length != 0) {
        // Emits tag 10 and the token only when it is non-empty.
        output.WriteRawTag(10);
        output.WriteString(Token);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Token.Length != 0) {
        // Very long tokens widen the prefix again: 16384 bytes need a three-byte length, so 1 + 3
        // + 16384 = 16388.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VendorYsdkQQ other) {
      if (other == null) {
        return;
      }
      // Only non-empty source tokens replace this one.
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Tag 0 ends the read loop.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unhandled tags are retained, not dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // The last tag-10 value wins.
            Token = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class VendorYsdkWechat : pb::IMessage<VendorYsdkWechat> {
    /// <summary>
    /// Shared parser; each parse fills an instance from the factory.
    /// </summary>
    private static readonly pb::MessageParser<VendorYsdkWechat> _parser = new pb::MessageParser<VendorYsdkWechat>(() => new VendorYsdkWechat());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VendorYsdkWechat> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 10 in the message list.
      get { return global::PB.AuthReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorYsdkWechat() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorYsdkWechat(VendorYsdkWechat other) : this() {
      // Copies the token reference and clones unknown fields.
      token_ = other.token_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorYsdkWechat Clone() {
      return new VendorYsdkWechat(this);
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 1;
    /// <summary>
    /// Never null; empty means unset.
    /// </summary>
    private string token_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Token {
      get { return token_; }
      set {
        // Rejects null with ArgumentNullException.
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VendorYsdkWechat);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VendorYsdkWechat other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Token text decides equality along with unknown fields.
      if (Token != other.Token) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Non-empty tokens only.
      if (Token.Length != 0) hash ^= Token.GetHashCode();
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
      if (Token.Length != 0) {
        // Tag 10 plus length-prefixed bytes.
        output.WriteRawTag(10);
        output.WriteString(Token);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Token.Length != 0) {
        // A one-byte token still costs three bytes: tag, length and the byte itself.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VendorYsdkWechat other) {
      if (other == null) {
        return;
      }
      // Source token copied only if non-empty.
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Other tags are kept in the unknown field set.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each tag-10 record replaces the token.
            Token = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class VendorQuick : pb::IMessage<VendorQuick> {
    /// <summary>
    /// Shared parser; its factory gives empty instances for each parse to fill.
    /// </summary>
    private static readonly pb::MessageParser<VendorQuick> _parser = new pb::MessageParser<VendorQuick>(() => new VendorQuick());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VendorQuick> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 11, the only six-field entry in the registered list.
      get { return global::PB.AuthReflection.Descriptor.MessageTypes[11]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorQuick() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorQuick(VendorQuick other) : this() {
      // All five strings are shared references, which is safe since strings cannot change; the int
      // is copied by value.
      userId_ = other.userId_;
      userName_ = other.userName_;
      token_ = other.token_;
      channelVersion_ = other.channelVersion_;
      channelName_ = other.channelName_;
      channelType_ = other.channelType_;
      // Unknown fields are cloned so later merges into the copy do not alter the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorQuick Clone() {
      return new VendorQuick(this);
    }

    /// <summary>Field number for the "userId" field.</summary>
    public const int UserIdFieldNumber = 1;
    /// <summary>
    /// Each of the five string fields starts empty and is kept non-null by its setter.
    /// </summary>
    private string userId_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserId {
      get { return userId_; }
      set {
        // ArgumentNullException on null, as for every string field here.
        userId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "userName" field.</summary>
    public const int UserNameFieldNumber = 2;
    /// <summary>
    /// Field 2, written with tag 18 (2 &lt;&lt; 3 | 2).
    /// </summary>
    private string userName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UserName {
      get { return userName_; }
      set {
        userName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 26 (3 &lt;&lt; 3 | 2).
    /// </summary>
    private string token_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Token {
      get { return token_; }
      set {
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "channelVersion" field.</summary>
    public const int ChannelVersionFieldNumber = 4;
    /// <summary>
    /// Field 4, tag 34 (4 &lt;&lt; 3 | 2).
    /// </summary>
    private string channelVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChannelVersion {
      get { return channelVersion_; }
      set {
        channelVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "channelName" field.</summary>
    public const int ChannelNameFieldNumber = 5;
    /// <summary>
    /// Field 5, tag 42 (5 &lt;&lt; 3 | 2).
    /// </summary>
    private string channelName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChannelName {
      get { return channelName_; }
      set {
        channelName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "channelType" field.</summary>
    public const int ChannelTypeFieldNumber = 6;
    /// <summary>
    /// Field 6, a varint written with tag 48 (6 &lt;&lt; 3 | 0); 0 is the default and is not
    /// written.
    /// </summary>
    private int channelType_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ChannelType {
      get { return channelType_; }
      set {
        // Any int is accepted, negative values included.
        channelType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VendorQuick);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VendorQuick other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared one by one and the first mismatch returns false.
      if (UserId != other.UserId) return false;
      if (UserName != other.UserName) return false;
      if (Token != other.Token) return false;
      if (ChannelVersion != other.ChannelVersion) return false;
      if (ChannelName != other.ChannelName) return false;
      // The integer field compares by value.
      if (ChannelType != other.ChannelType) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each field joins the hash only when it differs from its default, mirroring which fields
      // WriteTo emits.
      if (UserId.Length != 0) hash ^= UserId.GetHashCode();
      if (UserName.Length != 0) hash ^= UserName.GetHashCode();
      if (Token.Length != 0) hash ^= Token.GetHashCode();
      if (ChannelVersion.Length != 0) hash ^= ChannelVersion.GetHashCode();
      if (ChannelName.Length != 0) hash ^= ChannelName.GetHashCode();
      // A ChannelType of 0 is treated like absence and left out.
      if (ChannelType != 0) hash ^= ChannelType.GetHashCode();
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
      if (UserId.Length != 0) {
        // Fields go out in field-number order, each as tag byte then value.
        output.WriteRawTag(10);
        output.WriteString(UserId);
      }
      if (UserName.Length != 0) {
        // Tag 18 for field 2.
        output.WriteRawTag(18);
        output.WriteString(UserName);
      }
      if (Token.Length != 0) {
        // Tag 26 for field 3.
        output.WriteRawTag(26);
        output.WriteString(Token);
      }
      if (ChannelVersion.Length != 0) {
        // Tag 34 for field 4.
        output.WriteRawTag(34);
        output.WriteString(ChannelVersion);
      }
      if (ChannelName.Length != 0) {
        // Tag 42 for field 5.
        output.WriteRawTag(42);
        output.WriteString(ChannelName);
      }
      if (ChannelType != 0) {
        // Tag 48 is field 6 with wire type 0; the value follows as a varint.
        output.WriteRawTag(48);
        output.WriteInt32(ChannelType);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (UserId.Length != 0) {
        // Every string field costs one tag byte plus its length prefix and UTF-8 bytes; a 10-byte
        // UserId gives 12.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserId);
      }
      if (UserName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UserName);
      }
      if (Token.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (ChannelVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChannelVersion);
      }
      if (ChannelName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChannelName);
      }
      if (ChannelType != 0) {
        // A ChannelType of 3 costs 1 + 1 = 2 bytes, but a negative value is sign-extended to a
        // 10-byte varint, so -1 costs 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ChannelType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VendorQuick other) {
      if (other == null) {
        return;
      }
      // Each field is merged on its own: only non-default source values overwrite, so a merge
      // never clears a field.
      if (other.UserId.Length != 0) {
        UserId = other.UserId;
      }
      if (other.UserName.Length != 0) {
        UserName = other.UserName;
      }
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      if (other.ChannelVersion.Length != 0) {
        ChannelVersion = other.ChannelVersion;
      }
      if (other.ChannelName.Length != 0) {
        ChannelName = other.ChannelName;
      }
      // A source ChannelType of 0 leaves the current value unchanged.
      if (other.ChannelType != 0) {
        ChannelType = other.ChannelType;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // One tag per pass; 0 ends parsing.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags outside 10, 18, 26, 34, 42 and 48 are retained as unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // For every string tag, a later occurrence replaces the earlier value.
            UserId = input.ReadString();
            break;
          }
          case 18: {
            UserName = input.ReadString();
            break;
          }
          case 26: {
            Token = input.ReadString();
            break;
          }
          case 34: {
            ChannelVersion = input.ReadString();
            break;
          }
          case 42: {
            ChannelName = input.ReadString();
            break;
          }
          case 48: {
            // ReadInt32 reads the varint and keeps the low 32 bits as a signed int.
            ChannelType = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class VendorBilibili : pb::IMessage<VendorBilibili> {
    /// <summary>
    /// Shared parser with a factory for empty instances.
    /// </summary>
    private static readonly pb::MessageParser<VendorBilibili> _parser = new pb::MessageParser<VendorBilibili>(() => new VendorBilibili());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VendorBilibili> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 in the registered messages.
      get { return global::PB.AuthReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorBilibili() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorBilibili(VendorBilibili other) : this() {
      // Shares the immutable token, clones the unknown fields.
      token_ = other.token_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorBilibili Clone() {
      return new VendorBilibili(this);
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 1;
    /// <summary>
    /// Empty by default, never null.
    /// </summary>
    private string token_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Token {
      get { return token_; }
      set {
        // Null is refused with ArgumentNullException.
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VendorBilibili);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VendorBilibili other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared by token content.
      if (Token != other.Token) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-empty token affects the hash.
      if (Token.Length != 0) hash ^= Token.GetHashCode();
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
      if (Token.Length != 0) {
        // Tag 10 and the token bytes, written only when non-empty.
        output.WriteRawTag(10);
        output.WriteString(Token);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Token.Length != 0) {
        // A 100-byte token costs 1 + 1 + 100 = 102 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VendorBilibili other) {
      if (other == null) {
        return;
      }
      // An empty source token never clears this one.
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Runs until ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized tags are stored for rewriting.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Last tag-10 value wins.
            Token = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class VendorDouyin : pb::IMessage<VendorDouyin> {
    /// <summary>
    /// Parser shared by all callers; each parse starts from an empty instance.
    /// </summary>
    private static readonly pb::MessageParser<VendorDouyin> _parser = new pb::MessageParser<VendorDouyin>(() => new VendorDouyin());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VendorDouyin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 13 in the message list.
      get { return global::PB.AuthReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorDouyin() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorDouyin(VendorDouyin other) : this() {
      // The token reference is shared and the unknown field set cloned.
      token_ = other.token_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorDouyin Clone() {
      return new VendorDouyin(this);
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 1;
    /// <summary>
    /// Starts empty so length checks never meet null.
    /// </summary>
    private string token_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Token {
      get { return token_; }
      set {
        // ArgumentNullException on null.
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VendorDouyin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VendorDouyin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Content equality of the tokens.
      if (Token != other.Token) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Non-empty tokens only are hashed.
      if (Token.Length != 0) hash ^= Token.GetHashCode();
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
      if (Token.Length != 0) {
        // Skipped entirely when the token is empty.
        output.WriteRawTag(10);
        output.WriteString(Token);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Token.Length != 0) {
        // A 200-byte token crosses the 128-byte mark, so its length takes two bytes: 1 + 2 + 200 =
        // 203.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VendorDouyin other) {
      if (other == null) {
        return;
      }
      // Merge copies the token only when the source has one.
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Parsing ends at tag 0.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Other tags are read whole and kept.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A repeated tag 10 replaces the previous token.
            Token = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class VendorMGtv : pb::IMessage<VendorMGtv> {
    /// <summary>
    /// Shared parser; the factory yields empty instances.
    /// </summary>
    private static readonly pb::MessageParser<VendorMGtv> _parser = new pb::MessageParser<VendorMGtv>(() => new VendorMGtv());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VendorMGtv> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 14, the last one-string entry before the larger messages.
      get { return global::PB.AuthReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorMGtv() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorMGtv(VendorMGtv other) : this() {
      // Shares the token reference and clones unknown fields.
      token_ = other.token_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VendorMGtv Clone() {
      return new VendorMGtv(this);
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 1;
    /// <summary>
    /// Empty by default and never null.
    /// </summary>
    private string token_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Token {
      get { return token_; }
      set {
        // Throws ArgumentNullException for null.
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VendorMGtv);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VendorMGtv other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Tokens compared by content.
      if (Token != other.Token) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hash includes the token only when non-empty.
      if (Token.Length != 0) hash ^= Token.GetHashCode();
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
      if (Token.Length != 0) {
        // Tag 10 followed by the length-prefixed token.
        output.WriteRawTag(10);
        output.WriteString(Token);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Token.Length != 0) {
        // A 32-byte token gives 1 + 1 + 32 = 34.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VendorMGtv other) {
      if (other == null) {
        return;
      }
      // Only non-empty source tokens overwrite.
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized tags go into the unknown field set.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // The last tag-10 occurrence wins.
            Token = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class AuthResponse : pb::IMessage<AuthResponse> {
    /// <summary>
    /// Shared parser; each parse fills a new empty instance.
    /// </summary>
    private static readonly pb::MessageParser<AuthResponse> _parser = new pb::MessageParser<AuthResponse>(() => new AuthResponse());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AuthResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 16 in AuthReflection's message list.
      get { return global::PB.AuthReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuthResponse() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuthResponse(AuthResponse other) : this() {
      // All fields are values or immutable strings, so plain assignment gives an independent copy
      // apart from the unknown fields, which are cloned below.
      code_ = other.code_;
      message_ = other.message_;
      accessToken_ = other.accessToken_;
      refreshToken_ = other.refreshToken_;
      expirationSeconds_ = other.expirationSeconds_;
      globalId_ = other.globalId_;
      base64Png_ = other.base64Png_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AuthResponse Clone() {
      return new AuthResponse(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    /// <summary>
    /// Ok is the default; it is never written and is what a reply without field 1 parses to.
    /// </summary>
    private global::PB.ErrorCode code_ = global::PB.ErrorCode.Ok;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ErrorCode Code {
      get { return code_; }
      set {
        // Any ErrorCode value is stored, including numbers the enum does not name.
        code_ = value;
      }
    }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 18; empty by default.
    /// </summary>
    private string message_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Message {
      get { return message_; }
      set {
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "accessToken" field.</summary>
    public const int AccessTokenFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 26.
    /// </summary>
    private string accessToken_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string AccessToken {
      get { return accessToken_; }
      set {
        accessToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "refreshToken" field.</summary>
    public const int RefreshTokenFieldNumber = 4;
    /// <summary>
    /// Field 4, tag 34.
    /// </summary>
    private string refreshToken_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RefreshToken {
      get { return refreshToken_; }
      set {
        refreshToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "expirationSeconds" field.</summary>
    public const int ExpirationSecondsFieldNumber = 5;
    /// <summary>
    /// Field 5, an int32 varint with tag 40 (5 &lt;&lt; 3 | 0); 0 is the default and is not
    /// written.
    /// </summary>
    private int expirationSeconds_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int ExpirationSeconds {
      get { return expirationSeconds_; }
      set {
        expirationSeconds_ = value;
      }
    }

    /// <summary>Field number for the "globalId" field.</summary>
    public const int GlobalIdFieldNumber = 6;
    /// <summary>
    /// Field 6, an unsigned 64-bit varint with tag 48; 0 is the default and is not written.
    /// </summary>
    private ulong globalId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong GlobalId {
      get { return globalId_; }
      set {
        globalId_ = value;
      }
    }

    /// <summary>Field number for the "base64Png" field.</summary>
    public const int Base64PngFieldNumber = 7;
    /// <summary>
    /// Field 7, tag 58 (7 &lt;&lt; 3 | 2).
    /// </summary>
    private string base64Png_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Base64Png {
      get { return base64Png_; }
      set {
        base64Png_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AuthResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AuthResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Checks each field in number order; any difference returns false at once.
      if (Code != other.Code) return false;
      if (Message != other.Message) return false;
      if (AccessToken != other.AccessToken) return false;
      if (RefreshToken != other.RefreshToken) return false;
      if (ExpirationSeconds != other.ExpirationSeconds) return false;
      // GlobalId compares as an unsigned 64-bit value.
      if (GlobalId != other.GlobalId) return false;
      if (Base64Png != other.Base64Png) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Each field joins the hash only when it is not its default (Ok, empty, or 0), matching what
      // WriteTo emits.
      if (Code != global::PB.ErrorCode.Ok) hash ^= Code.GetHashCode();
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      if (AccessToken.Length != 0) hash ^= AccessToken.GetHashCode();
      if (RefreshToken.Length != 0) hash ^= RefreshToken.GetHashCode();
      if (ExpirationSeconds != 0) hash ^= ExpirationSeconds.GetHashCode();
      // 0UL is the unsigned default, so an id of 0 adds nothing.
      if (GlobalId != 0UL) hash ^= GlobalId.GetHashCode();
      if (Base64Png.Length != 0) hash ^= Base64Png.GetHashCode();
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
      if (Code != global::PB.ErrorCode.Ok) {
        // Tag 8 is field 1 with wire type 0; a Code of Ok writes nothing, so a reply with only Ok
        // and no other data is zero bytes long.
        output.WriteRawTag(8);
        // The enum is written as its int value in varint form.
        output.WriteEnum((int) Code);
      }
      if (Message.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Message);
      }
      if (AccessToken.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(AccessToken);
      }
      if (RefreshToken.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(RefreshToken);
      }
      if (ExpirationSeconds != 0) {
        // Tag 40 then the int32 varint; a negative count would take 10 bytes.
        output.WriteRawTag(40);
        output.WriteInt32(ExpirationSeconds);
      }
      if (GlobalId != 0UL) {
        // Tag 48 then the unsigned varint.
        output.WriteRawTag(48);
        output.WriteUInt64(GlobalId);
      }
      if (Base64Png.Length != 0) {
        // Tag 58 then the length-prefixed UTF-8 text.
        output.WriteRawTag(58);
        output.WriteString(Base64Png);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != global::PB.ErrorCode.Ok) {
        // Enum size is the varint size of its int value; codes up to 127 take 1 byte, so 1 + 1 =
        // 2.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Code);
      }
      if (Message.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (AccessToken.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(AccessToken);
      }
      if (RefreshToken.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RefreshToken);
      }
      if (ExpirationSeconds != 0) {
        // An ExpirationSeconds of 7200 needs 13 bits, two varint bytes, so 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ExpirationSeconds);
      }
      if (GlobalId != 0UL) {
        // A GlobalId of 300 encodes as 0xAC 0x02, so 1 + 2 = 3; the largest values take 10 varint
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(GlobalId);
      }
      if (Base64Png.Length != 0) {
        // The base64 string is counted in UTF-8 bytes; a 1000-byte string gives 1 + 2 + 1000 =
        // 1003.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Base64Png);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AuthResponse other) {
      if (other == null) {
        return;
      }
      // Merging never resets a field: a source Code of Ok, an empty string or a 0 number leaves
      // the current value in place.
      if (other.Code != global::PB.ErrorCode.Ok) {
        Code = other.Code;
      }
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      if (other.AccessToken.Length != 0) {
        AccessToken = other.AccessToken;
      }
      if (other.RefreshToken.Length != 0) {
        RefreshToken = other.RefreshToken;
      }
      if (other.ExpirationSeconds != 0) {
        ExpirationSeconds = other.ExpirationSeconds;
      }
      // Copies the id only when the source id is non-zero.
      if (other.GlobalId != 0UL) {
        GlobalId = other.GlobalId;
      }
      if (other.Base64Png.Length != 0) {
        Base64Png = other.Base64Png;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tag by tag until ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag outside 8, 18, 26, 34, 40, 48 and 58 is stored and later written after the
            // known fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The int read is cast without checking, so a code this enum does not name is kept as
            // its number and written back unchanged.
            Code = (global::PB.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            Message = input.ReadString();
            break;
          }
          case 26: {
            AccessToken = input.ReadString();
            break;
          }
          case 34: {
            RefreshToken = input.ReadString();
            break;
          }
          case 40: {
            // ReadInt32 keeps the low 32 bits of the varint as a signed int.
            ExpirationSeconds = input.ReadInt32();
            break;
          }
          case 48: {
            // ReadUInt64 reads up to 10 varint bytes into the unsigned id.
            GlobalId = input.ReadUInt64();
            break;
          }
          case 58: {
            Base64Png = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class RefreshTokenRequest : pb::IMessage<RefreshTokenRequest> {
    /// <summary>
    /// Shared parser; its factory supplies each parse with an empty instance.
    /// </summary>
    private static readonly pb::MessageParser<RefreshTokenRequest> _parser = new pb::MessageParser<RefreshTokenRequest>(() => new RefreshTokenRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RefreshTokenRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 17 in the registered message list.
      get { return global::PB.AuthReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RefreshTokenRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RefreshTokenRequest(RefreshTokenRequest other) : this() {
      // Number copied by value, strings by shared reference; unknown fields cloned.
      globalId_ = other.globalId_;
      grantType_ = other.grantType_;
      refreshToken_ = other.refreshToken_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RefreshTokenRequest Clone() {
      return new RefreshTokenRequest(this);
    }

    /// <summary>Field number for the "globalId" field.</summary>
    public const int GlobalIdFieldNumber = 1;
    /// <summary>
    /// Field 1, an unsigned varint with tag 8; 0 counts as unset.
    /// </summary>
    private ulong globalId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong GlobalId {
      get { return globalId_; }
      set {
        globalId_ = value;
      }
    }

    /// <summary>Field number for the "grantType" field.</summary>
    public const int GrantTypeFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 18; empty by default.
    /// </summary>
    private string grantType_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GrantType {
      get { return grantType_; }
      set {
        grantType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "refreshToken" field.</summary>
    public const int RefreshTokenFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 26.
    /// </summary>
    private string refreshToken_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string RefreshToken {
      get { return refreshToken_; }
      set {
        refreshToken_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RefreshTokenRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RefreshTokenRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared field by field in number order.
      if (GlobalId != other.GlobalId) return false;
      if (GrantType != other.GrantType) return false;
      if (RefreshToken != other.RefreshToken) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero id, empty strings and null unknown fields add nothing to the hash.
      if (GlobalId != 0UL) hash ^= GlobalId.GetHashCode();
      if (GrantType.Length != 0) hash ^= GrantType.GetHashCode();
      if (RefreshToken.Length != 0) hash ^= RefreshToken.GetHashCode();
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
      if (GlobalId != 0UL) {
        // Tag 8 is field 1 as a varint, followed by the id.
        output.WriteRawTag(8);
        output.WriteUInt64(GlobalId);
      }
      if (GrantType.Length != 0) {
        // Tag 18 and the length-prefixed grant type.
        output.WriteRawTag(18);
        output.WriteString(GrantType);
      }
      if (RefreshToken.Length != 0) {
        // Tag 26 and the length-prefixed token.
        output.WriteRawTag(26);
        output.WriteString(RefreshToken);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GlobalId != 0UL) {
        // An id of 1 costs 1 + 1 = 2 bytes; an id of 2^32 costs 1 + 5 = 6.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(GlobalId);
      }
      if (GrantType.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GrantType);
      }
      if (RefreshToken.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RefreshToken);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RefreshTokenRequest other) {
      if (other == null) {
        return;
      }
      // Only a non-zero id or non-empty strings from the source overwrite.
      if (other.GlobalId != 0UL) {
        GlobalId = other.GlobalId;
      }
      if (other.GrantType.Length != 0) {
        GrantType = other.GrantType;
      }
      if (other.RefreshToken.Length != 0) {
        RefreshToken = other.RefreshToken;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag other than 8, 18 or 26 is kept as an unknown field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A second tag-8 record replaces the id.
            GlobalId = input.ReadUInt64();
            break;
          }
          case 18: {
            // A later grant type replaces an earlier one.
            GrantType = input.ReadString();
            break;
          }
          case 26: {
            RefreshToken = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class VerifyRequest : pb::IMessage<VerifyRequest> {
    /// <summary>
    /// Shared parser with a factory for empty instances.
    /// </summary>
    private static readonly pb::MessageParser<VerifyRequest> _parser = new pb::MessageParser<VerifyRequest>(() => new VerifyRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VerifyRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 18 among the registered messages.
      get { return global::PB.AuthReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VerifyRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VerifyRequest(VerifyRequest other) : this() {
      // Shares the immutable token, clones unknown fields.
      token_ = other.token_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VerifyRequest Clone() {
      return new VerifyRequest(this);
    }

    /// <summary>Field number for the "token" field.</summary>
    public const int TokenFieldNumber = 1;
    /// <summary>
    /// Empty by default and never null.
    /// </summary>
    private string token_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Token {
      get { return token_; }
      set {
        // ArgumentNullException on null.
        token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VerifyRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VerifyRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Token content decides equality along with unknown fields.
      if (Token != other.Token) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Empty token leaves the hash at its start value.
      if (Token.Length != 0) hash ^= Token.GetHashCode();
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
      if (Token.Length != 0) {
        // Tag 10, skipped when the token is empty.
        output.WriteRawTag(10);
        output.WriteString(Token);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Token.Length != 0) {
        // A 500-byte token gives 1 + 2 + 500 = 503, the length needing two varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VerifyRequest other) {
      if (other == null) {
        return;
      }
      // Empty source token does not overwrite.
      if (other.Token.Length != 0) {
        Token = other.Token;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unhandled tags are retained.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // The last tag-10 value wins.
            Token = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class VerifyResponse : pb::IMessage<VerifyResponse> {
    /// <summary>
    /// Shared parser; each parse starts from a new empty instance.
    /// </summary>
    private static readonly pb::MessageParser<VerifyResponse> _parser = new pb::MessageParser<VerifyResponse>(() => new VerifyResponse());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<VerifyResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 19 in the message list.
      get { return global::PB.AuthReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VerifyResponse() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VerifyResponse(VerifyResponse other) : this() {
      // Enum and id copied by value, message text by shared reference.
      code_ = other.code_;
      message_ = other.message_;
      globalId_ = other.globalId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public VerifyResponse Clone() {
      return new VerifyResponse(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    /// <summary>
    /// Ok is the default code, so an Ok reply leaves field 1 out of the output.
    /// </summary>
    private global::PB.ErrorCode code_ = global::PB.ErrorCode.Ok;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ErrorCode Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 2;
    private string message_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Message {
      get { return message_; }
      set {
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "globalId" field.</summary>
    public const int GlobalIdFieldNumber = 3;
    /// <summary>
    /// Field 3, an unsigned varint with tag 24 (3 &lt;&lt; 3 | 0); 0 is not written.
    /// </summary>
    private ulong globalId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong GlobalId {
      get { return globalId_; }
      set {
        globalId_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as VerifyResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(VerifyResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares code, text and id in that order, stopping at the first difference.
      if (Code != other.Code) return false;
      if (Message != other.Message) return false;
      if (GlobalId != other.GlobalId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Non-default fields only; an Ok reply with empty text and id 0 and no unknown fields hashes
      // to 1.
      if (Code != global::PB.ErrorCode.Ok) hash ^= Code.GetHashCode();
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      if (GlobalId != 0UL) hash ^= GlobalId.GetHashCode();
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
      if (Code != global::PB.ErrorCode.Ok) {
        // Tag 8 then the code's int value as a varint.
        output.WriteRawTag(8);
        output.WriteEnum((int) Code);
      }
      if (Message.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Message);
      }
      if (GlobalId != 0UL) {
        // Tag 24 then the id as an unsigned varint.
        output.WriteRawTag(24);
        output.WriteUInt64(GlobalId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != global::PB.ErrorCode.Ok) {
        // A code of 1000 needs two varint bytes, so 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Code);
      }
      if (Message.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (GlobalId != 0UL) {
        // An id of 127 fits one varint byte, 1 + 1 = 2; 128 already needs two, 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(GlobalId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(VerifyResponse other) {
      if (other == null) {
        return;
      }
      // A source code of Ok never replaces a code already set.
      if (other.Code != global::PB.ErrorCode.Ok) {
        Code = other.Code;
      }
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      if (other.GlobalId != 0UL) {
        GlobalId = other.GlobalId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // One tag per pass until 0 ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags other than 8, 18 and 24 are stored as unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Unnamed code numbers are kept as they are through the cast.
            Code = (global::PB.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            Message = input.ReadString();
            break;
          }
          case 24: {
            // A later tag-24 record replaces the id.
            GlobalId = input.ReadUInt64();
            break;
          }
        }
      }
    }


  }

  public sealed partial class PicCodeRequest : pb::IMessage<PicCodeRequest> {
    /// <summary>
    /// Shared parser whose factory gives each parse an empty instance.
    /// </summary>
    private static readonly pb::MessageParser<PicCodeRequest> _parser = new pb::MessageParser<PicCodeRequest>(() => new PicCodeRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<PicCodeRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 20 in the registered message list.
      get { return global::PB.AuthReflection.Descriptor.MessageTypes[20]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PicCodeRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PicCodeRequest(PicCodeRequest other) : this() {
      // Copies the mobile string reference and clones unknown fields.
      mobile_ = other.mobile_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public PicCodeRequest Clone() {
      return new PicCodeRequest(this);
    }

    /// <summary>Field number for the "mobile" field.</summary>
    public const int MobileFieldNumber = 1;
    /// <summary>
    /// Empty by default, kept non-null.
    /// </summary>
    private string mobile_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Mobile {
      get { return mobile_; }
      set {
        // ArgumentNullException on null.
        mobile_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as PicCodeRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(PicCodeRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared by content.
      if (Mobile != other.Mobile) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only a non-empty value is hashed.
      if (Mobile.Length != 0) hash ^= Mobile.GetHashCode();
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
      if (Mobile.Length != 0) {
        // Tag 10 and the string, written only when non-empty.
        output.WriteRawTag(10);
        output.WriteString(Mobile);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Mobile.Length != 0) {
        // An 11-byte value gives 1 + 1 + 11 = 13.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Mobile);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(PicCodeRequest other) {
      if (other == null) {
        return;
      }
      // An empty source value does not overwrite.
      if (other.Mobile.Length != 0) {
        Mobile = other.Mobile;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until tag 0.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Other tags are kept and rewritten later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A repeated tag 10 keeps the last value.
            Mobile = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class IdentifyingRequest : pb::IMessage<IdentifyingRequest> {
    /// <summary>
    /// Shared parser; a fresh empty instance per parse.
    /// </summary>
    private static readonly pb::MessageParser<IdentifyingRequest> _parser = new pb::MessageParser<IdentifyingRequest>(() => new IdentifyingRequest());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IdentifyingRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 21 in the message list.
      get { return global::PB.AuthReflection.Descriptor.MessageTypes[21]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdentifyingRequest() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdentifyingRequest(IdentifyingRequest other) : this() {
      // Strings shared by reference, enum copied by value, unknown fields cloned.
      mobile_ = other.mobile_;
      type_ = other.type_;
      picCode_ = other.picCode_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdentifyingRequest Clone() {
      return new IdentifyingRequest(this);
    }

    /// <summary>Field number for the "mobile" field.</summary>
    public const int MobileFieldNumber = 1;
    private string mobile_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Mobile {
      get { return mobile_; }
      set {
        mobile_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 2;
    /// <summary>
    /// Auth is the default type and is left out of the output; a request whose type is Auth carries
    /// no field 2.
    /// </summary>
    private global::PB.IdentifyingType type_ = global::PB.IdentifyingType.Auth;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.IdentifyingType Type {
      get { return type_; }
      set {
        // Any IdentifyingType value is stored, named or not.
        type_ = value;
      }
    }

    /// <summary>Field number for the "picCode" field.</summary>
    public const int PicCodeFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 26.
    /// </summary>
    private string picCode_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string PicCode {
      get { return picCode_; }
      set {
        picCode_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IdentifyingRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IdentifyingRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compared field by field in number order.
      if (Mobile != other.Mobile) return false;
      if (Type != other.Type) return false;
      if (PicCode != other.PicCode) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Mobile.Length != 0) hash ^= Mobile.GetHashCode();
      // The type joins the hash only when it is not Auth.
      if (Type != global::PB.IdentifyingType.Auth) hash ^= Type.GetHashCode();
      if (PicCode.Length != 0) hash ^= PicCode.GetHashCode();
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
      if (Mobile.Length != 0) {
        // Tag 10 and the mobile string.
        output.WriteRawTag(10);
        output.WriteString(Mobile);
      }
      if (Type != global::PB.IdentifyingType.Auth) {
        // Tag 16 is field 2 with wire type 0, followed by the enum's int value.
        output.WriteRawTag(16);
        output.WriteEnum((int) Type);
      }
      if (PicCode.Length != 0) {
        // Tag 26 and the length-prefixed code.
        output.WriteRawTag(26);
        output.WriteString(PicCode);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Mobile.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Mobile);
      }
      if (Type != global::PB.IdentifyingType.Auth) {
        // A non-default type with a value under 128 costs 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (PicCode.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PicCode);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IdentifyingRequest other) {
      if (other == null) {
        return;
      }
      if (other.Mobile.Length != 0) {
        Mobile = other.Mobile;
      }
      // A source type of Auth cannot replace a type already set, since Auth is indistinguishable
      // from unset.
      if (other.Type != global::PB.IdentifyingType.Auth) {
        Type = other.Type;
      }
      if (other.PicCode.Length != 0) {
        PicCode = other.PicCode;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags other than 10, 16 and 26 go into the unknown field set.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Mobile = input.ReadString();
            break;
          }
          case 16: {
            // The cast keeps unnamed numbers, which WriteTo writes back as they are.
            Type = (global::PB.IdentifyingType) input.ReadEnum();
            break;
          }
          case 26: {
            // A later tag-26 record replaces the code.
            PicCode = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class IdentifyingResponse : pb::IMessage<IdentifyingResponse> {
    /// <summary>
    /// Shared parser; its factory supplies empty instances.
    /// </summary>
    private static readonly pb::MessageParser<IdentifyingResponse> _parser = new pb::MessageParser<IdentifyingResponse>(() => new IdentifyingResponse());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<IdentifyingResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 22, the last message entry registered in AuthReflection.
      get { return global::PB.AuthReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdentifyingResponse() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdentifyingResponse(IdentifyingResponse other) : this() {
      // Enum by value and two strings by shared reference; unknown fields cloned.
      code_ = other.code_;
      message_ = other.message_;
      base64Png_ = other.base64Png_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public IdentifyingResponse Clone() {
      return new IdentifyingResponse(this);
    }

    /// <summary>Field number for the "code" field.</summary>
    public const int CodeFieldNumber = 1;
    /// <summary>
    /// Defaults to Ok, which WriteTo leaves out.
    /// </summary>
    private global::PB.ErrorCode code_ = global::PB.ErrorCode.Ok;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::PB.ErrorCode Code {
      get { return code_; }
      set {
        code_ = value;
      }
    }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 2;
    /// <summary>
    /// Field 2, tag 18.
    /// </summary>
    private string message_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Message {
      get { return message_; }
      set {
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "base64Png" field.</summary>
    public const int Base64PngFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 26; here the image text is field 3, where AuthResponse uses field 7.
    /// </summary>
    private string base64Png_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Base64Png {
      get { return base64Png_; }
      set {
        base64Png_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as IdentifyingResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(IdentifyingResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares code, text and image string in field order.
      if (Code != other.Code) return false;
      if (Message != other.Message) return false;
      if (Base64Png != other.Base64Png) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields are hashed.
      if (Code != global::PB.ErrorCode.Ok) hash ^= Code.GetHashCode();
      if (Message.Length != 0) hash ^= Message.GetHashCode();
      if (Base64Png.Length != 0) hash ^= Base64Png.GetHashCode();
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
      if (Code != global::PB.ErrorCode.Ok) {
        // Tag 8 then the code's int value.
        output.WriteRawTag(8);
        output.WriteEnum((int) Code);
      }
      if (Message.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Message);
      }
      if (Base64Png.Length != 0) {
        // Tag 26 and the length-prefixed base64 text.
        output.WriteRawTag(26);
        output.WriteString(Base64Png);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Code != global::PB.ErrorCode.Ok) {
        // Codes up to 127 cost 2 bytes in total; larger ones cost more.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Code);
      }
      if (Message.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (Base64Png.Length != 0) {
        // A 20000-byte string needs a three-byte length: 1 + 3 + 20000 = 20004.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Base64Png);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(IdentifyingResponse other) {
      if (other == null) {
        return;
      }
      // Non-default source values overwrite; Ok and empty strings are skipped.
      if (other.Code != global::PB.ErrorCode.Ok) {
        Code = other.Code;
      }
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      if (other.Base64Png.Length != 0) {
        Base64Png = other.Base64Png;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loop ends when ReadTag returns 0.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags other than 8, 18 and 26 are retained as unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // Unnamed codes survive the cast as plain numbers.
            Code = (global::PB.ErrorCode) input.ReadEnum();
            break;
          }
          case 18: {
            Message = input.ReadString();
            break;
          }
          case 26: {
            // A later tag-26 record replaces the image string.
            Base64Png = input.ReadString();
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
