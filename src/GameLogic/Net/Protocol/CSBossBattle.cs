/*
 * Defines four protocol buffer messages for a boss battle exchange: a ranked player entry (name,
 * damage, rank), a message holding only a name, one holding a boss id and hp, a list of ranked
 * players, a damage id and a self total damage, and one holding a single damage data string. Each
 * class writes itself with WriteTo, reports its encoded byte count with CalculateSize, and reads
 * with MergeFrom over a CodedInputStream, while its static Parser creates a fresh instance and
 * fills it through that MergeFrom. Fields left at their default, zero or the empty string, are
 * never written, so they cost no bytes and read back as defaults. Tags the code does not recognise
 * are kept in an unknown-field set and written back after the known fields. ScJoinBossBattle
 * embeds BossRankPlayer entries through a per-element message codec.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameLogic.Net.Protocol {

  #region Messages
  public sealed partial class BossRankPlayer : pb::IMessage<BossRankPlayer>
  {
    /// <summary>
    /// Shared parser whose factory gives every parse a new empty BossRankPlayer, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<BossRankPlayer> _parser = new pb::MessageParser<BossRankPlayer>(() => new BossRankPlayer());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<BossRankPlayer> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position, 83, in the reflection descriptor's
      // message list; JSON output and reflection read fields through it, so the index has to match
      // that list's order.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[83]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public BossRankPlayer() {
      // Runs the partial OnConstruction hook; when no part of the class implements it, C# drops
      // the call and construction does nothing extra.
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copy constructor: strings are immutable, so sharing the reference is enough, and the
    /// unknown-field set is cloned so later merges into the copy leave the source alone.
    /// </summary>
    public BossRankPlayer(BossRankPlayer other) : this() {
      name_ = other.name_;
      damage_ = other.damage_;
      rank_ = other.rank_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public BossRankPlayer Clone() {
      return new BossRankPlayer(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string and is never null, because the setter rejects null with an
    /// ArgumentNullException; the Length checks below therefore never meet null.
    /// </summary>
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "damage" field.</summary>
    public const int DamageFieldNumber = 2;
    /// <summary>
    /// Unsigned 64-bit damage, sent as a varint of 1 to 10 bytes; 0 counts as unset and is not
    /// written.
    /// </summary>
    private ulong damage_;
    public ulong Damage {
      get { return damage_; }
      set {
        damage_ = value;
      }
    }

    /// <summary>Field number for the "rank" field.</summary>
    public const int RankFieldNumber = 3;
    /// <summary>
    /// Signed rank sent as an int32 varint: 0 counts as unset, and a negative value such as -1 is
    /// sign-extended and takes 10 bytes on the wire.
    /// </summary>
    private int rank_;
    public int Rank {
      get { return rank_; }
      set {
        rank_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as BossRankPlayer);
    }

    /// <summary>
    /// Compares each field by value, then the preserved unknown fields; a null argument, including
    /// the null from a failed cast in Equals(object), gives false.
    /// </summary>
    public bool Equals(BossRankPlayer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name != other.Name) return false;
      if (Damage != other.Damage) return false;
      if (Rank != other.Rank) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts from 1 and XORs in the hash of each non-default field and the unknown fields, so two
    /// instances that Equals calls equal mix in the same values and get the same hash.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Damage != 0UL) hash ^= Damage.GetHashCode();
      if (Rank != 0) hash ^= Rank.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      // Renders the message as JSON text for logs and debugging; this is not the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes fields in field-number order, each after its tag, which is (field number &lt;&lt; 3)
    /// | wire type: name is 1&lt;&lt;3|2 = 10 (length-delimited), damage 2&lt;&lt;3|0 = 16 and rank
    /// 3&lt;&lt;3|0 = 24 (varint). Unknown fields go last, so bytes under unrecognised tags survive
    /// a read-then-write round trip.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (Damage != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(Damage);
      }
      if (Rank != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Rank);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Must agree byte for byte with WriteTo, as the library uses it for length prefixes of
    /// embedded messages and for ToByteArray buffers. The 1 is the tag byte, since every tag here
    /// is below 128; Name "abc" adds 1 + 1 (length) + 3 = 5 and Damage 300 adds 1 + 2 = 3.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Damage != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Damage);
      }
      if (Rank != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rank);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// A scalar or string overwrites only when it is non-default in other, so merging an instance
    /// with Rank 0 keeps this Rank; unknown fields are combined, and a null argument changes
    /// nothing.
    /// </summary>
    public void MergeFrom(BossRankPlayer other) {
      if (other == null) {
        return;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Damage != 0UL) {
        Damage = other.Damage;
      }
      if (other.Rank != 0) {
        Rank = other.Rank;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at end of input; a repeated tag overwrites the earlier
    /// value, so the last occurrence wins. Any other tag, including field 1 with an unexpected wire
    /// type, is stored in the unknown fields.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Name = input.ReadString();
            break;
          }
          case 16: {
            Damage = input.ReadUInt64();
            break;
          }
          case 24: {
            Rank = input.ReadInt32();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CsJoinBossBattle : pb::IMessage<CsJoinBossBattle>
  {
    /// <summary>
    /// Shared parser for the single-field message; each parse starts from a new empty instance.
    /// </summary>
    private static readonly pb::MessageParser<CsJoinBossBattle> _parser = new pb::MessageParser<CsJoinBossBattle>(() => new CsJoinBossBattle());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsJoinBossBattle> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Descriptor at position 84 of the reflection message list, looked up the same way as
      // BossRankPlayer's.
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[84]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsJoinBossBattle() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies the name reference and clones the unknown fields so the two instances merge
    /// independently.
    /// </summary>
    public CsJoinBossBattle(CsJoinBossBattle other) : this() {
      name_ = other.name_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsJoinBossBattle Clone() {
      return new CsJoinBossBattle(this);
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 1;
    /// <summary>
    /// Same rule as BossRankPlayer.Name: null is rejected, and empty means unset and is not sent.
    /// </summary>
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CsJoinBossBattle);
    }

    public bool Equals(CsJoinBossBattle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Name != other.Name) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// An empty Name and no unknown fields write nothing, so the whole message can be zero bytes
    /// long.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (Name.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Name);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Example: Name "boss" gives 1 (tag) + 1 (length) + 4 = 6 bytes.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// An empty Name in other leaves this Name unchanged, so merging cannot clear it.
    /// </summary>
    public void MergeFrom(CsJoinBossBattle other) {
      if (other == null) {
        return;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Tag 10 is field 1, length-delimited; every other tag is kept in the unknown fields.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            Name = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class ScJoinBossBattle : pb::IMessage<ScJoinBossBattle>
  {
    private static readonly pb::MessageParser<ScJoinBossBattle> _parser = new pb::MessageParser<ScJoinBossBattle>(() => new ScJoinBossBattle());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<ScJoinBossBattle> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[85]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ScJoinBossBattle() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Scalars and strings copy directly; the rank list is cloned, so adding to or removing from
    /// the copy's list leaves this list alone.
    /// </summary>
    public ScJoinBossBattle(ScJoinBossBattle other) : this() {
      bossId_ = other.bossId_;
      bossHp_ = other.bossHp_;
      rankPlayers_ = other.rankPlayers_.Clone();
      damageId_ = other.damageId_;
      selfTotalDamage_ = other.selfTotalDamage_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public ScJoinBossBattle Clone() {
      return new ScJoinBossBattle(this);
    }

    /// <summary>Field number for the "bossId" field.</summary>
    public const int BossIdFieldNumber = 1;
    private int bossId_;
    public int BossId {
      get { return bossId_; }
      set {
        bossId_ = value;
      }
    }

    /// <summary>Field number for the "bossHp" field.</summary>
    public const int BossHpFieldNumber = 2;
    /// <summary>
    /// Boss hp as unsigned 64-bit; a value of 0 is not written and reads back the same as never
    /// set.
    /// </summary>
    private ulong bossHp_;
    public ulong BossHp {
      get { return bossHp_; }
      set {
        bossHp_ = value;
      }
    }

    /// <summary>Field number for the "rankPlayers" field.</summary>
    public const int RankPlayersFieldNumber = 3;
    /// <summary>
    /// Codec built with tag 26 (field 3, length-delimited); WriteTo, CalculateSize and
    /// AddEntriesFrom all use it, so each entry is framed the same way: tag, length, then the
    /// BossRankPlayer bytes.
    /// </summary>
    private static readonly pb::FieldCodec<global::GameLogic.Net.Protocol.BossRankPlayer> _repeated_rankPlayers_codec
        = pb::FieldCodec.ForMessage(26, global::GameLogic.Net.Protocol.BossRankPlayer.Parser);
    /// <summary>
    /// Readonly and never null; callers change the contents through RankPlayers, which has no
    /// setter, but cannot replace the list.
    /// </summary>
    private readonly pbc::RepeatedField<global::GameLogic.Net.Protocol.BossRankPlayer> rankPlayers_ = new pbc::RepeatedField<global::GameLogic.Net.Protocol.BossRankPlayer>();
    public pbc::RepeatedField<global::GameLogic.Net.Protocol.BossRankPlayer> RankPlayers {
      get { return rankPlayers_; }
    }

    /// <summary>Field number for the "damageId" field.</summary>
    public const int DamageIdFieldNumber = 4;
    private string damageId_ = "";
    public string DamageId {
      get { return damageId_; }
      set {
        damageId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "selfTotalDamage" field.</summary>
    public const int SelfTotalDamageFieldNumber = 5;
    /// <summary>
    /// Unsigned total damage, written under tag 40 only when non-zero.
    /// </summary>
    private ulong selfTotalDamage_;
    public ulong SelfTotalDamage {
      get { return selfTotalDamage_; }
      set {
        selfTotalDamage_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ScJoinBossBattle);
    }

    /// <summary>
    /// The rank lists compare element by element in order, so the same players in a different order
    /// are not equal.
    /// </summary>
    public bool Equals(ScJoinBossBattle other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (BossId != other.BossId) return false;
      if (BossHp != other.BossHp) return false;
      if(!rankPlayers_.Equals(other.rankPlayers_)) return false;
      if (DamageId != other.DamageId) return false;
      if (SelfTotalDamage != other.SelfTotalDamage) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (BossId != 0) hash ^= BossId.GetHashCode();
      if (BossHp != 0UL) hash ^= BossHp.GetHashCode();
      // The rank list is mixed in unconditionally, whether it is empty or not.
      hash ^= rankPlayers_.GetHashCode();
      if (DamageId.Length != 0) hash ^= DamageId.GetHashCode();
      if (SelfTotalDamage != 0UL) hash ^= SelfTotalDamage.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Tags: bossId 8, bossHp 16, each rank entry 26, damageId 34, selfTotalDamage 40. An empty
    /// rank list writes nothing, and three entries write tag 26 three times, each with its own
    /// length.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (BossId != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(BossId);
      }
      if (BossHp != 0UL) {
        output.WriteRawTag(16);
        output.WriteUInt64(BossHp);
      }
      rankPlayers_.WriteTo(output, _repeated_rankPlayers_codec);
      if (DamageId.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(DamageId);
      }
      if (SelfTotalDamage != 0UL) {
        output.WriteRawTag(40);
        output.WriteUInt64(SelfTotalDamage);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    /// <summary>
    /// Mirrors WriteTo; the list size already counts each entry's tag and length prefix, so no
    /// extra 1 is added for it.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (BossId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BossId);
      }
      if (BossHp != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(BossHp);
      }
      size += rankPlayers_.CalculateSize(_repeated_rankPlayers_codec);
      if (DamageId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DamageId);
      }
      if (SelfTotalDamage != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(SelfTotalDamage);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Scalars and strings overwrite only when non-default, but the rank list is appended: merging
    /// two instances with two entries each leaves four entries.
    /// </summary>
    public void MergeFrom(ScJoinBossBattle other) {
      if (other == null) {
        return;
      }
      if (other.BossId != 0) {
        BossId = other.BossId;
      }
      if (other.BossHp != 0UL) {
        BossHp = other.BossHp;
      }
      rankPlayers_.Add(other.rankPlayers_);
      if (other.DamageId.Length != 0) {
        DamageId = other.DamageId;
      }
      if (other.SelfTotalDamage != 0UL) {
        SelfTotalDamage = other.SelfTotalDamage;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Each tag 26 reads one BossRankPlayer and appends it, so entries pile up in wire order; a
    /// second tag 8 or 34 replaces the earlier value.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            BossId = input.ReadInt32();
            break;
          }
          case 16: {
            BossHp = input.ReadUInt64();
            break;
          }
          case 26: {
            rankPlayers_.AddEntriesFrom(input, _repeated_rankPlayers_codec);
            break;
          }
          case 34: {
            DamageId = input.ReadString();
            break;
          }
          case 40: {
            SelfTotalDamage = input.ReadUInt64();
            break;
          }
        }
      }
    }


  }

  public sealed partial class CsDamageBoss : pb::IMessage<CsDamageBoss>
  {
    /// <summary>
    /// Shared parser for the message holding only DamageData.
    /// </summary>
    private static readonly pb::MessageParser<CsDamageBoss> _parser = new pb::MessageParser<CsDamageBoss>(() => new CsDamageBoss());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<CsDamageBoss> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::GameLogic.Net.Protocol.ProtobufProtocolReflection.Descriptor.MessageTypes[86]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public CsDamageBoss() {
      OnConstruction();
    }

    partial void OnConstruction();

    public CsDamageBoss(CsDamageBoss other) : this() {
      damageData_ = other.damageData_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public CsDamageBoss Clone() {
      return new CsDamageBoss(this);
    }

    /// <summary>Field number for the "damageData" field.</summary>
    public const int DamageDataFieldNumber = 1;
    /// <summary>
    /// Holds one string whose content this class does not inspect; it is sent as UTF-8 after a
    /// length prefix.
    /// </summary>
    private string damageData_ = "";
    public string DamageData {
      get { return damageData_; }
      set {
        damageData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as CsDamageBoss);
    }

    public bool Equals(CsDamageBoss other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DamageData != other.DamageData) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (DamageData.Length != 0) hash ^= DamageData.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Only tag 10 is written, and only when DamageData is non-empty.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      if (DamageData.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(DamageData);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (DamageData.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DamageData);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// An empty DamageData in other leaves this value unchanged, so merging cannot clear it.
    /// </summary>
    public void MergeFrom(CsDamageBoss other) {
      if (other == null) {
        return;
      }
      if (other.DamageData.Length != 0) {
        DamageData = other.DamageData;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Tag 10 sets DamageData; any other tag goes to the unknown fields and is written back later.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            DamageData = input.ReadString();
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
