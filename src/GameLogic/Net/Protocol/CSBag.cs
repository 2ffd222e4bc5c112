/*
 * Defines the wire messages for bag and resource exchanges: two with no declared fields
 * (CsUpdateRes, CsGetBagData), one carrying a ResBag, three carrying lists of ItemData, and a pair
 * carrying an item id and a count. Each class reads itself tag by tag in
 * MergeFrom(CodedInputStream), writes itself in WriteTo and sizes itself in CalculateSize, and
 * these three must agree on every tag and on the rule that zero or null fields are skipped. The
 * static Parser makes an empty instance and fills it through MergeFrom. Tags a class has no case
 * for are kept in _unknownFields, so they survive a parse-and-write round trip and also count in
 * Equals, GetHashCode and CalculateSize.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameLogic.Net.Protocol {

  #region Messages
  public sealed partial class CsUpdateRes : pb::IMessage<CsUpdateRes>
  {
    /// <summary>
    /// Shared parser whose factory makes an empty CsUpdateRes; ParseFrom on it then fills that
    /// instance through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<CsUpdateRes> _parser = new pb::MessageParser<CsUpdateRes>(() => new CsUpdateRes());
    /// <summary>
    /// Holds every field read from the wire that this class has no case for; it stays null until
    /// the first such field arrives, which is why each use checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsUpdateRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 54 is this message's position in the file descriptor's message list; the classes
      // here use 54 to 62 in the order they appear, and a wrong index hands reflection and
      // ToString's JSON output the descriptor of another message.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[54]; }
    }

    /// <summary>
    /// Explicit interface member, so code holding only an IMessage reaches the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsUpdateRes() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// With no declared fields only the unknown fields are copied; UnknownFieldSet.Clone gives the
    /// copy its own set, so later merges into the copy leave the source unchanged.
    /// </summary>
    public CsUpdateRes(CsUpdateRes other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsUpdateRes Clone() {
      return new CsUpdateRes(this);
    }

    public override bool Equals(object other) {
      return Equals(other as CsUpdateRes);
    }

    /// <summary>
    /// Equal when the unknown fields match; a null argument gives false and the same reference
    /// returns true before any field is compared.
    /// </summary>
    public bool Equals(CsUpdateRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Seed 1 XORed with the unknown fields' hash when present, so an empty instance hashes to 1,
    /// in line with Equals treating all empty instances as equal.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Produces JSON for logs by walking the fields listed in Descriptor.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes only preserved unknown fields, so a newly built instance writes zero bytes.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Must count exactly the bytes WriteTo emits; an empty instance gives 0.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A null argument is ignored; otherwise the other's unknown fields are added to this one's.
    /// </summary>
    public void MergeFrom(CsUpdateRes other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// ReadTag returns 0 at the end of the input, which ends the loop; with no known fields every
    /// tag goes to the default branch, which reads its value and keeps it.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class ScUpdateRes : pb::IMessage<ScUpdateRes>
  {
    private static readonly pb::MessageParser<ScUpdateRes> _parser = new pb::MessageParser<ScUpdateRes>(() => new ScUpdateRes());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScUpdateRes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[55]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScUpdateRes() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ScUpdateRes(ScUpdateRes other) : this() {
      // Res is cloned rather than shared, so editing the copy's ResBag leaves the original alone;
      // an unset Res stays null.
      res_ = other.res_ != null ? other.res_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScUpdateRes Clone() {
      return new ScUpdateRes(this);
    }

    /// <summary>Field number for the "res" field.</summary>
    public const int ResFieldNumber = 1;
    /// <summary>
    /// Null means unset: WriteTo and CalculateSize skip it, and two instances with no Res compare
    /// equal.
    /// </summary>
    private global::GameLogic.Net.Protocol.ResBag res_;
    public global::GameLogic.Net.Protocol.ResBag Res {
      get { return res_; }
      set {
        res_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ScUpdateRes);
    }

    public bool Equals(ScUpdateRes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles a null on either side and otherwise defers to ResBag.Equals.
      if (!object.Equals(Res, other.Res)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Only a set Res mixes into the hash, so an unset Res hashes the same as an empty message.
      if (res_ != null) hash ^= Res.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (res_ != null) {
        // Tag 10 is field number 1 times 8 plus wire type 2 (length-delimited); WriteMessage then
        // writes the ResBag's length followed by its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Res);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (res_ != null) {
        // One byte for tag 10 plus ComputeMessageSize, which counts both the length prefix and the
        // body; a 20-byte ResBag adds 1 + 1 + 20 = 22.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Res);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScUpdateRes other) {
      if (other == null) {
        return;
      }
      // An unset Res in other leaves this one as it is; a set one is merged field by field into
      // the existing ResBag instead of replacing it, after creating an empty one when this side
      // has none.
      if (other.res_ != null) {
        if (res_ == null) {
          Res = new global::GameLogic.Net.Protocol.ResBag();
        }
        Res.MergeFrom(other.Res);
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
          // Field 1 as a length-delimited message; ReadMessage merges into any Res already
          // present, so if tag 10 appears twice the second copy is merged onto the first rather
          // than replacing it.
          case 10: {
            if (res_ == null) {
              Res = new global::GameLogic.Net.Protocol.ResBag();
            }
            input.ReadMessage(Res);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ItemData : pb::IMessage<ItemData>
  {
    private static readonly pb::MessageParser<ItemData> _parser = new pb::MessageParser<ItemData>(() => new ItemData());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ItemData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[56]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ItemData() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ItemData(ItemData other) : this() {
      // All three fields are value types, so a plain assignment gives an independent copy.
      id_ = other.id_;
      num_ = other.num_;
      createTime_ = other.createTime_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ItemData Clone() {
      return new ItemData(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// As a proto3 int32, 0 serves both as the default and as unset, so an Id of 0 is never written
    /// and never overwrites a value in MergeFrom.
    /// </summary>
    private int id_;
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 2;
    private int num_;
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    /// <summary>Field number for the "createTime" field.</summary>
    public const int CreateTimeFieldNumber = 3;
    /// <summary>
    /// Written as a 64-bit varint under tag 24 (field 3, wire type 0).
    /// </summary>
    private long createTime_;
    public long CreateTime {
      get { return createTime_; }
      set {
        createTime_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ItemData);
    }

    public bool Equals(ItemData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Every field and then the unknown fields must match; the first difference returns false.
      if (Id != other.Id) return false;
      if (Num != other.Num) return false;
      if (CreateTime != other.CreateTime) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Only non-zero fields mix into the hash, so a field left at 0 hashes the same as one never
      // set.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (CreateTime != 0L) hash ^= CreateTime.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Fields go out in field-number order under tags 8, 16 and 24 (field n times 8, wire type
      // 0); Id 5 and Num 3 with CreateTime 0 give the four bytes 08 05 10 03.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Num != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Num);
      }
      if (CreateTime != 0L) {
        output.WriteRawTag(24);
        output.WriteInt64(CreateTime);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Each present field costs one tag byte plus its varint length: Id 300 takes two varint
        // bytes (AC 02) and adds 3, while a negative int32 is sign-extended to 64 bits and takes
        // 10, so Num -1 adds 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (CreateTime != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(CreateTime);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ItemData other) {
      if (other == null) {
        return;
      }
      // Only non-zero values in other overwrite this item's, so merging an item whose Num is 0
      // keeps the current Num; MergeFrom can never reset a field to 0.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Num != 0) {
        Num = other.Num;
      }
      if (other.CreateTime != 0L) {
        CreateTime = other.CreateTime;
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
          // Tag 8 is field 1 as a varint; if the tag repeats, the later value overwrites the
          // earlier one.
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 16: {
            Num = input.ReadInt32();
            break;
          }
          // Field 3 read as a 64-bit varint; tag 24 must match the WriteRawTag(24) in WriteTo.
          case 24: {
            CreateTime = input.ReadInt64();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CsGetBagData : pb::IMessage<CsGetBagData>
  {
    private static readonly pb::MessageParser<CsGetBagData> _parser = new pb::MessageParser<CsGetBagData>(() => new CsGetBagData());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsGetBagData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[57]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsGetBagData() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// No declared fields, so only the unknown fields are copied into the new instance.
    /// </summary>
    public CsGetBagData(CsGetBagData other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsGetBagData Clone() {
      return new CsGetBagData(this);
    }

    public override bool Equals(object other) {
      return Equals(other as CsGetBagData);
    }

    public bool Equals(CsGetBagData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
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
    /// Writes only preserved unknown fields; a newly built instance writes nothing.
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

    public void MergeFrom(CsGetBagData other) {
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
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class ScGetBagData : pb::IMessage<ScGetBagData>
  {
    private static readonly pb::MessageParser<ScGetBagData> _parser = new pb::MessageParser<ScGetBagData>(() => new ScGetBagData());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScGetBagData> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[58]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScGetBagData() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ScGetBagData(ScGetBagData other) : this() {
      // RepeatedField.Clone copies the list and clones each ItemData, so the copy's items can be
      // changed without touching the source's.
      items_ = other.items_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScGetBagData Clone() {
      return new ScGetBagData(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Codec for field 1: each ItemData is written and read as its own length-delimited record
    /// under tag 10 and parsed with ItemData.Parser; this tag must match the case 10 in MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::GameLogic.Net.Protocol.ItemData> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::GameLogic.Net.Protocol.ItemData.Parser);
    /// <summary>
    /// Readonly and never null: Items hands out this live list for callers to add to or clear, and
    /// an empty list writes nothing.
    /// </summary>
    private readonly pbc::RepeatedField<global::GameLogic.Net.Protocol.ItemData> items_ = new pbc::RepeatedField<global::GameLogic.Net.Protocol.ItemData>();
    public pbc::RepeatedField<global::GameLogic.Net.Protocol.ItemData> Items {
      get { return items_; }
    }

    public override bool Equals(object other) {
      return Equals(other as ScGetBagData);
    }

    public bool Equals(ScGetBagData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal only with the same count of equal items in the same order.
      if(!items_.Equals(other.items_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Mixed in unconditionally, since an empty list still has a fixed hash.
      hash ^= items_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // One tag-10 record per item, in list order; an empty list writes no bytes.
      items_.WriteTo(output, _repeated_items_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      // Each item adds a tag byte, a length prefix and its body: two items of 4 bytes each give 2
      // × (1 + 1 + 4) = 12.
      size += items_.CalculateSize(_repeated_items_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScGetBagData other) {
      if (other == null) {
        return;
      }
      // Appends other's items after this list's own; entries with the same Id are not combined, so
      // both stay in the list.
      items_.Add(other.items_);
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
            // Reads one ItemData and appends it; a list arrives as one tag-10 record per item, so
            // this case runs once per entry.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ScAddItems : pb::IMessage<ScAddItems>
  {
    private static readonly pb::MessageParser<ScAddItems> _parser = new pb::MessageParser<ScAddItems>(() => new ScAddItems());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScAddItems> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[59]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScAddItems() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ScAddItems(ScAddItems other) : this() {
      // Deep copy of the item list, as in ScGetBagData, so both instances can be edited
      // separately.
      items_ = other.items_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScAddItems Clone() {
      return new ScAddItems(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Same tag-10 codec as ScGetBagData; it must agree with the case 10 in this class's MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::GameLogic.Net.Protocol.ItemData> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::GameLogic.Net.Protocol.ItemData.Parser);
    /// <summary>
    /// Readonly list that starts empty; callers fill it through Items rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::GameLogic.Net.Protocol.ItemData> items_ = new pbc::RepeatedField<global::GameLogic.Net.Protocol.ItemData>();
    public pbc::RepeatedField<global::GameLogic.Net.Protocol.ItemData> Items {
      get { return items_; }
    }

    public override bool Equals(object other) {
      return Equals(other as ScAddItems);
    }

    public bool Equals(ScAddItems other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!items_.Equals(other.items_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= items_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScAddItems other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces, keeping any duplicate entries from both sides.
      items_.Add(other.items_);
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
            // Each tag-10 record in the input appends one more ItemData.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class ScRemoveItems : pb::IMessage<ScRemoveItems>
  {
    private static readonly pb::MessageParser<ScRemoveItems> _parser = new pb::MessageParser<ScRemoveItems>(() => new ScRemoveItems());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScRemoveItems> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[60]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScRemoveItems() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ScRemoveItems(ScRemoveItems other) : this() {
      // Each ItemData is cloned so the copy's list is independent of the source's.
      items_ = other.items_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScRemoveItems Clone() {
      return new ScRemoveItems(this);
    }

    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 1;
    /// <summary>
    /// Tag 10 codec, shared by WriteTo, CalculateSize and the case 10 in MergeFrom.
    /// </summary>
    private static readonly pb::FieldCodec<global::GameLogic.Net.Protocol.ItemData> _repeated_items_codec
        = pb::FieldCodec.ForMessage(10, global::GameLogic.Net.Protocol.ItemData.Parser);
    /// <summary>
    /// Never null; an empty list means nothing is written for field 1.
    /// </summary>
    private readonly pbc::RepeatedField<global::GameLogic.Net.Protocol.ItemData> items_ = new pbc::RepeatedField<global::GameLogic.Net.Protocol.ItemData>();
    public pbc::RepeatedField<global::GameLogic.Net.Protocol.ItemData> Items {
      get { return items_; }
    }

    public override bool Equals(object other) {
      return Equals(other as ScRemoveItems);
    }

    public bool Equals(ScRemoveItems other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!items_.Equals(other.items_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= items_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      items_.WriteTo(output, _repeated_items_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      size += items_.CalculateSize(_repeated_items_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScRemoveItems other) {
      if (other == null) {
        return;
      }
      // Items from other are appended after existing ones, in their original order.
      items_.Add(other.items_);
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
            // Each tag-10 record reads one ItemData and adds it to the end of the list.
            items_.AddEntriesFrom(input, _repeated_items_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class CsUseItem : pb::IMessage<CsUseItem>
  {
    private static readonly pb::MessageParser<CsUseItem> _parser = new pb::MessageParser<CsUseItem>(() => new CsUseItem());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsUseItem> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[61]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsUseItem() {
      OnConstruction();
    }

    partial void OnConstruction();

    public CsUseItem(CsUseItem other) : this() {
      // Both fields are ints, so the copy is independent after assignment.
      itemId_ = other.itemId_;
      num_ = other.num_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsUseItem Clone() {
      return new CsUseItem(this);
    }

    /// <summary>Field number for the "itemId" field.</summary>
    public const int ItemIdFieldNumber = 1;
    /// <summary>
    /// Written under tag 8 only when non-zero; an ItemId of 0 reads back as 0 because nothing was
    /// sent.
    /// </summary>
    private int itemId_;
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 2;
    /// <summary>
    /// Written under tag 16 only when non-zero, so a count of 0 and an unset count look the same on
    /// the wire.
    /// </summary>
    private int num_;
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CsUseItem);
    }

    public bool Equals(CsUseItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields and then the unknown fields must match for equality.
      if (ItemId != other.ItemId) return false;
      if (Num != other.Num) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are left out of the hash, so an empty instance hashes to 1.
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // ItemId 7 with Num 2 writes the four bytes 08 07 10 02; Num 0 would leave the last two
      // bytes out.
      if (ItemId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ItemId);
      }
      if (Num != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Num);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      // One tag byte plus the varint length of each non-zero field; ItemId 7 and Num 2 give 2 + 2
      // = 4.
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CsUseItem other) {
      if (other == null) {
        return;
      }
      // A zero in other keeps this instance's value; only non-zero fields are copied over.
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.Num != 0) {
        Num = other.Num;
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
          // Tag 8 reads ItemId and tag 16 reads Num; any other tag goes to the unknown fields.
          case 8: {
            ItemId = input.ReadInt32();
            break;
          }
          case 16: {
            Num = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ScUseItem : pb::IMessage<ScUseItem>
  {
    private static readonly pb::MessageParser<ScUseItem> _parser = new pb::MessageParser<ScUseItem>(() => new ScUseItem());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScUseItem> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[62]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScUseItem() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ScUseItem(ScUseItem other) : this() {
      // Plain value copy of both int fields plus a separate clone of the unknown fields.
      itemId_ = other.itemId_;
      num_ = other.num_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScUseItem Clone() {
      return new ScUseItem(this);
    }

    /// <summary>Field number for the "itemId" field.</summary>
    public const int ItemIdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is never written, so a reply with ItemId 0 carries no field 1 at
    /// all.
    /// </summary>
    private int itemId_;
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    /// <summary>Field number for the "num" field.</summary>
    public const int NumFieldNumber = 2;
    private int num_;
    public int Num {
      get { return num_; }
      set {
        num_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ScUseItem);
    }

    public bool Equals(ScUseItem other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Both fields must match, then the unknown fields decide the result.
      if (ItemId != other.ItemId) return false;
      if (Num != other.Num) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (Num != 0) hash ^= Num.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Same layout as CsUseItem: tag 8 for ItemId and tag 16 for Num, each skipped when 0.
      if (ItemId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(ItemId);
      }
      if (Num != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Num);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      // A negative Num is sign-extended and costs 10 varint bytes plus its tag, 11 in all.
      if (ItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (Num != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Num);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScUseItem other) {
      if (other == null) {
        return;
      }
      // Non-zero values in other overwrite this instance's; zeros leave the current values in
      // place.
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.Num != 0) {
        Num = other.Num;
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
          // Tag 8 is field 1 read as an int32 varint; a repeated tag overwrites the earlier value.
          case 8: {
            ItemId = input.ReadInt32();
            break;
          }
          case 16: {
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
