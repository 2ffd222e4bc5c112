/*
 * ResBag carries seven int32 resource counts as a protobuf message and implements serialization,
 * parsing, merging, equality and cloning for them through Google.Protobuf. Parsing goes through
 * Parser, which builds an empty instance and fills it with MergeFrom(CodedInputStream). Sending
 * uses CalculateSize and WriteTo, which must agree byte for byte. Zero is the default for every
 * field and is never written, so a zero count and an absent field look the same on the wire.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameLogic.Net.Protocol {

  public sealed class ResBag : pb::IMessage<ResBag> {
    /// <summary>
    /// The factory only creates an empty bag; the parser then fills it by reading fields from the
    /// input.
    /// </summary>
    private static readonly pb::MessageParser<ResBag> _parser = new pb::MessageParser<ResBag>(() => new ResBag());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResBag() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResBag(ResBag other) : this() {
      // All seven fields are ints, so copying them gives a copy that shares no state with the
      // source, which is what Clone relies on.
      gold_ = other.gold_;
      diamond_ = other.diamond_;
      food_ = other.food_;
      ironOre_ = other.ironOre_;
      wood_ = other.wood_;
      crystal_ = other.crystal_;
      steel_ = other.steel_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ResBag> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by its position in the generated reflection's message list, so
      // this index is tied to that list's order.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ResBag Clone() {
      return new ResBag(this);
    }

    /// <summary>Field number for the "gold" field.</summary>
    public const int GoldFieldNumber = 1;
    private int gold_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Gold {
      get { return gold_; }
      set {
        gold_ = value;
      }
    }

    /// <summary>Field number for the "diamond" field.</summary>
    public const int DiamondFieldNumber = 2;
    private int diamond_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Diamond {
      get { return diamond_; }
      set {
        diamond_ = value;
      }
    }

    /// <summary>Field number for the "food" field.</summary>
    public const int FoodFieldNumber = 3;
    private int food_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Food {
      get { return food_; }
      set {
        food_ = value;
      }
    }

    /// <summary>Field number for the "ironOre" field.</summary>
    public const int IronOreFieldNumber = 4;
    private int ironOre_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int IronOre {
      get { return ironOre_; }
      set {
        ironOre_ = value;
      }
    }

    /// <summary>Field number for the "wood" field.</summary>
    public const int WoodFieldNumber = 5;
    private int wood_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Wood {
      get { return wood_; }
      set {
        wood_ = value;
      }
    }

    /// <summary>Field number for the "crystal" field.</summary>
    public const int CrystalFieldNumber = 6;
    private int crystal_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Crystal {
      get { return crystal_; }
      set {
        crystal_ = value;
      }
    }

    /// <summary>Field number for the "steel" field.</summary>
    public const int SteelFieldNumber = 7;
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
      return Equals(other as ResBag);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ResBag other) {
      // A null argument, including a non-ResBag passed through the object overload, compares
      // unequal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference ends the check.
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
      // The hash starts at 1, and each non-zero field is XORed in. Fields that are zero leave the
      // hash unchanged, so two bags that are equal under Equals get the same hash. For example,
      // Gold 5 with every other field zero gives 1 ^ 5 = 4, because an int's hash is its own
      // value.
      int hash = 1;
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
      // Renders the message as JSON for logs and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag is the field number shifted left three bits, with wire type 0 for a varint. That
      // gives 1 << 3 = 8 for gold, up to 7 << 3 = 56 for steel. Zero fields are skipped.
      if (Gold != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Gold);
      }
      if (Diamond != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Diamond);
      }
      if (Food != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Food);
      }
      if (IronOre != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(IronOre);
      }
      if (Wood != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Wood);
      }
      if (Crystal != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(Crystal);
      }
      if (Steel != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(Steel);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This must match WriteTo exactly. Each tag is under 128, so it takes one byte, and the
      // value adds its varint length. For example, Gold 300 costs 1 + 2 = 3 bytes, and a negative
      // value costs 1 + 10 bytes.
      int size = 0;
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
    public void MergeFrom(ResBag other) {
      // Merging from null leaves this bag unchanged.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite existing ones, so a merge can raise or replace a count but
      // can never reset it to zero.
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
      // ReadTag returns 0 when the input ends, and that stops the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Tags this message does not know are read past and dropped. They are not kept
            // anywhere, so re-serializing the bag loses them.
            input.SkipLastField();
            break;
          case 8: {
            // If a field appears more than once in the input, each read overwrites the last, so
            // the final occurrence wins.
            Gold = input.ReadInt32();
            break;
          }
          case 16: {
            Diamond = input.ReadInt32();
            break;
          }
          case 24: {
            Food = input.ReadInt32();
            break;
          }
          case 32: {
            IronOre = input.ReadInt32();
            break;
          }
          case 40: {
            Wood = input.ReadInt32();
            break;
          }
          case 48: {
            Crystal = input.ReadInt32();
            break;
          }
          case 56: {
            Steel = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

}
