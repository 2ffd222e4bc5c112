/*
 * Defines five messages that read and write the protobuf wire format: two that hold a single
 * unsigned number, one that holds two Point values, one that holds two Points, three lists and a
 * nested FightRequest, and one that holds a list of FightEntity values. Each class follows one
 * pattern. WriteTo and CalculateSize walk the fields in ascending field-number order and must
 * agree byte for byte. MergeFrom(CodedInputStream) dispatches on wire tags, and MergeFrom(other)
 * lays the set fields of another instance over this one. A scalar equal to zero and a null message
 * field are left off the wire, so zero and unset cannot be told apart.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameLogic.Net.Protocol {

  #region Messages
  /// <summary>
  /// Message with one unsigned field, FoodNum, sent as field 1 in varint encoding. A default
  /// instance serializes to zero bytes.
  /// </summary>
  public sealed class CsArmyMorale : pb::IMessage<CsArmyMorale> {
    /// <summary>
    /// Shared parser whose factory builds a fresh empty instance for every parse, so parsed
    /// messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<CsArmyMorale> _parser = new pb::MessageParser<CsArmyMorale>(() => new CsArmyMorale());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CsArmyMorale() {
    }
    /// <summary>
    /// Copies the scalar directly because a uint holds no references. Clone relies on this
    /// constructor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CsArmyMorale(CsArmyMorale other) : this() {
      foodNum_ = other.foodNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CsArmyMorale> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 34 selects this type from the shared reflection descriptor's message list. If the
      // order of that list changes, this index must change with it, or reflection and the JSON
      // text from ToString will describe another type.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[34]; }
    }

    /// <summary>
    /// Explicit interface member that forwards to the static Descriptor, so code holding only an
    /// IMessage reaches the same entry.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CsArmyMorale Clone() {
      return new CsArmyMorale(this);
    }

    /// <summary>Field number for the "FoodNum" field.</summary>
    public const int FoodNumFieldNumber = 1;
    private uint foodNum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint FoodNum {
      get { return foodNum_; }
      set {
        foodNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CsArmyMorale);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CsArmyMorale other) {
      // A null argument, including an object of another type that the cast above turned into null,
      // compares unequal. The reference check that follows is only a shortcut.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FoodNum != other.FoodNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only nonzero fields, so a default instance hashes to 1. That
      // matches Equals, which treats two zero values as equal.
      int hash = 1;
      if (FoodNum != 0) hash ^= FoodNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (FoodNum != 0) {
        // Tag 8 is (1 << 3) | 0, field 1 with varint wire type. FoodNum = 0 writes nothing because
        // zero is the proto3 default.
        output.WriteRawTag(8);
        output.WriteUInt32(FoodNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (FoodNum != 0) {
        // One byte for the tag plus the varint length. For example, FoodNum = 300 needs 9 bits,
        // which is two varint bytes, so size is 3. This must match WriteTo exactly, because
        // callers size their buffers from it.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FoodNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CsArmyMorale other) {
      if (other == null) {
        return;
      }
      // Only a nonzero value overwrites. Merging an instance whose FoodNum is 0 therefore leaves
      // the current value in place.
      if (other.FoodNum != 0) {
        FoodNum = other.FoodNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input or at the end of an enclosing length limit, which
      // ends the loop. A repeated tag 8 simply overwrites the field, so the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and discarded. This class has no store for them, so they
            // are not written back out by WriteTo.
            input.SkipLastField();
            break;
          case 8: {
            FoodNum = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Same shape as CsArmyMorale, with one unsigned field, ArmyMorale, as field 1 in varint
  /// encoding.
  /// </summary>
  public sealed class ScArmyMorale : pb::IMessage<ScArmyMorale> {
    private static readonly pb::MessageParser<ScArmyMorale> _parser = new pb::MessageParser<ScArmyMorale>(() => new ScArmyMorale());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ScArmyMorale() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ScArmyMorale(ScArmyMorale other) : this() {
      armyMorale_ = other.armyMorale_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ScArmyMorale> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 35 in the shared descriptor's message list. It must stay in step with that list's
      // order.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[35]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ScArmyMorale Clone() {
      return new ScArmyMorale(this);
    }

    /// <summary>Field number for the "ArmyMorale" field.</summary>
    public const int ArmyMoraleFieldNumber = 1;
    private uint armyMorale_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ArmyMorale {
      get { return armyMorale_; }
      set {
        armyMorale_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ScArmyMorale);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ScArmyMorale other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ArmyMorale != other.ArmyMorale) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Zero is skipped, so the default instance hashes to 1, consistent with Equals.
      if (ArmyMorale != 0) hash ^= ArmyMorale.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ArmyMorale != 0) {
        // Tag 8 is (1 << 3) | 0, field 1 as a varint. A morale of 0 produces an empty body.
        output.WriteRawTag(8);
        output.WriteUInt32(ArmyMorale);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ArmyMorale != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ArmyMorale);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ScArmyMorale other) {
      if (other == null) {
        return;
      }
      // A zero morale in the source cannot clear a nonzero value here, since zero counts as unset.
      if (other.ArmyMorale != 0) {
        ArmyMorale = other.ArmyMorale;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The last occurrence of tag 8 in the stream wins.
            ArmyMorale = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two optional Point messages as fields 1 and 2. A null property means the field is absent
  /// on the wire.
  /// </summary>
  public sealed class CsFightRequest : pb::IMessage<CsFightRequest> {
    private static readonly pb::MessageParser<CsFightRequest> _parser = new pb::MessageParser<CsFightRequest>(() => new CsFightRequest());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CsFightRequest() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CsFightRequest(CsFightRequest other) : this() {
      // Clones each nested Point so the copy and the original can be changed independently. A null
      // source field stays null.
      SrcPos = other.srcPos_ != null ? other.SrcPos.Clone() : null;
      DestPost = other.destPost_ != null ? other.DestPost.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<CsFightRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 36 in the shared descriptor's message list.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[36]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public CsFightRequest Clone() {
      return new CsFightRequest(this);
    }

    /// <summary>Field number for the "SrcPos" field.</summary>
    public const int SrcPosFieldNumber = 1;
    private global::GameLogic.Net.Protocol.Point srcPos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::GameLogic.Net.Protocol.Point SrcPos {
      get { return srcPos_; }
      set {
        srcPos_ = value;
      }
    }

    /// <summary>Field number for the "DestPost" field.</summary>
    public const int DestPostFieldNumber = 2;
    private global::GameLogic.Net.Protocol.Point destPost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::GameLogic.Net.Protocol.Point DestPost {
      get { return destPost_; }
      set {
        destPost_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as CsFightRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(CsFightRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and one null as unequal. Otherwise it defers to
      // Point's own Equals.
      if (!object.Equals(SrcPos, other.SrcPos)) return false;
      if (!object.Equals(DestPost, other.DestPost)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Null fields add nothing to the hash, matching Equals, where two nulls are equal.
      if (srcPos_ != null) hash ^= SrcPos.GetHashCode();
      if (destPost_ != null) hash ^= DestPost.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (srcPos_ != null) {
        // Tag 10 is (1 << 3) | 2, field 1 with length-delimited wire type. WriteMessage writes the
        // Point's byte length and then its bytes. An empty but non-null Point still goes out as
        // two bytes, the tag and a zero length, so it reads back as present.
        output.WriteRawTag(10);
        output.WriteMessage(SrcPos);
      }
      if (destPost_ != null) {
        // Tag 18 is (2 << 3) | 2, field 2 as a length-delimited record.
        output.WriteRawTag(18);
        output.WriteMessage(DestPost);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (srcPos_ != null) {
        // ComputeMessageSize counts the length prefix plus the nested body, and the extra 1 is the
        // tag byte.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SrcPos);
      }
      if (destPost_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DestPost);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(CsFightRequest other) {
      if (other == null) {
        return;
      }
      // Nested messages merge rather than replace. A missing Point is created first, then
      // Point.MergeFrom lays the source's set fields over it.
      if (other.srcPos_ != null) {
        if (srcPos_ == null) {
          srcPos_ = new global::GameLogic.Net.Protocol.Point();
        }
        SrcPos.MergeFrom(other.SrcPos);
      }
      if (other.destPost_ != null) {
        if (destPost_ == null) {
          destPost_ = new global::GameLogic.Net.Protocol.Point();
        }
        DestPost.MergeFrom(other.DestPost);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If this field was already read or set, the new bytes merge into the existing Point
            // instead of replacing it. This follows protobuf's rule for a singular message field
            // that appears more than once.
            if (srcPos_ == null) {
              srcPos_ = new global::GameLogic.Net.Protocol.Point();
            }
            input.ReadMessage(srcPos_);
            break;
          }
          case 18: {
            // Same merge-on-repeat rule for field 2.
            if (destPost_ == null) {
              destPost_ = new global::GameLogic.Net.Protocol.Point();
            }
            input.ReadMessage(destPost_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds two optional Points (fields 1 and 2), two lists of FightUnit (fields 3 and 4), a list of
  /// FightRound (field 6) and an optional FightRequest (field 7).
  /// </summary>
  public sealed class ScFightRequest : pb::IMessage<ScFightRequest> {
    private static readonly pb::MessageParser<ScFightRequest> _parser = new pb::MessageParser<ScFightRequest>(() => new ScFightRequest());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ScFightRequest() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ScFightRequest(ScFightRequest other) : this() {
      // Each list is copied through RepeatedField.Clone into a new list. Adding or removing
      // entries in the copy does not touch the original's lists.
      SrcPos = other.srcPos_ != null ? other.SrcPos.Clone() : null;
      DestPos = other.destPos_ != null ? other.DestPos.Clone() : null;
      src_ = other.src_.Clone();
      dest_ = other.dest_.Clone();
      round_ = other.round_.Clone();
      Request = other.request_ != null ? other.Request.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ScFightRequest> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 37 in the shared descriptor's message list.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[37]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ScFightRequest Clone() {
      return new ScFightRequest(this);
    }

    /// <summary>Field number for the "SrcPos" field.</summary>
    public const int SrcPosFieldNumber = 1;
    private global::GameLogic.Net.Protocol.Point srcPos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::GameLogic.Net.Protocol.Point SrcPos {
      get { return srcPos_; }
      set {
        srcPos_ = value;
      }
    }

    /// <summary>Field number for the "DestPos" field.</summary>
    public const int DestPosFieldNumber = 2;
    private global::GameLogic.Net.Protocol.Point destPos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::GameLogic.Net.Protocol.Point DestPos {
      get { return destPos_; }
      set {
        destPos_ = value;
      }
    }

    /// <summary>Field number for the "src" field.</summary>
    public const int SrcFieldNumber = 3;
    /// <summary>
    /// Tag 26 is (3 &lt;&lt; 3) | 2. Each element is written as its own length-delimited record
    /// under this tag and parsed with FightUnit.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::GameLogic.Net.Protocol.FightUnit> _repeated_src_codec
        = pb::FieldCodec.ForMessage(26, global::GameLogic.Net.Protocol.FightUnit.Parser);
    /// <summary>
    /// Readonly and never null, so only the contents change. With no setter, callers replace the
    /// contents through the list's own methods.
    /// </summary>
    private readonly pbc::RepeatedField<global::GameLogic.Net.Protocol.FightUnit> src_ = new pbc::RepeatedField<global::GameLogic.Net.Protocol.FightUnit>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::GameLogic.Net.Protocol.FightUnit> Src {
      get { return src_; }
    }

    /// <summary>Field number for the "dest" field.</summary>
    public const int DestFieldNumber = 4;
    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2, one length-delimited record per Dest element.
    /// </summary>
    private static readonly pb::FieldCodec<global::GameLogic.Net.Protocol.FightUnit> _repeated_dest_codec
        = pb::FieldCodec.ForMessage(34, global::GameLogic.Net.Protocol.FightUnit.Parser);
    private readonly pbc::RepeatedField<global::GameLogic.Net.Protocol.FightUnit> dest_ = new pbc::RepeatedField<global::GameLogic.Net.Protocol.FightUnit>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::GameLogic.Net.Protocol.FightUnit> Dest {
      get { return dest_; }
    }

    /// <summary>Field number for the "Round" field.</summary>
    public const int RoundFieldNumber = 6;
    /// <summary>
    /// Tag 50 is (6 &lt;&lt; 3) | 2, one record per FightRound in the Round list.
    /// </summary>
    private static readonly pb::FieldCodec<global::GameLogic.Net.Protocol.FightRound> _repeated_round_codec
        = pb::FieldCodec.ForMessage(50, global::GameLogic.Net.Protocol.FightRound.Parser);
    private readonly pbc::RepeatedField<global::GameLogic.Net.Protocol.FightRound> round_ = new pbc::RepeatedField<global::GameLogic.Net.Protocol.FightRound>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::GameLogic.Net.Protocol.FightRound> Round {
      get { return round_; }
    }

    /// <summary>Field number for the "request" field.</summary>
    public const int RequestFieldNumber = 7;
    /// <summary>
    /// Optional nested message under field 7, tag 58, which is (7 &lt;&lt; 3) | 2. It is null until
    /// it is set or read.
    /// </summary>
    private global::GameLogic.Net.Protocol.FightRequest request_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::GameLogic.Net.Protocol.FightRequest Request {
      get { return request_; }
      set {
        request_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ScFightRequest);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ScFightRequest other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(SrcPos, other.SrcPos)) return false;
      if (!object.Equals(DestPos, other.DestPos)) return false;
      // Lists compare element by element in order, so the same units in a different order make the
      // messages unequal.
      if(!src_.Equals(other.src_)) return false;
      if(!dest_.Equals(other.dest_)) return false;
      if(!round_.Equals(other.round_)) return false;
      if (!object.Equals(Request, other.Request)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (srcPos_ != null) hash ^= SrcPos.GetHashCode();
      if (destPos_ != null) hash ^= DestPos.GetHashCode();
      // List hashes are always mixed in, even for empty lists, unlike the null-checked message
      // fields.
      hash ^= src_.GetHashCode();
      hash ^= dest_.GetHashCode();
      hash ^= round_.GetHashCode();
      if (request_ != null) hash ^= Request.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (srcPos_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(SrcPos);
      }
      if (destPos_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(DestPos);
      }
      // Each list writes one tag-and-length record per element, in list order, and an empty list
      // writes nothing. Writes follow field order 1, 2, 3, 4, 6, 7, and CalculateSize adds the
      // same pieces.
      src_.WriteTo(output, _repeated_src_codec);
      dest_.WriteTo(output, _repeated_dest_codec);
      round_.WriteTo(output, _repeated_round_codec);
      if (request_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(Request);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (srcPos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SrcPos);
      }
      if (destPos_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DestPos);
      }
      // Each list's size sums a tag, a length prefix and a body for every element, using the same
      // codecs as WriteTo.
      size += src_.CalculateSize(_repeated_src_codec);
      size += dest_.CalculateSize(_repeated_dest_codec);
      size += round_.CalculateSize(_repeated_round_codec);
      if (request_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Request);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ScFightRequest other) {
      if (other == null) {
        return;
      }
      if (other.srcPos_ != null) {
        if (srcPos_ == null) {
          srcPos_ = new global::GameLogic.Net.Protocol.Point();
        }
        SrcPos.MergeFrom(other.SrcPos);
      }
      if (other.destPos_ != null) {
        if (destPos_ == null) {
          destPos_ = new global::GameLogic.Net.Protocol.Point();
        }
        DestPos.MergeFrom(other.DestPos);
      }
      // Lists append rather than replace. For example, merging a source with 2 Src units into an
      // instance with 3 leaves 5, and merging an instance into itself doubles every list.
      src_.Add(other.src_);
      dest_.Add(other.dest_);
      round_.Add(other.round_);
      if (other.request_ != null) {
        if (request_ == null) {
          request_ = new global::GameLogic.Net.Protocol.FightRequest();
        }
        // The nested request merges into an existing instance, creating one first if needed, as
        // with the Point fields.
        Request.MergeFrom(other.Request);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            if (srcPos_ == null) {
              srcPos_ = new global::GameLogic.Net.Protocol.Point();
            }
            // A second field-1 record merges into the Point already read, and does not replace it.
            input.ReadMessage(srcPos_);
            break;
          }
          case 18: {
            if (destPos_ == null) {
              destPos_ = new global::GameLogic.Net.Protocol.Point();
            }
            input.ReadMessage(destPos_);
            break;
          }
          case 26: {
            // Each occurrence of tag 26 carries one FightUnit, appended in stream order. Records
            // for other fields between them do not change the order within a list.
            src_.AddEntriesFrom(input, _repeated_src_codec);
            break;
          }
          case 34: {
            dest_.AddEntriesFrom(input, _repeated_dest_codec);
            break;
          }
          case 50: {
            // Each tag-50 record adds one FightRound. Its nested parse stops at that record's own
            // length.
            round_.AddEntriesFrom(input, _repeated_round_codec);
            break;
          }
          case 58: {
            // The FightRequest is created on first sight. Later field-7 records merge into it.
            if (request_ == null) {
              request_ = new global::GameLogic.Net.Protocol.FightRequest();
            }
            input.ReadMessage(request_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Holds a single list of FightEntity as field 1. Instances appear as elements of
  /// ScFightRequest's Round list.
  /// </summary>
  public sealed class FightRound : pb::IMessage<FightRound> {
    private static readonly pb::MessageParser<FightRound> _parser = new pb::MessageParser<FightRound>(() => new FightRound());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FightRound() {
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FightRound(FightRound other) : this() {
      // Copies through RepeatedField.Clone, giving the copy its own list.
      entitys_ = other.entitys_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<FightRound> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 38 in the shared descriptor's message list.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[38]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public FightRound Clone() {
      return new FightRound(this);
    }

    /// <summary>Field number for the "Entitys" field.</summary>
    public const int EntitysFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2. Each entity is its own length-delimited record, parsed with
    /// FightEntity.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::GameLogic.Net.Protocol.FightEntity> _repeated_entitys_codec
        = pb::FieldCodec.ForMessage(10, global::GameLogic.Net.Protocol.FightEntity.Parser);
    private readonly pbc::RepeatedField<global::GameLogic.Net.Protocol.FightEntity> entitys_ = new pbc::RepeatedField<global::GameLogic.Net.Protocol.FightEntity>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::GameLogic.Net.Protocol.FightEntity> Entitys {
      get { return entitys_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as FightRound);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(FightRound other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Order matters: two rounds with the same entities in a different order are unequal.
      if(!entitys_.Equals(other.entitys_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= entitys_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes nothing, so a round with no entities has an empty body. Inside
      // ScFightRequest it is still sent as a tag plus a zero length, which keeps the number of
      // rounds intact.
      entitys_.WriteTo(output, _repeated_entitys_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must equal the bytes WriteTo produces, because an enclosing message uses this value as the
      // round's length prefix.
      size += entitys_.CalculateSize(_repeated_entitys_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(FightRound other) {
      if (other == null) {
        return;
      }
      // Appends the source's entities after the current ones. It never clears the list.
      entitys_.Add(other.entitys_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record adds one FightEntity. When this round is read inside
            // ScFightRequest, the loop ends at the limit set for the round's own length, so it
            // never consumes the outer message's fields.
            entitys_.AddEntriesFrom(input, _repeated_entitys_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
