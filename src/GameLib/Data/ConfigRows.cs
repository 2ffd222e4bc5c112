/*
 * Protocol-buffer message classes for four config row types: a key with a path, a key with a list
 * of per-language strings, and two stat rows made mostly of integers with one float. Each class
 * follows the same path: the static Parser builds an empty instance and fills it through
 * MergeFrom(CodedInputStream), WriteTo emits the fields in field-number order, and CalculateSize
 * predicts exactly the bytes WriteTo will produce. A scalar or string field left at its default
 * (0, 0F or the empty string) is not written, sized, hashed or copied by MergeFrom, so a zero and
 * an absent field cannot be told apart. Tags the reader does not recognise are kept in
 * _unknownFields and written back after the known fields, so a read-then-write round trip keeps
 * them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GameLib.Data {

  #region Messages
  public sealed partial class UIPathConfig : pb::IMessage<UIPathConfig>
  {
    /// <summary>
    /// One parser is shared by all reads; its factory makes a fresh UIPathConfig, which ParseFrom
    /// then fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<UIPathConfig> _parser = new pb::MessageParser<UIPathConfig>(() => new UIPathConfig());
    /// <summary>
    /// Holds every field read from input whose tag the switch in MergeFrom does not handle; it
    /// stays null until the first such field, which is why each use checks for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<UIPathConfig> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 2 is this message's position in the descriptor's MessageTypes list, and it has to
      // match the order of the types in ConfigProtobufReflection or reflection will describe a
      // different message.
      get { return global::GameLib.Data.ConfigProtobufReflection.Descriptor.MessageTypes[2]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UIPathConfig() {
      // This is a hook for another partial part of the class; if no part implements
      // OnConstruction, the compiler removes the call.
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Strings are immutable, so copying the references gives an independent copy; only the
    /// unknown-field set is cloned, so the two objects do not share it.
    /// </summary>
    public UIPathConfig(UIPathConfig other) : this() {
      key_ = other.key_;
      path_ = other.path_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Clone is a full copy through the copy constructor, so changing the clone leaves this row
    /// unchanged.
    /// </summary>
    public UIPathConfig Clone() {
      return new UIPathConfig(this);
    }

    /// <summary>Field number for the "key" field.</summary>
    public const int KeyFieldNumber = 1;
    private string key_ = "";
    public string Key {
      get { return key_; }
      set {
        // CheckNotNull throws on null, so Key is never null, and the Length tests in the other
        // methods can rely on that.
        key_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "path" field.</summary>
    public const int PathFieldNumber = 2;
    private string path_ = "";
    public string Path {
      get { return path_; }
      set {
        path_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    public override bool Equals(object other) {
      return Equals(other as UIPathConfig);
    }

    /// <summary>
    /// Fields are compared in declaration order and the first difference ends the test; unknown
    /// fields count too, so two rows with the same key and path but different unread extras are
    /// unequal.
    /// </summary>
    public bool Equals(UIPathConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Key != other.Key) return false;
      if (Path != other.Path) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only non-default fields, which mirrors how WriteTo skips
      // defaults; an empty Key contributes nothing.
      int hash = 1;
      if (Key.Length != 0) hash ^= Key.GetHashCode();
      if (Path.Length != 0) hash ^= Path.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // An empty string is the default, so it is not written at all and a reader gets "" back.
      if (Key.Length != 0) {
        // Tag 10 is the field number shifted left three bits plus wire type 2 (length-delimited):
        // 1<<3 | 2 = 10. Path's tag 18 is 2<<3 | 2.
        output.WriteRawTag(10);
        output.WriteString(Key);
      }
      if (Path.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Path);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last, after the known ones.
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (Key.Length != 0) {
        // The 1 is the tag byte, since any tag under 128 fits in one varint byte.
        // ComputeStringSize adds the length prefix and the UTF-8 bytes, so Key "ab" gives 1 + 1 +
        // 2 = 4.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Key);
      }
      if (Path.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Path);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(UIPathConfig other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-empty values overwrite, so merging can never clear a field back to "".
      if (other.Key.Length != 0) {
        Key = other.Key;
      }
      if (other.Path.Length != 0) {
        Path = other.Path;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Every tag other than 10 and 18 is stored whole in _unknownFields rather than
            // dropped. That includes a known field number sent with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 10: {
            // When the same tag appears again, the later value overwrites the earlier one, so the
            // last occurrence wins.
            Key = input.ReadString();
            break;
          }
          case 18: {
            Path = input.ReadString();
            break;
          }
        }
      }
    }


  }

  public sealed partial class LanguageConfig : pb::IMessage<LanguageConfig>
  {
    private static readonly pb::MessageParser<LanguageConfig> _parser = new pb::MessageParser<LanguageConfig>(() => new LanguageConfig());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<LanguageConfig> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 3 in the same MessageTypes list, and it is bound by the same ordering rule as the
      // other rows.
      get { return global::GameLib.Data.ConfigProtobufReflection.Descriptor.MessageTypes[3]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public LanguageConfig() {
      OnConstruction();
    }

    partial void OnConstruction();

    public LanguageConfig(LanguageConfig other) : this() {
      key_ = other.key_;
      // The list is cloned, not shared, so adding to the copy's Languages leaves the source
      // untouched.
      languages_ = other.languages_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public LanguageConfig Clone() {
      return new LanguageConfig(this);
    }

    /// <summary>Field number for the "key" field.</summary>
    public const int KeyFieldNumber = 1;
    private string key_ = "";
    public string Key {
      get { return key_; }
      set {
        key_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "languages" field.</summary>
    public const int LanguagesFieldNumber = 2;
    /// <summary>
    /// The codec carries tag 18 (field 2, length-delimited). WriteTo, CalculateSize and
    /// AddEntriesFrom all use it, so writing, sizing and reading agree on that tag.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_languages_codec
        = pb::FieldCodec.ForString(18);
    /// <summary>
    /// The field is readonly and Languages has no setter, so callers change the list's contents but
    /// never replace the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<string> languages_ = new pbc::RepeatedField<string>();
    public pbc::RepeatedField<string> Languages {
      get { return languages_; }
    }

    public override bool Equals(object other) {
      return Equals(other as LanguageConfig);
    }

    public bool Equals(LanguageConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Key != other.Key) return false;
      // RepeatedField equality compares the lists element by element, so the same strings in a
      // different order are unequal.
      if(!languages_.Equals(other.languages_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (Key.Length != 0) hash ^= Key.GetHashCode();
      // Unlike the scalar fields, the list is hashed even when it is empty.
      hash ^= languages_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (Key.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Key);
      }
      // An empty list writes nothing. Each element gets its own tag 18, so three languages cost
      // three tags plus three length-prefixed strings.
      languages_.WriteTo(output, _repeated_languages_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (Key.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Key);
      }
      // The codec sizes each element as one tag byte plus its length-prefixed string, which
      // matches what WriteTo emits.
      size += languages_.CalculateSize(_repeated_languages_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    public void MergeFrom(LanguageConfig other) {
      if (other == null) {
        return;
      }
      if (other.Key.Length != 0) {
        Key = other.Key;
      }
      // Repeated fields append instead of replacing: merging a row holding ["a"] into one holding
      // ["b"] gives ["b", "a"].
      languages_.Add(other.languages_);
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
            Key = input.ReadString();
            break;
          }
          case 18: {
            // Each tag-18 field in the input adds one string in the order it is read; this is how
            // the list is built during parsing.
            languages_.AddEntriesFrom(input, _repeated_languages_codec);
            break;
          }
        }
      }
    }


  }

  public sealed partial class SoldierConfig : pb::IMessage<SoldierConfig>
  {
    private static readonly pb::MessageParser<SoldierConfig> _parser = new pb::MessageParser<SoldierConfig>(() => new SoldierConfig());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<SoldierConfig> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 4 in MessageTypes.
      get { return global::GameLib.Data.ConfigProtobufReflection.Descriptor.MessageTypes[4]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public SoldierConfig() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Every field here is an int, a float or an immutable string, so plain assignment gives an
    /// independent copy.
    /// </summary>
    public SoldierConfig(SoldierConfig other) : this() {
      soldierID_ = other.soldierID_;
      name_ = other.name_;
      desc_ = other.desc_;
      playerLimitLv_ = other.playerLimitLv_;
      produceNeedGold_ = other.produceNeedGold_;
      produceNeedResType_ = other.produceNeedResType_;
      produceNeedResNumber_ = other.produceNeedResNumber_;
      collectResSpeed_ = other.collectResSpeed_;
      baseAttack_ = other.baseAttack_;
      baseDefense_ = other.baseDefense_;
      baseHp_ = other.baseHp_;
      attackSpeed_ = other.attackSpeed_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public SoldierConfig Clone() {
      return new SoldierConfig(this);
    }

    /// <summary>Field number for the "SoldierID" field.</summary>
    public const int SoldierIDFieldNumber = 1;
    private int soldierID_;
    public int SoldierID {
      get { return soldierID_; }
      set {
        soldierID_ = value;
      }
    }

    /// <summary>Field number for the "Name" field.</summary>
    public const int NameFieldNumber = 2;
    private string name_ = "";
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Desc" field.</summary>
    public const int DescFieldNumber = 3;
    private string desc_ = "";
    public string Desc {
      get { return desc_; }
      set {
        desc_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "PlayerLimitLv" field.</summary>
    public const int PlayerLimitLvFieldNumber = 4;
    private int playerLimitLv_;
    public int PlayerLimitLv {
      get { return playerLimitLv_; }
      set {
        playerLimitLv_ = value;
      }
    }

    /// <summary>Field number for the "ProduceNeedGold" field.</summary>
    public const int ProduceNeedGoldFieldNumber = 5;
    private int produceNeedGold_;
    public int ProduceNeedGold {
      get { return produceNeedGold_; }
      set {
        produceNeedGold_ = value;
      }
    }

    /// <summary>Field number for the "ProduceNeedResType" field.</summary>
    public const int ProduceNeedResTypeFieldNumber = 6;
    /// <summary>
    /// This field and ProduceNeedResNumber are both strings on the wire (tags 50 and 58), so
    /// nothing in this class treats either one as a number.
    /// </summary>
    private string produceNeedResType_ = "";
    public string ProduceNeedResType {
      get { return produceNeedResType_; }
      set {
        produceNeedResType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ProduceNeedResNumber" field.</summary>
    public const int ProduceNeedResNumberFieldNumber = 7;
    private string produceNeedResNumber_ = "";
    public string ProduceNeedResNumber {
      get { return produceNeedResNumber_; }
      set {
        produceNeedResNumber_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "CollectResSpeed" field.</summary>
    public const int CollectResSpeedFieldNumber = 8;
    private int collectResSpeed_;
    public int CollectResSpeed {
      get { return collectResSpeed_; }
      set {
        collectResSpeed_ = value;
      }
    }

    /// <summary>Field number for the "BaseAttack" field.</summary>
    public const int BaseAttackFieldNumber = 9;
    private int baseAttack_;
    public int BaseAttack {
      get { return baseAttack_; }
      set {
        baseAttack_ = value;
      }
    }

    /// <summary>Field number for the "BaseDefense" field.</summary>
    public const int BaseDefenseFieldNumber = 10;
    private int baseDefense_;
    public int BaseDefense {
      get { return baseDefense_; }
      set {
        baseDefense_ = value;
      }
    }

    /// <summary>Field number for the "BaseHp" field.</summary>
    public const int BaseHpFieldNumber = 11;
    private int baseHp_;
    public int BaseHp {
      get { return baseHp_; }
      set {
        baseHp_ = value;
      }
    }

    /// <summary>Field number for the "AttackSpeed" field.</summary>
    public const int AttackSpeedFieldNumber = 12;
    /// <summary>
    /// This is the one float field; it is compared and hashed by its bit pattern rather than with
    /// ==.
    /// </summary>
    private float attackSpeed_;
    public float AttackSpeed {
      get { return attackSpeed_; }
      set {
        attackSpeed_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as SoldierConfig);
    }

    /// <summary>
    /// The stat fields are compared one by one with the same early exit as the other rows.
    /// </summary>
    public bool Equals(SoldierConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SoldierID != other.SoldierID) return false;
      if (Name != other.Name) return false;
      if (Desc != other.Desc) return false;
      if (PlayerLimitLv != other.PlayerLimitLv) return false;
      if (ProduceNeedGold != other.ProduceNeedGold) return false;
      if (ProduceNeedResType != other.ProduceNeedResType) return false;
      if (ProduceNeedResNumber != other.ProduceNeedResNumber) return false;
      if (CollectResSpeed != other.CollectResSpeed) return false;
      if (BaseAttack != other.BaseAttack) return false;
      if (BaseDefense != other.BaseDefense) return false;
      if (BaseHp != other.BaseHp) return false;
      // BitwiseSingleEqualityComparer compares the raw bits, so two NaNs with the same bits count
      // as equal, while 0F and -0F differ.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AttackSpeed, other.AttackSpeed)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    public override int GetHashCode() {
      int hash = 1;
      if (SoldierID != 0) hash ^= SoldierID.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (Desc.Length != 0) hash ^= Desc.GetHashCode();
      if (PlayerLimitLv != 0) hash ^= PlayerLimitLv.GetHashCode();
      if (ProduceNeedGold != 0) hash ^= ProduceNeedGold.GetHashCode();
      if (ProduceNeedResType.Length != 0) hash ^= ProduceNeedResType.GetHashCode();
      if (ProduceNeedResNumber.Length != 0) hash ^= ProduceNeedResNumber.GetHashCode();
      if (CollectResSpeed != 0) hash ^= CollectResSpeed.GetHashCode();
      if (BaseAttack != 0) hash ^= BaseAttack.GetHashCode();
      if (BaseDefense != 0) hash ^= BaseDefense.GetHashCode();
      if (BaseHp != 0) hash ^= BaseHp.GetHashCode();
      // The hash uses the same bit-based comparer as Equals, so rows that Equals accepts hash
      // alike.
      if (AttackSpeed != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AttackSpeed);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (SoldierID != 0) {
        // Tag 8 is field 1 with wire type 0 (varint): 1<<3 | 0 = 8. The other int tags follow the
        // same rule; for example, BaseHp is field 11, so 11<<3 = 88.
        output.WriteRawTag(8);
        output.WriteInt32(SoldierID);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (Desc.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Desc);
      }
      if (PlayerLimitLv != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(PlayerLimitLv);
      }
      if (ProduceNeedGold != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(ProduceNeedGold);
      }
      if (ProduceNeedResType.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ProduceNeedResType);
      }
      if (ProduceNeedResNumber.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(ProduceNeedResNumber);
      }
      if (CollectResSpeed != 0) {
        output.WriteRawTag(64);
        output.WriteInt32(CollectResSpeed);
      }
      if (BaseAttack != 0) {
        output.WriteRawTag(72);
        output.WriteInt32(BaseAttack);
      }
      if (BaseDefense != 0) {
        output.WriteRawTag(80);
        output.WriteInt32(BaseDefense);
      }
      if (BaseHp != 0) {
        output.WriteRawTag(88);
        output.WriteInt32(BaseHp);
      }
      // In C#, -0F == 0F, so a negative zero is also skipped and reads back as 0.
      if (AttackSpeed != 0F) {
        // Tag 101 is field 12 with wire type 5 (fixed 32-bit): 12<<3 | 5 = 96 + 5 = 101.
        output.WriteRawTag(101);
        output.WriteFloat(AttackSpeed);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (SoldierID != 0) {
        // ComputeInt32Size returns the varint length: 1 byte for 0..127, 2 bytes for 128..16383,
        // and 10 bytes for any negative value, because negatives are sign-extended to 64 bits.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(SoldierID);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (Desc.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Desc);
      }
      if (PlayerLimitLv != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PlayerLimitLv);
      }
      if (ProduceNeedGold != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(ProduceNeedGold);
      }
      if (ProduceNeedResType.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProduceNeedResType);
      }
      if (ProduceNeedResNumber.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProduceNeedResNumber);
      }
      if (CollectResSpeed != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(CollectResSpeed);
      }
      if (BaseAttack != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaseAttack);
      }
      if (BaseDefense != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaseDefense);
      }
      if (BaseHp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaseHp);
      }
      if (AttackSpeed != 0F) {
        // A float is the tag byte plus a fixed four bytes, whatever its value.
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Each field follows the same rule as the other rows: only a non-default value in other
    /// replaces the current one.
    /// </summary>
    public void MergeFrom(SoldierConfig other) {
      if (other == null) {
        return;
      }
      // A zero in other never overwrites, so a merge cannot set a stat back to 0.
      if (other.SoldierID != 0) {
        SoldierID = other.SoldierID;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.Desc.Length != 0) {
        Desc = other.Desc;
      }
      if (other.PlayerLimitLv != 0) {
        PlayerLimitLv = other.PlayerLimitLv;
      }
      if (other.ProduceNeedGold != 0) {
        ProduceNeedGold = other.ProduceNeedGold;
      }
      if (other.ProduceNeedResType.Length != 0) {
        ProduceNeedResType = other.ProduceNeedResType;
      }
      if (other.ProduceNeedResNumber.Length != 0) {
        ProduceNeedResNumber = other.ProduceNeedResNumber;
      }
      if (other.CollectResSpeed != 0) {
        CollectResSpeed = other.CollectResSpeed;
      }
      if (other.BaseAttack != 0) {
        BaseAttack = other.BaseAttack;
      }
      if (other.BaseDefense != 0) {
        BaseDefense = other.BaseDefense;
      }
      if (other.BaseHp != 0) {
        BaseHp = other.BaseHp;
      }
      if (other.AttackSpeed != 0F) {
        AttackSpeed = other.AttackSpeed;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The cases match the tags WriteTo emits, and fields may arrive in any order.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // A tag for a field number above 12 lands here, so rows from a wider table keep their
            // extra fields and write them back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            SoldierID = input.ReadInt32();
            break;
          }
          case 18: {
            Name = input.ReadString();
            break;
          }
          case 26: {
            Desc = input.ReadString();
            break;
          }
          case 32: {
            PlayerLimitLv = input.ReadInt32();
            break;
          }
          case 40: {
            ProduceNeedGold = input.ReadInt32();
            break;
          }
          case 50: {
            ProduceNeedResType = input.ReadString();
            break;
          }
          case 58: {
            ProduceNeedResNumber = input.ReadString();
            break;
          }
          case 64: {
            CollectResSpeed = input.ReadInt32();
            break;
          }
          case 72: {
            BaseAttack = input.ReadInt32();
            break;
          }
          case 80: {
            BaseDefense = input.ReadInt32();
            break;
          }
          case 88: {
            BaseHp = input.ReadInt32();
            break;
          }
          case 101: {
            // ReadFloat reads four little-endian bytes, which matches the fixed size counted in
            // CalculateSize.
            AttackSpeed = input.ReadFloat();
            break;
          }
        }
      }
    }


  }

  public sealed partial class MonsterConfig : pb::IMessage<MonsterConfig>
  {
    private static readonly pb::MessageParser<MonsterConfig> _parser = new pb::MessageParser<MonsterConfig>(() => new MonsterConfig());
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<MonsterConfig> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 5 in MessageTypes.
      get { return global::GameLib.Data.ConfigProtobufReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public MonsterConfig() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Plain assignment is enough here, because every field is an int or a float.
    /// </summary>
    public MonsterConfig(MonsterConfig other) : this() {
      monsterID_ = other.monsterID_;
      exp_ = other.exp_;
      baseAttack_ = other.baseAttack_;
      baseDefense_ = other.baseDefense_;
      baseHp_ = other.baseHp_;
      attackSpeed_ = other.attackSpeed_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    public MonsterConfig Clone() {
      return new MonsterConfig(this);
    }

    /// <summary>Field number for the "MonsterID" field.</summary>
    public const int MonsterIDFieldNumber = 1;
    private int monsterID_;
    public int MonsterID {
      get { return monsterID_; }
      set {
        monsterID_ = value;
      }
    }

    /// <summary>Field number for the "Exp" field.</summary>
    public const int ExpFieldNumber = 2;
    private int exp_;
    public int Exp {
      get { return exp_; }
      set {
        exp_ = value;
      }
    }

    /// <summary>Field number for the "BaseAttack" field.</summary>
    public const int BaseAttackFieldNumber = 3;
    private int baseAttack_;
    public int BaseAttack {
      get { return baseAttack_; }
      set {
        baseAttack_ = value;
      }
    }

    /// <summary>Field number for the "BaseDefense" field.</summary>
    public const int BaseDefenseFieldNumber = 4;
    private int baseDefense_;
    public int BaseDefense {
      get { return baseDefense_; }
      set {
        baseDefense_ = value;
      }
    }

    /// <summary>Field number for the "BaseHp" field.</summary>
    public const int BaseHpFieldNumber = 5;
    private int baseHp_;
    public int BaseHp {
      get { return baseHp_; }
      set {
        baseHp_ = value;
      }
    }

    /// <summary>Field number for the "AttackSpeed" field.</summary>
    public const int AttackSpeedFieldNumber = 6;
    private float attackSpeed_;
    public float AttackSpeed {
      get { return attackSpeed_; }
      set {
        attackSpeed_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as MonsterConfig);
    }

    public bool Equals(MonsterConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (MonsterID != other.MonsterID) return false;
      if (Exp != other.Exp) return false;
      if (BaseAttack != other.BaseAttack) return false;
      if (BaseDefense != other.BaseDefense) return false;
      if (BaseHp != other.BaseHp) return false;
      // AttackSpeed uses the bitwise float comparison, the same as in SoldierConfig.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AttackSpeed, other.AttackSpeed)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// This follows the same skip-the-defaults XOR scheme as the other rows.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (MonsterID != 0) hash ^= MonsterID.GetHashCode();
      if (Exp != 0) hash ^= Exp.GetHashCode();
      if (BaseAttack != 0) hash ^= BaseAttack.GetHashCode();
      if (BaseDefense != 0) hash ^= BaseDefense.GetHashCode();
      if (BaseHp != 0) hash ^= BaseHp.GetHashCode();
      if (AttackSpeed != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AttackSpeed);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (MonsterID != 0) {
        // Field numbers restart at 1 in each message, so the tags overlap SoldierConfig's. For
        // example, 32 is BaseDefense here but PlayerLimitLv there, so bytes from one type read as
        // the other land in the wrong fields.
        output.WriteRawTag(8);
        output.WriteInt32(MonsterID);
      }
      if (Exp != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(Exp);
      }
      if (BaseAttack != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(BaseAttack);
      }
      if (BaseDefense != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(BaseDefense);
      }
      if (BaseHp != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(BaseHp);
      }
      if (AttackSpeed != 0F) {
        // Tag 53 is field 6 with wire type 5: 6<<3 | 5 = 53.
        output.WriteRawTag(53);
        output.WriteFloat(AttackSpeed);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }


    public int CalculateSize() {
      int size = 0;
      if (MonsterID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MonsterID);
      }
      if (Exp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Exp);
      }
      if (BaseAttack != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaseAttack);
      }
      if (BaseDefense != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaseDefense);
      }
      if (BaseHp != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(BaseHp);
      }
      if (AttackSpeed != 0F) {
        // As in SoldierConfig, this is one tag byte plus four fixed bytes for the float.
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// As in the other rows, merging never resets a field to zero.
    /// </summary>
    public void MergeFrom(MonsterConfig other) {
      if (other == null) {
        return;
      }
      if (other.MonsterID != 0) {
        MonsterID = other.MonsterID;
      }
      if (other.Exp != 0) {
        Exp = other.Exp;
      }
      if (other.BaseAttack != 0) {
        BaseAttack = other.BaseAttack;
      }
      if (other.BaseDefense != 0) {
        BaseDefense = other.BaseDefense;
      }
      if (other.BaseHp != 0) {
        BaseHp = other.BaseHp;
      }
      if (other.AttackSpeed != 0F) {
        AttackSpeed = other.AttackSpeed;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // A float sent under tag 48 (field 6 as a varint) does not match case 53 and ends up
            // here instead of in AttackSpeed.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            MonsterID = input.ReadInt32();
            break;
          }
          case 16: {
            Exp = input.ReadInt32();
            break;
          }
          case 24: {
            BaseAttack = input.ReadInt32();
            break;
          }
          case 32: {
            BaseDefense = input.ReadInt32();
            break;
          }
          case 40: {
            BaseHp = input.ReadInt32();
            break;
          }
          case 53: {
            AttackSpeed = input.ReadFloat();
            break;
          }
        }
      }
    }


  }

  #endregion

}

#endregion Designer generated code
