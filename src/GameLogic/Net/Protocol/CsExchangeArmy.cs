/*
 * Carries a request made of an optional Point and a list of Soldier messages, and reads and writes
 * it in protobuf binary form. The Soldiers list has no setter, so callers add or remove entries on
 * the existing RepeatedField. The static codec fixes how each entry is tagged and framed, and
 * WriteTo, CalculateSize and the stream MergeFrom all pass the list through that same codec.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace GameLogic.Net.Protocol {
  public sealed class CsExchangeArmy : pb::IMessage<CsExchangeArmy> {
    private static readonly pb::MessageParser<CsExchangeArmy> _parser = new pb::MessageParser<CsExchangeArmy>(() => new CsExchangeArmy());
    private readonly pb::Collections.RepeatedField<global::GameLogic.Net.Protocol.Soldier> soldiers_ = new pb::Collections.RepeatedField<global::GameLogic.Net.Protocol.Soldier>();
    public CsExchangeArmy() {
    }
    public CsExchangeArmy(CsExchangeArmy other) : this() {
      // Pos and the soldier list are both cloned, so the copy has its own list; assigning the
      // readonly soldiers_ is allowed because this runs in a constructor.
      Pos = other.pos_ != null ? other.Pos.Clone() : null;
      soldiers_ = other.soldiers_.Clone();
    }
    public static pb::MessageParser<CsExchangeArmy> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[32]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public CsExchangeArmy Clone() {
      return new CsExchangeArmy(this);
    }
    public const int PosFieldNumber = 1;
    private global::GameLogic.Net.Protocol.Point pos_;
    public global::GameLogic.Net.Protocol.Point Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }
    public const int SoldiersFieldNumber = 2;
    private static readonly pb::FieldCodec<global::GameLogic.Net.Protocol.Soldier> _repeated_soldiers_codec
        = pb::FieldCodec.ForMessage(18, global::GameLogic.Net.Protocol.Soldier.Parser);
    public global::Google.Protobuf.Collections.RepeatedField<global::GameLogic.Net.Protocol.Soldier> Soldiers {
      get { return soldiers_; }
    }
    public override bool Equals(object other) {
      return Equals(other as CsExchangeArmy);
    }
    public bool Equals(CsExchangeArmy other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Pos, other.Pos)) return false;
      // The lists match only with the same count and pairwise-equal Soldiers in the same order.
      if(!soldiers_.Equals(other.soldiers_)) return false;
      return true;
    }
    public override int GetHashCode() {
      int hash = 1;
      if (pos_ != null) hash ^= Pos.GetHashCode();
      hash ^= soldiers_.GetHashCode();
      return hash;
    }
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    public void WriteTo(pb::CodedOutputStream output) {
      if (pos_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Pos);
      }
      // An empty list writes no bytes, in step with CalculateSize adding nothing for it.
      soldiers_.WriteTo(output, _repeated_soldiers_codec);
    }
    public int CalculateSize() {
      int size = 0;
      if (pos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
      }
      size += soldiers_.CalculateSize(_repeated_soldiers_codec);
      return size;
    }
    public void MergeFrom(CsExchangeArmy other) {
      if (other == null) {
        return;
      }
      if (other.pos_ != null) {
        if (pos_ == null) {
          pos_ = new global::GameLogic.Net.Protocol.Point();
        }
        Pos.MergeFrom(other.Pos);
      }
      // Soldiers from other are appended after the existing ones, not substituted, so merging the
      // same message twice doubles the list.
      soldiers_.Add(other.soldiers_);
    }
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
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
          case 18: {
            // Runs once per tag 18 on the wire, appending Soldiers in the order they appear.
            soldiers_.AddEntriesFrom(input, _repeated_soldiers_codec);
            break;
          }
        }
      }
    }
  }
}
