/*
 * Holds a reply made of a single list of Soldier messages and converts it to and from protobuf
 * binary form. The list is reached only through a getter, so callers change its contents in place.
 * Sizing, writing, merging and parsing all go through the codec for field 1.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace GameLogic.Net.Protocol {
  public sealed class ScExchangeArmy : pb::IMessage<ScExchangeArmy> {
    private static readonly pb::MessageParser<ScExchangeArmy> _parser = new pb::MessageParser<ScExchangeArmy>(() => new ScExchangeArmy());
    private readonly pb::Collections.RepeatedField<global::GameLogic.Net.Protocol.Soldier> soldiers_ = new pb::Collections.RepeatedField<global::GameLogic.Net.Protocol.Soldier>();
    public ScExchangeArmy() {
    }
    public ScExchangeArmy(ScExchangeArmy other) : this() {
      // Clones the list so the copy does not share the source's RepeatedField.
      soldiers_ = other.soldiers_.Clone();
    }
    public static pb::MessageParser<ScExchangeArmy> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[33]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public ScExchangeArmy Clone() {
      return new ScExchangeArmy(this);
    }
    public const int SoldiersFieldNumber = 1;
    private static readonly pb::FieldCodec<global::GameLogic.Net.Protocol.Soldier> _repeated_soldiers_codec
        = pb::FieldCodec.ForMessage(10, global::GameLogic.Net.Protocol.Soldier.Parser);
    public global::Google.Protobuf.Collections.RepeatedField<global::GameLogic.Net.Protocol.Soldier> Soldiers {
      get { return soldiers_; }
    }
    public override bool Equals(object other) {
      return Equals(other as ScExchangeArmy);
    }
    public bool Equals(ScExchangeArmy other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!soldiers_.Equals(other.soldiers_)) return false;
      return true;
    }
    public override int GetHashCode() {
      int hash = 1;
      // The list hash is always mixed in, even when empty, which stays consistent because Equals
      // also compares two empty lists as equal.
      hash ^= soldiers_.GetHashCode();
      return hash;
    }
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    public void WriteTo(pb::CodedOutputStream output) {
      soldiers_.WriteTo(output, _repeated_soldiers_codec);
    }
    public int CalculateSize() {
      int size = 0;
      size += soldiers_.CalculateSize(_repeated_soldiers_codec);
      return size;
    }
    public void MergeFrom(ScExchangeArmy other) {
      if (other == null) {
        return;
      }
      // Appends other's soldiers to the end and keeps the existing entries in place.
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
            // Each tag 10 on the wire adds one Soldier, so the order on the wire becomes the order
            // in the list.
            soldiers_.AddEntriesFrom(input, _repeated_soldiers_codec);
            break;
          }
        }
      }
    }
  }
}
