/*
 * Protobuf-generated C# for a single message, ProtobufGameMsg, which has one enum field, msgType,
 * with field number 1. ProtobufProtocolReflection builds the file descriptor once, in its static
 * constructor, from embedded serialized descriptor data, and links it to the GameMsgType and
 * ProtobufGameMsg types. WriteTo, CalculateSize and MergeFrom follow proto3 rules: a field at its
 * default value of zero is neither written nor counted, and unknown fields are skipped when
 * reading.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameLib.Net.ProtobufProtocol {

  /// <summary>Holder for reflection information generated from protobuf/ProtobufProtocol.proto</summary>
  public static class ProtobufProtocolReflection {
    #region Descriptor
    /// <summary>File descriptor for protobuf/ProtobufProtocol.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ProtobufProtocolReflection() {
      // The serialized descriptor is stored as base64 text and decoded once, when the type is
      // first used.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9wcm90b2J1Zi9Qcm90b2J1ZlByb3RvY29sLnByb3RvEgh0dXRvcmlhbCI5",
            "Cg9Qcm90b2J1ZkdhbWVNc2cSJgoHbXNnVHlwZRgBIAEoDjIVLnR1dG9yaWFs",
            "LkdhbWVNc2dUeXBlKi0KC0dhbWVNc2dUeXBlEgoKBk1PQklMRRAAEggKBEhP",
            "TUUQARIICgRXT1JLEAJCH6oCHEdhbWVMaWIuTmV0LlByb3RvYnVmUHJvdG9j",
            "b2xiBnByb3RvMw=="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::GameLib.Net.ProtobufProtocol.GameMsgType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameLib.Net.ProtobufProtocol.ProtobufGameMsg), global::GameLib.Net.ProtobufProtocol.ProtobufGameMsg.Parser, new[]{ "MsgType" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed class ProtobufGameMsg : pb::IMessage<ProtobufGameMsg> {
    /// <summary>
    /// One shared parser that creates an empty message for each parse and merges the input into it.
    /// </summary>
    private static readonly pb::MessageParser<ProtobufGameMsg> _parser = new pb::MessageParser<ProtobufGameMsg>(() => new ProtobufGameMsg());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProtobufGameMsg() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProtobufGameMsg(ProtobufGameMsg other) : this() {
      // Copies the only field, so a Clone is fully independent.
      msgType_ = other.msgType_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ProtobufGameMsg> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // ProtobufGameMsg is the first and only message type in the file descriptor.
      get { return global::GameLib.Net.ProtobufProtocol.ProtobufProtocolReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProtobufGameMsg Clone() {
      return new ProtobufGameMsg(this);
    }

    /// <summary>Field number for the "msgType" field.</summary>
    public const int MsgTypeFieldNumber = 1;
    private global::GameLib.Net.ProtobufProtocol.GameMsgType msgType_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::GameLib.Net.ProtobufProtocol.GameMsgType MsgType {
      get { return msgType_; }
      set {
        msgType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ProtobufGameMsg);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ProtobufGameMsg other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality depends on MsgType alone, as it is the only field.
      if (MsgType != other.MsgType) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A default MsgType leaves the hash at 1, so equal messages always give equal hashes.
      if (MsgType != 0) hash ^= MsgType.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (MsgType != 0) {
        // Tag 8 is (field 1 << 3) | wire type 0, the varint type.
        output.WriteRawTag(8);
        output.WriteEnum((int) MsgType);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (MsgType != 0) {
        // One byte for the tag plus the varint length of the enum value.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MsgType);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ProtobufGameMsg other) {
      if (other == null) {
        return;
      }
      // Copies only a non-default value, so merging a default message changes nothing.
      if (other.MsgType != 0) {
        MsgType = other.MsgType;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped, so input carrying fields this code does not know still
            // parses.
            input.SkipLastField();
            break;
          case 8: {
            // Numbers that are not defined in the enum are kept as their raw integer value.
            msgType_ = (global::GameLib.Net.ProtobufProtocol.GameMsgType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
