/*
 * Defines eight protobuf message classes for the game's networking layer. Each holds zero to two
 * scalar fields (int, bool or string) plus a set of unknown fields that is carried through parsing
 * and writing. In each class, the static Parser makes an empty instance and fills it through
 * MergeFrom(CodedInputStream), which dispatches on wire tags. WriteTo and CalculateSize walk the
 * fields in field-number order, skip any field at its default value, and then emit the unknown
 * fields. Hashing and MergeFrom(other) also skip defaults, so a merge cannot reset a field to
 * zero, false or empty.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameLogic.Net.Protocol {

  #region Messages
  public sealed partial class CsWeekReward : pb::IMessage<CsWeekReward>
  {
    /// <summary>
    /// Shared parser whose factory lambda gives each parse a fresh CsWeekReward, which is then
    /// filled through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<CsWeekReward> _parser = new pb::MessageParser<CsWeekReward>(() => new CsWeekReward());
    /// <summary>
    /// Holds fields read with tags this class does not recognize. It stays null until the first
    /// such field arrives, which is why every use below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsWeekReward> Parser { get { return _parser; } }

    /// <summary>
    /// Finds the message schema by position in the reflection descriptor's list of message types,
    /// so this index must match where the message sits in that list.
    /// </summary>
    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[63]; }
    }

    /// <summary>
    /// Explicit interface implementation, so code holding a plain IMessage reaches the same static
    /// descriptor.
    /// </summary>
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Under C# partial-method rules, the OnConstruction call has no effect unless another part of
    /// the class supplies a body.
    /// </summary>
    public CsWeekReward() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copy constructor used by Clone: copies the int field by value and clones the unknown-field
    /// set rather than sharing the reference.
    /// </summary>
    public CsWeekReward(CsWeekReward other) : this() {
      day_ = other.day_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsWeekReward Clone() {
      return new CsWeekReward(this);
    }

    /// <summary>Field number for the "day" field.</summary>
    public const int DayFieldNumber = 1;
    /// <summary>
    /// Backing field for Day. Zero is the proto3 default and is treated as absent by WriteTo,
    /// CalculateSize, GetHashCode and MergeFrom(other).
    /// </summary>
    private int day_;
    public int Day {
      get { return day_; }
      set {
        day_ = value;
      }
    }

    /// <summary>
    /// The as-cast turns an object of any other type into null, which the typed overload reports as
    /// unequal.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as CsWeekReward);
    }

    public bool Equals(CsWeekReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Day != other.Day) return false;
      // Unknown fields take part in equality, so two messages with the same Day but different
      // unrecognized data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-default parts, so a fresh instance hashes to 1 and
      // instances that Equals treats as equal hash alike.
      int hash = 1;
      if (Day != 0) hash ^= Day.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 with the varint wire type (1 << 3 | 0). A Day of 0 writes nothing, so a
      // default message serializes to no bytes apart from unknown fields.
      if (Day != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Day);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Must agree with WriteTo byte for byte: one tag byte plus the varint length. Day = 5 gives 1
    /// + 1 = 2 bytes, Day = 300 gives 1 + 2 = 3, and a negative Day costs 1 + 10, because int32
    /// varints are sign-extended to 64 bits.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Day != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Day);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A null source is ignored. A source whose Day is 0 leaves this Day unchanged, so merging can
    /// overwrite the field but never clear it; unknown fields from both sides are combined.
    /// </summary>
    public void MergeFrom(CsWeekReward other) {
      if (other == null) {
        return;
      }
      if (other.Day != 0) {
        Day = other.Day;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads tags until ReadTag returns 0 at the end of input. If tag 8 appears more than once,
      // the last value read wins.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag, including field 1 sent with a different wire type, is kept in the
            // unknown-field set and written back out by WriteTo instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            Day = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ScWeekReward : pb::IMessage<ScWeekReward>
  {
    /// <summary>
    /// Parser for ScWeekReward; each parse starts from a new instance, so no state leaks between
    /// parses.
    /// </summary>
    private static readonly pb::MessageParser<ScWeekReward> _parser = new pb::MessageParser<ScWeekReward>(() => new ScWeekReward());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScWeekReward> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[64]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScWeekReward() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ScWeekReward(ScWeekReward other) : this() {
      // Copies the bool by value and clones the unknown fields, giving Clone an independent
      // instance.
      isSuccess_ = other.isSuccess_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScWeekReward Clone() {
      return new ScWeekReward(this);
    }

    /// <summary>Field number for the "isSuccess" field.</summary>
    public const int IsSuccessFieldNumber = 1;
    /// <summary>
    /// False is the default here, so a false reply and an absent field look identical on the wire.
    /// </summary>
    private bool isSuccess_;
    public bool IsSuccess {
      get { return isSuccess_; }
      set {
        isSuccess_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ScWeekReward);
    }

    public bool Equals(ScWeekReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // A direct bool comparison; unknown fields are checked only when IsSuccess matches.
      if (IsSuccess != other.IsSuccess) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // bool.GetHashCode returns 1 for true, so a true message with no unknown fields hashes to 1
      // ^ 1 = 0, and a false one stays at 1.
      if (IsSuccess != false) hash ^= IsSuccess.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (IsSuccess != false) {
        // Tag 8 again, since field 1 is a varint; the bool goes out as the single varint byte 1.
        output.WriteRawTag(8);
        output.WriteBool(IsSuccess);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (IsSuccess != false) {
        // A bool always takes one varint byte, so the size is fixed: one tag byte plus one value
        // byte, 2 in total when true and 0 when false.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScWeekReward other) {
      if (other == null) {
        return;
      }
      // Merging can set IsSuccess to true but cannot turn a true back to false, because a false
      // source is skipped.
      if (other.IsSuccess != false) {
        IsSuccess = other.IsSuccess;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Same tag loop as the other classes; a repeated tag 8 leaves the last bool read.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            IsSuccess = input.ReadBool();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CsDailyTasks : pb::IMessage<CsDailyTasks>
  {
    /// <summary>
    /// Parser for CsDailyTasks, built on the same fresh-instance factory.
    /// </summary>
    private static readonly pb::MessageParser<CsDailyTasks> _parser = new pb::MessageParser<CsDailyTasks>(() => new CsDailyTasks());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsDailyTasks> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[65]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsDailyTasks() {
      OnConstruction();
    }

    partial void OnConstruction();

    public CsDailyTasks(CsDailyTasks other) : this() {
      // Copies taskId_ and clones the unknown fields; the two copies share no mutable state that
      // the shown code changes.
      taskId_ = other.taskId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsDailyTasks Clone() {
      return new CsDailyTasks(this);
    }

    /// <summary>Field number for the "taskId" field.</summary>
    public const int TaskIdFieldNumber = 1;
    /// <summary>
    /// Backing field for TaskId; 0 doubles as "not set" on the wire.
    /// </summary>
    private int taskId_;
    public int TaskId {
      get { return taskId_; }
      set {
        taskId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CsDailyTasks);
    }

    public bool Equals(CsDailyTasks other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares TaskId first and returns early on a mismatch, before comparing unknown fields.
      if (TaskId != other.TaskId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // int.GetHashCode returns the value itself, so TaskId = 6 with no unknown fields hashes to 1
      // ^ 6 = 7.
      if (TaskId != 0) hash ^= TaskId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (TaskId != 0) {
        // Writes tag 8 and then TaskId as a varint. Skipping 0 keeps the output empty for a
        // default request.
        output.WriteRawTag(8);
        output.WriteInt32(TaskId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (TaskId != 0) {
        // Varint length grows in 7-bit steps: TaskId = 127 costs 1 + 1 = 2 bytes, and TaskId = 128
        // costs 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CsDailyTasks other) {
      if (other == null) {
        return;
      }
      // A source TaskId of 0 is treated as absent and does not overwrite a nonzero TaskId here.
      if (other.TaskId != 0) {
        TaskId = other.TaskId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are kept rather than rejected, so data from a newer schema is
            // carried through a parse and re-write.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            TaskId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ScDailyTasks : pb::IMessage<ScDailyTasks>
  {
    /// <summary>
    /// Parser for ScDailyTasks, the one class here with two fields.
    /// </summary>
    private static readonly pb::MessageParser<ScDailyTasks> _parser = new pb::MessageParser<ScDailyTasks>(() => new ScDailyTasks());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScDailyTasks> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[66]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScDailyTasks() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies both fields and clones the unknown fields; any field later added to the message must
    /// also be added here.
    /// </summary>
    public ScDailyTasks(ScDailyTasks other) : this() {
      isSuccess_ = other.isSuccess_;
      taskId_ = other.taskId_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScDailyTasks Clone() {
      return new ScDailyTasks(this);
    }

    /// <summary>Field number for the "isSuccess" field.</summary>
    public const int IsSuccessFieldNumber = 1;
    /// <summary>
    /// Field 1; false is the default and is omitted from the output.
    /// </summary>
    private bool isSuccess_;
    public bool IsSuccess {
      get { return isSuccess_; }
      set {
        isSuccess_ = value;
      }
    }

    /// <summary>Field number for the "taskId" field.</summary>
    public const int TaskIdFieldNumber = 2;
    /// <summary>
    /// Field 2; 0 is the default and is omitted from the output.
    /// </summary>
    private int taskId_;
    public int TaskId {
      get { return taskId_; }
      set {
        taskId_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ScDailyTasks);
    }

    public bool Equals(ScDailyTasks other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first mismatch returns false.
      if (IsSuccess != other.IsSuccess) return false;
      if (TaskId != other.TaskId) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Each non-default part is XORed in. IsSuccess = true and TaskId = 3 with no unknown fields
      // give 1 ^ 1 ^ 3 = 3.
      if (IsSuccess != false) hash ^= IsSuccess.GetHashCode();
      if (TaskId != 0) hash ^= TaskId.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (IsSuccess != false) {
        // Field 1 is written before field 2, matching field-number order; either may be left out
        // independently.
        output.WriteRawTag(8);
        output.WriteBool(IsSuccess);
      }
      if (TaskId != 0) {
        // Tag 16 is field 2 with the varint wire type (2 << 3 | 0).
        output.WriteRawTag(16);
        output.WriteInt32(TaskId);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Sums the parts that WriteTo emits: IsSuccess = true and TaskId = 7 give (1 + 1) + (1 + 1) =
    /// 4 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (IsSuccess != false) {
        size += 1 + 1;
      }
      if (TaskId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TaskId);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScDailyTasks other) {
      if (other == null) {
        return;
      }
      // Each field is merged on its own, so a source with only TaskId set updates TaskId and
      // leaves IsSuccess as it was.
      if (other.IsSuccess != false) {
        IsSuccess = other.IsSuccess;
      }
      if (other.TaskId != 0) {
        TaskId = other.TaskId;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Because dispatch is by tag, fields are accepted in any order on the wire, not only the
      // order WriteTo uses.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            IsSuccess = input.ReadBool();
            break;
          }
          // Tag 16 feeds TaskId; field 2 arriving with any other wire type falls through to the
          // default branch.
          case 16: {
            TaskId = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CsGetVipReward : pb::IMessage<CsGetVipReward>
  {
    /// <summary>
    /// Parser for CsGetVipReward, a message with no declared fields.
    /// </summary>
    private static readonly pb::MessageParser<CsGetVipReward> _parser = new pb::MessageParser<CsGetVipReward>(() => new CsGetVipReward());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsGetVipReward> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[71]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsGetVipReward() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// With no fields to copy, the copy only clones the unknown-field set.
    /// </summary>
    public CsGetVipReward(CsGetVipReward other) : this() {
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsGetVipReward Clone() {
      return new CsGetVipReward(this);
    }

    public override bool Equals(object other) {
      return Equals(other as CsGetVipReward);
    }

    public bool Equals(CsGetVipReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equality rests only on unknown fields, so any two instances parsed from empty input
      // compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// A message without unknown fields always hashes to 1.
    /// </summary>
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
    /// A fresh instance writes zero bytes; anything written comes from unknown fields picked up by
    /// a parse or merge.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Size is 0 unless unknown fields were stored, matching WriteTo.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CsGetVipReward other) {
      if (other == null) {
        return;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Every tag read here goes to the default branch and is kept as an unknown field.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
        }
      }
    }


  }

  public sealed partial class ScGetVipReward : pb::IMessage<ScGetVipReward>
  {
    /// <summary>
    /// Parser for ScGetVipReward, which carries a single int field.
    /// </summary>
    private static readonly pb::MessageParser<ScGetVipReward> _parser = new pb::MessageParser<ScGetVipReward>(() => new ScGetVipReward());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScGetVipReward> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[72]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScGetVipReward() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ScGetVipReward(ScGetVipReward other) : this() {
      // Copies diamond_ by value and clones the unknown fields.
      diamond_ = other.diamond_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScGetVipReward Clone() {
      return new ScGetVipReward(this);
    }

    /// <summary>Field number for the "diamond" field.</summary>
    public const int DiamondFieldNumber = 1;
    /// <summary>
    /// Backing field for Diamond; 0 means absent on the wire.
    /// </summary>
    private int diamond_;
    public int Diamond {
      get { return diamond_; }
      set {
        diamond_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ScGetVipReward);
    }

    public bool Equals(ScGetVipReward other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Diamond is compared before the unknown fields, and a mismatch ends the check.
      if (Diamond != other.Diamond) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Diamond = 50 with no unknown fields hashes to 1 ^ 50 = 51.
      if (Diamond != 0) hash ^= Diamond.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 followed by Diamond as a varint; a negative value is written in its 10-byte
      // sign-extended form.
      if (Diamond != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(Diamond);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Diamond = 50 fits in one varint byte, for 1 + 1 = 2 bytes; Diamond = 1000 needs two, for 1 +
    /// 2 = 3.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Diamond != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Diamond);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScGetVipReward other) {
      if (other == null) {
        return;
      }
      // Merging copies Diamond only when the source is nonzero, so a source with 0 leaves a
      // previous value in place.
      if (other.Diamond != 0) {
        Diamond = other.Diamond;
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
          // Reads Diamond as int32; a later tag 8 in the same input replaces an earlier one.
          case 8: {
            Diamond = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CsChangeName : pb::IMessage<CsChangeName>
  {
    /// <summary>
    /// Parser for CsChangeName, the first string-carrying message here.
    /// </summary>
    private static readonly pb::MessageParser<CsChangeName> _parser = new pb::MessageParser<CsChangeName>(() => new CsChangeName());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsChangeName> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[73]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsChangeName() {
      OnConstruction();
    }

    partial void OnConstruction();

    public CsChangeName(CsChangeName other) : this() {
      // Strings are immutable, so the copy can share the same string instance while the unknown
      // fields are cloned.
      name_ = other.name_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsChangeName Clone() {
      return new CsChangeName(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null, so the Name.Length checks below do not meet
    /// null on a fresh instance.
    /// </summary>
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps name_ non-null for every
        // later Length call.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CsChangeName);
    }

    public bool Equals(CsChangeName other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The string inequality operator compares contents ordinally, not by reference.
      if (Name != other.Name) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // Only a non-empty name contributes to the hash, matching WriteTo's rule that an empty name
      // is absent.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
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
        // Tag 10 is field 1 with the length-delimited wire type (1 << 3 | 2); WriteString follows
        // it with a length prefix and the UTF-8 bytes.
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        // ComputeStringSize counts the length prefix plus the UTF-8 bytes: "abc" gives 1 + (1 + 3)
        // = 5 bytes, and a non-ASCII character takes more than one byte.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(CsChangeName other) {
      if (other == null) {
        return;
      }
      // An empty source name is skipped, so a merge cannot clear Name; assign Name directly to do
      // that.
      if (other.Name.Length != 0) {
        Name = other.Name;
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
            // Tag 10 reads a length-delimited string decoded as UTF-8; the Name setter's null
            // check then applies to the result.
            Name = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ScChangeName : pb::IMessage<ScChangeName>
  {
    /// <summary>
    /// Parser for ScChangeName, which has the same single string field as CsChangeName.
    /// </summary>
    private static readonly pb::MessageParser<ScChangeName> _parser = new pb::MessageParser<ScChangeName>(() => new ScChangeName());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScChangeName> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[74]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScChangeName() {
      OnConstruction();
    }

    partial void OnConstruction();

    public ScChangeName(ScChangeName other) : this() {
      // Shares the immutable string and clones the unknown fields, as in CsChangeName.
      name_ = other.name_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScChangeName Clone() {
      return new ScChangeName(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        // Passing null throws here as well, so name_ never becomes null through this setter.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ScChangeName);
    }

    public bool Equals(ScChangeName other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Ordinal content comparison of the two names, followed by the unknown-field check.
      if (Name != other.Name) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      // An empty name adds nothing, so an instance with an empty name and no unknown fields hashes
      // to 1.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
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
        // The field is written only when the name is non-empty, so an empty reply name leaves only
        // the unknown fields in the output.
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      // Must match the bytes WriteTo produces; a name of 200 ASCII characters costs 1 + (2 + 200)
      // = 203 bytes, since the length 200 needs a two-byte varint.
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(ScChangeName other) {
      if (other == null) {
        return;
      }
      // Only a non-empty source name replaces the current one.
      if (other.Name.Length != 0) {
        Name = other.Name;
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
          // Parses field 1 as a length-delimited UTF-8 string; field 1 with another wire type goes
          // to the unknown fields instead.
          case 10: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
