/*
 * Defines the map-related network messages as Google.Protobuf message classes: Point and Rect hold
 * plain integer coordinates, MapCity, MapResPoint and MapMonster pair a Point with level or count
 * data, MapArmy pairs a SimplePlayer with an Army, MapTile gathers these per tile, Map holds a
 * list of MapTile, and Army holds Points plus a repeated list of Soldier. Every class follows the
 * same cycle: CalculateSize measures the encoding, WriteTo emits each non-default field in
 * ascending field-number order followed by any unknown fields, and Parser or
 * MergeFrom(CodedInputStream) rebuilds an instance tag by tag. Zero numbers, empty strings, None
 * enum values and null sub-messages are treated as absent and are never written. Each Descriptor
 * property reads a fixed index from ProtobufProtocolReflection.Descriptor, so these classes and
 * that descriptor must list the messages in the same order.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameLogic.Net.Protocol {

  #region Messages
  public sealed partial class Point : pb::IMessage<Point>
  {
    /// <summary>
    /// Parser.ParseFrom uses this factory to make an empty Point and then fills it through
    /// MergeFrom(CodedInputStream), so parsing always starts from all-zero fields.
    /// </summary>
    private static readonly pb::MessageParser<Point> _parser = new pb::MessageParser<Point>(() => new Point());
    /// <summary>
    /// Stays null until a tag this class does not recognise is read or merged in; keeping those
    /// bytes lets WriteTo send them on unchanged, so a peer with newer fields does not lose data
    /// passing through this code.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Returns the single shared parser; callers use Point.Parser.ParseFrom(...) rather than
    /// constructing and merging by hand.
    /// </summary>
    public static pb::MessageParser<Point> Parser { get { return _parser; } }

    /// <summary>
    /// Index 0 ties this class to the first message type in the reflection descriptor; the classes
    /// below use indexes 1 through 9 in file order, so reordering either side would pair a class
    /// with the wrong field metadata for JSON and reflection.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[0]; }
    }

    /// <summary>
    /// Explicit interface member, so code holding only an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// OnConstruction is a partial hook; if no other part of this partial class implements it, the
    /// language removes the call entirely.
    /// </summary>
    public Point() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Chains to the parameterless constructor so OnConstruction runs for copies too; both ints are
    /// value copies and the unknown-field set is cloned, so the copy and the original share no
    /// mutable state.
    /// </summary>
    public Point(Point other) : this() {
      x_ = other.x_;
      y_ = other.y_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Gives an independent copy, which matters because parent messages store a Point by reference
    /// and mutate it while merging.
    /// </summary>
    public Point Clone() {
      return new Point(this);
    }

    /// <summary>Field number for the "x" field.</summary>
    public const int XFieldNumber = 1;
    /// <summary>
    /// Plain int with no presence flag: a value of 0 cannot be told apart from "never set", and it
    /// is not written to the wire.
    /// </summary>
    private int x_;
    public int X {
      get { return x_; }
      set {
        x_ = value;
      }
    }

    /// <summary>Field number for the "y" field.</summary>
    public const int YFieldNumber = 2;
    private int y_;
    public int Y {
      get { return y_; }
      set {
        y_ = value;
      }
    }

    /// <summary>
    /// Any non-Point argument, including null, becomes null through the as cast and so compares
    /// unequal.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as Point);
    }

    /// <summary>
    /// Compares X, then Y, then the unknown-field sets; the static object.Equals on the last step
    /// counts two null sets as equal, so two Points that never saw unknown data match on their
    /// coordinates alone.
    /// </summary>
    public bool Equals(Point other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (X != other.X) return false;
      if (Y != other.Y) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in each non-zero field; for X = 3, Y = 0 the result is 1 ^ 3 = 2, and
    /// for X = 5, Y = 5 the two terms cancel to 1, the same hash as an empty Point, while Equals
    /// still distinguishes them.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (X != 0) hash ^= X.GetHashCode();
      if (Y != 0) hash ^= Y.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Produces the JSON form of the current fields through the library's diagnostic formatter, for
    /// logging and debugging output.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 8 is field 1 shifted left three bits with varint wire type 0, and 16 is field 2 with the
    /// same type; zero fields are skipped, so an all-zero Point writes nothing at all. The total
    /// must match CalculateSize, because a parent writes that size as the length prefix before
    /// calling this method.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (X != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(X);
      }
      if (Y != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Y);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Each present field costs one tag byte, since field numbers under 16 fit in a one-byte tag,
    /// plus its varint: X = 300 gives 1 + 2 = 3 bytes, and a negative X is sign-extended to ten
    /// varint bytes, giving 11.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (X != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(X);
      }
      if (Y != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Y);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A null source is a no-op. Only non-zero source values overwrite, so merging (0, 9) into (4,
    /// 7) gives (4, 9); a merge can never reset a coordinate back to 0.
    /// </summary>
    public void MergeFrom(Point other) {
      if (other == null) {
        return;
      }
      if (other.X != 0) {
        X = other.X;
      }
      if (other.Y != 0) {
        Y = other.Y;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads until ReadTag returns 0, which happens at the end of the input or at the length limit
    /// set when this Point is nested inside another message. A repeated tag simply overwrites the
    /// earlier value, so the last occurrence wins.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags outside the cases below are stored along with their payload; reading the
            // payload here keeps the stream positioned on the next tag.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            X = input.ReadInt32();
            break;
          }
          case 16: {
            Y = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class Rect : pb::IMessage<Rect>
  {
    /// <summary>
    /// Parser.ParseFrom builds an empty Rect with this factory and fills it through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Rect> _parser = new pb::MessageParser<Rect>(() => new Rect());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<Rect> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 1 in the shared descriptor, matching Rect's place right after Point.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Rect() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies all four bounds by value and clones the unknown fields; the class stores any four
    /// ints and does not itself require MinX ≤ MaxX or MinY ≤ MaxY.
    /// </summary>
    public Rect(Rect other) : this() {
      minX_ = other.minX_;
      maxX_ = other.maxX_;
      minY_ = other.minY_;
      maxY_ = other.maxY_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public Rect Clone() {
      return new Rect(this);
    }

    /// <summary>Field number for the "minX" field.</summary>
    public const int MinXFieldNumber = 1;
    /// <summary>
    /// Like the other three bounds, 0 means both "zero" and "unset", so a rectangle starting at the
    /// origin sends no MinX or MinY bytes.
    /// </summary>
    private int minX_;
    public int MinX {
      get { return minX_; }
      set {
        minX_ = value;
      }
    }

    /// <summary>Field number for the "maxX" field.</summary>
    public const int MaxXFieldNumber = 2;
    private int maxX_;
    public int MaxX {
      get { return maxX_; }
      set {
        maxX_ = value;
      }
    }

    /// <summary>Field number for the "minY" field.</summary>
    public const int MinYFieldNumber = 3;
    private int minY_;
    public int MinY {
      get { return minY_; }
      set {
        minY_ = value;
      }
    }

    /// <summary>Field number for the "maxY" field.</summary>
    public const int MaxYFieldNumber = 4;
    private int maxY_;
    public int MaxY {
      get { return maxY_; }
      set {
        maxY_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as Rect);
    }

    /// <summary>
    /// Checks the four bounds in field order and stops at the first difference, then compares
    /// unknown fields, with two null sets counting as equal.
    /// </summary>
    public bool Equals(Rect other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MinX != other.MinX) return false;
      if (MaxX != other.MaxX) return false;
      if (MinY != other.MinY) return false;
      if (MaxY != other.MaxY) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// XOR of 1 with each non-zero bound; for MinX = 2, MaxX = 6 and the Y bounds 0, the hash is 1
    /// ^ 2 ^ 6 = 5.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (MinX != 0) hash ^= MinX.GetHashCode();
      if (MaxX != 0) hash ^= MaxX.GetHashCode();
      if (MinY != 0) hash ^= MinY.GetHashCode();
      if (MaxY != 0) hash ^= MaxY.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8, 16, 24 and 32 are fields 1 to 4, each with varint wire type 0 (field number times
    /// 8); the bounds are written in that order and only when non-zero.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (MinX != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(MinX);
      }
      if (MaxX != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MaxX);
      }
      if (MinY != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(MinY);
      }
      if (MaxY != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(MaxY);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Mirrors WriteTo field for field, so a Rect of (0, 10, 0, 10) measures 2 + 2 = 4 bytes: two
    /// one-byte tags, each followed by a one-byte varint for 10.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (MinX != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MinX);
      }
      if (MaxX != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxX);
      }
      if (MinY != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MinY);
      }
      if (MaxY != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MaxY);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Each non-zero bound in other replaces the local one; zero bounds in other leave local values
    /// untouched.
    /// </summary>
    public void MergeFrom(Rect other) {
      if (other == null) {
        return;
      }
      if (other.MinX != 0) {
        MinX = other.MinX;
      }
      if (other.MaxX != 0) {
        MaxX = other.MaxX;
      }
      if (other.MinY != 0) {
        MinY = other.MinY;
      }
      if (other.MaxY != 0) {
        MaxY = other.MaxY;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Switches on the full tag value, so a known field number arriving with an unexpected wire
    /// type falls to the default branch and is kept as an unknown field instead of being read as an
    /// int.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            MinX = input.ReadInt32();
            break;
          }
          case 16: {
            MaxX = input.ReadInt32();
            break;
          }
          case 24: {
            MinY = input.ReadInt32();
            break;
          }
          case 32: {
            MaxY = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class MapCity : pb::IMessage<MapCity>
  {
    /// <summary>
    /// Factory used by Parser to create the empty MapCity that MergeFrom(CodedInputStream) fills.
    /// </summary>
    private static readonly pb::MessageParser<MapCity> _parser = new pb::MessageParser<MapCity>(() => new MapCity());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<MapCity> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 2 in the shared descriptor.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MapCity() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Pos is deep-cloned through Point.Clone when present and stays null when absent, so a cloned
    /// city never shares its Point with the source.
    /// </summary>
    public MapCity(MapCity other) : this() {
      lv_ = other.lv_;
      pos_ = other.pos_ != null ? other.pos_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public MapCity Clone() {
      return new MapCity(this);
    }

    /// <summary>Field number for the "lv" field.</summary>
    public const int LvFieldNumber = 1;
    /// <summary>
    /// Level value; 0 is treated as absent when writing, hashing and merging.
    /// </summary>
    private int lv_;
    public int Lv {
      get { return lv_; }
      set {
        lv_ = value;
      }
    }

    /// <summary>Field number for the "pos" field.</summary>
    public const int PosFieldNumber = 2;
    /// <summary>
    /// Unlike the int fields, a sub-message has real presence: null means absent and any non-null
    /// Point is written, even one whose coordinates are both 0. The setter stores the reference as
    /// given, so two parents assigned the same Point share and mutate it together.
    /// </summary>
    private global::GameLogic.Net.Protocol.Point pos_;
    public global::GameLogic.Net.Protocol.Point Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MapCity);
    }

    /// <summary>
    /// Uses object.Equals for Pos, which returns true when both are null, false when only one is,
    /// and otherwise defers to Point.Equals.
    /// </summary>
    public bool Equals(MapCity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Lv != other.Lv) return false;
      if (!object.Equals(Pos, other.Pos)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Includes the Point's own hash only when pos_ is non-null; an empty Point still contributes
    /// its hash of 1.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Lv != 0) hash ^= Lv.GetHashCode();
      if (pos_ != null) hash ^= Pos.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (length-delimited); WriteMessage writes the Point's size
    /// and then its body, so an all-zero Point still emits bytes 18 and 0.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Lv != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Lv);
      }
      if (pos_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Pos);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// ComputeMessageSize includes the length prefix: a Pos of (1, 2) has a 4-byte body (8, 1, 16,
    /// 2), so it costs 1 + 4 = 5, plus 1 for the tag, giving 6.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Lv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lv);
      }
      if (pos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A present Pos in other is merged field by field into the local Point, creating one first if
    /// needed, rather than replacing the reference; any other holder of the local Point sees that
    /// change.
    /// </summary>
    public void MergeFrom(MapCity other) {
      if (other == null) {
        return;
      }
      if (other.Lv != 0) {
        Lv = other.Lv;
      }
      if (other.pos_ != null) {
        if (pos_ == null) {
          Pos = new global::GameLogic.Net.Protocol.Point();
        }
        Pos.MergeFrom(other.Pos);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads fields in any order; field 1 uses tag 8 and field 2 uses tag 18.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Lv = input.ReadInt32();
            break;
          }
          // A second occurrence of field 2 merges into the Point already read, instead of
          // discarding it, so split encodings combine.
          case 18: {
            if (pos_ == null) {
              Pos = new global::GameLogic.Net.Protocol.Point();
            }
            input.ReadMessage(Pos);
            break;
          }
        }
      }
    }


  }

  public sealed partial class MapResPoint : pb::IMessage<MapResPoint>
  {
    /// <summary>
    /// Factory used by Parser for MapResPoint.
    /// </summary>
    private static readonly pb::MessageParser<MapResPoint> _parser = new pb::MessageParser<MapResPoint>(() => new MapResPoint());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<MapResPoint> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the shared descriptor.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MapResPoint() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies the enum and level by value and deep-clones Pos when present.
    /// </summary>
    public MapResPoint(MapResPoint other) : this() {
      id_ = other.id_;
      pos_ = other.pos_ != null ? other.pos_.Clone() : null;
      lv_ = other.lv_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public MapResPoint Clone() {
      return new MapResPoint(this);
    }

    /// <summary>Field number for the "Id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Enum field starting at ResType.None; write, hash and merge all compare against None, so None
    /// is the "unset" value and is never sent.
    /// </summary>
    private global::GameLogic.Net.Protocol.ResType id_ = global::GameLogic.Net.Protocol.ResType.None;
    public global::GameLogic.Net.Protocol.ResType Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "pos" field.</summary>
    public const int PosFieldNumber = 2;
    /// <summary>
    /// Nullable sub-message with presence; assigning a Point stores that reference.
    /// </summary>
    private global::GameLogic.Net.Protocol.Point pos_;
    public global::GameLogic.Net.Protocol.Point Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    /// <summary>Field number for the "lv" field.</summary>
    public const int LvFieldNumber = 3;
    private int lv_;
    public int Lv {
      get { return lv_; }
      set {
        lv_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MapResPoint);
    }

    /// <summary>
    /// Compares Id, Pos, Lv and the unknown fields in that order; two points with the same position
    /// but different Lv are unequal.
    /// </summary>
    public bool Equals(MapResPoint other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (!object.Equals(Pos, other.Pos)) return false;
      if (Lv != other.Lv) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The enum contributes its hash only when it differs from None, following the same
    /// skip-the-default rule as the int fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Id != global::GameLogic.Net.Protocol.ResType.None) hash ^= Id.GetHashCode();
      if (pos_ != null) hash ^= Pos.GetHashCode();
      if (Lv != 0) hash ^= Lv.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// WriteEnum encodes the enum's underlying int as a varint under tag 8; Pos follows as
    /// length-delimited tag 18 and Lv as varint tag 24.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != global::GameLogic.Net.Protocol.ResType.None) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Id);
      }
      if (pos_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Pos);
      }
      if (Lv != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Lv);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// ComputeEnumSize sizes the same varint that WriteEnum produces, so enum values below 128 cost
    /// 2 bytes in total with their tag.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != global::GameLogic.Net.Protocol.ResType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Id);
      }
      if (pos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
      }
      if (Lv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lv);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Id and Lv overwrite only when the source holds a non-default value; Pos is merged into the
    /// local Point, created first if absent.
    /// </summary>
    public void MergeFrom(MapResPoint other) {
      if (other == null) {
        return;
      }
      if (other.Id != global::GameLogic.Net.Protocol.ResType.None) {
        Id = other.Id;
      }
      if (other.pos_ != null) {
        if (pos_ == null) {
          Pos = new global::GameLogic.Net.Protocol.Point();
        }
        Pos.MergeFrom(other.Pos);
      }
      if (other.Lv != 0) {
        Lv = other.Lv;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Parses the three known tags; anything else goes to the unknown-field set.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            // The raw int from the wire is cast straight to ResType, so a number the enum does not
            // name is still stored as that number and is written back out unchanged.
            Id = (global::GameLogic.Net.Protocol.ResType) input.ReadEnum();
            break;
          }
          case 18: {
            if (pos_ == null) {
              Pos = new global::GameLogic.Net.Protocol.Point();
            }
            input.ReadMessage(Pos);
            break;
          }
          case 24: {
            Lv = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class MapMonster : pb::IMessage<MapMonster>
  {
    /// <summary>
    /// Factory used by Parser for MapMonster.
    /// </summary>
    private static readonly pb::MessageParser<MapMonster> _parser = new pb::MessageParser<MapMonster>(() => new MapMonster());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<MapMonster> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in the shared descriptor.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MapMonster() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies Id, Lv and Num by value and deep-clones Pos, leaving it null when the source has
    /// none.
    /// </summary>
    public MapMonster(MapMonster other) : this() {
      id_ = other.id_;
      pos_ = other.pos_ != null ? other.pos_.Clone() : null;
      lv_ = other.lv_;
      num_ = other.num_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public MapMonster Clone() {
      return new MapMonster(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Plain int here, not the ResType enum used by MapResPoint's Id; 0 is the absent value.
    /// </summary>
    private int id_;
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "pos" field.</summary>
    public const int PosFieldNumber = 2;
    private global::GameLogic.Net.Protocol.Point pos_;
    public global::GameLogic.Net.Protocol.Point Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    /// <summary>Field number for the "lv" field.</summary>
    public const int LvFieldNumber = 3;
    private int lv_;
    public int Lv {
      get { return lv_; }
      set {
        lv_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 4;
    /// <summary>
    /// Count carried as field 4; like the other ints, 0 is never written, so a count of zero and a
    /// missing count look the same to a reader.
    /// </summary>
    private int num_;
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MapMonster);
    }

    /// <summary>
    /// All four fields and the unknown-field sets must match; Pos is compared with object.Equals so
    /// that two null positions count as equal.
    /// </summary>
    public bool Equals(MapMonster other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (!object.Equals(Pos, other.Pos)) return false;
      if (Lv != other.Lv) return false;
      if (Num != other.Num) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// XORs 1 with each non-default field hash, using pos_ != null for the sub-message and != 0 for
    /// the ints.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (pos_ != null) hash ^= Pos.GetHashCode();
      if (Lv != 0) hash ^= Lv.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes tags 8, 18, 24, 32 for fields 1 to 4, in field order; Pos is the only
    /// length-delimited one.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (pos_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Pos);
      }
      if (Lv != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Lv);
      }
      if (Num != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(Num);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Every tag is one byte because every field number here is below 16; only the varints and the
    /// Point's prefixed size vary.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (pos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
      }
      if (Lv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lv);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Only non-zero numbers overwrite, so a source with Num = 0 cannot clear a local count; Pos
    /// merges into the existing Point.
    /// </summary>
    public void MergeFrom(MapMonster other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.pos_ != null) {
        if (pos_ == null) {
          Pos = new global::GameLogic.Net.Protocol.Point();
        }
        Pos.MergeFrom(other.Pos);
      }
      if (other.Lv != 0) {
        Lv = other.Lv;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// A Pos field seen twice merges both parts into one Point; repeated int fields keep the last
    /// value read.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            if (pos_ == null) {
              Pos = new global::GameLogic.Net.Protocol.Point();
            }
            input.ReadMessage(Pos);
            break;
          }
          case 24: {
            Lv = input.ReadInt32();
            break;
          }
          case 32: {
            Num = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class MapArmy : pb::IMessage<MapArmy>
  {
    /// <summary>
    /// Factory used by Parser for MapArmy.
    /// </summary>
    private static readonly pb::MessageParser<MapArmy> _parser = new pb::MessageParser<MapArmy>(() => new MapArmy());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<MapArmy> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in the shared descriptor.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MapArmy() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Both sub-messages are deep-cloned through their own Clone when present; null stays null.
    /// </summary>
    public MapArmy(MapArmy other) : this() {
      player_ = other.player_ != null ? other.player_.Clone() : null;
      armys_ = other.armys_ != null ? other.armys_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public MapArmy Clone() {
      return new MapArmy(this);
    }

    /// <summary>Field number for the "player" field.</summary>
    public const int PlayerFieldNumber = 1;
    /// <summary>
    /// Nested SimplePlayer message, stored by reference and null when absent.
    /// </summary>
    private global::GameLogic.Net.Protocol.SimplePlayer player_;
    public global::GameLogic.Net.Protocol.SimplePlayer Player {
      get { return player_; }
      set {
        player_ = value;
      }
    }

    /// <summary>Field number for the "armys" field.</summary>
    public const int ArmysFieldNumber = 2;
    /// <summary>
    /// Holds a single Army message despite the plural name; it is not a list.
    /// </summary>
    private global::GameLogic.Net.Protocol.Army armys_;
    public global::GameLogic.Net.Protocol.Army Armys {
      get { return armys_; }
      set {
        armys_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MapArmy);
    }

    /// <summary>
    /// Both sub-messages are compared with object.Equals, so null-versus-null matches and
    /// null-versus-present does not.
    /// </summary>
    public bool Equals(MapArmy other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Player, other.Player)) return false;
      if (!object.Equals(Armys, other.Armys)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Adds each sub-message's hash only when that sub-message is present, then the unknown fields.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (player_ != null) hash ^= Player.GetHashCode();
      if (armys_ != null) hash ^= Armys.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tag 10 is field 1 and tag 18 is field 2, both length-delimited; each sub-message is written
    /// whenever it is non-null, even if all its own fields are default.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (player_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Player);
      }
      if (armys_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Armys);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Each present sub-message costs one tag byte plus its length-prefixed size from
    /// ComputeMessageSize.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (player_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Player);
      }
      if (armys_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Armys);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges into existing sub-messages, allocating them only when the local side is null, so a
    /// partial update in other fills in only the fields it sets.
    /// </summary>
    public void MergeFrom(MapArmy other) {
      if (other == null) {
        return;
      }
      if (other.player_ != null) {
        if (player_ == null) {
          Player = new global::GameLogic.Net.Protocol.SimplePlayer();
        }
        Player.MergeFrom(other.Player);
      }
      if (other.armys_ != null) {
        if (armys_ == null) {
          Armys = new global::GameLogic.Net.Protocol.Army();
        }
        Armys.MergeFrom(other.Armys);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Each known tag reuses or creates its sub-message and reads into it, so repeated occurrences
    /// merge rather than replace.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (player_ == null) {
              Player = new global::GameLogic.Net.Protocol.SimplePlayer();
            }
            input.ReadMessage(Player);
            break;
          }
          case 18: {
            if (armys_ == null) {
              Armys = new global::GameLogic.Net.Protocol.Army();
            }
            input.ReadMessage(Armys);
            break;
          }
        }
      }
    }


  }

  public sealed partial class MapTile : pb::IMessage<MapTile>
  {
    /// <summary>
    /// Factory used by Parser for MapTile.
    /// </summary>
    private static readonly pb::MessageParser<MapTile> _parser = new pb::MessageParser<MapTile>(() => new MapTile());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<MapTile> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 6 in the shared descriptor.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MapTile() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Deep-clones every present sub-message and copies the enums and count by value; the clone
    /// shares nothing with the source.
    /// </summary>
    public MapTile(MapTile other) : this() {
      position_ = other.position_ != null ? other.position_.Clone() : null;
      tileType_ = other.tileType_;
      city_ = other.city_ != null ? other.city_.Clone() : null;
      res_ = other.res_ != null ? other.res_.Clone() : null;
      monster_ = other.monster_ != null ? other.monster_.Clone() : null;
      armys_ = other.armys_ != null ? other.armys_.Clone() : null;
      tileBattleType_ = other.tileBattleType_;
      tileBattleNum_ = other.tileBattleNum_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public MapTile Clone() {
      return new MapTile(this);
    }

    /// <summary>Field number for the "position" field.</summary>
    public const int PositionFieldNumber = 1;
    /// <summary>
    /// Tile coordinate as a Point; null means absent and is not written.
    /// </summary>
    private global::GameLogic.Net.Protocol.Point position_;
    public global::GameLogic.Net.Protocol.Point Position {
      get { return position_; }
      set {
        position_ = value;
      }
    }

    /// <summary>Field number for the "tileType" field.</summary>
    public const int TileTypeFieldNumber = 2;
    /// <summary>
    /// Defaults to MapTileType.None, which write, hash and merge all treat as unset.
    /// </summary>
    private global::GameLogic.Net.Protocol.MapTileType tileType_ = global::GameLogic.Net.Protocol.MapTileType.None;
    public global::GameLogic.Net.Protocol.MapTileType TileType {
      get { return tileType_; }
      set {
        tileType_ = value;
      }
    }

    /// <summary>Field number for the "city" field.</summary>
    public const int CityFieldNumber = 3;
    /// <summary>
    /// City, Res, Monster and Armys are independent nullable fields; nothing in this class stops a
    /// tile from carrying several of them at once.
    /// </summary>
    private global::GameLogic.Net.Protocol.MapCity city_;
    public global::GameLogic.Net.Protocol.MapCity City {
      get { return city_; }
      set {
        city_ = value;
      }
    }

    /// <summary>Field number for the "res" field.</summary>
    public const int ResFieldNumber = 4;
    private global::GameLogic.Net.Protocol.MapResPoint res_;
    public global::GameLogic.Net.Protocol.MapResPoint Res {
      get { return res_; }
      set {
        res_ = value;
      }
    }

    /// <summary>Field number for the "monster" field.</summary>
    public const int MonsterFieldNumber = 5;
    private global::GameLogic.Net.Protocol.MapMonster monster_;
    public global::GameLogic.Net.Protocol.MapMonster Monster {
      get { return monster_; }
      set {
        monster_ = value;
      }
    }

    /// <summary>Field number for the "armys" field.</summary>
    public const int ArmysFieldNumber = 6;
    private global::GameLogic.Net.Protocol.MapArmy armys_;
    public global::GameLogic.Net.Protocol.MapArmy Armys {
      get { return armys_; }
      set {
        armys_ = value;
      }
    }

    /// <summary>Field number for the "tileBattleType" field.</summary>
    public const int TileBattleTypeFieldNumber = 7;
    /// <summary>
    /// Defaults to TileBattlePropertyNone, the value skipped when writing, hashing and merging.
    /// </summary>
    private global::GameLogic.Net.Protocol.TileBattlePropertyType tileBattleType_ = global::GameLogic.Net.Protocol.TileBattlePropertyType.TileBattlePropertyNone;
    public global::GameLogic.Net.Protocol.TileBattlePropertyType TileBattleType {
      get { return tileBattleType_; }
      set {
        tileBattleType_ = value;
      }
    }

    /// <summary>Field number for the "tileBattleNum" field.</summary>
    public const int TileBattleNumFieldNumber = 8;
    /// <summary>
    /// Int paired with TileBattleType; 0 is never sent, so a reader sees 0 whether it was set to 0
    /// or left unset.
    /// </summary>
    private int tileBattleNum_;
    public int TileBattleNum {
      get { return tileBattleNum_; }
      set {
        tileBattleNum_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MapTile);
    }

    /// <summary>
    /// Walks all eight fields in field-number order and returns false at the first difference, then
    /// compares unknown fields.
    /// </summary>
    public bool Equals(MapTile other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Position, other.Position)) return false;
      if (TileType != other.TileType) return false;
      if (!object.Equals(City, other.City)) return false;
      if (!object.Equals(Res, other.Res)) return false;
      if (!object.Equals(Monster, other.Monster)) return false;
      if (!object.Equals(Armys, other.Armys)) return false;
      if (TileBattleType != other.TileBattleType) return false;
      if (TileBattleNum != other.TileBattleNum) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Each field joins the XOR only when it is non-null or differs from its default, so a tile
    /// with only Position set hashes to 1 ^ that Point's hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (position_ != null) hash ^= Position.GetHashCode();
      if (TileType != global::GameLogic.Net.Protocol.MapTileType.None) hash ^= TileType.GetHashCode();
      if (city_ != null) hash ^= City.GetHashCode();
      if (res_ != null) hash ^= Res.GetHashCode();
      if (monster_ != null) hash ^= Monster.GetHashCode();
      if (armys_ != null) hash ^= Armys.GetHashCode();
      if (TileBattleType != global::GameLogic.Net.Protocol.TileBattlePropertyType.TileBattlePropertyNone) hash ^= TileBattleType.GetHashCode();
      if (TileBattleNum != 0) hash ^= TileBattleNum.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes in ascending field order with tags 10, 16, 26, 34, 42, 50, 56, 64; each is the field
    /// number times 8, plus 2 for sub-messages (for example 5 × 8 + 2 = 42 for Monster) or plus 0
    /// for enums and ints.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (position_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Position);
      }
      if (TileType != global::GameLogic.Net.Protocol.MapTileType.None) {
        output.WriteRawTag(16);
        output.WriteEnum((int) TileType);
      }
      if (city_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(City);
      }
      if (res_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Res);
      }
      if (monster_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Monster);
      }
      if (armys_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(Armys);
      }
      if (TileBattleType != global::GameLogic.Net.Protocol.TileBattlePropertyType.TileBattlePropertyNone) {
        output.WriteRawTag(56);
        output.WriteEnum((int) TileBattleType);
      }
      if (TileBattleNum != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(TileBattleNum);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Must stay in step with WriteTo: every branch here matches one write branch, and a mismatch
    /// would corrupt the length prefix that a parent such as Map writes before this tile.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (position_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
      }
      if (TileType != global::GameLogic.Net.Protocol.MapTileType.None) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TileType);
      }
      if (city_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(City);
      }
      if (res_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Res);
      }
      if (monster_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Monster);
      }
      if (armys_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Armys);
      }
      if (TileBattleType != global::GameLogic.Net.Protocol.TileBattlePropertyType.TileBattlePropertyNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TileBattleType);
      }
      if (TileBattleNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TileBattleNum);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Sub-messages present in other are merged recursively into local ones created on demand; the
    /// enums and count overwrite only when other holds a non-default value.
    /// </summary>
    public void MergeFrom(MapTile other) {
      if (other == null) {
        return;
      }
      if (other.position_ != null) {
        if (position_ == null) {
          Position = new global::GameLogic.Net.Protocol.Point();
        }
        Position.MergeFrom(other.Position);
      }
      if (other.TileType != global::GameLogic.Net.Protocol.MapTileType.None) {
        TileType = other.TileType;
      }
      if (other.city_ != null) {
        if (city_ == null) {
          City = new global::GameLogic.Net.Protocol.MapCity();
        }
        City.MergeFrom(other.City);
      }
      if (other.res_ != null) {
        if (res_ == null) {
          Res = new global::GameLogic.Net.Protocol.MapResPoint();
        }
        Res.MergeFrom(other.Res);
      }
      if (other.monster_ != null) {
        if (monster_ == null) {
          Monster = new global::GameLogic.Net.Protocol.MapMonster();
        }
        Monster.MergeFrom(other.Monster);
      }
      if (other.armys_ != null) {
        if (armys_ == null) {
          Armys = new global::GameLogic.Net.Protocol.MapArmy();
        }
        Armys.MergeFrom(other.Armys);
      }
      if (other.TileBattleType != global::GameLogic.Net.Protocol.TileBattlePropertyType.TileBattlePropertyNone) {
        TileBattleType = other.TileBattleType;
      }
      if (other.TileBattleNum != 0) {
        TileBattleNum = other.TileBattleNum;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Dispatches on the eight known tags; the message-typed cases create their target only when it
    /// is null, so a sub-message split across several occurrences ends up as one merged object.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            if (position_ == null) {
              Position = new global::GameLogic.Net.Protocol.Point();
            }
            input.ReadMessage(Position);
            break;
          }
          case 16: {
            // A value unknown to MapTileType is still cast and kept as its number.
            TileType = (global::GameLogic.Net.Protocol.MapTileType) input.ReadEnum();
            break;
          }
          case 26: {
            if (city_ == null) {
              City = new global::GameLogic.Net.Protocol.MapCity();
            }
            input.ReadMessage(City);
            break;
          }
          case 34: {
            if (res_ == null) {
              Res = new global::GameLogic.Net.Protocol.MapResPoint();
            }
            input.ReadMessage(Res);
            break;
          }
          case 42: {
            if (monster_ == null) {
              Monster = new global::GameLogic.Net.Protocol.MapMonster();
            }
            input.ReadMessage(Monster);
            break;
          }
          case 50: {
            if (armys_ == null) {
              Armys = new global::GameLogic.Net.Protocol.MapArmy();
            }
            input.ReadMessage(Armys);
            break;
          }
          case 56: {
            TileBattleType = (global::GameLogic.Net.Protocol.TileBattlePropertyType) input.ReadEnum();
            break;
          }
          case 64: {
            TileBattleNum = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class Map : pb::IMessage<Map>
  {
    /// <summary>
    /// Factory used by Parser for Map.
    /// </summary>
    private static readonly pb::MessageParser<Map> _parser = new pb::MessageParser<Map>(() => new Map());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<Map> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 7 in the shared descriptor.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[7]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Map() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// RepeatedField.Clone copies the list and clones each MapTile element, so editing tiles in the
    /// copy leaves the source unchanged.
    /// </summary>
    public Map(Map other) : this() {
      tileList_ = other.tileList_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public Map Clone() {
      return new Map(this);
    }

    /// <summary>Field number for the "tileList" field.</summary>
    public const int TileListFieldNumber = 1;
    /// <summary>
    /// Codec for the repeated field: tag 10 (field 1, length-delimited) is written before every
    /// element, and MapTile.Parser builds each element as it is read.
    /// </summary>
    private static readonly pb::FieldCodec<global::GameLogic.Net.Protocol.MapTile> _repeated_tileList_codec
        = pb::FieldCodec.ForMessage(10, global::GameLogic.Net.Protocol.MapTile.Parser);
    /// <summary>
    /// Readonly and created here, so TileList is never null and has no setter; callers change it
    /// with Add, Clear and the other list operations.
    /// </summary>
    private readonly pbc::RepeatedField<global::GameLogic.Net.Protocol.MapTile> tileList_ = new pbc::RepeatedField<global::GameLogic.Net.Protocol.MapTile>();
    public pbc::RepeatedField<global::GameLogic.Net.Protocol.MapTile> TileList {
      get { return tileList_; }
    }

    public override bool Equals(object other) {
      return Equals(other as Map);
    }

    /// <summary>
    /// RepeatedField.Equals requires the same count and pairwise-equal tiles in the same order, so
    /// the same tiles in a different order do not match.
    /// </summary>
    public bool Equals(Map other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!tileList_.Equals(other.tileList_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The list hash is always included, even for an empty list, unlike the single fields that are
    /// skipped when they hold their default.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      hash ^= tileList_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes each tile as its own tag-10 record with a length prefix; an empty list writes
    /// nothing, and only unknown fields, if any, follow.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      tileList_.WriteTo(output, _repeated_tileList_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// The codec-based size adds, for each tile, one tag byte, the length varint and the tile's own
    /// size; three tiles of 6 bytes each total 3 × (1 + 1 + 6) = 24.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      size += tileList_.CalculateSize(_repeated_tileList_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Appends other's tiles after the local ones without removing duplicates; merging a 2-tile map
    /// into a 3-tile map leaves 5 tiles, and merging the same map twice repeats its tiles.
    /// </summary>
    public void MergeFrom(Map other) {
      if (other == null) {
        return;
      }
      tileList_.Add(other.tileList_);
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
            // Each tag-10 occurrence parses one more MapTile and appends it, so tiles keep their
            // order from the stream.
            tileList_.AddEntriesFrom(input, _repeated_tileList_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class Army : pb::IMessage<Army>
  {
    /// <summary>
    /// Factory used by Parser for Army.
    /// </summary>
    private static readonly pb::MessageParser<Army> _parser = new pb::MessageParser<Army>(() => new Army());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<Army> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 8 in the shared descriptor.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[8]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Army() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Strings are immutable, so the Uuid reference can be shared; the Soldiers list and the three
    /// Points are cloned so the copy is independent.
    /// </summary>
    public Army(Army other) : this() {
      uuid_ = other.uuid_;
      status_ = other.status_;
      pos_ = other.pos_ != null ? other.pos_.Clone() : null;
      soldiers_ = other.soldiers_.Clone();
      startMoveTimestamp_ = other.startMoveTimestamp_;
      endMoveTimestamp_ = other.endMoveTimestamp_;
      startPos_ = other.startPos_ != null ? other.startPos_.Clone() : null;
      endPos_ = other.endPos_ != null ? other.endPos_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public Army Clone() {
      return new Army(this);
    }

    /// <summary>Field number for the "uuid" field.</summary>
    public const int UuidFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null, so Uuid.Length can be read anywhere without a
    /// null check.
    /// </summary>
    private string uuid_ = "";
    public string Uuid {
      get { return uuid_; }
      set {
        // CheckNotNull throws ArgumentNullException for null, which keeps the never-null rule that
        // the Length checks below depend on.
        uuid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 2;
    /// <summary>
    /// Plain int status; 0 is the unset value and is not written.
    /// </summary>
    private int status_;
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "pos" field.</summary>
    public const int PosFieldNumber = 3;
    /// <summary>
    /// Current position, with presence tracked by null.
    /// </summary>
    private global::GameLogic.Net.Protocol.Point pos_;
    public global::GameLogic.Net.Protocol.Point Pos {
      get { return pos_; }
      set {
        pos_ = value;
      }
    }

    /// <summary>Field number for the "soldiers" field.</summary>
    public const int SoldiersFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 (4 × 8 + 2), length-delimited, written once per soldier; Soldier.Parser
    /// reads each element.
    /// </summary>
    private static readonly pb::FieldCodec<global::GameLogic.Net.Protocol.Soldier> _repeated_soldiers_codec
        = pb::FieldCodec.ForMessage(34, global::GameLogic.Net.Protocol.Soldier.Parser);
    /// <summary>
    /// Readonly, created here and never null; Soldiers has no setter, so the list is changed in
    /// place.
    /// </summary>
    private readonly pbc::RepeatedField<global::GameLogic.Net.Protocol.Soldier> soldiers_ = new pbc::RepeatedField<global::GameLogic.Net.Protocol.Soldier>();
    public pbc::RepeatedField<global::GameLogic.Net.Protocol.Soldier> Soldiers {
      get { return soldiers_; }
    }

    /// <summary>Field number for the "startMoveTimestamp" field.</summary>
    public const int StartMoveTimestampFieldNumber = 5;
    /// <summary>
    /// 64-bit value; 0L is the unset value, and it is encoded as a plain varint, so large values
    /// take up to 10 bytes.
    /// </summary>
    private long startMoveTimestamp_;
    public long StartMoveTimestamp {
      get { return startMoveTimestamp_; }
      set {
        startMoveTimestamp_ = value;
      }
    }

    /// <summary>Field number for the "endMoveTimestamp" field.</summary>
    public const int EndMoveTimestampFieldNumber = 6;
    private long endMoveTimestamp_;
    public long EndMoveTimestamp {
      get { return endMoveTimestamp_; }
      set {
        endMoveTimestamp_ = value;
      }
    }

    /// <summary>Field number for the "startPos" field.</summary>
    public const int StartPosFieldNumber = 7;
    /// <summary>
    /// Together with EndPos and the two timestamps, describes a move; each Point is independent and
    /// may be null.
    /// </summary>
    private global::GameLogic.Net.Protocol.Point startPos_;
    public global::GameLogic.Net.Protocol.Point StartPos {
      get { return startPos_; }
      set {
        startPos_ = value;
      }
    }

    /// <summary>Field number for the "endPos" field.</summary>
    public const int EndPosFieldNumber = 8;
    private global::GameLogic.Net.Protocol.Point endPos_;
    public global::GameLogic.Net.Protocol.Point EndPos {
      get { return endPos_; }
      set {
        endPos_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as Army);
    }

    /// <summary>
    /// Uuid is compared with the string != operator, which is ordinal and case-sensitive; Soldiers
    /// must match in count and order.
    /// </summary>
    public bool Equals(Army other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Uuid != other.Uuid) return false;
      if (Status != other.Status) return false;
      if (!object.Equals(Pos, other.Pos)) return false;
      if(!soldiers_.Equals(other.soldiers_)) return false;
      if (StartMoveTimestamp != other.StartMoveTimestamp) return false;
      if (EndMoveTimestamp != other.EndMoveTimestamp) return false;
      if (!object.Equals(StartPos, other.StartPos)) return false;
      if (!object.Equals(EndPos, other.EndPos)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Only a non-empty Uuid adds its hash; the soldier list hash is always added.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Uuid.Length != 0) hash ^= Uuid.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (pos_ != null) hash ^= Pos.GetHashCode();
      hash ^= soldiers_.GetHashCode();
      if (StartMoveTimestamp != 0L) hash ^= StartMoveTimestamp.GetHashCode();
      if (EndMoveTimestamp != 0L) hash ^= EndMoveTimestamp.GetHashCode();
      if (startPos_ != null) hash ^= StartPos.GetHashCode();
      if (endPos_ != null) hash ^= EndPos.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Field order is kept on the wire: Uuid (tag 10), Status (16), Pos (26), then every soldier
    /// under tag 34, then the timestamps (40, 48) and the start and end Points (58, 66).
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Uuid.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Uuid);
      }
      if (Status != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Status);
      }
      if (pos_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Pos);
      }
      soldiers_.WriteTo(output, _repeated_soldiers_codec);
      if (StartMoveTimestamp != 0L) {
        output.WriteRawTag(40);
        output.WriteInt64(StartMoveTimestamp);
      }
      if (EndMoveTimestamp != 0L) {
        output.WriteRawTag(48);
        output.WriteInt64(EndMoveTimestamp);
      }
      if (startPos_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(StartPos);
      }
      if (endPos_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(EndPos);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// ComputeStringSize counts a length varint plus the UTF-8 bytes, so Uuid "abc" costs 1 + 3 =
    /// 4, plus 1 tag byte, giving 5.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Uuid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Uuid);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      if (pos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
      }
      size += soldiers_.CalculateSize(_repeated_soldiers_codec);
      if (StartMoveTimestamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(StartMoveTimestamp);
      }
      if (EndMoveTimestamp != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(EndMoveTimestamp);
      }
      if (startPos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StartPos);
      }
      if (endPos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(EndPos);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A non-empty Uuid and non-zero numbers overwrite; an empty Uuid or zero timestamps in other
    /// leave local values as they are. Soldiers are appended after the existing ones, not replaced.
    /// </summary>
    public void MergeFrom(Army other) {
      if (other == null) {
        return;
      }
      if (other.Uuid.Length != 0) {
        Uuid = other.Uuid;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.pos_ != null) {
        if (pos_ == null) {
          Pos = new global::GameLogic.Net.Protocol.Point();
        }
        Pos.MergeFrom(other.Pos);
      }
      soldiers_.Add(other.soldiers_);
      if (other.StartMoveTimestamp != 0L) {
        StartMoveTimestamp = other.StartMoveTimestamp;
      }
      if (other.EndMoveTimestamp != 0L) {
        EndMoveTimestamp = other.EndMoveTimestamp;
      }
      if (other.startPos_ != null) {
        if (startPos_ == null) {
          StartPos = new global::GameLogic.Net.Protocol.Point();
        }
        StartPos.MergeFrom(other.StartPos);
      }
      if (other.endPos_ != null) {
        if (endPos_ == null) {
          EndPos = new global::GameLogic.Net.Protocol.Point();
        }
        EndPos.MergeFrom(other.EndPos);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Tags 40 and 48 are fields 5 and 6 as varints (wire type 0); 58 and 66 are fields 7 and 8 as
    /// length-delimited Points.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // Goes through the Uuid setter, so the string read from the stream passes the same
            // not-null check as any other assignment.
            Uuid = input.ReadString();
            break;
          }
          case 16: {
            Status = input.ReadInt32();
            break;
          }
          case 26: {
            if (pos_ == null) {
              Pos = new global::GameLogic.Net.Protocol.Point();
            }
            input.ReadMessage(Pos);
            break;
          }
          case 34: {
            // Appends one soldier per tag-34 occurrence in stream order, after any soldiers
            // already in the list.
            soldiers_.AddEntriesFrom(input, _repeated_soldiers_codec);
            break;
          }
          case 40: {
            StartMoveTimestamp = input.ReadInt64();
            break;
          }
          case 48: {
            EndMoveTimestamp = input.ReadInt64();
            break;
          }
          case 58: {
            if (startPos_ == null) {
              StartPos = new global::GameLogic.Net.Protocol.Point();
            }
            input.ReadMessage(StartPos);
            break;
          }
          case 66: {
            if (endPos_ == null) {
              EndPos = new global::GameLogic.Net.Protocol.Point();
            }
            input.ReadMessage(EndPos);
            break;
          }
        }
      }
    }


  }

  public sealed partial class Soldier : pb::IMessage<Soldier>
  {
    /// <summary>
    /// Factory used by Parser for Soldier.
    /// </summary>
    private static readonly pb::MessageParser<Soldier> _parser = new pb::MessageParser<Soldier>(() => new Soldier());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<Soldier> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 9 in the shared descriptor, the last message type used here.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[9]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Soldier() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Three ints copied by value plus a cloned unknown-field set; Army's list clone relies on this
    /// to copy each soldier.
    /// </summary>
    public Soldier(Soldier other) : this() {
      id_ = other.id_;
      lv_ = other.lv_;
      num_ = other.num_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public Soldier Clone() {
      return new Soldier(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private int id_;
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "lv" field.</summary>
    public const int LvFieldNumber = 2;
    private int lv_;
    public int Lv {
      get { return lv_; }
      set {
        lv_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 3;
    private int num_;
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as Soldier);
    }

    /// <summary>
    /// Id, Lv and Num must all match; two soldiers differing only in Num are unequal, which matters
    /// when RepeatedField.Equals compares Army soldier lists.
    /// </summary>
    public bool Equals(Soldier other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Lv != other.Lv) return false;
      if (Num != other.Num) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// For Id = 2, Lv = 1, Num = 0 the hash is 1 ^ 2 ^ 1 = 2.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Lv != 0) hash ^= Lv.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags 8, 16, 24 are fields 1 to 3 as varints; a soldier with all three at 0 writes an empty
    /// body, which Army still frames with tag 34 and length 0.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Lv != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Lv);
      }
      if (Num != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Num);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Each non-zero field costs one tag byte plus its varint size; a Num of 1000 needs a 2-byte
    /// varint, so 3 bytes in total.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Lv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Lv);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overwrites only with non-zero source values, the same rule as the other int-only messages
    /// here.
    /// </summary>
    public void MergeFrom(Soldier other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Lv != 0) {
        Lv = other.Lv;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Ends at the limit Army's ReadMessage set for this soldier, so reading stops at the soldier's
    /// end and does not run into the next Army field.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Lv = input.ReadInt32();
            break;
          }
          case 24: {
            Num = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
