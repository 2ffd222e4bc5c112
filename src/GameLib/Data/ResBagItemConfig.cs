/*
 * Holds two protobuf configuration messages: a record of one id and seven int32 resource amounts,
 * and an item record with an id, two string keys, a type, a flag, a data id and an int64 time.
 * Each class writes only fields that differ from their default (0, empty string, false).
 * CalculateSize applies the same test, so its byte count matches what WriteTo emits. Reading loops
 * over tags until the stream reports 0 and skips tags it does not know. Both descriptors are
 * looked up by position in ConfigProtobufReflection, so these classes depend on that reflection
 * data listing messages in a fixed order.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameLib.Data {

#region Messages
/// <summary>
/// 资源奖励
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class ResBagConfig : pb::IMessage<ResBagConfig>
{
  /// <summary>
  /// Shared parser whose factory creates a fresh empty ResBagConfig for each parse; parsing then
  /// fills it through MergeFrom(CodedInputStream).
  /// </summary>
  private static readonly pb::MessageParser<ResBagConfig> _parser = new pb::MessageParser<ResBagConfig>(() => new ResBagConfig());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ResBagConfig> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 6 is this message's position in the file descriptor's message list; a wrong index
    // would make reflection and JSON formatting describe a different message.
    get { return global::GameLib.Data.ConfigProtobufReflection.Descriptor.MessageTypes[6]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ResBagConfig() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ResBagConfig(ResBagConfig other) : this() {
    // Copies every field directly; all fields are value types, so the copy shares no state with
    // the source.
    id_ = other.id_;
    gold_ = other.gold_;
    diamond_ = other.diamond_;
    food_ = other.food_;
    ironOre_ = other.ironOre_;
    wood_ = other.wood_;
    crystal_ = other.crystal_;
    steel_ = other.steel_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ResBagConfig Clone() {
    return new ResBagConfig(this);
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

  /// <summary>Field number for the "Gold" field.</summary>
  public const int GoldFieldNumber = 2;
  private int gold_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Gold {
    get { return gold_; }
    set {
      gold_ = value;
    }
  }

  /// <summary>Field number for the "Diamond" field.</summary>
  public const int DiamondFieldNumber = 3;
  private int diamond_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Diamond {
    get { return diamond_; }
    set {
      diamond_ = value;
    }
  }

  /// <summary>Field number for the "Food" field.</summary>
  public const int FoodFieldNumber = 4;
  private int food_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Food {
    get { return food_; }
    set {
      food_ = value;
    }
  }

  /// <summary>Field number for the "IronOre" field.</summary>
  public const int IronOreFieldNumber = 5;
  private int ironOre_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int IronOre {
    get { return ironOre_; }
    set {
      ironOre_ = value;
    }
  }

  /// <summary>Field number for the "Wood" field.</summary>
  public const int WoodFieldNumber = 6;
  private int wood_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Wood {
    get { return wood_; }
    set {
      wood_ = value;
    }
  }

  /// <summary>Field number for the "Crystal" field.</summary>
  public const int CrystalFieldNumber = 7;
  private int crystal_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Crystal {
    get { return crystal_; }
    set {
      crystal_ = value;
    }
  }

  /// <summary>Field number for the "Steel" field.</summary>
  public const int SteelFieldNumber = 8;
  private int steel_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Steel {
    get { return steel_; }
    set {
      steel_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Routes through the typed overload; a null or differently typed argument becomes null there
    // and yields false.
    return Equals(other as ResBagConfig);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ResBagConfig other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares all eight fields, the same set that WriteTo, CalculateSize and both MergeFrom
    // overloads handle, so equal messages serialize to identical bytes.
    if (Id != other.Id) return false;
    if (Gold != other.Gold) return false;
    if (Diamond != other.Diamond) return false;
    if (Food != other.Food) return false;
    if (IronOre != other.IronOre) return false;
    if (Wood != other.Wood) return false;
    if (Crystal != other.Crystal) return false;
    if (Steel != other.Steel) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starts at 1 and XORs in the hash of each non-zero field, so equal messages always hash
    // equally; for example Gold=5 and Diamond=5 cancel out and give 1, the same as an all-zero
    // message, and Equals still tells them apart.
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    if (Gold != 0) hash ^= Gold.GetHashCode();
    if (Diamond != 0) hash ^= Diamond.GetHashCode();
    if (Food != 0) hash ^= Food.GetHashCode();
    if (IronOre != 0) hash ^= IronOre.GetHashCode();
    if (Wood != 0) hash ^= Wood.GetHashCode();
    if (Crystal != 0) hash ^= Crystal.GetHashCode();
    if (Steel != 0) hash ^= Steel.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Produces the protobuf JSON form, which the class-level DebuggerDisplay attribute shows in
    // the debugger.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // A zero field is written as nothing at all, and a reader gets 0 back by default, so omitting
    // it loses no information.
    if (Id != 0) {
      // A tag is the field number shifted left three bits, OR'd with the wire type: field 1 varint
      // gives 8, field 2 gives 16, and so on up to field 8, which gives 64.
      output.WriteRawTag(8);
      output.WriteInt32(Id);
    }
    if (Gold != 0) {
      output.WriteRawTag(16);
      output.WriteInt32(Gold);
    }
    if (Diamond != 0) {
      output.WriteRawTag(24);
      output.WriteInt32(Diamond);
    }
    if (Food != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Food);
    }
    if (IronOre != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(IronOre);
    }
    if (Wood != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(Wood);
    }
    if (Crystal != 0) {
      output.WriteRawTag(56);
      output.WriteInt32(Crystal);
    }
    if (Steel != 0) {
      output.WriteRawTag(64);
      output.WriteInt32(Steel);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // Must test the same conditions as WriteTo; if the two disagree, a buffer sized from this
    // value would not match the bytes actually written.
    int size = 0;
    if (Id != 0) {
      // One byte for the tag, because field numbers up to 15 fit in a single tag byte, plus the
      // varint length of the value. A negative int32 is sign-extended and takes 10 bytes.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
    }
    if (Gold != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gold);
    }
    if (Diamond != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Diamond);
    }
    if (Food != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Food);
    }
    if (IronOre != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(IronOre);
    }
    if (Wood != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Wood);
    }
    if (Crystal != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Crystal);
    }
    if (Steel != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Steel);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ResBagConfig other) {
    // Merging from null leaves this message unchanged instead of throwing.
    if (other == null) {
      return;
    }
    // Only non-zero source fields overwrite, so merging can never reset a field to 0: with Gold=5
    // here and 0 in other, Gold stays 5.
    if (other.Id != 0) {
      Id = other.Id;
    }
    if (other.Gold != 0) {
      Gold = other.Gold;
    }
    if (other.Diamond != 0) {
      Diamond = other.Diamond;
    }
    if (other.Food != 0) {
      Food = other.Food;
    }
    if (other.IronOre != 0) {
      IronOre = other.IronOre;
    }
    if (other.Wood != 0) {
      Wood = other.Wood;
    }
    if (other.Crystal != 0) {
      Crystal = other.Crystal;
    }
    if (other.Steel != 0) {
      Steel = other.Steel;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // An unknown tag is consumed according to its wire type and discarded; it is not kept,
          // so writing the message again drops it.
          input.SkipLastField();
          break;
        case 8: {
          // If the same tag appears twice, the later value overwrites the earlier one.
          Id = input.ReadInt32();
          break;
        }
        case 16: {
          Gold = input.ReadInt32();
          break;
        }
        case 24: {
          Diamond = input.ReadInt32();
          break;
        }
        case 32: {
          Food = input.ReadInt32();
          break;
        }
        case 40: {
          IronOre = input.ReadInt32();
          break;
        }
        case 48: {
          Wood = input.ReadInt32();
          break;
        }
        case 56: {
          Crystal = input.ReadInt32();
          break;
        }
        case 64: {
          Steel = input.ReadInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// 物品表
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class ItemConfig : pb::IMessage<ItemConfig>
{
  /// <summary>
  /// Factory-backed parser for ItemConfig; each parse starts from an instance whose strings are
  /// empty rather than null.
  /// </summary>
  private static readonly pb::MessageParser<ItemConfig> _parser = new pb::MessageParser<ItemConfig>(() => new ItemConfig());

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<ItemConfig> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Position 7 in the same descriptor list; it must stay next to ResBagConfig's index 6 in the
    // message order.
    get { return global::GameLib.Data.ConfigProtobufReflection.Descriptor.MessageTypes[7]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ItemConfig() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ItemConfig(ItemConfig other) : this() {
    // Strings are immutable in .NET, so sharing nameKey_ and descKey_ with the source leaves the
    // two instances independent.
    id_ = other.id_;
    nameKey_ = other.nameKey_;
    descKey_ = other.descKey_;
    itemType_ = other.itemType_;
    isUse_ = other.isUse_;
    itemDataId_ = other.itemDataId_;
    expireTime_ = other.expireTime_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ItemConfig Clone() {
    return new ItemConfig(this);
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
  /// Starting from the empty string, together with the setter check below, keeps this field
  /// non-null, so the .Length tests in hashing, writing and merging cannot fail.
  /// </summary>
  private string nameKey_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public string NameKey {
    get { return nameKey_; }
    set {
      // Rejects null by throwing ArgumentNullException; the empty string is the only way to
      // express an absent key.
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

  /// <summary>Field number for the "ItemType" field.</summary>
  public const int ItemTypeFieldNumber = 4;
  private int itemType_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ItemType {
    get { return itemType_; }
    set {
      itemType_ = value;
    }
  }

  /// <summary>Field number for the "IsUse" field.</summary>
  public const int IsUseFieldNumber = 5;
  private bool isUse_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool IsUse {
    get { return isUse_; }
    set {
      isUse_ = value;
    }
  }

  /// <summary>Field number for the "ItemDataId" field.</summary>
  public const int ItemDataIdFieldNumber = 6;
  private int itemDataId_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int ItemDataId {
    get { return itemDataId_; }
    set {
      itemDataId_ = value;
    }
  }

  /// <summary>Field number for the "ExpireTime" field.</summary>
  public const int ExpireTimeFieldNumber = 7;
  private long expireTime_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public long ExpireTime {
    get { return expireTime_; }
    set {
      expireTime_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as ItemConfig);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(ItemConfig other) {
    // Null or a different instance is handled before any field is compared.
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    // C# string != compares contents ordinally, so two separately parsed equal keys count as
    // equal.
    if (NameKey != other.NameKey) return false;
    if (DescKey != other.DescKey) return false;
    if (ItemType != other.ItemType) return false;
    if (IsUse != other.IsUse) return false;
    if (ItemDataId != other.ItemDataId) return false;
    if (ExpireTime != other.ExpireTime) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    // The empty string is the default, so it is skipped, just as WriteTo skips it.
    if (NameKey.Length != 0) hash ^= NameKey.GetHashCode();
    if (DescKey.Length != 0) hash ^= DescKey.GetHashCode();
    if (ItemType != 0) hash ^= ItemType.GetHashCode();
    // Only true contributes to the hash, matching the rule that false is never written.
    if (IsUse != false) hash ^= IsUse.GetHashCode();
    if (ItemDataId != 0) hash ^= ItemDataId.GetHashCode();
    if (ExpireTime != 0L) hash ^= ExpireTime.GetHashCode();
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
      // Tag 18 is field 2 with wire type 2, length-delimited: WriteString emits a varint byte
      // length followed by the UTF-8 bytes.
      output.WriteRawTag(18);
      output.WriteString(NameKey);
    }
    if (DescKey.Length != 0) {
      output.WriteRawTag(26);
      output.WriteString(DescKey);
    }
    if (ItemType != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(ItemType);
    }
    // False is the default and is omitted; true is written as tag 40, field 5 varint, followed by
    // a single byte.
    if (IsUse != false) {
      output.WriteRawTag(40);
      output.WriteBool(IsUse);
    }
    if (ItemDataId != 0) {
      output.WriteRawTag(48);
      output.WriteInt32(ItemDataId);
    }
    if (ExpireTime != 0L) {
      output.WriteRawTag(56);
      output.WriteInt64(ExpireTime);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (Id != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
    }
    if (NameKey.Length != 0) {
      // ComputeStringSize already covers the length prefix and the UTF-8 bytes; the leading 1 is
      // the tag byte.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(NameKey);
    }
    if (DescKey.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(DescKey);
    }
    if (ItemType != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemType);
    }
    if (IsUse != false) {
      // A true bool always costs exactly two bytes, one for the tag and one for the value.
      size += 1 + 1;
    }
    if (ItemDataId != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(ItemDataId);
    }
    if (ExpireTime != 0L) {
      // Uses the 64-bit varint size, which can reach 10 bytes for negative or very large times.
      size += 1 + pb::CodedOutputStream.ComputeInt64Size(ExpireTime);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(ItemConfig other) {
    if (other == null) {
      return;
    }
    if (other.Id != 0) {
      Id = other.Id;
    }
    // An empty key in the source never clears a key already set here, and a false IsUse never
    // clears a true one.
    if (other.NameKey.Length != 0) {
      NameKey = other.NameKey;
    }
    if (other.DescKey.Length != 0) {
      DescKey = other.DescKey;
    }
    if (other.ItemType != 0) {
      ItemType = other.ItemType;
    }
    if (other.IsUse != false) {
      IsUse = other.IsUse;
    }
    if (other.ItemDataId != 0) {
      ItemDataId = other.ItemDataId;
    }
    if (other.ExpireTime != 0L) {
      ExpireTime = other.ExpireTime;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Tags are matched as complete numbers. A known field number arriving with a different wire
    // type therefore falls into the default branch and is skipped.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Skipping keeps older readers working when the message gains new fields.
          input.SkipLastField();
          break;
        case 8: {
          Id = input.ReadInt32();
          break;
        }
        case 18: {
          // ReadString decodes UTF-8 and never returns null, so the setter's null check passes.
          NameKey = input.ReadString();
          break;
        }
        case 26: {
          DescKey = input.ReadString();
          break;
        }
        case 32: {
          ItemType = input.ReadInt32();
          break;
        }
        case 40: {
          // Any non-zero varint reads back as true.
          IsUse = input.ReadBool();
          break;
        }
        case 48: {
          ItemDataId = input.ReadInt32();
          break;
        }
        case 56: {
          // Tag 56 is field 7 varint, read back as the full 64-bit value written by WriteInt64.
          ExpireTime = input.ReadInt64();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
