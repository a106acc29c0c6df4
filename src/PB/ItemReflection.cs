#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace PB {

  #region Reflection
  /// <summary>
  /// A static class, so it holds no per-object state and cannot be instantiated. Its only public
  /// member is Descriptor, whose value is built once by the static constructor. The runtime
  /// guarantees that constructor finishes before any member of the class is read. Code that needs
  /// descriptors for the item messages, their fields or the two enums should navigate from this one
  /// FileDescriptor rather than build its own. A second descriptor for the same file would not
  /// share identity with the one the message classes are bound to.
  /// </summary>
  public static class ItemReflection {

    #region Descriptor
    /// <summary>
    /// Entry point for reflection over the item schema, such as listing message types, finding
    /// fields by name or resolving enum values. Reading it is what triggers the static constructor
    /// on first access. If that constructor throws, for example on bad base64 or an unresolved
    /// dependency, this and every later access to the class raises TypeInitializationException
    /// instead of returning null. A caller therefore never sees a half-built descriptor.
    /// </summary>
    public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
      // Returns the field directly with no lock or null check. This is sound only because the
      // static constructor has already assigned it before any getter call can run.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, inside the static constructor, and never written again. The runtime
    /// runs a static constructor once per application domain and blocks other threads until it
    /// completes. That makes the single assignment visible to all readers without extra
    /// synchronization. Adding any other writer would break the assumption that every caller shares
    /// the same descriptor instance.
    /// </summary>
    static Google.Protobuf.Reflection.FileDescriptor descriptor;
    /// <summary>
    /// Runs in two steps, and the order matters: first the descriptor bytes are decoded, then they
    /// are handed to FromGeneratedCode together with the CLR type map. Evaluating
    /// global::PB.CommonReflection.Descriptor in the dependency array forces that class's own
    /// static initialization first. The Common descriptor therefore exists before this file's
    /// descriptor is linked against it.
    /// </summary>
    static ItemReflection() {
      // The serialized descriptor is split into many string literals that string.Concat joins into
      // one base64 string before Convert.FromBase64String turns it into bytes. The content must be
      // treated as opaque, since its message and field order is what the type map below has to
      // match entry by entry. A malformed chunk throws FormatException here, which surfaces to
      // callers as TypeInitializationException.
      byte[] descriptorData = System.Convert.FromBase64String(
          string.Concat(
            "ChNwcm90b2NvbC9JdGVtLnByb3RvEg1Qcm90b2J1Zi5JdGVtGhVwcm90b2Nv",
            "bC9Db21tb24ucHJvdG8iXQoRSXRlbUVuZGluZ0VsZW1lbnQSDgoGYm9va0lk",
            "GAEgASgFEhIKCmxvY2tlZEljb24YAiABKAkSFAoMdW5sb2NrZWRJY29uGAMg",
            "ASgJEg4KBnByZWZhYhgEIAEoCSIUChJJdGVtRW5kaW5nSW5zdGFuY2UiywEK",
            "D0l0ZW1FbmRpbmdTY2VuZRIOCgZib29rSWQYASABKAUSEwoLY2hhcmFjdGVy",
            "SWQYAiABKAUSEgoKYmFzZVBlcmZhYhgDIAEoCRIVCg1jaGFyYWN0ZXJOb2Rl",
            "GAQgASgJEhIKCmVuZGluZ05vZGUYBSABKAkSJwoCY2cYBiABKAsyGy5Qcm90",
            "b2J1Zi5JdGVtLkl0ZW1JbnN0YW5jZRIYChBlbmRpbmdJbmZvUGVyZmFiGAcg",
            "ASgJEhEKCWNvbmRpdGlvbhgIIAEoCSJMChdJdGVtRW5kaW5nU2NlbmVJbnN0",
            "YW5jZRIxCgZzdGF0dXMYASABKA4yIS5Qcm90b2J1Zi5Db21tb24uQ29sbGVj",
            "dGlvblN0YXR1cyI9Cg9JdGVtR2lmdFBhY2thZ2USKgoFaXRlbXMYASADKAsy",
            "Gy5Qcm90b2J1Zi5JdGVtLkl0ZW1JbnN0YW5jZSK1AQoSSXRlbUNoYXJhY3Rl",
            "ckdyYXBoEhMKC2NoYXJhY3RlcklkGAEgASgFEg0KBWFzc2V0GAIgASgJEhEK",
            "CXRodW1ibmFpbBgDIAEoCRIQCghpc1Jld2FyZBgEIAEoBRINCgVwcmljZRgF",
            "IAEoBRIMCgR0aXBzGAYgASgJEg8KB2Jvb2tOdW0YByABKAkSFgoOc2V0dGxl",
            "bWVudFRodW0YCCABKAkSEAoIc2hvd1RleHQYCSABKAkiKQoJSXRlbUhvdXNl",
            "Eg4KBnByZWZhYhgBIAEoCRIMCgR0aHVtGAIgASgJItQBChFJdGVtSG91c2VJ",
            "bnN0YW5jZRItCgluZXdTdGF0dXMYASABKA4yGi5Qcm90b2J1Zi5Db21tb24u",
            "TmV3U3RhdHVzEjEKBnN0YXR1cxgCIAEoDjIhLlByb3RvYnVmLkNvbW1vbi5D",
            "b2xsZWN0aW9uU3RhdHVzEiwKCnVubG9ja1RpcHMYAyADKAsyGC5Qcm90b2J1",
            "Zi5JdGVtLlVubG9ja1RpcBIvCgp3ZWFyU3RhdHVzGAQgASgOMhsuUHJvdG9i",
            "dWYuQ29tbW9uLldlYXJTdGF0dXMiowEKEUl0ZW1HcmFwaEluc3RhbmNlEi0K",
            "CW5ld1N0YXR1cxgBIAEoDjIaLlByb3RvYnVmLkNvbW1vbi5OZXdTdGF0dXMS",
            "MQoGc3RhdHVzGAIgASgOMiEuUHJvdG9idWYuQ29tbW9uLkNvbGxlY3Rpb25T",
            "dGF0dXMSLAoKdW5sb2NrVGlwcxgDIAMoCzIYLlByb3RvYnVmLkl0ZW0uVW5s",
            "b2NrVGlwItMBChJJdGVtQ2hhcmFjdGVyVm9pY2USEwoLY2hhcmFjdGVySWQY",
            "ASABKAUSMwoLdGFsa0NvbnRlbnQYAiADKAsyHi5Qcm90b2J1Zi5JdGVtLkl0",
            "ZW1Wb2ljZVN0cnVjdBIQCghpc1Jld2FyZBgDIAEoBRINCgVwcmljZRgEIAEo",
            "BRIMCgR0aXBzGAUgASgJEg8KB2Jvb2tOdW0YBiABKAkSMwoEdHlwZRgHIAEo",
            "DjIlLlByb3RvYnVmLkl0ZW0uSXRlbUNoYXJhY3RlclZvaWNlVHlwZSJGCg9J",
            "dGVtVm9pY2VTdHJ1Y3QSEAoIc2hvd1RleHQYASABKAkSEgoKZXhwcmVzc2lv",
            "bhgCIAEoBRINCgVhc3NldBgDIAEoCSKjAQoRSXRlbVZvaWNlSW5zdGFuY2US",
            "LQoJbmV3U3RhdHVzGAEgASgOMhouUHJvdG9idWYuQ29tbW9uLk5ld1N0YXR1",
            "cxIxCgZzdGF0dXMYAiABKA4yIS5Qcm90b2J1Zi5Db21tb24uQ29sbGVjdGlv",
            "blN0YXR1cxIsCgp1bmxvY2tUaXBzGAMgAygLMhguUHJvdG9idWYuSXRlbS5V",
            "bmxvY2tUaXAiEAoOSXRlbVBob3RvRnJhbWUihwEKDUl0ZW1TdG9yeUl0ZW0S",
            "DgoGYm9va0lkGAEgASgFEhEKCWNoYXB0ZXJJZBgCIAEoBRITCgtjaGFyYWN0",
            "ZXJJZBgDIAEoBRIQCghpc1Jld2FyZBgEIAEoBRINCgVwcmljZRgFIAEoBRIM",
            "CgR0aXBzGAYgASgJEg8KB2Jvb2tOdW0YByABKAkiowEKEUl0ZW1TdG9yeUlu",
            "c3RhbmNlEi0KCW5ld1N0YXR1cxgBIAEoDjIaLlByb3RvYnVmLkNvbW1vbi5O",
            "ZXdTdGF0dXMSMQoGc3RhdHVzGAIgASgOMiEuUHJvdG9idWYuQ29tbW9uLkNv",
            "bGxlY3Rpb25TdGF0dXMSLAoKdW5sb2NrVGlwcxgDIAMoCzIYLlByb3RvYnVm",
            "Lkl0ZW0uVW5sb2NrVGlwIncKDUl0ZW1Hb29kc0l0ZW0SEwoLY2hhcmFjdGVy",
            "SWQYASABKAUSEAoIaXNSZXdhcmQYAiABKAUSDQoFcHJpY2UYAyABKAUSDAoE",
            "dGlwcxgEIAEoCRIPCgdib29rTnVtGAUgASgJEhEKCWNsb3RoZXNJZBgGIAEo",
            "BSKjAQoRSXRlbUdvb2RzSW5zdGFuY2USLQoJbmV3U3RhdHVzGAEgASgOMhou",
            "UHJvdG9idWYuQ29tbW9uLk5ld1N0YXR1cxIxCgZzdGF0dXMYAiABKA4yIS5Q",
            "cm90b2J1Zi5Db21tb24uQ29sbGVjdGlvblN0YXR1cxIsCgp1bmxvY2tUaXBz",
            "GAMgAygLMhguUHJvdG9idWYuSXRlbS5VbmxvY2tUaXAilgMKC0l0ZW1DbG90",
            "aGVzEhMKC2NoYXJhY3RlcklkGAEgASgFEhEKCXRodW1ibmFpbBgCIAEoCRIV",
            "Cg1iYWNrZ3JvdW5kUGljGAMgASgJEhIKCmNoaXBQcmVmYWIYBCABKAkSDQoF",
            "YXNzZXQYBSABKAkSEgoKYWN0aW9uVHlwZRgGIAEoBRI4CghjaGlwTGlzdBgH",
            "IAMoCzImLlByb3RvYnVmLkl0ZW0uSXRlbUNsb3RoZXNDaGlwSW5zdGFuY2US",
            "EQoJZGVmYXVsdElkGAggASgFEg0KBWlzTmV3GAkgASgFEg4KBmlzU2hvdxgK",
            "IAEoBRIPCgd3YWxsUGljGAsgASgJEgwKBHRpcHMYDCABKAkSDwoHYm9va051",
            "bRgNIAEoCRIRCgljaGlwQ291bnQYDiABKAUSDgoGYm9va0lkGA8gASgFEhAK",
            "CGJvb2tOYW1lGBAgASgJEjMKDHNraXBJbnN0YW5jZRgRIAEoCzIdLlByb3Rv",
            "YnVmLkNvbW1vbi5Ta2lwSW5zdGFuY2USCwoDdGFnGBIgASgJIloKF0l0ZW1D",
            "bG90aGVzQ2hpcEluc3RhbmNlEg4KBmNoaXBJZBgBIAEoBRIvCgpjb2xsZWN0",
            "aW9uGAIgASgLMhsuUHJvdG9idWYuSXRlbS5JdGVtSW5zdGFuY2Ui6wEKE0l0",
            "ZW1DbG90aGVzSW5zdGFuY2USNQoKaXNDb21wbGV0ZRgBIAEoDjIhLlByb3Rv",
            "YnVmLkNvbW1vbi5Db2xsZWN0aW9uU3RhdHVzEi0KCW5ld1N0YXR1cxgCIAEo",
            "DjIaLlByb3RvYnVmLkNvbW1vbi5OZXdTdGF0dXMSLwoKd2VhclN0YXR1cxgD",
            "IAEoDjIbLlByb3RvYnVmLkNvbW1vbi5XZWFyU3RhdHVzEg8KB293bkxpc3QY",
            "BCADKAUSLAoKdW5sb2NrVGlwcxgFIAMoCzIYLlByb3RvYnVmLkl0ZW0uVW5s",
            "b2NrVGlwInMKDUl0ZW1IZWFkRnJhbWUSEwoLY2hhcmFjdGVySWQYASABKAUS",
            "DQoFcHJpY2UYAiABKAUSDQoFaXNOZXcYAyABKAUSEAoIaXNSZXdhcmQYBCAB",
            "KAUSDAoEdGlwcxgFIAEoCRIPCgdib29rTnVtGAYgASgJInEKC0l0ZW1IZWFk",
            "SW1nEhMKC2NoYXJhY3RlcklkGAEgASgFEg0KBXByaWNlGAIgASgFEg0KBWlz",
            "TmV3GAMgASgFEhAKCGlzUmV3YXJkGAQgASgFEgwKBHRpcHMYBSABKAkSDwoH",
            "Ym9va051bRgGIAEoCSLYAQoVSXRlbUhlYWRGcmFtZUluc3RhbmNlEi8KCndl",
            "YXJTdGF0dXMYAiABKA4yGy5Qcm90b2J1Zi5Db21tb24uV2VhclN0YXR1cxIx",
            "CgZzdGF0dXMYAyABKA4yIS5Qcm90b2J1Zi5Db21tb24uQ29sbGVjdGlvblN0",
            "YXR1cxItCgluZXdTdGF0dXMYBCABKA4yGi5Qcm90b2J1Zi5Db21tb24uTmV3",
            "U3RhdHVzEiwKCnVubG9ja1RpcHMYBSADKAsyGC5Qcm90b2J1Zi5JdGVtLlVu",
            "bG9ja1RpcCLqAQoTSXRlbUhlYWRJbWdJbnN0YW5jZRISCgp1bmxvY2tJbmZv",
            "GAEgASgJEi8KCndlYXJTdGF0dXMYAiABKA4yGy5Qcm90b2J1Zi5Db21tb24u",
            "V2VhclN0YXR1cxIxCgZzdGF0dXMYAyABKA4yIS5Qcm90b2J1Zi5Db21tb24u",
            "Q29sbGVjdGlvblN0YXR1cxItCgluZXdTdGF0dXMYBCABKA4yGi5Qcm90b2J1",
            "Zi5Db21tb24uTmV3U3RhdHVzEiwKCnVubG9ja1RpcHMYBSADKAsyGC5Qcm90",
            "b2J1Zi5JdGVtLlVubG9ja1RpcCIvCglJdGVtR3VhcmQSEwoLZWZmZWN0Q291",
            "bnQYASABKAUSDQoFcHJpY2UYAiABKAUilwYKDEl0ZW1UZW1wbGF0ZRIKCgJp",
            "ZBgBIAEoBRIlCgR0eXBlGAIgASgOMhcuUHJvdG9idWYuSXRlbS5JdGVtVHlw",
            "ZRIMCgRuYW1lGAMgASgJEgwKBGRlc2MYBCABKAkSDgoGc2VyaWVzGAUgASgJ",
            "EgwKBGljb24YBiABKAkSMwoLR2lmdFBhY2thZ2UYCiABKAsyHi5Qcm90b2J1",
            "Zi5JdGVtLkl0ZW1HaWZ0UGFja2FnZRI5Cg5jaGFyYWN0ZXJHcmFwaBgLIAEo",
            "CzIhLlByb3RvYnVmLkl0ZW0uSXRlbUNoYXJhY3RlckdyYXBoEjkKDmNoYXJh",
            "Y3RlclZvaWNlGAwgASgLMiEuUHJvdG9idWYuSXRlbS5JdGVtQ2hhcmFjdGVy",
            "Vm9pY2USMQoKcGhvdG9GcmFtZRgNIAEoCzIdLlByb3RvYnVmLkl0ZW0uSXRl",
            "bVBob3RvRnJhbWUSLwoJc3RvcnlJdGVtGA4gASgLMhwuUHJvdG9idWYuSXRl",
            "bS5JdGVtU3RvcnlJdGVtEi8KCWdvb2RzSXRlbRgPIAEoCzIcLlByb3RvYnVm",
            "Lkl0ZW0uSXRlbUdvb2RzSXRlbRIrCgdjbG90aGVzGBAgASgLMhouUHJvdG9i",
            "dWYuSXRlbS5JdGVtQ2xvdGhlcxIvCgloZWFkRnJhbWUYESABKAsyHC5Qcm90",
            "b2J1Zi5JdGVtLkl0ZW1IZWFkRnJhbWUSJwoFZ3VhcmQYEiABKAsyGC5Qcm90",
            "b2J1Zi5JdGVtLkl0ZW1HdWFyZBI0CgplbmRpbmdFbGVtGBMgASgLMiAuUHJv",
            "dG9idWYuSXRlbS5JdGVtRW5kaW5nRWxlbWVudBIzCgtlbmRpbmdTY2VuZRgU",
            "IAEoCzIeLlByb3RvYnVmLkl0ZW0uSXRlbUVuZGluZ1NjZW5lEicKBWhvdXNl",
            "GBUgASgLMhguUHJvdG9idWYuSXRlbS5JdGVtSG91c2USEgoKaWNvblNlcmll",
            "cxgWIAEoCRIrCgdoZWFkSW1nGBcgASgLMhouUHJvdG9idWYuSXRlbS5JdGVt",
            "SGVhZEltZyLkBAoMSXRlbUluc3RhbmNlEgoKAmlkGAEgASgFEi0KCHRlbXBs",
            "YXRlGAIgASgLMhsuUHJvdG9idWYuSXRlbS5JdGVtVGVtcGxhdGUSDQoFY291",
            "bnQYAyABKAUSLwoFZ3JhcGgYBCABKAsyIC5Qcm90b2J1Zi5JdGVtLkl0ZW1H",
            "cmFwaEluc3RhbmNlEi8KBXZvaWNlGAUgASgLMiAuUHJvdG9idWYuSXRlbS5J",
            "dGVtVm9pY2VJbnN0YW5jZRIvCgVzdG9yeRgGIAEoCzIgLlByb3RvYnVmLkl0",
            "ZW0uSXRlbVN0b3J5SW5zdGFuY2USLwoFZ29vZHMYByABKAsyIC5Qcm90b2J1",
            "Zi5JdGVtLkl0ZW1Hb29kc0luc3RhbmNlEjMKB2Nsb3RoZXMYCCABKAsyIi5Q",
            "cm90b2J1Zi5JdGVtLkl0ZW1DbG90aGVzSW5zdGFuY2USNwoJaGVhZEZyYW1l",
            "GAkgASgLMiQuUHJvdG9idWYuSXRlbS5JdGVtSGVhZEZyYW1lSW5zdGFuY2US",
            "NQoKZW5kaW5nRWxlbRgKIAEoCzIhLlByb3RvYnVmLkl0ZW0uSXRlbUVuZGlu",
            "Z0luc3RhbmNlEjsKC2VuZGluZ1NjZW5lGAsgASgLMiYuUHJvdG9idWYuSXRl",
            "bS5JdGVtRW5kaW5nU2NlbmVJbnN0YW5jZRIvCgVob3VzZRgMIAEoCzIgLlBy",
            "b3RvYnVmLkl0ZW0uSXRlbUhvdXNlSW5zdGFuY2USMwoHaGVhZEltZxgNIAEo",
            "CzIiLlByb3RvYnVmLkl0ZW0uSXRlbUhlYWRJbWdJbnN0YW5jZSIqCglVbmxv",
            "Y2tUaXASCwoDdGlwGAEgASgJEhAKCGlzVW5sb2NrGAIgASgIKsoCCghJdGVt",
            "VHlwZRIQCgxOb3RBdmFpbGFibGUQABIPCgtHaWZ0UGFja2FnZRAEEhIKDkNo",
            "YXJhY3RlckdyYXBoEAUSEgoOQ2hhcmFjdGVyVm9pY2UQBhIOCgpQaG90b0Zy",
            "YW1lEAcSDQoJU3RvcnlJdGVtEAgSCQoFR29vZHMQCRIHCgNLZXkQChILCgdE",
            "aWFtb25kEAsSCgoGVGlja2V0EAwSCQoFR3VhcmQQDRIPCgtBY2hpZXZlbWVu",
            "dBAOEgsKB0Nsb3RoZXMQDxINCglIZWFkRnJhbWUQEBIRCg1FbmRpbmdFbGVt",
            "ZW50EBISDwoLRW5kaW5nU2NlbmUQExIOCgpDaG9pY2VDb2luEBQSCAoER29s",
            "ZBAVEgwKCEFjdGl2aXR5EBYSCQoFSG91c2UQFxILCgdWaXBDYXJkEBgSCwoH",
            "SGVhZEltZxAZKiwKFkl0ZW1DaGFyYWN0ZXJWb2ljZVR5cGUSBwoDQXZnEAAS",
            "CQoFRXh0cmEQAUImChRjb20ubGdyYXNzLmxvdmV3b3JsZFoJbG92ZXdvcmxk",
            "qgICUEJiBnByb3RvMw=="));
      // The first array lists the dependency descriptors; only CommonReflection is given, so every
      // external type the bytes reference must resolve there. The outer GeneratedClrTypeInfo pairs
      // the file-level enums, ItemType and ItemCharacterVoiceType, with 28 message entries. Each
      // entry gives the CLR type, its parser and its property names in field order. For example,
      // ItemEndingElement maps its first field to BookId and its fourth to Prefab. A null name
      // array, as for ItemEndingInstance and ItemPhotoFrame, declares no fields. The three
      // trailing nulls mean no oneofs, nested enums or nested messages. Reordering entries or
      // names without matching the bytes breaks accessor binding.
      descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
          new Google.Protobuf.Reflection.FileDescriptor[] { global::PB.CommonReflection.Descriptor, },
          new Google.Protobuf.Reflection.GeneratedClrTypeInfo(new[] {typeof(global::PB.ItemType), typeof(global::PB.ItemCharacterVoiceType), }, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemEndingElement), global::PB.ItemEndingElement.Parser, new[]{ "BookId", "LockedIcon", "UnlockedIcon", "Prefab" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemEndingInstance), global::PB.ItemEndingInstance.Parser, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemEndingScene), global::PB.ItemEndingScene.Parser, new[]{ "BookId", "CharacterId", "BasePerfab", "CharacterNode", "EndingNode", "Cg", "EndingInfoPerfab", "Condition" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemEndingSceneInstance), global::PB.ItemEndingSceneInstance.Parser, new[]{ "Status" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemGiftPackage), global::PB.ItemGiftPackage.Parser, new[]{ "Items" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemCharacterGraph), global::PB.ItemCharacterGraph.Parser, new[]{ "CharacterId", "Asset", "Thumbnail", "IsReward", "Price", "Tips", "BookNum", "SettlementThum", "ShowText" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemHouse), global::PB.ItemHouse.Parser, new[]{ "Prefab", "Thum" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemHouseInstance), global::PB.ItemHouseInstance.Parser, new[]{ "NewStatus", "Status", "UnlockTips", "WearStatus" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemGraphInstance), global::PB.ItemGraphInstance.Parser, new[]{ "NewStatus", "Status", "UnlockTips" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemCharacterVoice), global::PB.ItemCharacterVoice.Parser, new[]{ "CharacterId", "TalkContent", "IsReward", "Price", "Tips", "BookNum", "Type" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemVoiceStruct), global::PB.ItemVoiceStruct.Parser, new[]{ "ShowText", "Expression", "Asset" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemVoiceInstance), global::PB.ItemVoiceInstance.Parser, new[]{ "NewStatus", "Status", "UnlockTips" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemPhotoFrame), global::PB.ItemPhotoFrame.Parser, null, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemStoryItem), global::PB.ItemStoryItem.Parser, new[]{ "BookId", "ChapterId", "CharacterId", "IsReward", "Price", "Tips", "BookNum" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemStoryInstance), global::PB.ItemStoryInstance.Parser, new[]{ "NewStatus", "Status", "UnlockTips" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemGoodsItem), global::PB.ItemGoodsItem.Parser, new[]{ "CharacterId", "IsReward", "Price", "Tips", "BookNum", "ClothesId" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemGoodsInstance), global::PB.ItemGoodsInstance.Parser, new[]{ "NewStatus", "Status", "UnlockTips" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemClothes), global::PB.ItemClothes.Parser, new[]{ "CharacterId", "Thumbnail", "BackgroundPic", "ChipPrefab", "Asset", "ActionType", "ChipList", "DefaultId", "IsNew", "IsShow", "WallPic", "Tips", "BookNum", "ChipCount", "BookId", "BookName", "SkipInstance", "Tag" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemClothesChipInstance), global::PB.ItemClothesChipInstance.Parser, new[]{ "ChipId", "Collection" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemClothesInstance), global::PB.ItemClothesInstance.Parser, new[]{ "IsComplete", "NewStatus", "WearStatus", "OwnList", "UnlockTips" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemHeadFrame), global::PB.ItemHeadFrame.Parser, new[]{ "CharacterId", "Price", "IsNew", "IsReward", "Tips", "BookNum" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemHeadImg), global::PB.ItemHeadImg.Parser, new[]{ "CharacterId", "Price", "IsNew", "IsReward", "Tips", "BookNum" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemHeadFrameInstance), global::PB.ItemHeadFrameInstance.Parser, new[]{ "WearStatus", "Status", "NewStatus", "UnlockTips" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemHeadImgInstance), global::PB.ItemHeadImgInstance.Parser, new[]{ "UnlockInfo", "WearStatus", "Status", "NewStatus", "UnlockTips" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemGuard), global::PB.ItemGuard.Parser, new[]{ "EffectCount", "Price" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemTemplate), global::PB.ItemTemplate.Parser, new[]{ "Id", "Type", "Name", "Desc", "Series", "Icon", "GiftPackage", "CharacterGraph", "CharacterVoice", "PhotoFrame", "StoryItem", "GoodsItem", "Clothes", "HeadFrame", "Guard", "EndingElem", "EndingScene", "House", "IconSeries", "HeadImg" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.ItemInstance), global::PB.ItemInstance.Parser, new[]{ "Id", "Template", "Count", "Graph", "Voice", "Story", "Goods", "Clothes", "HeadFrame", "EndingElem", "EndingScene", "House", "HeadImg" }, null, null, null),
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::PB.UnlockTip), global::PB.UnlockTip.Parser, new[]{ "Tip", "IsUnlock" }, null, null, null)
          }));
    }
    #endregion

  }
  #endregion

}
#endregion Designer generated code
