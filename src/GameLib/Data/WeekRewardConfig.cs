/*
 * Holds one weekly reward record (an id, a name key, an item id and count, and gold and diamond
 * amounts) and converts it to and from the protobuf wire format. Parser creates an empty instance
 * and fills it through MergeFrom(CodedInputStream). CalculateSize and WriteTo walk the same fields
 * in the same order with the same skip-if-default checks, so a value left at zero or empty is
 * never written and reads back as zero or empty. Equals, GetHashCode, the copy constructor and
 * both MergeFrom methods each cover all six fields, so a new field must be added to each of them.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using System.Diagnostics;

namespace GameLib.Data {
  public sealed class WeekRewardConfig : IMessage<WeekRewardConfig> {

    #region message

    /// <summary>
    /// The parser's factory hands it a fresh empty instance, which it then fills by reading from
    /// the input.
    /// </summary>
    private static readonly MessageParser<WeekRewardConfig> _parser = new MessageParser<WeekRewardConfig>(() => new WeekRewardConfig());

    [DebuggerNonUserCode]
    public static MessageParser<WeekRewardConfig> Parser { get { return _parser; } }

    [DebuggerNonUserCode]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Index 11 must match this message's position among the reflection descriptor's message
      // types, or reflection and JSON formatting would describe a different message.
      get { return ConfigProtobufReflection.Descriptor.MessageTypes[11]; }
    }

    [DebuggerNonUserCode]
    Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor {
      get { return Descriptor; }
    }

    [DebuggerNonUserCode]
    public WeekRewardConfig Clone() {
      return new WeekRewardConfig(this);
    }

    #endregion

    #region field

    public const int IdFieldNumber = 1;
    private int id_;
    [DebuggerNonUserCode]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    public const int NameKeyFieldNumber = 2;
    private string nameKey_ = "";
    [DebuggerNonUserCode]
    public string NameKey {
      get { return nameKey_; }
      set {
        // Null is rejected here, so NameKey is never null and the Length checks elsewhere can read
        // it without a null test.
        nameKey_ = ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public const int ItemIdFieldNumber = 3;
    private int itemId_;
    [DebuggerNonUserCode]
    public int ItemId {
      get { return itemId_; }
      set {
        itemId_ = value;
      }
    }

    public const int ItemNumFieldNumber = 4;
    private int itemNum_;
    [DebuggerNonUserCode]
    public int ItemNum {
      get { return itemNum_; }
      set {
        itemNum_ = value;
      }
    }

    public const int GoldFieldNumber = 5;
    private int gold_;
    [DebuggerNonUserCode]
    public int Gold {
      get { return gold_; }
      set {
        gold_ = value;
      }
    }

    public const int DiamondFieldNumber = 6;
    private int diamond_;
    [DebuggerNonUserCode]
    public int Diamond {
      get { return diamond_; }
      set {
        diamond_ = value;
      }
    }

    #endregion

    #region constructor

    [DebuggerNonUserCode]
    public WeekRewardConfig() { }

    /// <summary>
    /// Copies every field. The string is shared but immutable, so the clone and the source never
    /// affect each other.
    /// </summary>
    [DebuggerNonUserCode]
    public WeekRewardConfig(WeekRewardConfig other) : this() {
      id_ = other.id_;
      nameKey_ = other.nameKey_;
      itemId_ = other.itemId_;
      itemNum_ = other.itemNum_;
      gold_ = other.gold_;
      diamond_ = other.diamond_;
    }

    #endregion

    #region override

    [DebuggerNonUserCode]
    public override bool Equals(object other) {
      return Equals(other as WeekRewardConfig);
    }

    [DebuggerNonUserCode]
    public bool Equals(WeekRewardConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // String inequality compares contents ordinally, not references.
      if (NameKey != other.NameKey) return false;
      if (ItemId != other.ItemId) return false;
      if (ItemNum != other.ItemNum) return false;
      if (Gold != other.Gold) return false;
      if (Diamond != other.Diamond) return false;
      return true;
    }

    [DebuggerNonUserCode]
    public override int GetHashCode() {
      // Starting at 1 and XORing only non-default fields keeps the hash consistent with Equals,
      // since a field left at zero contributes nothing either way.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (NameKey.Length != 0) hash ^= NameKey.GetHashCode();
      if (ItemId != 0) hash ^= ItemId.GetHashCode();
      if (ItemNum != 0) hash ^= ItemNum.GetHashCode();
      if (Gold != 0) hash ^= Gold.GetHashCode();
      if (Diamond != 0) hash ^= Diamond.GetHashCode();
      return hash;
    }

    [DebuggerNonUserCode]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    #endregion

    #region pb virtual

    [DebuggerNonUserCode]
    public void WriteTo(CodedOutputStream output) {
      if (Id != 0) {
        // Each tag byte is the field number shifted left three bits plus the wire type: field 1 as
        // a varint gives 8, field 2 as length-delimited gives 18 (2*8+2), and field 3 gives 24.
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (NameKey.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(NameKey);
      }
      if (ItemId != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(ItemId);
      }
      if (ItemNum != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(ItemNum);
      }
      if (Gold != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Gold);
      }
      if (Diamond != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Diamond);
      }
    }

    [DebuggerNonUserCode]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // The tag costs one byte because every field number here is below 16. Id 300 costs 1 + 2 =
        // 3 bytes, and a negative value costs 1 + 10 because int32 varints are sign-extended to 64
        // bits.
        size += 1 + CodedOutputStream.ComputeInt32Size(Id);
      }
      if (NameKey.Length != 0) {
        size += 1 + CodedOutputStream.ComputeStringSize(NameKey);
      }
      if (ItemId != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(ItemId);
      }
      if (ItemNum != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(ItemNum);
      }
      if (Gold != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(Gold);
      }
      if (Diamond != 0) {
        size += 1 + CodedOutputStream.ComputeInt32Size(Diamond);
      }
      return size;
    }

    [DebuggerNonUserCode]
    public void MergeFrom(WeekRewardConfig other) {
      // A null source leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can never reset a field to zero or empty:
      // merging Gold 0 into Gold 50 leaves 50.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.NameKey.Length != 0) {
        NameKey = other.NameKey;
      }
      if (other.ItemId != 0) {
        ItemId = other.ItemId;
      }
      if (other.ItemNum != 0) {
        ItemNum = other.ItemNum;
      }
      if (other.Gold != 0) {
        Gold = other.Gold;
      }
      if (other.Diamond != 0) {
        Diamond = other.Diamond;
      }
    }

    [DebuggerNonUserCode]
    public void MergeFrom(CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. A repeated tag simply
      // overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags for unknown fields or unexpected wire types are skipped rather than failing, so
            // input carrying extra fields still parses.
            input.SkipLastField();
            break;
          case 8: {
            Id = input.ReadInt32();
            break;
          }
          case 18: {
            // Assigning through the property runs the string through the same null check as any
            // other set.
            NameKey = input.ReadString();
            break;
          }
          case 24: {
            ItemId = input.ReadInt32();
            break;
          }
          case 32: {
            ItemNum = input.ReadInt32();
            break;
          }
          case 40: {
            Gold = input.ReadInt32();
            break;
          }
          case 48: {
            Diamond = input.ReadInt32();
            break;
          }
        }
      }
    }
    #endregion
  }
}
