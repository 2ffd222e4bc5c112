/*
 * Defines two protobuf message types for configuration rows, DailyTaskConfig and BossDamageConfig,
 * whose fields default to zero or to an empty string. Each type writes itself with WriteTo, sizes
 * itself with CalculateSize and reads itself with MergeFrom(CodedInputStream). All three walk the
 * fields in field-number order and skip any field that still holds its default value. The static
 * Parser creates an empty instance and fills it through MergeFrom, while Descriptor ties each type
 * to its entry in ConfigProtobufReflection. Clone, the copy constructor, Equals and GetHashCode
 * each copy or compare every field.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace GameLib.Data {

  /// <summary>
  /// 每日任务配置表
  /// </summary>
  public sealed class DailyTaskConfig : pb::IMessage<DailyTaskConfig> {
    /// <summary>
    /// The shared parser's factory creates a fresh empty DailyTaskConfig for each parse, so a parse
    /// starts from all defaults.
    /// </summary>
    private static readonly pb::MessageParser<DailyTaskConfig> _parser = new pb::MessageParser<DailyTaskConfig>(() => new DailyTaskConfig());
    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the default here, so an Id of 0 is never written, hashed or merged.
    /// </summary>
    private int id_;
    /// <summary>Field number for the "nameKey" field.</summary>
    public const int NameKeyFieldNumber = 2;
    /// <summary>
    /// String fields start as empty rather than null, and the setters reject null, so the Length
    /// checks in WriteTo, CalculateSize, MergeFrom and GetHashCode never meet a null.
    /// </summary>
    private string nameKey_ = "";
    /// <summary>Field number for the "descKey" field.</summary>
    public const int DescKeyFieldNumber = 3;
    private string descKey_ = "";
    /// <summary>Field number for the "taskType" field.</summary>
    public const int TaskTypeFieldNumber = 4;
    private int taskType_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyTaskConfig() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyTaskConfig(DailyTaskConfig other) : this() {
      id_ = other.id_;
      nameKey_ = other.nameKey_;
      descKey_ = other.descKey_;
      taskType_ = other.taskType_;
      taskData_ = other.taskData_;
      rewardResBagId_ = other.rewardResBagId_;
      rewardItemId_ = other.rewardItemId_;
      rewardItemNum_ = other.rewardItemNum_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DailyTaskConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position, so 12 has to match this message's place in
      // ConfigProtobufReflection's message list. ToString's JSON output and any reflection use
      // depend on that match.
      get { return ConfigProtobufReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DailyTaskConfig Clone() {
      return new DailyTaskConfig(this);
    }

    /// <summary>Field number for the "taskData" field.</summary>
    public const int TaskDataFieldNumber = 5;
    /// <summary>
    /// Fields 5 to 8 sit after Clone in the class, but they are copied, compared, hashed and
    /// serialized the same way as fields 1 to 4.
    /// </summary>
    private string taskData_ = "";
    /// <summary>Field number for the "rewardResBagId" field.</summary>
    public const int RewardResBagIdFieldNumber = 6;
    private int rewardResBagId_;
    /// <summary>Field number for the "rewardItemId" field.</summary>
    public const int RewardItemIdFieldNumber = 7;
    private int rewardItemId_;
    /// <summary>Field number for the "rewardItemNum" field.</summary>
    public const int RewardItemNumFieldNumber = 8;
    private int rewardItemNum_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>
    /// 每日任务说明文字
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string NameKey {
      get { return nameKey_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, so a caller clears this value by
        // assigning an empty string.
        nameKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// 描述内容
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DescKey {
      get { return descKey_; }
      set {
        descKey_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// 任务类型
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int TaskType {
      get { return taskType_; }
      set {
        taskType_ = value;
      }
    }

    /// <summary>
    /// 任务数据
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string TaskData {
      get { return taskData_; }
      set {
        taskData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>
    /// 奖励物品资源包
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RewardResBagId {
      get { return rewardResBagId_; }
      set {
        rewardResBagId_ = value;
      }
    }

    /// <summary>
    /// 兑换物品
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RewardItemId {
      get { return rewardItemId_; }
      set {
        rewardItemId_ = value;
      }
    }

    /// <summary>
    /// 兑换物品数量
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int RewardItemNum {
      get { return rewardItemNum_; }
      set {
        rewardItemNum_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns any argument that is not a DailyTaskConfig into null, and the typed
      // overload reports null as unequal.
      return Equals(other as DailyTaskConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DailyTaskConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares field by field and returns false at the first difference, so the result covers
      // all eight fields.
      if (Id != other.Id) return false;
      if (NameKey != other.NameKey) return false;
      if (DescKey != other.DescKey) return false;
      if (TaskType != other.TaskType) return false;
      if (TaskData != other.TaskData) return false;
      if (RewardResBagId != other.RewardResBagId) return false;
      if (RewardItemId != other.RewardItemId) return false;
      if (RewardItemNum != other.RewardItemNum) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-default field, so equal messages always hash
      // alike. For example, a message with only Id = 5 set hashes to 1 ^ 5 = 4.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (NameKey.Length != 0) hash ^= NameKey.GetHashCode();
      if (DescKey.Length != 0) hash ^= DescKey.GetHashCode();
      if (TaskType != 0) hash ^= TaskType.GetHashCode();
      if (TaskData.Length != 0) hash ^= TaskData.GetHashCode();
      if (RewardResBagId != 0) hash ^= RewardResBagId.GetHashCode();
      if (RewardItemId != 0) hash ^= RewardItemId.GetHashCode();
      if (RewardItemNum != 0) hash ^= RewardItemNum.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each tag byte is the field number shifted left by three, ORed with the wire type. So 8 is
      // field 1 as a varint, 18 is field 2 length-delimited, and so on up to 64 for field 8 as a
      // varint. A message with every field at its default writes no bytes.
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
      if (TaskType != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(TaskType);
      }
      if (TaskData.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(TaskData);
      }
      if (RewardResBagId != 0) {
        output.WriteRawTag(48);
        output.WriteInt32(RewardResBagId);
      }
      if (RewardItemId != 0) {
        output.WriteRawTag(56);
        output.WriteInt32(RewardItemId);
      }
      if (RewardItemNum != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(RewardItemNum);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every field number is below 16, so each tag takes one byte, which is the 1 added per
      // field.
      int size = 0;
      if (Id != 0) {
        // For example, Id = 300 costs 1 + 2 = 3 bytes, while a negative Id is sign-extended and
        // costs 1 + 10.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (NameKey.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes. So NameKey "ab" adds 1
        // + 1 + 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(NameKey);
      }
      if (DescKey.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DescKey);
      }
      if (TaskType != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskType);
      }
      if (TaskData.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(TaskData);
      }
      if (RewardResBagId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardResBagId);
      }
      if (RewardItemId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardItemId);
      }
      if (RewardItemNum != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(RewardItemNum);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DailyTaskConfig other) {
      // A null source changes nothing. Only non-default source fields overwrite this message's
      // values, so merging can never reset a field back to 0 or to an empty string.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.NameKey.Length != 0) {
        NameKey = other.NameKey;
      }
      if (other.DescKey.Length != 0) {
        DescKey = other.DescKey;
      }
      if (other.TaskType != 0) {
        TaskType = other.TaskType;
      }
      if (other.TaskData.Length != 0) {
        TaskData = other.TaskData;
      }
      if (other.RewardResBagId != 0) {
        RewardResBagId = other.RewardResBagId;
      }
      if (other.RewardItemId != 0) {
        RewardItemId = other.RewardItemId;
      }
      if (other.RewardItemNum != 0) {
        RewardItemNum = other.RewardItemNum;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. If a field appears twice,
      // the later value overwrites the earlier one.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and not kept, so writing the message out again drops
            // them. This includes a known field number that arrives with a different wire type.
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
            TaskType = input.ReadInt32();
            break;
          }
          case 42: {
            TaskData = input.ReadString();
            break;
          }
          case 48: {
            RewardResBagId = input.ReadInt32();
            break;
          }
          case 56: {
            RewardItemId = input.ReadInt32();
            break;
          }
          case 64: {
            RewardItemNum = input.ReadInt32();
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// `boss_damage.xlsx` 的示例模板
  /// </summary>
  public sealed class BossDamageConfig : pb::IMessage<BossDamageConfig> {
    private static readonly pb::MessageParser<BossDamageConfig> _parser = new pb::MessageParser<BossDamageConfig>(() => new BossDamageConfig());
    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Unlike DailyTaskConfig's int Id, this Id is a string, so it is written under tag 10 (field
    /// 1, length-delimited).
    /// </summary>
    private string id_ = "";
    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    /// <summary>Field number for the "damage" field.</summary>
    public const int DamageFieldNumber = 4;
    /// <summary>
    /// Field numbers jump from 2 to 4. A field 3 found in the input reaches the default branch of
    /// MergeFrom and is skipped.
    /// </summary>
    private ulong damage_;
    /// <summary>Field number for the "critDamagePossibility" field.</summary>
    public const int CritDamagePossibilityFieldNumber = 5;
    private int critDamagePossibility_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BossDamageConfig() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BossDamageConfig(BossDamageConfig other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      damage_ = other.damage_;
      critDamagePossibility_ = other.critDamagePossibility_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BossDamageConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Uses the same positional lookup as DailyTaskConfig, one slot later in the list.
      get { return ConfigProtobufReflection.Descriptor.MessageTypes[13]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BossDamageConfig Clone() {
      return new BossDamageConfig(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Id {
      get { return id_; }
      set {
        // Rejects null in the same way as the other string setters.
        id_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ulong Damage {
      get { return damage_; }
      set {
        damage_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CritDamagePossibility {
      get { return critDamagePossibility_; }
      set {
        critDamagePossibility_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BossDamageConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BossDamageConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Name != other.Name) return false;
      if (Damage != other.Damage) return false;
      if (CritDamagePossibility != other.CritDamagePossibility) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id.Length != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      // Compares against the unsigned default 0UL. Damage.GetHashCode folds the upper and lower 32
      // bits into one int before the XOR.
      if (Damage != 0UL) hash ^= Damage.GetHashCode();
      if (CritDamagePossibility != 0) hash ^= CritDamagePossibility.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id.Length != 0) {
        // Tags 10, 18, 32 and 40 stand for fields 1, 2, 4 and 5, with wire types 2, 2, 0 and 0.
        output.WriteRawTag(10);
        output.WriteString(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Damage != 0UL) {
        output.WriteRawTag(32);
        output.WriteUInt64(Damage);
      }
      if (CritDamagePossibility != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(CritDamagePossibility);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Id);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Damage != 0UL) {
        // Damage is an unsigned varint of 1 to 10 bytes. For example, 1,000,000 needs 3 bytes, so
        // the field costs 4.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Damage);
      }
      if (CritDamagePossibility != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CritDamagePossibility);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BossDamageConfig other) {
      // Same rule as in DailyTaskConfig: a null source is ignored, and defaults in the source
      // never overwrite values here.
      if (other == null) {
        return;
      }
      if (other.Id.Length != 0) {
        Id = other.Id;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Damage != 0UL) {
        Damage = other.Damage;
      }
      if (other.CritDamagePossibility != 0) {
        CritDamagePossibility = other.CritDamagePossibility;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        // Reading mirrors WriteTo's tags. Skipping by default keeps the stream aligned past fields
        // this type does not know.
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            Id = input.ReadString();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 32: {
            Damage = input.ReadUInt64();
            break;
          }
          case 40: {
            CritDamagePossibility = input.ReadInt32();
            break;
          }
        }
      }
    }
  }
}
