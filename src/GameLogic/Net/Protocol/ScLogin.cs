/*
 * Holds a login reply carrying a gate address (IP string and port number) and a channel login
 * error text, and converts it to and from the protobuf wire format. Reading goes through the
 * static parser, which creates an empty instance and fills it through MergeFrom(CodedInputStream).
 * Writing pairs CalculateSize with WriteTo. Fields at their default value (empty string or zero)
 * are skipped when writing, sizing, hashing and merging, so on the wire a default value and a
 * missing field look the same.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = System.Collections.Generic;
namespace GameLogic.Net.Protocol {

  #region Messages
  public sealed class ScLogin : pb::IMessage<ScLogin> {
    /// <summary>
    /// The factory yields a fresh message with empty strings and a zero port, which the parser then
    /// fills from the input.
    /// </summary>
    private static readonly pb::MessageParser<ScLogin> _parser = new pb::MessageParser<ScLogin>(() => new ScLogin());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ScLogin() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ScLogin(ScLogin other) : this() {
      // Strings are immutable, so copying the references still gives a clone that is independent
      // of the source.
      gateIp_ = other.gateIp_;
      gatePort_ = other.gatePort_;
      channelLoginErrorInfo_ = other.channelLoginErrorInfo_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ScLogin> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up entry 15 of the message types in the reflection descriptor.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ScLogin Clone() {
      return new ScLogin(this);
    }

    /// <summary>Field number for the "GateIp" field.</summary>
    public const int GateIpFieldNumber = 1;
    private string gateIp_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GateIp {
      get { return gateIp_; }
      set {
        // CheckNotNull throws on null, so this field is never null and the Length checks elsewhere
        // need no null test.
        gateIp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GatePort" field.</summary>
    public const int GatePortFieldNumber = 2;
    private int gatePort_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int GatePort {
      get { return gatePort_; }
      set {
        gatePort_ = value;
      }
    }

    /// <summary>Field number for the "ChannelLoginErrorInfo" field.</summary>
    public const int ChannelLoginErrorInfoFieldNumber = 3;
    private string channelLoginErrorInfo_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ChannelLoginErrorInfo {
      get { return channelLoginErrorInfo_; }
      set {
        channelLoginErrorInfo_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ScLogin);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ScLogin other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String inequality compares the text by value, not by reference.
      if (GateIp != other.GateIp) return false;
      if (GatePort != other.GatePort) return false;
      if (ChannelLoginErrorInfo != other.ChannelLoginErrorInfo) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in only non-default fields, so two messages that compare
      // equal always hash the same.
      if (GateIp.Length != 0) hash ^= GateIp.GetHashCode();
      if (GatePort != 0) hash ^= GatePort.GetHashCode();
      if (ChannelLoginErrorInfo.Length != 0) hash ^= ChannelLoginErrorInfo.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (GateIp.Length != 0) {
        // Each tag is (field number << 3) | wire type. For example, 10 = 1<<3|2 is a
        // length-delimited string, 16 = 2<<3|0 is a varint, and 26 = 3<<3|2 is a string.
        output.WriteRawTag(10);
        output.WriteString(GateIp);
      }
      if (GatePort != 0) {
        output.WriteRawTag(16);
        // A negative port is written as a ten-byte varint.
        output.WriteInt32(GatePort);
      }
      if (ChannelLoginErrorInfo.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(ChannelLoginErrorInfo);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (GateIp.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GateIp);
      }
      if (GatePort != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(GatePort);
      }
      if (ChannelLoginErrorInfo.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ChannelLoginErrorInfo);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ScLogin other) {
      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so an empty string or zero in the other message never
      // clears a value here.
      if (other.GateIp.Length != 0) {
        GateIp = other.GateIp;
      }
      if (other.GatePort != 0) {
        GatePort = other.GatePort;
      }
      if (other.ChannelLoginErrorInfo.Length != 0) {
        ChannelLoginErrorInfo = other.ChannelLoginErrorInfo;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are skipped and not kept, so parsing and then writing again drops
            // them.
            input.SkipLastField();
            break;
          case 10: {
            // If a field appears more than once, the last occurrence wins.
            GateIp = input.ReadString();
            break;
          }
          case 16: {
            GatePort = input.ReadInt32();
            break;
          }
          case 26: {
            ChannelLoginErrorInfo = input.ReadString();
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
