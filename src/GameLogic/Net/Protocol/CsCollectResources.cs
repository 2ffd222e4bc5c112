/*
 * Holds one request message made of an optional Point and three scalar fields, and converts it to
 * and from the protobuf binary format. A sender sets Pos, Status, Time and IsCostDiamond, then
 * CalculateSize and WriteTo produce the bytes. A receiver gets an empty instance from Parser, and
 * MergeFrom(CodedInputStream) fills it tag by tag. Fields at zero, false or null are left off the
 * wire and read back as those defaults, so an unset field and a default one look the same.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace GameLogic.Net.Protocol {
  public sealed class CsCollectResources : pb::IMessage<CsCollectResources> {
    private static readonly pb::MessageParser<CsCollectResources> _parser = new pb::MessageParser<CsCollectResources>(() => new CsCollectResources());
    public CsCollectResources() {
    }
    /// <summary>
    /// Used by Clone: the scalars are copied by value and Pos gets its own Clone, so later edits to
    /// one message's Pos do not show in the other; a null Pos stays null.
    /// </summary>
    public CsCollectResources(CsCollectResources other) : this() {
      Pos = other.pos_ != null ? other.Pos.Clone() : null;
      status_ = other.status_;
      time_ = other.time_;
      isCostDiamond_ = other.isCostDiamond_;
    }
    public static pb::MessageParser<CsCollectResources> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[30]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public CsCollectResources Clone() {
      return new CsCollectResources(this);
    }
    public const int PosFieldNumber = 1;
    private global::GameLogic.Net.Protocol.Point pos_;
    public global::GameLogic.Net.Protocol.Point Pos {
      get { return pos_; }
      set {
        pos_ = value;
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
    public const int TimeFieldNumber = 3;
    private int time_;
    public int Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }
    public const int IsCostDiamondFieldNumber = 4;
    private bool isCostDiamond_;
    public bool IsCostDiamond {
      get { return isCostDiamond_; }
      set {
        isCostDiamond_ = value;
      }
    }
    public override bool Equals(object other) {
      return Equals(other as CsCollectResources);
    }
    public bool Equals(CsCollectResources other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Pos, other.Pos)) return false;
      if (Status != other.Status) return false;
      if (Time != other.Time) return false;
      if (IsCostDiamond != other.IsCostDiamond) return false;
      return true;
    }
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields are XORed in; since Equals compares the same fields, equal
      // messages always get equal hashes.
      if (pos_ != null) hash ^= Pos.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (Time != 0) hash ^= Time.GetHashCode();
      if (IsCostDiamond != false) hash ^= IsCostDiamond.GetHashCode();
      return hash;
    }
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    public void WriteTo(pb::CodedOutputStream output) {
      if (pos_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited); WriteMessage writes the Point's
        // length, then its body.
        output.WriteRawTag(10);
        output.WriteMessage(Pos);
      }
      if (Status != 0) {
        // Tags 16, 24 and 32 are fields 2, 3 and 4, each encoded as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(Status);
      }
      if (Time != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Time);
      }
      if (IsCostDiamond != false) {
        output.WriteRawTag(32);
        output.WriteBool(IsCostDiamond);
      }
    }
    public int CalculateSize() {
      int size = 0;
      if (pos_ != null) {
        // One tag byte, since field numbers below 16 fit in a single byte, plus the Point's length
        // prefix and body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      if (Time != 0) {
        // Time = 300 needs a 2-byte varint, giving 3; any negative int32 is sign-extended to 10
        // bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Time);
      }
      if (IsCostDiamond != false) {
        size += 1 + 1;
      }
      return size;
    }
    /// <summary>
    /// Only non-default values in other overwrite this message, so a merge can never clear a field:
    /// Status 5 here and 0 in other leaves 5. Pos is merged into an existing Point rather than
    /// replaced.
    /// </summary>
    public void MergeFrom(CsCollectResources other) {
      if (other == null) {
        return;
      }
      if (other.pos_ != null) {
        if (pos_ == null) {
          pos_ = new global::GameLogic.Net.Protocol.Point();
        }
        Pos.MergeFrom(other.Pos);
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.Time != 0) {
        Time = other.Time;
      }
      if (other.IsCostDiamond != false) {
        IsCostDiamond = other.IsCostDiamond;
      }
    }
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at end of input, which ends the loop, and unknown tags are skipped so
      // data with extra fields still parses. A scalar sent twice keeps the last value, while a
      // second Pos merges into the first.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (pos_ == null) {
              pos_ = new global::GameLogic.Net.Protocol.Point();
            }
            input.ReadMessage(pos_);
            break;
          }
          case 16: {
            Status = input.ReadInt32();
            break;
          }
          case 24: {
            Time = input.ReadInt32();
            break;
          }
          case 32: {
            IsCostDiamond = input.ReadBool();
            break;
          }
        }
      }
    }
  }
}
