/*
 * Holds a reply of four scalar fields, two int32 values, a ResType enum and a third int32, and
 * encodes and decodes it in protobuf binary form. All four are varints under the single-byte tags
 * 8, 16, 24 and 32 for field numbers 1 to 4. WriteTo and CalculateSize skip every field at zero,
 * so a reply of all zeros serializes to zero bytes and parses back equal to a new instance.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace GameLogic.Net.Protocol {
  public sealed class ScCollectResources : pb::IMessage<ScCollectResources> {
    private static readonly pb::MessageParser<ScCollectResources> _parser = new pb::MessageParser<ScCollectResources>(() => new ScCollectResources());
    public ScCollectResources() {
    }
    public ScCollectResources(ScCollectResources other) : this() {
      // Every field is a value type, so copying the four backing fields gives a fully separate
      // instance.
      time_ = other.time_;
      status_ = other.status_;
      resType_ = other.resType_;
      resNum_ = other.resNum_;
    }
    public static pb::MessageParser<ScCollectResources> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[31]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public ScCollectResources Clone() {
      return new ScCollectResources(this);
    }
    public const int TimeFieldNumber = 1;
    private int time_;
    public int Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }
    public const int StatusFieldNumber = 2;
    private int status_;
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }
    public const int ResTypeFieldNumber = 3;
    /// <summary>
    /// Starts at the enum's zero value, which is also the value treated as unset and left off the
    /// wire.
    /// </summary>
    private global::GameLogic.Net.Protocol.ResType resType_ = 0;
    public global::GameLogic.Net.Protocol.ResType ResType {
      get { return resType_; }
      set {
        resType_ = value;
      }
    }
    public const int ResNumFieldNumber = 4;
    private int resNum_;
    public int ResNum {
      get { return resNum_; }
      set {
        resNum_ = value;
      }
    }
    public override bool Equals(object other) {
      return Equals(other as ScCollectResources);
    }
    public bool Equals(ScCollectResources other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Time != other.Time) return false;
      if (Status != other.Status) return false;
      if (ResType != other.ResType) return false;
      if (ResNum != other.ResNum) return false;
      return true;
    }
    public override int GetHashCode() {
      int hash = 1;
      if (Time != 0) hash ^= Time.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (ResType != 0) hash ^= ResType.GetHashCode();
      if (ResNum != 0) hash ^= ResNum.GetHashCode();
      return hash;
    }
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    public void WriteTo(pb::CodedOutputStream output) {
      if (Time != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Time);
      }
      if (Status != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Status);
      }
      if (ResType != 0) {
        output.WriteRawTag(24);
        // The enum is written as its underlying int, so a ResType value with no named member still
        // round-trips as that number.
        output.WriteEnum((int) ResType);
      }
      if (ResNum != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ResNum);
      }
    }
    public int CalculateSize() {
      int size = 0;
      if (Time != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      if (ResType != 0) {
        // Uses the same int cast as WriteTo so the size matches what is written; a ResType whose
        // int is 3 needs one varint byte, giving 2.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ResType);
      }
      if (ResNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ResNum);
      }
      return size;
    }
    public void MergeFrom(ScCollectResources other) {
      if (other == null) {
        return;
      }
      // Non-zero fields in other win and zero fields leave the current value: merging Time 0,
      // ResNum 7 into Time 10, ResNum 2 gives Time 10, ResNum 7.
      if (other.Time != 0) {
        Time = other.Time;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.ResType != 0) {
        ResType = other.ResType;
      }
      if (other.ResNum != 0) {
        ResNum = other.ResNum;
      }
    }
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at end of input; unknown tags are skipped, and a field
      // repeated on the wire keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            Time = input.ReadInt32();
            break;
          }
          case 16: {
            Status = input.ReadInt32();
            break;
          }
          case 24: {
            // ReadEnum yields an int that is cast straight to ResType, so numbers outside the
            // named members are kept rather than rejected.
            resType_ = (global::GameLogic.Net.Protocol.ResType) input.ReadEnum();
            break;
          }
          case 32: {
            ResNum = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
}
