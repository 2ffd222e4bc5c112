/*
 * Holds a request made only of a list of Point values and converts it to and from protobuf binary
 * form. The list has no setter, so callers fill the existing Position field. Every serialization
 * path runs it through the shared codec for field 1.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace GameLogic.Net.Protocol {
  public sealed class CsGetMapTiles : pb::IMessage<CsGetMapTiles> {
    private static readonly pb::MessageParser<CsGetMapTiles> _parser = new pb::MessageParser<CsGetMapTiles>(() => new CsGetMapTiles());
    private readonly pb::Collections.RepeatedField<global::GameLogic.Net.Protocol.Point> position_ = new pb::Collections.RepeatedField<global::GameLogic.Net.Protocol.Point>();
    public CsGetMapTiles() {
    }
    public CsGetMapTiles(CsGetMapTiles other) : this() {
      // A new list is cloned from the source, so later adds or removals on one message do not show
      // up in the other.
      position_ = other.position_.Clone();
    }
    public static pb::MessageParser<CsGetMapTiles> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[28]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public CsGetMapTiles Clone() {
      return new CsGetMapTiles(this);
    }
    public const int PositionFieldNumber = 1;
    private static readonly pb::FieldCodec<global::GameLogic.Net.Protocol.Point> _repeated_position_codec
        = pb::FieldCodec.ForMessage(10, global::GameLogic.Net.Protocol.Point.Parser);
    public global::Google.Protobuf.Collections.RepeatedField<global::GameLogic.Net.Protocol.Point> Position {
      get { return position_; }
    }
    public override bool Equals(object other) {
      return Equals(other as CsGetMapTiles);
    }
    public bool Equals(CsGetMapTiles other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!position_.Equals(other.position_)) return false;
      return true;
    }
    public override int GetHashCode() {
      int hash = 1;
      hash ^= position_.GetHashCode();
      return hash;
    }
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    public void WriteTo(pb::CodedOutputStream output) {
      position_.WriteTo(output, _repeated_position_codec);
    }
    public int CalculateSize() {
      int size = 0;
      size += position_.CalculateSize(_repeated_position_codec);
      return size;
    }
    public void MergeFrom(CsGetMapTiles other) {
      if (other == null) {
        return;
      }
      // Appends other's points after the current ones; nothing is deduplicated, so the same point
      // can appear more than once.
      position_.Add(other.position_);
    }
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Input with no tag 10 leaves the list empty, which is also how an empty list
            // round-trips, since WriteTo emits no bytes for it.
            position_.AddEntriesFrom(input, _repeated_position_codec);
            break;
          }
        }
      }
    }
  }
}
