/*
 * Defines three flat protobuf messages that hold configuration rows: equipment stats, paid
 * purchase offers and shop items, each keyed by an integer Id. Each type pairs a static parser
 * with a descriptor looked up by index in ConfigProtobufReflection. Each also implements cloning,
 * value equality, hashing, binary writing, size calculation and two kinds of merging. Writing and
 * sizing walk the fields in the same order and skip the same default values (zero numbers, empty
 * strings), so CalculateSize must change together with WriteTo whenever a field is added. Parsing
 * reads tags from a CodedInputStream and assigns fields, while merging from another instance
 * copies only non-default values.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameLib.Data {

#region Messages
/// <summary>
/// Holds seven int32 values for one equipment entry. Every field is varint-encoded, so the wire
/// tags run 8, 16, 24 up to 56, which is the field number times eight plus wire type 0.
/// </summary>
public sealed class EquipmentConfig : pb::IMessage<EquipmentConfig> {
  /// <summary>
  /// The parser creates an empty instance through the factory lambda and fills it with
  /// MergeFrom(CodedInputStream), so parsing and stream merging share one code path.
  /// </summary>
  private static readonly pb::MessageParser<EquipmentConfig> _parser = new pb::MessageParser<EquipmentConfig>(() => new EquipmentConfig());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<EquipmentConfig> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 8 picks this message from the schema's descriptor list. It must match the position of
    // EquipmentConfig in that schema, or reflection and the JSON text from ToString will describe
    // the wrong message.
    get { return ConfigProtobufReflection.Descriptor.MessageTypes[8]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EquipmentConfig() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EquipmentConfig(EquipmentConfig other) : this() {
    id_ = other.id_;
    attack_ = other.attack_;
    defense_ = other.defense_;
    hp_ = other.hp_;
    attackSpeed_ = other.attackSpeed_;
    eType_ = other.eType_;
    icon_ = other.icon_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EquipmentConfig Clone() {
    return new EquipmentConfig(this);
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 1;
  private int id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>Field number for the "attack" field.</summary>
  public const int AttackFieldNumber = 2;
  private int attack_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Attack {
    get { return attack_; }
    set {
      attack_ = value;
    }
  }

  /// <summary>Field number for the "defense" field.</summary>
  public const int DefenseFieldNumber = 3;
  private int defense_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Defense {
    get { return defense_; }
    set {
      defense_ = value;
    }
  }

  /// <summary>Field number for the "hp" field.</summary>
  public const int HpFieldNumber = 4;
  private int hp_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Hp {
    get { return hp_; }
    set {
      hp_ = value;
    }
  }

  /// <summary>Field number for the "attack_speed" field.</summary>
  public const int AttackSpeedFieldNumber = 5;
  private int attackSpeed_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int AttackSpeed {
    get { return attackSpeed_; }
    set {
      attackSpeed_ = value;
    }
  }

  /// <summary>Field number for the "eType" field.</summary>
  public const int ETypeFieldNumber = 6;
  private int eType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int EType {
    get { return eType_; }
    set {
      eType_ = value;
    }
  }

  /// <summary>Field number for the "icon" field.</summary>
  public const int IconFieldNumber = 7;
  private int icon_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Icon {
    get { return icon_; }
    set {
      icon_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // The as-cast turns an object of any other type into null, which the typed overload then
    // reports as unequal.
    return Equals(other as EquipmentConfig);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(EquipmentConfig other) {
    // Null is never equal. The same reference returns true before any field is compared.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares fields in field-number order and returns at the first difference.
    if (Id != other.Id) return false;
    if (Attack != other.Attack) return false;
    if (Defense != other.Defense) return false;
    if (Hp != other.Hp) return false;
    if (AttackSpeed != other.AttackSpeed) return false;
    if (EType != other.EType) return false;
    if (Icon != other.Icon) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts from 1 and XORs in the hash of each non-zero field, so defaults leave the hash
    // unchanged. For example, an instance with only Id = 3 set hashes to 1 ^ 3 = 2, because an
    // int's hash code is its own value.
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    if (Attack != 0) hash ^= Attack.GetHashCode();
    if (Defense != 0) hash ^= Defense.GetHashCode();
    if (Hp != 0) hash ^= Hp.GetHashCode();
    if (AttackSpeed != 0) hash ^= AttackSpeed.GetHashCode();
    if (EType != 0) hash ^= EType.GetHashCode();
    if (Icon != 0) hash ^= Icon.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces JSON text for logging and debugging; the formatter finds the fields through the
    // message descriptor.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Writes fields in ascending field-number order and leaves out every field equal to zero, so a
  /// default instance writes no bytes at all.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Id != 0) {
      // Tag 8 is field 1 shifted left three bits with wire type 0 (varint): 1 << 3 | 0 = 8. Each
      // following field adds 8 to the tag.
      output.WriteRawTag(8);
      output.WriteInt32(Id);
    }
    if (Attack != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Attack);
    }
    if (Defense != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Defense);
    }
    if (Hp != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Hp);
    }
    if (AttackSpeed != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(AttackSpeed);
    }
    if (EType != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(EType);
    }
    if (Icon != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(Icon);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Adds one tag byte per written field plus the varint length of its value. For example, Id =
    // 300 needs 2 value bytes, so it costs 3 bytes in total, while any negative int32 takes 10
    // value bytes. The zero checks must mirror WriteTo exactly, or the computed size will not
    // match the bytes written.
    int size = 0;
    if (Id != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
    }
    if (Attack != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Attack);
    }
    if (Defense != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Defense);
    }
    if (Hp != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hp);
    }
    if (AttackSpeed != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(AttackSpeed);
    }
    if (EType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(EType);
    }
    if (Icon != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Icon);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(EquipmentConfig other) {
    // A null source leaves this instance untouched.
    if (other == null) {
      return;
    }
    // Only non-zero source values overwrite, so merging can never reset a field back to 0; assign
    // the property directly to do that.
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.Attack != 0) {
      Attack = other.Attack;
    }
    if (other.Defense != 0) {
      Defense = other.Defense;
    }
    if (other.Hp != 0) {
      Hp = other.Hp;
    }
    if (other.AttackSpeed != 0) {
      AttackSpeed = other.AttackSpeed;
    }
    if (other.EType != 0) {
      EType = other.EType;
    }
    if (other.Icon != 0) {
      Icon = other.Icon;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 when the input or its current limit is exhausted, which ends the loop.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Unrecognised tags are skipped and not stored, so serializing again drops them. This
        // includes a known field number sent with a different wire type.
        default:
          input.SkipLastField();
          break;
        // When a tag appears more than once, the last value read wins. An explicit 0 read here
        // does overwrite, unlike in the instance merge.
        case 8: {
          Id = input.ReadInt32();
          break;
        }
        case 16: {
          Attack = input.ReadInt32();
          break;
        }
        case 24: {
          Defense = input.ReadInt32();
          break;
        }
        case 32: {
          Hp = input.ReadInt32();
          break;
        }
        case 40: {
          AttackSpeed = input.ReadInt32();
          break;
        }
        case 48: {
          EType = input.ReadInt32();
          break;
        }
        case 56: {
          Icon = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds one purchasable offer: an integer Id, three string fields, three further int fields and a
/// float Price. Strings use wire type 2 (length-delimited) and the float uses wire type 5 (fixed
/// 32-bit), so their tags are not multiples of eight.
/// </summary>
public sealed class PayInfoConfig : pb::IMessage<PayInfoConfig> {
  private static readonly pb::MessageParser<PayInfoConfig> _parser = new pb::MessageParser<PayInfoConfig>(() => new PayInfoConfig());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<PayInfoConfig> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 9 selects this message's descriptor; it must match the message's position in the
    // schema.
    get { return ConfigProtobufReflection.Descriptor.MessageTypes[9]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PayInfoConfig() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PayInfoConfig(PayInfoConfig other) : this() {
    // Strings are immutable, so sharing their references still leaves the copy independent of the
    // source.
    id_ = other.id_;
    nameKey_ = other.nameKey_;
    descKey_ = other.descKey_;
    producId_ = other.producId_;
    sortId_ = other.sortId_;
    diamond_ = other.diamond_;
    price_ = other.price_;
    rmb_ = other.rmb_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PayInfoConfig Clone() {
    return new PayInfoConfig(this);
  }

  /// <summary>Field number for the "Id" field.</summary>
  public const int IdFieldNumber = 1;
  private int id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>Field number for the "NameKey" field.</summary>
  public const int NameKeyFieldNumber = 2;
  /// <summary>
  /// String fields start as empty rather than null, so the Length tests in hashing, writing and
  /// merging never meet a null.
  /// </summary>
  private string nameKey_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string NameKey {
    get { return nameKey_; }
    set {
      // CheckNotNull throws ArgumentNullException for a null value. This keeps the non-null
      // invariant that every Length test in this type relies on.
      nameKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "DescKey" field.</summary>
  public const int DescKeyFieldNumber = 3;
  private string descKey_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string DescKey {
    get { return descKey_; }
    set {
      descKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ProducId" field.</summary>
  public const int ProducIdFieldNumber = 4;
  private string producId_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string ProducId {
    get { return producId_; }
    set {
      producId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "sortId" field.</summary>
  public const int SortIdFieldNumber = 5;
  private int sortId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SortId {
    get { return sortId_; }
    set {
      sortId_ = value;
    }
  }

  /// <summary>Field number for the "diamond" field.</summary>
  public const int DiamondFieldNumber = 6;
  private int diamond_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Diamond {
    get { return diamond_; }
    set {
      diamond_ = value;
    }
  }

  /// <summary>Field number for the "price" field.</summary>
  public const int PriceFieldNumber = 7;
  /// <summary>
  /// Price is a float here but an int in ShopInfoConfig. Code that handles both types cannot treat
  /// the two prices as the same numeric type.
  /// </summary>
  private float price_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public float Price {
    get { return price_; }
    set {
      price_ = value;
    }
  }

  /// <summary>Field number for the "rmb" field.</summary>
  public const int RmbFieldNumber = 8;
  private int rmb_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Rmb {
    get { return rmb_; }
    set {
      rmb_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as PayInfoConfig);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(PayInfoConfig other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    // The != operator on strings compares contents, not references.
    if (NameKey != other.NameKey) return false;
    if (DescKey != other.DescKey) return false;
    if (ProducId != other.ProducId) return false;
    if (SortId != other.SortId) return false;
    if (Diamond != other.Diamond) return false;
    // Uses IEEE float equality, so prices of 0 and -0 compare equal.
    if (Price != other.Price) return false;
    if (Rmb != other.Rmb) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    // An empty string is treated like a zero number and left out of the hash, matching how it is
    // left out of the written output.
    if (NameKey.Length != 0) hash ^= NameKey.GetHashCode();
    if (DescKey.Length != 0) hash ^= DescKey.GetHashCode();
    if (ProducId.Length != 0) hash ^= ProducId.GetHashCode();
    if (SortId != 0) hash ^= SortId.GetHashCode();
    if (Diamond != 0) hash ^= Diamond.GetHashCode();
    // The float test counts both 0 and -0 as default, so neither changes the hash.
    if (Price != 0F) hash ^= Price.GetHashCode();
    if (Rmb != 0) hash ^= Rmb.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (Id != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Id);
    }
    if (NameKey.Length != 0) {
      // Tag 18 is field 2 with wire type 2: 2 << 3 | 2 = 18. The string is written as a varint
      // length prefix followed by its UTF-8 bytes.
      output.WriteRawTag(18);
      output.WriteString(NameKey);
    }
    if (DescKey.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(DescKey);
    }
    if (ProducId.Length != 0) {
      output.WriteRawTag(34);
      output.WriteString(ProducId);
    }
    if (SortId != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(SortId);
    }
    if (Diamond != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(Diamond);
    }
    if (Price != 0F) {
      // Tag 61 is field 7 with wire type 5: 7 << 3 | 5 = 61. The value is written as four
      // little-endian bytes.
      output.WriteRawTag(61);
      output.WriteFloat(Price);
    }
    if (Rmb != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(Rmb);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Id != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
    }
    if (NameKey.Length != 0) {
      // ComputeStringSize counts the length prefix plus the UTF-8 byte count. For example, "abc"
      // costs 1 + 3 = 4 bytes, or 5 bytes with the tag.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(NameKey);
    }
    if (DescKey.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(DescKey);
    }
    if (ProducId.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(ProducId);
    }
    if (SortId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SortId);
    }
    if (Diamond != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Diamond);
    }
    if (Price != 0F) {
      // A float always takes exactly four bytes on the wire, whatever its value, so no size helper
      // is called; one tag byte plus four gives 5.
      size += 1 + 4;
    }
    if (Rmb != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rmb);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(PayInfoConfig other) {
    if (other == null) {
      return;
    }
    if (other.Id != 0) {
      Id = other.Id;
    }
    // Empty source strings do not overwrite, just as zero numbers do not.
    if (other.NameKey.Length != 0) {
      NameKey = other.NameKey;
    }
    if (other.DescKey.Length != 0) {
      DescKey = other.DescKey;
    }
    if (other.ProducId.Length != 0) {
      ProducId = other.ProducId;
    }
    if (other.SortId != 0) {
      SortId = other.SortId;
    }
    if (other.Diamond != 0) {
      Diamond = other.Diamond;
    }
    // A -0 source price compares equal to 0F and is therefore not copied.
    if (other.Price != 0F) {
      Price = other.Price;
    }
    if (other.Rmb != 0) {
      Rmb = other.Rmb;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads tags until the input ends. The switch matches the full tag, so wire type and field
    // number must both agree with WriteTo.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown or mismatched tags are consumed and discarded, which lets a reader accept
          // input that carries extra fields.
          input.SkipLastField();
          break;
        case 8: {
          Id = input.ReadInt32();
          break;
        }
        // ReadString decodes a length-prefixed UTF-8 value and replaces the whole field.
        case 18: {
          NameKey = input.ReadString();
          break;
        }
        case 26: {
          DescKey = input.ReadString();
          break;
        }
        case 34: {
          ProducId = input.ReadString();
          break;
        }
        case 40: {
          SortId = input.ReadInt32();
          break;
        }
        case 48: {
          Diamond = input.ReadInt32();
          break;
        }
        // Case 61 matches the fixed32 tag written by WriteTo. A Price sent as a varint would carry
        // tag 56, fall into the default branch and be skipped.
        case 61: {
          Price = input.ReadFloat();
          break;
        }
        case 64: {
          Rmb = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds one shop item: an Id, two string fields and five int fields. Every number here, Price
/// included, is an int32 varint, so the tags run 8, 18 and 26 for the first three fields, then 32
/// to 64 in steps of 8.
/// </summary>
public sealed class ShopInfoConfig : pb::IMessage<ShopInfoConfig> {
  private static readonly pb::MessageParser<ShopInfoConfig> _parser = new pb::MessageParser<ShopInfoConfig>(() => new ShopInfoConfig());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ShopInfoConfig> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 10 selects this message's descriptor; it must match the message's position in the
    // schema.
    get { return ConfigProtobufReflection.Descriptor.MessageTypes[10]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ShopInfoConfig() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ShopInfoConfig(ShopInfoConfig other) : this() {
    // Shares the immutable string references and copies the ints, so the copy does not change when
    // the source does.
    id_ = other.id_;
    nameKey_ = other.nameKey_;
    descKey_ = other.descKey_;
    itemId_ = other.itemId_;
    gold_ = other.gold_;
    price_ = other.price_;
    costGoldOrDiamond_ = other.costGoldOrDiamond_;
    sortId_ = other.sortId_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ShopInfoConfig Clone() {
    return new ShopInfoConfig(this);
  }

  /// <summary>Field number for the "Id" field.</summary>
  public const int IdFieldNumber = 1;
  private int id_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  /// <summary>Field number for the "NameKey" field.</summary>
  public const int NameKeyFieldNumber = 2;
  private string nameKey_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string NameKey {
    get { return nameKey_; }
    set {
      nameKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "DescKey" field.</summary>
  public const int DescKeyFieldNumber = 3;
  private string descKey_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string DescKey {
    get { return descKey_; }
    set {
      descKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "ItemId" field.</summary>
  public const int ItemIdFieldNumber = 4;
  private int itemId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ItemId {
    get { return itemId_; }
    set {
      itemId_ = value;
    }
  }

  /// <summary>Field number for the "gold" field.</summary>
  public const int GoldFieldNumber = 5;
  private int gold_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Gold {
    get { return gold_; }
    set {
      gold_ = value;
    }
  }

  /// <summary>Field number for the "price" field.</summary>
  public const int PriceFieldNumber = 6;
  /// <summary>
  /// Price is an int32 here, encoded as a varint under tag 48. It does not take four fixed bytes
  /// like the float Price in PayInfoConfig.
  /// </summary>
  private int price_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Price {
    get { return price_; }
    set {
      price_ = value;
    }
  }

  /// <summary>Field number for the "CostGoldOrDiamond" field.</summary>
  public const int CostGoldOrDiamondFieldNumber = 7;
  private int costGoldOrDiamond_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CostGoldOrDiamond {
    get { return costGoldOrDiamond_; }
    set {
      costGoldOrDiamond_ = value;
    }
  }

  /// <summary>Field number for the "SortId" field.</summary>
  public const int SortIdFieldNumber = 8;
  private int sortId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int SortId {
    get { return sortId_; }
    set {
      sortId_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ShopInfoConfig);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ShopInfoConfig other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    if (NameKey != other.NameKey) return false;
    if (DescKey != other.DescKey) return false;
    if (ItemId != other.ItemId) return false;
    if (Gold != other.Gold) return false;
    if (Price != other.Price) return false;
    if (CostGoldOrDiamond != other.CostGoldOrDiamond) return false;
    if (SortId != other.SortId) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Same XOR scheme as the other types. For example, ItemId = 4 alone gives 1 ^ 4 = 5, and empty
    // strings and zero ints leave the starting value unchanged.
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    if (NameKey.Length != 0) hash ^= NameKey.GetHashCode();
    if (DescKey.Length != 0) hash ^= DescKey.GetHashCode();
    if (ItemId != 0) hash ^= ItemId.GetHashCode();
    if (Gold != 0) hash ^= Gold.GetHashCode();
    if (Price != 0) hash ^= Price.GetHashCode();
    if (CostGoldOrDiamond != 0) hash ^= CostGoldOrDiamond.GetHashCode();
    if (SortId != 0) hash ^= SortId.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Writes the fields in field-number order and skips defaults, so an instance with only SortId
    // = 2 writes just the two bytes 64 and 2.
    if (Id != 0) {
      output.WriteRawTag(8);
      output.WriteInt32(Id);
    }
    if (NameKey.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(NameKey);
    }
    if (DescKey.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(DescKey);
    }
    if (ItemId != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(ItemId);
    }
    if (Gold != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(Gold);
    }
    if (Price != 0) {
      // Tag 48 is field 6 with wire type 0: 6 << 3 = 48. In PayInfoConfig the same tag belongs to
      // Diamond, so the two types cannot be read as each other.
      output.WriteRawTag(48);
      output.WriteInt32(Price);
    }
    if (CostGoldOrDiamond != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(CostGoldOrDiamond);
    }
    if (SortId != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(SortId);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Mirrors WriteTo field by field. For example, Gold = 1000 costs 1 tag byte plus 2 varint
    // bytes, giving 3, because 1000 needs two seven-bit groups.
    int size = 0;
    if (Id != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
    }
    if (NameKey.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(NameKey);
    }
    if (DescKey.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(DescKey);
    }
    if (ItemId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemId);
    }
    if (Gold != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gold);
    }
    if (Price != 0) {
      // Uses the varint helper because Price is an int here, unlike the fixed four bytes used for
      // the float in PayInfoConfig.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Price);
    }
    if (CostGoldOrDiamond != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(CostGoldOrDiamond);
    }
    if (SortId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(SortId);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ShopInfoConfig other) {
    // A null source leaves every field as it was.
    if (other == null) {
      return;
    }
    // Only non-default source values are copied, so fields the source leaves at 0 or empty keep
    // their current values here.
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.NameKey.Length != 0) {
      NameKey = other.NameKey;
    }
    if (other.DescKey.Length != 0) {
      DescKey = other.DescKey;
    }
    if (other.ItemId != 0) {
      ItemId = other.ItemId;
    }
    if (other.Gold != 0) {
      Gold = other.Gold;
    }
    if (other.Price != 0) {
      Price = other.Price;
    }
    if (other.CostGoldOrDiamond != 0) {
      CostGoldOrDiamond = other.CostGoldOrDiamond;
    }
    if (other.SortId != 0) {
      SortId = other.SortId;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Loops until ReadTag signals the end of input with 0. A repeated tag overwrites the earlier
    // value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Skips any tag this type does not list, including fields from a newer schema; the
          // skipped data is not kept.
          input.SkipLastField();
          break;
        case 8: {
          Id = input.ReadInt32();
          break;
        }
        case 18: {
          NameKey = input.ReadString();
          break;
        }
        case 26: {
          DescKey = input.ReadString();
          break;
        }
        case 32: {
          ItemId = input.ReadInt32();
          break;
        }
        case 40: {
          Gold = input.ReadInt32();
          break;
        }
        case 48: {
          // Reads Price as a varint to match tag 48 written by WriteTo.
          Price = input.ReadInt32();
          break;
        }
        case 56: {
          CostGoldOrDiamond = input.ReadInt32();
          break;
        }
        case 64: {
          SortId = input.ReadInt32();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
