/*
 * Defines two protobuf message types: SimplePlayer, with a name and a level, and Player, with a
 * session key, name, resource counters, a nested Point position, level, experience and several
 * string and long fields. Each type can copy, compare, hash, size, serialize and parse itself with
 * Google.Protobuf coded streams. Writing uses CalculateSize to size the output and WriteTo to emit
 * tagged fields in field-number order. Parsing goes through the static Parser, which builds an
 * empty instance and fills it with MergeFrom(CodedInputStream). Fields holding their default value
 * are not written, and unrecognized tags are kept in _unknownFields so they survive a
 * parse-and-write round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameLogic.Net.Protocol {

  #region Messages
  public sealed partial class SimplePlayer : pb::IMessage<SimplePlayer>
  {
    /// <summary>
    /// Shared parser whose factory creates a fresh SimplePlayer for each parse; the parsed bytes
    /// are then merged into it, so every parse starts from default values.
    /// </summary>
    private static readonly pb::MessageParser<SimplePlayer> _parser = new pb::MessageParser<SimplePlayer>(() => new SimplePlayer());
    /// <summary>
    /// Holds tags this class does not recognize when reading; stays null until one arrives, and is
    /// written back out after the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<SimplePlayer> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 12 into the message list of the shared file descriptor; it must match this type's
      // position there, or reflection and JSON formatting will describe the wrong message.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[12]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SimplePlayer() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copy constructor behind Clone; strings are immutable, so sharing them is enough, while
    /// unknown fields are cloned so the copy does not alias the original's set.
    /// </summary>
    public SimplePlayer(SimplePlayer other) : this() {
      name_ = other.name_;
      lv_ = other.lv_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SimplePlayer Clone() {
      return new SimplePlayer(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        // Rejects null with ArgumentNullException, so Name is never null; an empty string is the
        // proto3 default and means "not set".
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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

    /// <summary>
    /// Routes any object through the typed overload; anything that is not a SimplePlayer becomes
    /// null there and compares unequal.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as SimplePlayer);
    }

    public bool Equals(SimplePlayer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name != other.Name) return false;
      if (Lv != other.Lv) return false;
      // Unknown fields take part in equality, so two messages with the same Name and Lv but
      // different unrecognized data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Default-valued fields are skipped, which keeps the hash consistent with Equals: a message
      // built empty and one parsed from zero bytes hash the same, starting from 1.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Lv != 0) hash ^= Lv.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Name.Length != 0) {
        // Tag 10 is field 1 shifted left by 3 with wire type 2 (length-delimited): 1 << 3 | 2 =
        // 10; the string follows as a length prefix and UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (Lv != 0) {
        // Tag 16 is field 2 with wire type 0 (varint): 2 << 3 | 0 = 16. Lv is a signed int32, so a
        // negative level is sign-extended and takes ten bytes on the wire.
        output.WriteRawTag(16);
        output.WriteInt32(Lv);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        // The 1 counts the single tag byte; ComputeStringSize adds the length prefix and the UTF-8
        // byte count. For example, Name "Ann" gives 1 + (1 + 3) = 5 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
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
    /// Merges field by field: only non-default values in other overwrite this message, so a merge
    /// can never reset Name to empty or Lv to zero.
    /// </summary>
    public void MergeFrom(SimplePlayer other) {
      if (other == null) {
        return;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Lv != 0) {
        Lv = other.Lv;
      }
      // Unknown fields from both messages are combined rather than replaced, so data preserved on
      // either side is kept.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a field repeated in the
      // input simply overwrites the earlier value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10 or 16 is read whole and stored, including a known field number
            // sent with an unexpected wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Name = input.ReadString();
            break;
          }
          case 16: {
            Lv = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class Player : pb::IMessage<Player>
  {
    /// <summary>
    /// Parser for Player; as with SimplePlayer, parsing fills a newly created empty instance.
    /// </summary>
    private static readonly pb::MessageParser<Player> _parser = new pb::MessageParser<Player>(() => new Player());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<Player> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 13 in the same descriptor list, directly after SimplePlayer's entry.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[13]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Player() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Scalars and strings copy directly; Pos is the one mutable reference field, so it is cloned
    /// to keep the copy independent of the source.
    /// </summary>
    public Player(Player other) : this() {
      sessionKey_ = other.sessionKey_;
      name_ = other.name_;
      diamond_ = other.diamond_;
      gold_ = other.gold_;
      // A null Pos stays null in the copy, preserving the difference between "no position" and a
      // position at its defaults.
      pos_ = other.pos_ != null ? other.pos_.Clone() : null;
      lv_ = other.lv_;
      food_ = other.food_;
      ironOre_ = other.ironOre_;
      wood_ = other.wood_;
      crystal_ = other.crystal_;
      steel_ = other.steel_;
      armyMorale_ = other.armyMorale_;
      exp_ = other.exp_;
      weekReward_ = other.weekReward_;
      dailyTasksProgress_ = other.dailyTasksProgress_;
      equipment_ = other.equipment_;
      vipTime_ = other.vipTime_;
      getVipRewardTime_ = other.getVipRewardTime_;
      playerShowId_ = other.playerShowId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public Player Clone() {
      return new Player(this);
    }

    /// <summary>Field number for the "sessionKey" field.</summary>
    public const int SessionKeyFieldNumber = 1;
    private string sessionKey_ = "";
    public string SessionKey {
      get { return sessionKey_; }
      set {
        sessionKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "diamond" field.</summary>
    public const int DiamondFieldNumber = 3;
    private uint diamond_;
    public uint Diamond {
      get { return diamond_; }
      set {
        diamond_ = value;
      }
    }

    /// <summary>Field number for the "gold" field.</summary>
    public const int GoldFieldNumber = 4;
    private uint gold_;
    public uint Gold {
      get { return gold_; }
      set {
        gold_ = value;
      }
    }

    /// <summary>Field number for the "pos" field.</summary>
    public const int PosFieldNumber = 5;
    /// <summary>
    /// The only message-typed field: null means absent and is left out of WriteTo, CalculateSize
    /// and GetHashCode, unlike scalars, which are absent only when zero.
    /// </summary>
    private global::GameLogic.Net.Protocol.Point pos_;
    public global::GameLogic.Net.Protocol.Point Pos {
      get { return pos_; }
      // Unlike the string setters, this one accepts null, which clears the position.
      set {
        pos_ = value;
      }
    }

    /// <summary>Field number for the "lv" field.</summary>
    public const int LvFieldNumber = 6;
    private uint lv_;
    public uint Lv {
      get { return lv_; }
      set {
        lv_ = value;
      }
    }

    /// <summary>Field number for the "food" field.</summary>
    public const int FoodFieldNumber = 7;
    private uint food_;
    public uint Food {
      get { return food_; }
      set {
        food_ = value;
      }
    }

    /// <summary>Field number for the "ironOre" field.</summary>
    public const int IronOreFieldNumber = 8;
    private uint ironOre_;
    public uint IronOre {
      get { return ironOre_; }
      set {
        ironOre_ = value;
      }
    }

    /// <summary>Field number for the "wood" field.</summary>
    public const int WoodFieldNumber = 9;
    private uint wood_;
    public uint Wood {
      get { return wood_; }
      set {
        wood_ = value;
      }
    }

    /// <summary>Field number for the "crystal" field.</summary>
    public const int CrystalFieldNumber = 10;
    private uint crystal_;
    public uint Crystal {
      get { return crystal_; }
      set {
        crystal_ = value;
      }
    }

    /// <summary>Field number for the "steel" field.</summary>
    public const int SteelFieldNumber = 11;
    private uint steel_;
    public uint Steel {
      get { return steel_; }
      set {
        steel_ = value;
      }
    }

    /// <summary>Field number for the "armyMorale" field.</summary>
    public const int ArmyMoraleFieldNumber = 12;
    private uint armyMorale_;
    public uint ArmyMorale {
      get { return armyMorale_; }
      set {
        armyMorale_ = value;
      }
    }

    /// <summary>Field number for the "exp" field.</summary>
    public const int ExpFieldNumber = 13;
    private uint exp_;
    public uint Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "weekReward" field.</summary>
    public const int WeekRewardFieldNumber = 14;
    /// <summary>
    /// WeekReward is the only signed 32-bit field in Player; a negative value is written as a
    /// ten-byte varint.
    /// </summary>
    private int weekReward_;
    public int WeekReward {
      get { return weekReward_; }
      set {
        weekReward_ = value;
      }
    }

    /// <summary>Field number for the "dailyTasksProgress" field.</summary>
    public const int DailyTasksProgressFieldNumber = 15;
    private string dailyTasksProgress_ = "";
    public string DailyTasksProgress {
      get { return dailyTasksProgress_; }
      set {
        dailyTasksProgress_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "equipment" field.</summary>
    public const int EquipmentFieldNumber = 16;
    private string equipment_ = "";
    public string Equipment {
      get { return equipment_; }
      set {
        equipment_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "VipTime" field.</summary>
    public const int VipTimeFieldNumber = 17;
    private long vipTime_;
    public long VipTime {
      get { return vipTime_; }
      set {
        vipTime_ = value;
      }
    }

    /// <summary>Field number for the "GetVipRewardTime" field.</summary>
    public const int GetVipRewardTimeFieldNumber = 18;
    private long getVipRewardTime_;
    public long GetVipRewardTime {
      get { return getVipRewardTime_; }
      set {
        getVipRewardTime_ = value;
      }
    }

    /// <summary>Field number for the "playerShowId" field.</summary>
    public const int PlayerShowIdFieldNumber = 19;
    private long playerShowId_;
    public long PlayerShowId {
      get { return playerShowId_; }
      set {
        playerShowId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as Player);
    }

    public bool Equals(Player other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SessionKey != other.SessionKey) return false;
      if (Name != other.Name) return false;
      if (Diamond != other.Diamond) return false;
      if (Gold != other.Gold) return false;
      // object.Equals handles null on either side, so two messages without Pos are equal on this
      // field, while one with and one without are not.
      if (!object.Equals(Pos, other.Pos)) return false;
      if (Lv != other.Lv) return false;
      if (Food != other.Food) return false;
      if (IronOre != other.IronOre) return false;
      if (Wood != other.Wood) return false;
      if (Crystal != other.Crystal) return false;
      if (Steel != other.Steel) return false;
      if (ArmyMorale != other.ArmyMorale) return false;
      if (Exp != other.Exp) return false;
      if (WeekReward != other.WeekReward) return false;
      if (DailyTasksProgress != other.DailyTasksProgress) return false;
      if (Equipment != other.Equipment) return false;
      if (VipTime != other.VipTime) return false;
      if (GetVipRewardTime != other.GetVipRewardTime) return false;
      if (PlayerShowId != other.PlayerShowId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (SessionKey.Length != 0) hash ^= SessionKey.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Diamond != 0) hash ^= Diamond.GetHashCode();
      if (Gold != 0) hash ^= Gold.GetHashCode();
      // Checks the field rather than a default value, since any non-null Pos counts as set, even
      // one whose own fields are all zero.
      if (pos_ != null) hash ^= Pos.GetHashCode();
      if (Lv != 0) hash ^= Lv.GetHashCode();
      if (Food != 0) hash ^= Food.GetHashCode();
      if (IronOre != 0) hash ^= IronOre.GetHashCode();
      if (Wood != 0) hash ^= Wood.GetHashCode();
      if (Crystal != 0) hash ^= Crystal.GetHashCode();
      if (Steel != 0) hash ^= Steel.GetHashCode();
      if (ArmyMorale != 0) hash ^= ArmyMorale.GetHashCode();
      if (Exp != 0) hash ^= Exp.GetHashCode();
      if (WeekReward != 0) hash ^= WeekReward.GetHashCode();
      if (DailyTasksProgress.Length != 0) hash ^= DailyTasksProgress.GetHashCode();
      if (Equipment.Length != 0) hash ^= Equipment.GetHashCode();
      if (VipTime != 0L) hash ^= VipTime.GetHashCode();
      if (GetVipRewardTime != 0L) hash ^= GetVipRewardTime.GetHashCode();
      if (PlayerShowId != 0L) hash ^= PlayerShowId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Fields are emitted in ascending field-number order with tags precomputed as field &lt;&lt; 3
    /// | wire type, and each field is skipped when it holds its default.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (SessionKey.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(SessionKey);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Diamond != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Diamond);
      }
      if (Gold != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Gold);
      }
      if (pos_ != null) {
        // Tag 42 is field 5 with wire type 2: 5 << 3 | 2 = 42. WriteMessage writes the nested
        // Point's length and then its bytes.
        output.WriteRawTag(42);
        output.WriteMessage(Pos);
      }
      if (Lv != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(Lv);
      }
      if (Food != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(Food);
      }
      if (IronOre != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(IronOre);
      }
      if (Wood != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(Wood);
      }
      if (Crystal != 0) {
        output.WriteRawTag(80);
        output.WriteUInt32(Crystal);
      }
      if (Steel != 0) {
        output.WriteRawTag(88);
        output.WriteUInt32(Steel);
      }
      if (ArmyMorale != 0) {
        output.WriteRawTag(96);
        output.WriteUInt32(ArmyMorale);
      }
      if (Exp != 0) {
        output.WriteRawTag(104);
        output.WriteUInt32(Exp);
      }
      if (WeekReward != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(WeekReward);
      }
      if (DailyTasksProgress.Length != 0) {
        output.WriteRawTag(122);
        output.WriteString(DailyTasksProgress);
      }
      if (Equipment.Length != 0) {
        // Field 16 is past the one-byte tag range: 16 << 3 | 2 = 130, which as a varint needs two
        // bytes, 130 and 1 (0x82 0x01). This is why the size for this field and the later ones
        // adds 2.
        output.WriteRawTag(130, 1);
        output.WriteString(Equipment);
      }
      if (VipTime != 0L) {
        // Tag 136 is field 17 with wire type 0 (17 << 3 = 136), written as the varint bytes 136,
        // 1; negative int64 values take ten bytes.
        output.WriteRawTag(136, 1);
        output.WriteInt64(VipTime);
      }
      if (GetVipRewardTime != 0L) {
        output.WriteRawTag(144, 1);
        output.WriteInt64(GetVipRewardTime);
      }
      if (PlayerShowId != 0L) {
        // Tag 152 is field 19 with wire type 0 (19 << 3 = 152), again two tag bytes.
        output.WriteRawTag(152, 1);
        output.WriteInt64(PlayerShowId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Must mirror WriteTo exactly, field for field: the same default checks and the same tag
    /// widths. A mismatch makes the declared length disagree with the bytes written.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (SessionKey.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SessionKey);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Diamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Diamond);
      }
      if (Gold != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Gold);
      }
      if (pos_ != null) {
        // ComputeMessageSize includes the nested length prefix as well as Point's own
        // CalculateSize; the 1 is tag 42.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Pos);
      }
      if (Lv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Lv);
      }
      if (Food != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Food);
      }
      if (IronOre != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(IronOre);
      }
      if (Wood != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Wood);
      }
      if (Crystal != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Crystal);
      }
      if (Steel != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Steel);
      }
      if (ArmyMorale != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ArmyMorale);
      }
      if (Exp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Exp);
      }
      if (WeekReward != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WeekReward);
      }
      if (DailyTasksProgress.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DailyTasksProgress);
      }
      if (Equipment.Length != 0) {
        // 2 bytes of tag here and for fields 17 to 19, matching the two-byte raw tags in WriteTo.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(Equipment);
      }
      if (VipTime != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(VipTime);
      }
      if (GetVipRewardTime != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(GetVipRewardTime);
      }
      if (PlayerShowId != 0L) {
        size += 2 + pb::CodedOutputStream.ComputeInt64Size(PlayerShowId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Non-default values in other win and default values leave this message unchanged, so merging
    /// cannot clear a field back to zero or empty.
    /// </summary>
    public void MergeFrom(Player other) {
      if (other == null) {
        return;
      }
      if (other.SessionKey.Length != 0) {
        SessionKey = other.SessionKey;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Diamond != 0) {
        Diamond = other.Diamond;
      }
      if (other.Gold != 0) {
        Gold = other.Gold;
      }
      if (other.pos_ != null) {
        // Pos is merged recursively rather than replaced: a missing Pos is created first, then
        // only Point's non-default fields are copied into it, so the result never shares other's
        // Point instance.
        if (pos_ == null) {
          Pos = new global::GameLogic.Net.Protocol.Point();
        }
        Pos.MergeFrom(other.Pos);
      }
      if (other.Lv != 0) {
        Lv = other.Lv;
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
      if (other.ArmyMorale != 0) {
        ArmyMorale = other.ArmyMorale;
      }
      if (other.Exp != 0) {
        Exp = other.Exp;
      }
      if (other.WeekReward != 0) {
        WeekReward = other.WeekReward;
      }
      if (other.DailyTasksProgress.Length != 0) {
        DailyTasksProgress = other.DailyTasksProgress;
      }
      if (other.Equipment.Length != 0) {
        Equipment = other.Equipment;
      }
      if (other.VipTime != 0L) {
        VipTime = other.VipTime;
      }
      if (other.GetVipRewardTime != 0L) {
        GetVipRewardTime = other.GetVipRewardTime;
      }
      if (other.PlayerShowId != 0L) {
        PlayerShowId = other.PlayerShowId;
      }
      // Unknown fields from both sides are accumulated, matching the SimplePlayer behaviour.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at end of input. Recognized tags set their field through
    /// the property setters, so strings pass the null check, and everything else is kept as
    /// unknown.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            SessionKey = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 24: {
            Diamond = input.ReadUInt32();
            break;
          }
          case 32: {
            Gold = input.ReadUInt32();
            break;
          }
          case 42: {
            if (pos_ == null) {
              Pos = new global::GameLogic.Net.Protocol.Point();
            }
            // When Pos already exists, the embedded message is merged into it, so a repeated field
            // 5 in the input combines its contents instead of replacing them.
            input.ReadMessage(Pos);
            break;
          }
          case 48: {
            Lv = input.ReadUInt32();
            break;
          }
          case 56: {
            Food = input.ReadUInt32();
            break;
          }
          case 64: {
            IronOre = input.ReadUInt32();
            break;
          }
          case 72: {
            Wood = input.ReadUInt32();
            break;
          }
          case 80: {
            Crystal = input.ReadUInt32();
            break;
          }
          case 88: {
            Steel = input.ReadUInt32();
            break;
          }
          case 96: {
            ArmyMorale = input.ReadUInt32();
            break;
          }
          case 104: {
            Exp = input.ReadUInt32();
            break;
          }
          case 112: {
            WeekReward = input.ReadInt32();
            break;
          }
          case 122: {
            DailyTasksProgress = input.ReadString();
            break;
          }
          // ReadTag decodes the two bytes 130, 1 back into the single value 130, so the switch
          // matches the decoded tag, not the raw bytes.
          case 130: {
            Equipment = input.ReadString();
            break;
          }
          case 136: {
            VipTime = input.ReadInt64();
            break;
          }
          case 144: {
            GetVipRewardTime = input.ReadInt64();
            break;
          }
          // Field 19, PlayerShowId; the two tag bytes 152, 1 decode to 152 just as in the cases
          // above.
          case 152: {
            PlayerShowId = input.ReadInt64();
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
