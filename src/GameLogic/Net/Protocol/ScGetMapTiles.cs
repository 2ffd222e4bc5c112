/*
 * Wraps a single optional Map message as a reply and converts it to and from protobuf binary form.
 * A null MapData counts as unset: it adds nothing to the hash, writes no bytes and stays null
 * after parsing unless tag 10 appears.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
namespace GameLogic.Net.Protocol {
  public sealed class ScGetMapTiles : pb::IMessage<ScGetMapTiles> {
    private static readonly pb::MessageParser<ScGetMapTiles> _parser = new pb::MessageParser<ScGetMapTiles>(() => new ScGetMapTiles());
    public ScGetMapTiles() {
    }
    public ScGetMapTiles(ScGetMapTiles other) : this() {
      // MapData is cloned rather than shared, and a null source leaves the copy null.
      MapData = other.mapData_ != null ? other.MapData.Clone() : null;
    }
    public static pb::MessageParser<ScGetMapTiles> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[29]; }
    }
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }
    public ScGetMapTiles Clone() {
      return new ScGetMapTiles(this);
    }
    public const int MapDataFieldNumber = 1;
    private global::GameLogic.Net.Protocol.Map mapData_;
    public global::GameLogic.Net.Protocol.Map MapData {
      get { return mapData_; }
      set {
        mapData_ = value;
      }
    }
    public override bool Equals(object other) {
      return Equals(other as ScGetMapTiles);
    }
    public bool Equals(ScGetMapTiles other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null MapData values as equal and a null against a non-null one as
      // unequal before it calls Map's own Equals.
      if (!object.Equals(MapData, other.MapData)) return false;
      return true;
    }
    public override int GetHashCode() {
      int hash = 1;
      if (mapData_ != null) hash ^= MapData.GetHashCode();
      return hash;
    }
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
    public void WriteTo(pb::CodedOutputStream output) {
      if (mapData_ != null) {
        // Tag 10 is field 1, length-delimited; the Map body follows its length prefix.
        output.WriteRawTag(10);
        output.WriteMessage(MapData);
      }
    }
    public int CalculateSize() {
      int size = 0;
      if (mapData_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MapData);
      }
      return size;
    }
    public void MergeFrom(ScGetMapTiles other) {
      if (other == null) {
        return;
      }
      // An incoming Map is merged into the existing one field by field; when none exists yet, an
      // empty Map is created first so MergeFrom has a target.
      if (other.mapData_ != null) {
        if (mapData_ == null) {
          mapData_ = new global::GameLogic.Net.Protocol.Map();
        }
        MapData.MergeFrom(other.MapData);
      }
    }
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If tag 10 appears more than once, later Map bodies merge into the one already read
            // instead of replacing it.
            if (mapData_ == null) {
              mapData_ = new global::GameLogic.Net.Protocol.Map();
            }
            input.ReadMessage(mapData_);
            break;
          }
        }
      }
    }
  }
}
