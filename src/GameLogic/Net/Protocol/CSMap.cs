/*
 * Protocol Buffers message types for map and army traffic: a rectangle query and a map result,
 * tile and army moves between two points, an army list, and a speed-up request with its success
 * reply. Each class holds its fields plus an UnknownFieldSet. It writes them to a
 * CodedOutputStream in field-number order, skipping absent or default values, and rebuilds itself
 * by looping over tags read from a CodedInputStream. A static MessageParser creates an empty
 * instance and then calls MergeFrom(CodedInputStream), so parsing and merging share one path.
 * CalculateSize must agree byte for byte with WriteTo, because the library uses it to size length
 * prefixes for nested messages.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameLogic.Net.Protocol {

  #region Messages
  public sealed partial class CsGetMapData : pb::IMessage<CsGetMapData>
  {
    /// <summary>
    /// The parser's factory supplies a fresh instance for every parse, so parsed results never
    /// share state with one another.
    /// </summary>
    private static readonly pb::MessageParser<CsGetMapData> _parser = new pb::MessageParser<CsGetMapData>(() => new CsGetMapData());
    /// <summary>
    /// Holds tags this class has no case for. It stays null until the first such tag arrives, which
    /// is why every method below checks it before use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsGetMapData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks up position 20 in the file descriptor's message list; this index must match where
      // the message sits in that descriptor or reflection returns another message's schema.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[20]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsGetMapData() {
      // Calls the optional partial hook; if no other part of the class implements it, the language
      // removes the call entirely.
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Chains to this() so OnConstruction also runs for copies. The Rect is cloned rather than
    /// shared, so editing the copy's rectangle leaves the source untouched.
    /// </summary>
    public CsGetMapData(CsGetMapData other) : this() {
      rect_ = other.rect_ != null ? other.rect_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsGetMapData Clone() {
      return new CsGetMapData(this);
    }

    /// <summary>Field number for the "rect" field.</summary>
    public const int RectFieldNumber = 1;
    private global::GameLogic.Net.Protocol.Rect rect_;
    /// <summary>
    /// The setter accepts null without a check. A null Rect means the field is absent, and WriteTo,
    /// CalculateSize and GetHashCode all skip it.
    /// </summary>
    public global::GameLogic.Net.Protocol.Rect Rect {
      get { return rect_; }
      set {
        rect_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CsGetMapData);
    }

    public bool Equals(CsGetMapData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null rects as equal and otherwise defers to Rect's own Equals,
      // giving a value comparison rather than a reference one.
      if (!object.Equals(Rect, other.Rect)) return false;
      // The static object.Equals also lets two messages with no unknown fields (both null) compare
      // equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in only the fields that are present, matching Equals, so messages
      // that are equal reach the same hash.
      int hash = 1;
      if (rect_ != null) hash ^= Rect.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (rect_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteMessage(Rect);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (rect_ != null) {
        // Adds one byte for tag 10 plus ComputeMessageSize, which counts the varint length prefix
        // and the Rect's own size. For example, a 5-byte Rect body gives 1 + 1 + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Rect);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges rather than replaces. A Rect present in other is merged field by field into this one,
    /// and an empty Rect is created first if needed. A null other is ignored.
    /// </summary>
    public void MergeFrom(CsGetMapData other) {
      if (other == null) {
        return;
      }
      if (other.rect_ != null) {
        if (rect_ == null) {
          Rect = new global::GameLogic.Net.Protocol.Rect();
        }
        Rect.MergeFrom(other.Rect);
      }
      // Unknown fields from both sides are combined, so data neither side has a case for survives
      // the merge.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any unlisted tag, including a known field number sent with a different wire type, is
            // kept in _unknownFields so that re-serializing does not drop it.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If field 1 appears more than once, later occurrences merge into the Rect already
            // read instead of replacing it.
            if (rect_ == null) {
              Rect = new global::GameLogic.Net.Protocol.Rect();
            }
            input.ReadMessage(Rect);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ScGetMapData : pb::IMessage<ScGetMapData>
  {
    /// <summary>
    /// Follows the same pattern as the class above: the static parser's factory supplies an empty
    /// ScGetMapData for each parse.
    /// </summary>
    private static readonly pb::MessageParser<ScGetMapData> _parser = new pb::MessageParser<ScGetMapData>(() => new ScGetMapData());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScGetMapData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 21 is the entry after CsGetMapData's index 20 in the reflection descriptor's message
      // list.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[21]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScGetMapData() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ScGetMapData(ScGetMapData other) : this() {
      // Makes a deep copy of the Map through its Clone; a null map stays null.
      mapData_ = other.mapData_ != null ? other.mapData_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScGetMapData Clone() {
      return new ScGetMapData(this);
    }

    /// <summary>Field number for the "mapData" field.</summary>
    public const int MapDataFieldNumber = 1;
    private global::GameLogic.Net.Protocol.Map mapData_;
    /// <summary>
    /// Map payload in field 1. Null means no map was present, so callers reading MapData after a
    /// parse must handle null.
    /// </summary>
    public global::GameLogic.Net.Protocol.Map MapData {
      get { return mapData_; }
      set {
        mapData_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ScGetMapData);
    }

    public bool Equals(ScGetMapData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Returns true only when both maps are null or Map.Equals reports them equal, and the
      // unknown fields also match.
      if (!object.Equals(MapData, other.MapData)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (mapData_ != null) hash ^= MapData.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // The map is written whenever it is non-null; an empty Map still costs two bytes, tag 10 and
      // a zero length.
      if (mapData_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(MapData);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (mapData_ != null) {
        // Counts one tag byte plus the length-prefixed map size; this must stay in step with
        // WriteTo above.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MapData);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Calls Map.MergeFrom on this message's own Map, creating one first if needed, rather than
    /// assigning other's Map, so the two messages never end up sharing a Map object.
    /// </summary>
    public void MergeFrom(ScGetMapData other) {
      if (other == null) {
        return;
      }
      if (other.mapData_ != null) {
        if (mapData_ == null) {
          MapData = new global::GameLogic.Net.Protocol.Map();
        }
        MapData.MergeFrom(other.MapData);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // A repeated tag 10 merges into the Map already read.
            if (mapData_ == null) {
              MapData = new global::GameLogic.Net.Protocol.Map();
            }
            input.ReadMessage(MapData);
            break;
          }
        }
      }
    }


  }

  public sealed partial class CsMoveMapTile : pb::IMessage<CsMoveMapTile>
  {
    private static readonly pb::MessageParser<CsMoveMapTile> _parser = new pb::MessageParser<CsMoveMapTile>(() => new CsMoveMapTile());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsMoveMapTile> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[22]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsMoveMapTile() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Clones each point independently; either one may be null and is copied as null.
    /// </summary>
    public CsMoveMapTile(CsMoveMapTile other) : this() {
      srcPos_ = other.srcPos_ != null ? other.srcPos_.Clone() : null;
      desPos_ = other.desPos_ != null ? other.desPos_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsMoveMapTile Clone() {
      return new CsMoveMapTile(this);
    }

    /// <summary>Field number for the "srcPos" field.</summary>
    public const int SrcPosFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 10. It may be null, in which case it is simply not sent.
    /// </summary>
    private global::GameLogic.Net.Protocol.Point srcPos_;
    public global::GameLogic.Net.Protocol.Point SrcPos {
      get { return srcPos_; }
      set {
        srcPos_ = value;
      }
    }

    /// <summary>Field number for the "desPos" field.</summary>
    public const int DesPosFieldNumber = 2;
    /// <summary>
    /// Field 2, encoded with tag 18 = (2 &lt;&lt; 3) | 2.
    /// </summary>
    private global::GameLogic.Net.Protocol.Point desPos_;
    public global::GameLogic.Net.Protocol.Point DesPos {
      get { return desPos_; }
      set {
        desPos_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CsMoveMapTile);
    }

    public bool Equals(CsMoveMapTile other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares points by value. A message with only SrcPos set differs from one with only DesPos
      // set, even when the two points are equal.
      if (!object.Equals(SrcPos, other.SrcPos)) return false;
      if (!object.Equals(DesPos, other.DesPos)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (srcPos_ != null) hash ^= SrcPos.GetHashCode();
      if (desPos_ != null) hash ^= DesPos.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in number order, SrcPos before DesPos, followed by any unknown fields; the
    /// reading loop does not depend on this order.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (srcPos_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SrcPos);
      }
      if (desPos_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(DesPos);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Each present point costs one tag byte plus its length-prefixed size. For example, two points
    /// with 4-byte bodies give (1 + 1 + 4) * 2 = 12.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (srcPos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SrcPos);
      }
      if (desPos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DesPos);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges each point separately, so merging a message that carries only DesPos leaves this
    /// message's SrcPos unchanged.
    /// </summary>
    public void MergeFrom(CsMoveMapTile other) {
      if (other == null) {
        return;
      }
      if (other.srcPos_ != null) {
        if (srcPos_ == null) {
          SrcPos = new global::GameLogic.Net.Protocol.Point();
        }
        SrcPos.MergeFrom(other.SrcPos);
      }
      if (other.desPos_ != null) {
        if (desPos_ == null) {
          DesPos = new global::GameLogic.Net.Protocol.Point();
        }
        DesPos.MergeFrom(other.DesPos);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (srcPos_ == null) {
              SrcPos = new global::GameLogic.Net.Protocol.Point();
            }
            input.ReadMessage(SrcPos);
            break;
          }
          // Tag 18 selects DesPos; the two cases may arrive in either order.
          case 18: {
            if (desPos_ == null) {
              DesPos = new global::GameLogic.Net.Protocol.Point();
            }
            input.ReadMessage(DesPos);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ScMoveMapTile : pb::IMessage<ScMoveMapTile>
  {
    private static readonly pb::MessageParser<ScMoveMapTile> _parser = new pb::MessageParser<ScMoveMapTile>(() => new ScMoveMapTile());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScMoveMapTile> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[23]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScMoveMapTile() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ScMoveMapTile(ScMoveMapTile other) : this() {
      // Copies the tile list into a new RepeatedField, so adding or removing tiles on the copy
      // does not change the source's list.
      tiles_ = other.tiles_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScMoveMapTile Clone() {
      return new ScMoveMapTile(this);
    }

    /// <summary>Field number for the "tiles" field.</summary>
    public const int TilesFieldNumber = 2;
    /// <summary>
    /// Codec for field 2: tag 18 marks each tile as a separate length-delimited entry parsed with
    /// MapTile.Parser. No field 1 is declared, so a tag 10 read from the wire lands in
    /// _unknownFields.
    /// </summary>
    private static readonly pb::FieldCodec<global::GameLogic.Net.Protocol.MapTile> _repeated_tiles_codec
        = pb::FieldCodec.ForMessage(18, global::GameLogic.Net.Protocol.MapTile.Parser);
    /// <summary>
    /// The list is created once with the object and never replaced. For that reason Tiles has no
    /// setter, and callers fill it through the returned list.
    /// </summary>
    private readonly pbc::RepeatedField<global::GameLogic.Net.Protocol.MapTile> tiles_ = new pbc::RepeatedField<global::GameLogic.Net.Protocol.MapTile>();
    public pbc::RepeatedField<global::GameLogic.Net.Protocol.MapTile> Tiles {
      get { return tiles_; }
    }

    public override bool Equals(object other) {
      return Equals(other as ScMoveMapTile);
    }

    public bool Equals(ScMoveMapTile other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares count and elements in order, so the same tiles in a
      // different order make the messages unequal.
      if(!tiles_.Equals(other.tiles_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= tiles_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-18 entry per tile in list order; an empty list writes nothing.
      tiles_.WriteTo(output, _repeated_tiles_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      // Sums the tag plus length-prefixed size for each tile. For example, three tiles with 6-byte
      // bodies give 3 * (1 + 1 + 6) = 24.
      size += tiles_.CalculateSize(_repeated_tiles_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScMoveMapTile other) {
      if (other == null) {
        return;
      }
      // Appends other's tiles after the existing ones; duplicates are not removed.
      tiles_.Add(other.tiles_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 18: {
            // Each tag-18 occurrence appends one tile, so the list grows in wire order across the
            // whole input.
            tiles_.AddEntriesFrom(input, _repeated_tiles_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class CsMoveArmy : pb::IMessage<CsMoveArmy>
  {
    private static readonly pb::MessageParser<CsMoveArmy> _parser = new pb::MessageParser<CsMoveArmy>(() => new CsMoveArmy());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsMoveArmy> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[24]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsMoveArmy() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Clones all three sub-messages, so the copy shares no Point or Army object with the source.
    /// </summary>
    public CsMoveArmy(CsMoveArmy other) : this() {
      srcPos_ = other.srcPos_ != null ? other.srcPos_.Clone() : null;
      desPos_ = other.desPos_ != null ? other.desPos_.Clone() : null;
      army_ = other.army_ != null ? other.army_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsMoveArmy Clone() {
      return new CsMoveArmy(this);
    }

    /// <summary>Field number for the "srcPos" field.</summary>
    public const int SrcPosFieldNumber = 1;
    private global::GameLogic.Net.Protocol.Point srcPos_;
    public global::GameLogic.Net.Protocol.Point SrcPos {
      get { return srcPos_; }
      set {
        srcPos_ = value;
      }
    }

    /// <summary>Field number for the "desPos" field.</summary>
    public const int DesPosFieldNumber = 2;
    private global::GameLogic.Net.Protocol.Point desPos_;
    public global::GameLogic.Net.Protocol.Point DesPos {
      get { return desPos_; }
      set {
        desPos_ = value;
      }
    }

    /// <summary>Field number for the "army" field.</summary>
    public const int ArmyFieldNumber = 3;
    /// <summary>
    /// Field 3, tag 26 = (3 &lt;&lt; 3) | 2. It carries a whole Army message, parsed and merged
    /// like the points.
    /// </summary>
    private global::GameLogic.Net.Protocol.Army army_;
    public global::GameLogic.Net.Protocol.Army Army {
      get { return army_; }
      set {
        army_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CsMoveArmy);
    }

    public bool Equals(CsMoveArmy other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(SrcPos, other.SrcPos)) return false;
      if (!object.Equals(DesPos, other.DesPos)) return false;
      // Army is compared last; the first mismatching field ends the comparison.
      if (!object.Equals(Army, other.Army)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (srcPos_ != null) hash ^= SrcPos.GetHashCode();
      if (desPos_ != null) hash ^= DesPos.GetHashCode();
      if (army_ != null) hash ^= Army.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (srcPos_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SrcPos);
      }
      if (desPos_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(DesPos);
      }
      // Army is written last; an unset Army costs nothing on the wire.
      if (army_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Army);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (srcPos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SrcPos);
      }
      if (desPos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DesPos);
      }
      if (army_ != null) {
        // Counts the same one-byte tag plus length-prefixed body; a tag fits in one byte for field
        // numbers up to 15.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Army);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CsMoveArmy other) {
      if (other == null) {
        return;
      }
      if (other.srcPos_ != null) {
        if (srcPos_ == null) {
          SrcPos = new global::GameLogic.Net.Protocol.Point();
        }
        SrcPos.MergeFrom(other.SrcPos);
      }
      if (other.desPos_ != null) {
        if (desPos_ == null) {
          DesPos = new global::GameLogic.Net.Protocol.Point();
        }
        DesPos.MergeFrom(other.DesPos);
      }
      // Army follows the same rule as the points: it is merged into the existing instance, and one
      // is created only if absent.
      if (other.army_ != null) {
        if (army_ == null) {
          Army = new global::GameLogic.Net.Protocol.Army();
        }
        Army.MergeFrom(other.Army);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (srcPos_ == null) {
              SrcPos = new global::GameLogic.Net.Protocol.Point();
            }
            input.ReadMessage(SrcPos);
            break;
          }
          case 18: {
            if (desPos_ == null) {
              DesPos = new global::GameLogic.Net.Protocol.Point();
            }
            input.ReadMessage(DesPos);
            break;
          }
          // Tag 26 reads the Army; a second occurrence merges into the Army already read.
          case 26: {
            if (army_ == null) {
              Army = new global::GameLogic.Net.Protocol.Army();
            }
            input.ReadMessage(Army);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ScMoveArmy : pb::IMessage<ScMoveArmy>
  {
    private static readonly pb::MessageParser<ScMoveArmy> _parser = new pb::MessageParser<ScMoveArmy>(() => new ScMoveArmy());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScMoveArmy> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[25]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScMoveArmy() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ScMoveArmy(ScMoveArmy other) : this() {
      // Copies both fields directly: a long is a value type and a .NET string cannot be changed in
      // place, so no cloning is needed.
      moveTime_ = other.moveTime_;
      moveArmyUUID_ = other.moveArmyUUID_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScMoveArmy Clone() {
      return new ScMoveArmy(this);
    }

    /// <summary>Field number for the "moveTime" field.</summary>
    public const int MoveTimeFieldNumber = 1;
    /// <summary>
    /// Signed 64-bit field 1, sent as a varint with tag 8 = (1 &lt;&lt; 3) | 0. Zero is the default
    /// and is never written.
    /// </summary>
    private long moveTime_;
    public long MoveTime {
      get { return moveTime_; }
      set {
        moveTime_ = value;
      }
    }

    /// <summary>Field number for the "moveArmyUUID" field.</summary>
    public const int MoveArmyUUIDFieldNumber = 2;
    /// <summary>
    /// Starts as a non-null string so the Length checks below cannot throw.
    /// </summary>
    private string moveArmyUUID_ = "";
    public string MoveArmyUUID {
      get { return moveArmyUUID_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, keeping the field non-null for every
        // Length check in this class.
        moveArmyUUID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ScMoveArmy);
    }

    public bool Equals(ScMoveArmy other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string operator compares ordinally, so UUIDs that differ only in letter case are
      // unequal.
      if (MoveTime != other.MoveTime) return false;
      if (MoveArmyUUID != other.MoveArmyUUID) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Skips MoveTime when it is 0, matching WriteTo, so a message holding 0 and one never set
      // hash alike and also compare equal.
      if (MoveTime != 0L) hash ^= MoveTime.GetHashCode();
      if (MoveArmyUUID.Length != 0) hash ^= MoveArmyUUID.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Omitted when zero, so a receiver cannot tell an explicit 0 from an unset time.
      if (MoveTime != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(MoveTime);
      }
      if (MoveArmyUUID.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(MoveArmyUUID);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (MoveTime != 0L) {
        // Counts the tag byte plus the varint size of the value. A negative long always takes 10
        // varint bytes, so -1 gives 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(MoveTime);
      }
      if (MoveArmyUUID.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus its length prefix. For example, a
        // 36-character ASCII string gives 1 + 1 + 36 = 38.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MoveArmyUUID);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScMoveArmy other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset MoveTime to 0 or clear the
      // UUID.
      if (other.MoveTime != 0L) {
        MoveTime = other.MoveTime;
      }
      if (other.MoveArmyUUID.Length != 0) {
        MoveArmyUUID = other.MoveArmyUUID;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // A later tag 8 overwrites an earlier one, so for scalars the last value on the wire
            // wins.
            MoveTime = input.ReadInt64();
            break;
          }
          case 18: {
            MoveArmyUUID = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CsGetArmys : pb::IMessage<CsGetArmys>
  {
    private static readonly pb::MessageParser<CsGetArmys> _parser = new pb::MessageParser<CsGetArmys>(() => new CsGetArmys());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsGetArmys> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[26]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsGetArmys() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// The class declares no fields, so the copy only duplicates unknown fields.
    /// </summary>
    public CsGetArmys(CsGetArmys other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsGetArmys Clone() {
      return new CsGetArmys(this);
    }

    public override bool Equals(object other) {
      return Equals(other as CsGetArmys);
    }

    public bool Equals(CsGetArmys other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Any two instances without unknown fields are equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes nothing unless unknown fields were parsed, so a fresh instance serializes to zero
    /// bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CsGetArmys other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag goes to _unknownFields because no field has a case here.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class ScGetArmys : pb::IMessage<ScGetArmys>
  {
    private static readonly pb::MessageParser<ScGetArmys> _parser = new pb::MessageParser<ScGetArmys>(() => new ScGetArmys());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScGetArmys> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[27]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScGetArmys() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ScGetArmys(ScGetArmys other) : this() {
      // Copies the army list into a new RepeatedField so later edits to either list stay separate.
      armys_ = other.armys_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScGetArmys Clone() {
      return new ScGetArmys(this);
    }

    /// <summary>Field number for the "armys" field.</summary>
    public const int ArmysFieldNumber = 1;
    /// <summary>
    /// Codec for field 1: tag 10, with each Army length-delimited and parsed with Army.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::GameLogic.Net.Protocol.Army> _repeated_armys_codec
        = pb::FieldCodec.ForMessage(10, global::GameLogic.Net.Protocol.Army.Parser);
    /// <summary>
    /// Created with the object, so Armys is never null; an empty list means no army entries were
    /// read or added.
    /// </summary>
    private readonly pbc::RepeatedField<global::GameLogic.Net.Protocol.Army> armys_ = new pbc::RepeatedField<global::GameLogic.Net.Protocol.Army>();
    public pbc::RepeatedField<global::GameLogic.Net.Protocol.Army> Armys {
      get { return armys_; }
    }

    public override bool Equals(object other) {
      return Equals(other as ScGetArmys);
    }

    public bool Equals(ScGetArmys other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares order-sensitively, like the tile list above.
      if(!armys_.Equals(other.armys_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Mixes in the list hash even when the list is empty, because the list object always exists.
      hash ^= armys_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tag-10 entry per army in list order.
      armys_.WriteTo(output, _repeated_armys_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      size += armys_.CalculateSize(_repeated_armys_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScGetArmys other) {
      if (other == null) {
        return;
      }
      // Appends other's armies, so merging the same message twice lists each army twice.
      armys_.Add(other.armys_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Each tag-10 entry appends one Army in wire order.
            armys_.AddEntriesFrom(input, _repeated_armys_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class CsArmyMoveSpeedUp : pb::IMessage<CsArmyMoveSpeedUp>
  {
    private static readonly pb::MessageParser<CsArmyMoveSpeedUp> _parser = new pb::MessageParser<CsArmyMoveSpeedUp>(() => new CsArmyMoveSpeedUp());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsArmyMoveSpeedUp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 67; like every Descriptor here, it must point at the matching entry in
      // ProtobufProtocolReflection.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[67]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsArmyMoveSpeedUp() {
      OnConstruction();
    }

    partial void OnConstruction();

    public CsArmyMoveSpeedUp(CsArmyMoveSpeedUp other) : this() {
      // The string is copied by reference, which is enough because strings are immutable.
      armyUUID_ = other.armyUUID_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsArmyMoveSpeedUp Clone() {
      return new CsArmyMoveSpeedUp(this);
    }

    /// <summary>Field number for the "armyUUID" field.</summary>
    public const int ArmyUUIDFieldNumber = 1;
    /// <summary>
    /// Field 1, tag 10, wire type 2. An empty value is the default and is not sent.
    /// </summary>
    private string armyUUID_ = "";
    public string ArmyUUID {
      get { return armyUUID_; }
      set {
        armyUUID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CsArmyMoveSpeedUp);
    }

    public bool Equals(CsArmyMoveSpeedUp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ArmyUUID != other.ArmyUUID) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (ArmyUUID.Length != 0) hash ^= ArmyUUID.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Written only when non-empty, so a receiver reads an unset UUID as empty.
      if (ArmyUUID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ArmyUUID);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (ArmyUUID.Length != 0) {
        // Counts the tag byte plus the length-prefixed UTF-8 bytes. For example, a 10-byte ASCII
        // UUID gives 1 + 1 + 10 = 12.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ArmyUUID);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CsArmyMoveSpeedUp other) {
      if (other == null) {
        return;
      }
      // Only a non-empty UUID replaces the current one.
      if (other.ArmyUUID.Length != 0) {
        ArmyUUID = other.ArmyUUID;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If the tag repeats, the last string read wins.
            ArmyUUID = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ScArmyMoveSpeedUp : pb::IMessage<ScArmyMoveSpeedUp>
  {
    private static readonly pb::MessageParser<ScArmyMoveSpeedUp> _parser = new pb::MessageParser<ScArmyMoveSpeedUp>(() => new ScArmyMoveSpeedUp());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScArmyMoveSpeedUp> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[68]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScArmyMoveSpeedUp() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ScArmyMoveSpeedUp(ScArmyMoveSpeedUp other) : this() {
      isSuccess_ = other.isSuccess_;
      armyUUID_ = other.armyUUID_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScArmyMoveSpeedUp Clone() {
      return new ScArmyMoveSpeedUp(this);
    }

    /// <summary>Field number for the "isSuccess" field.</summary>
    public const int IsSuccessFieldNumber = 1;
    /// <summary>
    /// Field 1, varint tag 8. False is the default and is never written, so a reply without the
    /// field reads as false.
    /// </summary>
    private bool isSuccess_;
    public bool IsSuccess {
      get { return isSuccess_; }
      set {
        isSuccess_ = value;
      }
    }

    /// <summary>Field number for the "armyUUID" field.</summary>
    public const int ArmyUUIDFieldNumber = 2;
    private string armyUUID_ = "";
    public string ArmyUUID {
      get { return armyUUID_; }
      set {
        armyUUID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ScArmyMoveSpeedUp);
    }

    public bool Equals(ScArmyMoveSpeedUp other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (IsSuccess != other.IsSuccess) return false;
      if (ArmyUUID != other.ArmyUUID) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Skips a false flag, matching WriteTo and Equals, so an unset flag and an explicit false
      // hash alike.
      if (IsSuccess != false) hash ^= IsSuccess.GetHashCode();
      if (ArmyUUID.Length != 0) hash ^= ArmyUUID.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Only true is written, as tag 8 followed by one varint byte.
      if (IsSuccess != false) {
        output.WriteRawTag(8);
        output.WriteBool(IsSuccess);
      }
      if (ArmyUUID.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ArmyUUID);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (IsSuccess != false) {
        // One byte for tag 8 plus one byte for the bool's varint, which is always 0 or 1.
        size += 1 + 1;
      }
      if (ArmyUUID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ArmyUUID);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScArmyMoveSpeedUp other) {
      if (other == null) {
        return;
      }
      // False values in other are skipped, so a merge can turn IsSuccess from false to true but
      // never back.
      if (other.IsSuccess != false) {
        IsSuccess = other.IsSuccess;
      }
      if (other.ArmyUUID.Length != 0) {
        ArmyUUID = other.ArmyUUID;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // ReadBool treats any non-zero varint as true; a repeated tag 8 overwrites the earlier
            // value.
            IsSuccess = input.ReadBool();
            break;
          }
          case 18: {
            ArmyUUID = input.ReadString();
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
