/*
 * Defines six protobuf messages for the game's network protocol: a broadcast notice
 * (`BroadcastInfo`, wrapped by `ScBroadcast`), a resource exchange request and reply
 * (`CsResExchange`, `ScResExchange`), and a turntable request and reply (`CsResTurntable`,
 * `ScResTurntable`). Each class follows the same shape. A static parser builds an empty instance
 * and fills it through `MergeFrom(CodedInputStream)`. `CalculateSize` and `WriteTo` walk the
 * fields in the same order, so the size they report matches the bytes they write. Fields still at
 * their default value are skipped on write. Tags the class does not recognise are kept in
 * `_unknownFields` and written back out, so a read-then-write round trip keeps them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameLogic.Net.Protocol {

  #region Messages
  public sealed partial class BroadcastInfo : pb::IMessage<BroadcastInfo>
  {
    /// <summary>
    /// The parser's factory gives each parse a fresh `BroadcastInfo`, and the input is then merged
    /// into it, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<BroadcastInfo> _parser = new pb::MessageParser<BroadcastInfo>(() => new BroadcastInfo());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; every method checks for null
    /// before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<BroadcastInfo> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message by its position in the shared file descriptor; the position has to
      // match where the message sits there, or reflection and JSON output will describe the wrong
      // type.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[75]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BroadcastInfo() {
      // A partial hook. Under C# rules, if no other part of the class implements it, the call is
      // removed.
      OnConstruction();
    }

    partial void OnConstruction();

    public BroadcastInfo(BroadcastInfo other) : this() {
      text_ = other.text_;
      count_ = other.count_;
      // The unknown fields are cloned rather than shared, so a later merge into the copy leaves
      // the source's set unchanged.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public BroadcastInfo Clone() {
      return new BroadcastInfo(this);
    }

    /// <summary>Field number for the "text" field.</summary>
    public const int TextFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string instead of null, and the setter rejects null, so `Text.Length`
    /// checks elsewhere never meet a null.
    /// </summary>
    private string text_ = "";
    public string Text {
      get { return text_; }
      set {
        // Assigning null throws `ArgumentNullException`; to clear the field, assign an empty
        // string.
        text_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 2;
    private int count_;
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BroadcastInfo);
    }

    public bool Equals(BroadcastInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Text != other.Text) return false;
      if (Count != other.Count) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default are left out of the hash, in the same way `WriteTo` leaves them
      // off the wire.
      if (Text.Length != 0) hash ^= Text.GetHashCode();
      if (Count != 0) hash ^= Count.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // An empty `Text` is not written at all. Tag 10 is field 1 shifted left three bits, OR wire
      // type 2 (length-delimited): (1 << 3) | 2.
      if (Text.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Text);
      }
      if (Count != 0) {
        // Tag 16 is (2 << 3) | 0, field 2 as a varint. A negative `Count` is sign-extended and
        // takes ten bytes on the wire.
        output.WriteRawTag(16);
        output.WriteInt32(Count);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (Text.Length != 0) {
        // One tag byte, then the length prefix, then the UTF-8 bytes. For `Text` "hi": 1 + (1 + 2)
        // = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Text);
      }
      if (Count != 0) {
        // Example: `Count` 300 needs a two-byte varint, so this adds 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Only non-default values in `other` overwrite this message, so merging can never reset `Text`
    /// to empty or `Count` to zero.
    /// </summary>
    public void MergeFrom(BroadcastInfo other) {
      if (other == null) {
        return;
      }
      if (other.Text.Length != 0) {
        Text = other.Text;
      }
      if (other.Count != 0) {
        Count = other.Count;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // `ReadTag` returns 0 at the end of the input or at the end of the current length limit, and
      // that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // A known field number sent with an unexpected wire type also lands here. For example,
            // field 2 sent length-delimited arrives as tag 18, not 16.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // If the same field appears more than once, the last value read wins.
            Text = input.ReadString();
            break;
          }
          case 16: {
            Count = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ScBroadcast : pb::IMessage<ScBroadcast>
  {
    private static readonly pb::MessageParser<ScBroadcast> _parser = new pb::MessageParser<ScBroadcast>(() => new ScBroadcast());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScBroadcast> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[76]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScBroadcast() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ScBroadcast(ScBroadcast other) : this() {
      // Calls `Clone` on the nested message instead of copying the reference, so editing the
      // copy's `Info` leaves the source alone.
      info_ = other.info_ != null ? other.info_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScBroadcast Clone() {
      return new ScBroadcast(this);
    }

    /// <summary>Field number for the "info" field.</summary>
    public const int InfoFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. An empty `BroadcastInfo` is different: it is still written,
    /// as a tag byte plus a zero length.
    /// </summary>
    private global::GameLogic.Net.Protocol.BroadcastInfo info_;
    public global::GameLogic.Net.Protocol.BroadcastInfo Info {
      get { return info_; }
      set {
        info_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ScBroadcast);
    }

    public bool Equals(ScBroadcast other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // `object.Equals` handles null on either side, then falls through to `BroadcastInfo`'s
      // field-by-field comparison.
      if (!object.Equals(Info, other.Info)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (info_ != null) hash ^= Info.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (info_ != null) {
        output.WriteRawTag(10);
        // The nested message is written with a length prefix after tag 10, field 1 as wire type 2.
        output.WriteMessage(Info);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (info_ != null) {
        // Example: an `Info` holding `Text` "hi" measures 4 bytes. The length prefix adds 1, and
        // the tag adds 1 more, for 6 in total.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Info);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScBroadcast other) {
      if (other == null) {
        return;
      }
      if (other.info_ != null) {
        // If this message has no `Info` yet, an empty one is created and `other.Info`'s
        // non-default fields are merged into it. The result never aliases `other.Info`.
        if (info_ == null) {
          Info = new global::GameLogic.Net.Protocol.BroadcastInfo();
        }
        Info.MergeFrom(other.Info);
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
            // Repeated occurrences of field 1 are merged into the same `Info` instead of replacing
            // it, so later fields overwrite earlier ones one by one.
            if (info_ == null) {
              Info = new global::GameLogic.Net.Protocol.BroadcastInfo();
            }
            input.ReadMessage(Info);
            break;
          }
        }
      }
    }


  }

  public sealed partial class CsResExchange : pb::IMessage<CsResExchange>
  {
    private static readonly pb::MessageParser<CsResExchange> _parser = new pb::MessageParser<CsResExchange>(() => new CsResExchange());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsResExchange> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[79]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsResExchange() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// All three fields are plain value types, so copying them assignment by assignment is enough.
    /// </summary>
    public CsResExchange(CsResExchange other) : this() {
      src_ = other.src_;
      num_ = other.num_;
      dest_ = other.dest_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsResExchange Clone() {
      return new CsResExchange(this);
    }

    /// <summary>Field number for the "src" field.</summary>
    public const int SrcFieldNumber = 1;
    /// <summary>
    /// A signed 32-bit field: a negative value costs ten bytes on the wire.
    /// </summary>
    private int src_;
    public int Src {
      get { return src_; }
      set {
        src_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 2;
    /// <summary>
    /// Unlike `Src` and `Dest`, this is unsigned, so it is read and written with the UInt32 calls
    /// and can never be negative.
    /// </summary>
    private uint num_;
    public uint Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "dest" field.</summary>
    public const int DestFieldNumber = 3;
    private int dest_;
    public int Dest {
      get { return dest_; }
      set {
        dest_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CsResExchange);
    }

    public bool Equals(CsResExchange other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Src != other.Src) return false;
      if (Num != other.Num) return false;
      if (Dest != other.Dest) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Src != 0) hash ^= Src.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (Dest != 0) hash ^= Dest.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tags 8, 16 and 24 are fields 1, 2 and 3 shifted left three bits, with wire type 0
      // (varint).
      if (Src != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Src);
      }
      if (Num != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Num);
      }
      if (Dest != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Dest);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (Src != 0) {
        // Example: `Src` = -1 costs 1 + 10 = 11 bytes, `Num` = 5 costs 1 + 1 = 2, and `Dest` = 0
        // costs nothing, for 13 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Src);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Num);
      }
      if (Dest != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Dest);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Zero values in `other` are skipped, so a merge cannot set `Src`, `Num` or `Dest` back to
    /// zero.
    /// </summary>
    public void MergeFrom(CsResExchange other) {
      if (other == null) {
        return;
      }
      if (other.Src != 0) {
        Src = other.Src;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.Dest != 0) {
        Dest = other.Dest;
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
            Src = input.ReadInt32();
            break;
          }
          case 16: {
            // Uses the unsigned reader to match field 2's declared type; `WriteTo` uses
            // `WriteUInt32` for the same field.
            Num = input.ReadUInt32();
            break;
          }
          case 24: {
            Dest = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ScResExchange : pb::IMessage<ScResExchange>
  {
    private static readonly pb::MessageParser<ScResExchange> _parser = new pb::MessageParser<ScResExchange>(() => new ScResExchange());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScResExchange> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[80]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScResExchange() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ScResExchange(ScResExchange other) : this() {
      // The nested bag is copied by calling its `Clone` when present; a null bag stays null.
      bag_ = other.bag_ != null ? other.bag_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScResExchange Clone() {
      return new ScResExchange(this);
    }

    /// <summary>Field number for the "bag" field.</summary>
    public const int BagFieldNumber = 1;
    /// <summary>
    /// Null means no bag was sent. `WriteTo` and `CalculateSize` skip it entirely in that case.
    /// </summary>
    private global::GameLogic.Net.Protocol.ResBag bag_;
    public global::GameLogic.Net.Protocol.ResBag Bag {
      get { return bag_; }
      set {
        bag_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ScResExchange);
    }

    public bool Equals(ScResExchange other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two messages with null bags are equal. A null bag and an empty bag are not, because
      // `object.Equals` sees null on only one side.
      if (!object.Equals(Bag, other.Bag)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (bag_ != null) hash ^= Bag.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (bag_ != null) {
        output.WriteRawTag(10);
        // Written as tag 10 followed by the bag's length-prefixed bytes.
        output.WriteMessage(Bag);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (bag_ != null) {
        // The size is the tag byte plus the length prefix plus the bag's own size, as returned by
        // `ComputeMessageSize`.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Bag);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScResExchange other) {
      if (other == null) {
        return;
      }
      if (other.bag_ != null) {
        // Creates an empty bag before merging, so the merged bag belongs to this message and is
        // not `other`'s instance.
        if (bag_ == null) {
          Bag = new global::GameLogic.Net.Protocol.ResBag();
        }
        Bag.MergeFrom(other.Bag);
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
            // Several tag-10 entries in the input merge into one bag, not a list; this is where
            // this message differs from `ScResTurntable`'s `Reward`.
            if (bag_ == null) {
              Bag = new global::GameLogic.Net.Protocol.ResBag();
            }
            input.ReadMessage(Bag);
            break;
          }
        }
      }
    }


  }

  public sealed partial class CsResTurntable : pb::IMessage<CsResTurntable>
  {
    private static readonly pb::MessageParser<CsResTurntable> _parser = new pb::MessageParser<CsResTurntable>(() => new CsResTurntable());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsResTurntable> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[81]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsResTurntable() {
      OnConstruction();
    }

    partial void OnConstruction();

    public CsResTurntable(CsResTurntable other) : this() {
      // The only field is a value type, so the copy is a plain assignment plus the cloned unknown
      // fields.
      count_ = other.count_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsResTurntable Clone() {
      return new CsResTurntable(this);
    }

    /// <summary>Field number for the "count" field.</summary>
    public const int CountFieldNumber = 1;
    /// <summary>
    /// Signed: a negative `Count` is accepted and costs ten bytes when written.
    /// </summary>
    private int count_;
    public int Count {
      get { return count_; }
      set {
        count_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CsResTurntable);
    }

    public bool Equals(CsResTurntable other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Count != other.Count) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Count != 0) hash ^= Count.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Count != 0) {
        // Tag 8 is field 1 as a varint. A `Count` of zero is not sent at all, so the reader sees
        // zero by default.
        output.WriteRawTag(8);
        output.WriteInt32(Count);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (Count != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Count);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CsResTurntable other) {
      if (other == null) {
        return;
      }
      // A zero `Count` in `other` leaves this message's `Count` unchanged.
      if (other.Count != 0) {
        Count = other.Count;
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
            // Any later occurrence of tag 8 overwrites the earlier value.
            Count = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ScResTurntable : pb::IMessage<ScResTurntable>
  {
    private static readonly pb::MessageParser<ScResTurntable> _parser = new pb::MessageParser<ScResTurntable>(() => new ScResTurntable());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScResTurntable> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[82]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScResTurntable() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ScResTurntable(ScResTurntable other) : this() {
      // `reward_` is readonly and initialised at declaration, so it is never null and is cloned
      // without a check; `playerResNum_` can be null and is checked first.
      reward_ = other.reward_.Clone();
      playerResNum_ = other.playerResNum_ != null ? other.playerResNum_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScResTurntable Clone() {
      return new ScResTurntable(this);
    }

    /// <summary>Field number for the "reward" field.</summary>
    public const int RewardFieldNumber = 1;
    /// <summary>
    /// One codec serves every list element. Each `ResBag` is written as its own tag-10
    /// length-delimited entry, and read back the same way.
    /// </summary>
    private static readonly pb::FieldCodec<global::GameLogic.Net.Protocol.ResBag> _repeated_reward_codec
        = pb::FieldCodec.ForMessage(10, global::GameLogic.Net.Protocol.ResBag.Parser);
    /// <summary>
    /// There is no setter, so the list object is never replaced or null. Callers change the rewards
    /// by adding, removing or clearing items in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::GameLogic.Net.Protocol.ResBag> reward_ = new pbc::RepeatedField<global::GameLogic.Net.Protocol.ResBag>();
    public pbc::RepeatedField<global::GameLogic.Net.Protocol.ResBag> Reward {
      get { return reward_; }
    }

    /// <summary>Field number for the "playerResNum" field.</summary>
    public const int PlayerResNumFieldNumber = 2;
    private global::GameLogic.Net.Protocol.ResBag playerResNum_;
    public global::GameLogic.Net.Protocol.ResBag PlayerResNum {
      get { return playerResNum_; }
      set {
        playerResNum_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ScResTurntable);
    }

    public bool Equals(ScResTurntable other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The lists compare element by element, in order, so the same rewards in a different order
      // make the messages unequal.
      if(!reward_.Equals(other.reward_)) return false;
      if (!object.Equals(PlayerResNum, other.PlayerResNum)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Hashed unconditionally, because the list always exists, even when empty.
      hash ^= reward_.GetHashCode();
      if (playerResNum_ != null) hash ^= PlayerResNum.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Emits one tag-10 entry per element, in list order, and nothing at all for an empty list.
      reward_.WriteTo(output, _repeated_reward_codec);
      if (playerResNum_ != null) {
        // Tag 18 is (2 << 3) | 2: field 2, length-delimited.
        output.WriteRawTag(18);
        output.WriteMessage(PlayerResNum);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      // Counts every element together with its own tag and length prefix, matching what the codec
      // writes in `WriteTo`.
      size += reward_.CalculateSize(_repeated_reward_codec);
      if (playerResNum_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlayerResNum);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScResTurntable other) {
      if (other == null) {
        return;
      }
      // Appends instead of replacing. If this message holds 2 rewards and `other` holds 1, the
      // result holds 3, in that order.
      reward_.Add(other.reward_);
      if (other.playerResNum_ != null) {
        if (playerResNum_ == null) {
          PlayerResNum = new global::GameLogic.Net.Protocol.ResBag();
        }
        PlayerResNum.MergeFrom(other.PlayerResNum);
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
            // Each tag-10 occurrence in the input appends one more `ResBag`, so entries spread
            // across the stream are all kept.
            reward_.AddEntriesFrom(input, _repeated_reward_codec);
            break;
          }
          case 18: {
            // Unlike `Reward`, a repeated field 2 merges into the one existing `PlayerResNum`
            // instead of adding a new entry.
            if (playerResNum_ == null) {
              PlayerResNum = new global::GameLogic.Net.Protocol.ResBag();
            }
            input.ReadMessage(PlayerResNum);
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
