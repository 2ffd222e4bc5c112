/*
 * Holds game configuration tables as protobuf messages and converts them to and from the protobuf
 * binary format using Google.Protobuf. Configs is the container: it keeps thirteen keyed maps,
 * some with string keys and some with int keys, and each map holds per-entry config messages such
 * as AudioClipConfig. Every message follows the same pattern. A static Parser creates an empty
 * instance and fills it through MergeFrom(CodedInputStream). WriteTo emits the same wire tags that
 * MergeFrom reads, and CalculateSize predicts the length of that output. Clone, Equals and
 * GetHashCode copy or compare messages by field values.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace GameLib.Data {

  #region Messages
  /// <summary>
  /// 配置表列表
  /// </summary>
  public sealed class Configs : pb::IMessage<Configs> {
    /// <summary>
    /// The factory lambda creates a new, empty Configs for every parse, and the parser then fills
    /// it through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<Configs> _parser = new pb::MessageParser<Configs>(() => new Configs());

    /// <summary>Field number for the "sounds" field.</summary>
    public const int SoundsFieldNumber = 1;
    /// <summary>Field number for the "uiPaths" field.</summary>
    public const int UiPathsFieldNumber = 2;
    /// <summary>Field number for the "languages" field.</summary>
    public const int LanguagesFieldNumber = 3;
    /// <summary>Field number for the "soldiers" field.</summary>
    public const int SoldiersFieldNumber = 11;
    /// <summary>Field number for the "monsters" field.</summary>
    public const int MonstersFieldNumber = 12;
    /// <summary>Field number for the "resBags" field.</summary>
    public const int ResBagsFieldNumber = 14;
    /// <summary>Field number for the "items" field.</summary>
    public const int ItemsFieldNumber = 15;
    /// <summary>Field number for the "pays" field.</summary>
    public const int PaysFieldNumber = 16;
    /// <summary>Field number for the "weekRewards" field.</summary>
    public const int WeekRewardsFieldNumber = 17;
    /// <summary>Field number for the "equipments" field.</summary>
    public const int EquipmentsFieldNumber = 18;
    /// <summary>Field number for the "dailyTasks" field.</summary>
    public const int DailyTasksFieldNumber = 19;
    /// <summary>Field number for the "shopItems" field.</summary>
    public const int ShopItemsFieldNumber = 20;
    /// <summary>Field number for the "bossDamages" field.</summary>
    public const int BossDamagesFieldNumber = 21;

    /// <summary>
    /// Each map codec describes one map entry as a small nested message. The key is field 1 (tag 10
    /// is 1&lt;&lt;3 | 2, a length-delimited string). The value is field 2 (tag 18 is 2&lt;&lt;3 |
    /// 2, a nested message). The last argument is the tag of the map field itself: 10 here, which
    /// is field 1 with wire type 2.
    /// </summary>
    private static readonly pbc::MapField<string, global::GameLib.Data.AudioClipConfig>.Codec _map_sounds_codec
        = new pbc::MapField<string, global::GameLib.Data.AudioClipConfig>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::GameLib.Data.AudioClipConfig.Parser), 10);
    /// <summary>
    /// Same entry layout as sounds, but written under map tag 18, which is field 2 (2&lt;&lt;3 |
    /// 2).
    /// </summary>
    private static readonly pbc::MapField<string, global::GameLib.Data.UIPathConfig>.Codec _map_uiPaths_codec
        = new pbc::MapField<string, global::GameLib.Data.UIPathConfig>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::GameLib.Data.UIPathConfig.Parser), 18);
    private static readonly pbc::MapField<string, global::GameLib.Data.LanguageConfig>.Codec _map_languages_codec
        = new pbc::MapField<string, global::GameLib.Data.LanguageConfig>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::GameLib.Data.LanguageConfig.Parser), 26);
    /// <summary>
    /// Int-keyed maps encode the key with tag 8 (field 1, varint wire type 0) instead of a string.
    /// The map tag 90 is field 11: 11&lt;&lt;3 | 2 = 88 + 2.
    /// </summary>
    private static readonly pbc::MapField<int, global::GameLib.Data.SoldierConfig>.Codec _map_soldiers_codec
        = new pbc::MapField<int, global::GameLib.Data.SoldierConfig>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::GameLib.Data.SoldierConfig.Parser), 90);
    private static readonly pbc::MapField<int, global::GameLib.Data.MonsterConfig>.Codec _map_monsters_codec
        = new pbc::MapField<int, global::GameLib.Data.MonsterConfig>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::GameLib.Data.MonsterConfig.Parser), 98);
    private static readonly pbc::MapField<int, global::GameLib.Data.ResBagConfig>.Codec _map_resBags_codec
        = new pbc::MapField<int, global::GameLib.Data.ResBagConfig>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::GameLib.Data.ResBagConfig.Parser), 114);
    private static readonly pbc::MapField<int, global::GameLib.Data.ItemConfig>.Codec _map_items_codec
        = new pbc::MapField<int, global::GameLib.Data.ItemConfig>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::GameLib.Data.ItemConfig.Parser), 122);
    /// <summary>
    /// Map tag 130 is field 16 (16&lt;&lt;3 | 2). Because 130 is above 127, it takes two bytes as a
    /// varint; the codec accounts for this when sizing and writing.
    /// </summary>
    private static readonly pbc::MapField<int, global::GameLib.Data.PayInfoConfig>.Codec _map_pays_codec
        = new pbc::MapField<int, global::GameLib.Data.PayInfoConfig>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::GameLib.Data.PayInfoConfig.Parser), 130);
    private static readonly pbc::MapField<int, global::GameLib.Data.WeekRewardConfig>.Codec _map_weekRewards_codec
        = new pbc::MapField<int, global::GameLib.Data.WeekRewardConfig>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::GameLib.Data.WeekRewardConfig.Parser), 138);
    private static readonly pbc::MapField<int, global::GameLib.Data.EquipmentConfig>.Codec _map_equipments_codec
        = new pbc::MapField<int, global::GameLib.Data.EquipmentConfig>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::GameLib.Data.EquipmentConfig.Parser), 146);
    private static readonly pbc::MapField<int, global::GameLib.Data.DailyTaskConfig>.Codec _map_dailyTasks_codec
        = new pbc::MapField<int, global::GameLib.Data.DailyTaskConfig>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::GameLib.Data.DailyTaskConfig.Parser), 154);
    private static readonly pbc::MapField<int, global::GameLib.Data.ShopInfoConfig>.Codec _map_shopItems_codec
        = new pbc::MapField<int, global::GameLib.Data.ShopInfoConfig>.Codec(pb::FieldCodec.ForInt32(8), pb::FieldCodec.ForMessage(18, global::GameLib.Data.ShopInfoConfig.Parser), 162);
    /// <summary>
    /// Map tag 170 is field 21 (21&lt;&lt;3 | 2). Like sounds, uiPaths and languages, this map has
    /// string keys.
    /// </summary>
    private static readonly pbc::MapField<string, global::GameLib.Data.BossDamageConfig>.Codec _map_bossDamages_codec
        = new pbc::MapField<string, global::GameLib.Data.BossDamageConfig>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::GameLib.Data.BossDamageConfig.Parser), 170);

    /// <summary>
    /// The map fields are readonly and have no property setters. Callers change a table by editing
    /// the entries of the existing map, never by replacing it. The copy constructor is the only
    /// place that assigns a different map instance.
    /// </summary>
    private readonly pbc::MapField<string, global::GameLib.Data.AudioClipConfig> sounds_ = new pbc::MapField<string, global::GameLib.Data.AudioClipConfig>();
    private readonly pbc::MapField<string, global::GameLib.Data.UIPathConfig> uiPaths_ = new pbc::MapField<string, global::GameLib.Data.UIPathConfig>();
    private readonly pbc::MapField<string, global::GameLib.Data.LanguageConfig> languages_ = new pbc::MapField<string, global::GameLib.Data.LanguageConfig>();
    private readonly pbc::MapField<int, global::GameLib.Data.SoldierConfig> soldiers_ = new pbc::MapField<int, global::GameLib.Data.SoldierConfig>();
    private readonly pbc::MapField<int, global::GameLib.Data.MonsterConfig> monsters_ = new pbc::MapField<int, global::GameLib.Data.MonsterConfig>();
    private readonly pbc::MapField<int, global::GameLib.Data.ResBagConfig> resBags_ = new pbc::MapField<int, global::GameLib.Data.ResBagConfig>();
    private readonly pbc::MapField<int, global::GameLib.Data.ItemConfig> items_ = new pbc::MapField<int, global::GameLib.Data.ItemConfig>();
    private readonly pbc::MapField<int, global::GameLib.Data.PayInfoConfig> pays_ = new pbc::MapField<int, global::GameLib.Data.PayInfoConfig>();
    private readonly pbc::MapField<int, global::GameLib.Data.WeekRewardConfig> weekRewards_ = new pbc::MapField<int, global::GameLib.Data.WeekRewardConfig>();
    private readonly pbc::MapField<int, global::GameLib.Data.EquipmentConfig> equipments_ = new pbc::MapField<int, global::GameLib.Data.EquipmentConfig>();
    private readonly pbc::MapField<int, global::GameLib.Data.DailyTaskConfig> dailyTasks_ = new pbc::MapField<int, global::GameLib.Data.DailyTaskConfig>();
    private readonly pbc::MapField<int, global::GameLib.Data.ShopInfoConfig> shopItems_ = new pbc::MapField<int, global::GameLib.Data.ShopInfoConfig>();
    private readonly pbc::MapField<string, global::GameLib.Data.BossDamageConfig> bossDamages_ = new pbc::MapField<string, global::GameLib.Data.BossDamageConfig>();

    /// <summary>
    /// Starts with all thirteen maps empty, which is the state the parser fills from.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Configs() {
    }

    /// <summary>
    /// Calling this() runs the field initializers first. Each map is then replaced by a Clone() of
    /// the source map, so adding or removing entries in the copy does not change the source's maps.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Configs(Configs other) : this() {
      sounds_ = other.sounds_.Clone();
      uiPaths_ = other.uiPaths_.Clone();
      languages_ = other.languages_.Clone();
      soldiers_ = other.soldiers_.Clone();
      monsters_ = other.monsters_.Clone();
      resBags_ = other.resBags_.Clone();
      items_ = other.items_.Clone();
      pays_ = other.pays_.Clone();
      weekRewards_ = other.weekRewards_.Clone();
      equipments_ = other.equipments_.Clone();
      dailyTasks_ = other.dailyTasks_.Clone();
      shopItems_ = other.shopItems_.Clone();
      bossDamages_ = other.bossDamages_.Clone();
    }

    /// <summary>
    /// One shared parser instance. Use Parser.ParseFrom to build a Configs from bytes instead of
    /// calling MergeFrom on a new object by hand.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<Configs> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 0 of the message types listed by ConfigProtobufReflection.Descriptor. This index
      // ties the class to its position in that list; AudioClipConfig uses index 1.
      get { return global::GameLib.Data.ConfigProtobufReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Produces a new message through the copy constructor, so each map in the copy is a separate
    /// MapField instance.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Configs Clone() {
      return new Configs(this);
    }

    /// <summary>
    /// Read-only access to the map. Entries are added, replaced or removed on the returned MapField
    /// itself.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, global::GameLib.Data.AudioClipConfig> Sounds {
      get { return sounds_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, global::GameLib.Data.UIPathConfig> UiPaths {
      get { return uiPaths_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, global::GameLib.Data.LanguageConfig> Languages {
      get { return languages_; }
    }

    /// <summary>
    /// Keyed by int. The key is written as a varint, so negative ids are allowed but cost more
    /// bytes on the wire.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::GameLib.Data.SoldierConfig> Soldiers {
      get { return soldiers_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::GameLib.Data.MonsterConfig> Monsters {
      get { return monsters_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::GameLib.Data.ResBagConfig> ResBags {
      get { return resBags_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::GameLib.Data.ItemConfig> Items {
      get { return items_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::GameLib.Data.PayInfoConfig> Pays {
      get { return pays_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::GameLib.Data.WeekRewardConfig> WeekRewards {
      get { return weekRewards_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::GameLib.Data.EquipmentConfig> Equipments {
      get { return equipments_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::GameLib.Data.DailyTaskConfig> DailyTasks {
      get { return dailyTasks_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<int, global::GameLib.Data.ShopInfoConfig> ShopItems {
      get { return shopItems_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, global::GameLib.Data.BossDamageConfig> BossDamages {
      get { return bossDamages_; }
    }

    /// <summary>
    /// The as cast yields null for any object that is not a Configs, and the typed overload then
    /// returns false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as Configs);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(Configs other) {
      // A null argument is never equal to an existing instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Comparing an instance with itself returns true at once, without walking the maps.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each map is compared by its contents, not by reference. The first map that differs ends
      // the check with false.
      if (!Sounds.Equals(other.Sounds)) return false;
      if (!UiPaths.Equals(other.UiPaths)) return false;
      if (!Languages.Equals(other.Languages)) return false;
      if (!Soldiers.Equals(other.Soldiers)) return false;
      if (!Monsters.Equals(other.Monsters)) return false;
      if (!ResBags.Equals(other.ResBags)) return false;
      if (!Items.Equals(other.Items)) return false;
      if (!Pays.Equals(other.Pays)) return false;
      if (!WeekRewards.Equals(other.WeekRewards)) return false;
      if (!Equipments.Equals(other.Equipments)) return false;
      if (!DailyTasks.Equals(other.DailyTasks)) return false;
      if (!ShopItems.Equals(other.ShopItems)) return false;
      if (!BossDamages.Equals(other.BossDamages)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Combines the hashes of the maps with XOR, starting from 1. Each MapField hash depends on
      // its contents, so two messages that are equal under Equals produce the same hash.
      int hash = 1;
      hash ^= Sounds.GetHashCode();
      hash ^= UiPaths.GetHashCode();
      hash ^= Languages.GetHashCode();
      hash ^= Soldiers.GetHashCode();
      hash ^= Monsters.GetHashCode();
      hash ^= ResBags.GetHashCode();
      hash ^= Items.GetHashCode();
      hash ^= Pays.GetHashCode();
      hash ^= WeekRewards.GetHashCode();
      hash ^= Equipments.GetHashCode();
      hash ^= DailyTasks.GetHashCode();
      hash ^= ShopItems.GetHashCode();
      hash ^= BossDamages.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns a JSON rendering of the message meant for logging and debugging.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Writes the maps in field-number order. Each map writes one tagged, length-delimited record
    /// per entry. An empty map writes nothing, so an empty Configs encodes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      sounds_.WriteTo(output, _map_sounds_codec);
      uiPaths_.WriteTo(output, _map_uiPaths_codec);
      languages_.WriteTo(output, _map_languages_codec);
      soldiers_.WriteTo(output, _map_soldiers_codec);
      monsters_.WriteTo(output, _map_monsters_codec);
      resBags_.WriteTo(output, _map_resBags_codec);
      items_.WriteTo(output, _map_items_codec);
      pays_.WriteTo(output, _map_pays_codec);
      weekRewards_.WriteTo(output, _map_weekRewards_codec);
      equipments_.WriteTo(output, _map_equipments_codec);
      dailyTasks_.WriteTo(output, _map_dailyTasks_codec);
      shopItems_.WriteTo(output, _map_shopItems_codec);
      bossDamages_.WriteTo(output, _map_bossDamages_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Adds the encoded size of every map using the same codecs as WriteTo. The two methods must
      // stay in step, because this total is used when this message is length-prefixed inside
      // another.
      int size = 0;
      size += sounds_.CalculateSize(_map_sounds_codec);
      size += uiPaths_.CalculateSize(_map_uiPaths_codec);
      size += languages_.CalculateSize(_map_languages_codec);
      size += soldiers_.CalculateSize(_map_soldiers_codec);
      size += monsters_.CalculateSize(_map_monsters_codec);
      size += resBags_.CalculateSize(_map_resBags_codec);
      size += items_.CalculateSize(_map_items_codec);
      size += pays_.CalculateSize(_map_pays_codec);
      size += weekRewards_.CalculateSize(_map_weekRewards_codec);
      size += equipments_.CalculateSize(_map_equipments_codec);
      size += dailyTasks_.CalculateSize(_map_dailyTasks_codec);
      size += shopItems_.CalculateSize(_map_shopItems_codec);
      size += bossDamages_.CalculateSize(_map_bossDamages_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Configs other) {
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // The entries of each map in other are added into the matching map here; the maps already
      // present are kept, not replaced.
      sounds_.Add(other.sounds_);
      uiPaths_.Add(other.uiPaths_);
      languages_.Add(other.languages_);
      soldiers_.Add(other.soldiers_);
      monsters_.Add(other.monsters_);
      resBags_.Add(other.resBags_);
      items_.Add(other.items_);
      pays_.Add(other.pays_);
      weekRewards_.Add(other.weekRewards_);
      equipments_.Add(other.equipments_);
      dailyTasks_.Add(other.dailyTasks_);
      shopItems_.Add(other.shopItems_);
      bossDamages_.Add(other.bossDamages_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input is used up, which ends the loop. Fields may arrive in any
      // order, and a field may appear more than once.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          // A tag that matches no case is skipped with SkipLastField, so data carrying fields this
          // class does not know still parses.
          default:
            input.SkipLastField();
            break;
          // Every map entry arrives as its own tag-10 record. AddEntriesFrom reads that one entry
          // and stores it in sounds_.
          case 10: {
            sounds_.AddEntriesFrom(input, _map_sounds_codec);
            break;
          }
          case 18: {
            uiPaths_.AddEntriesFrom(input, _map_uiPaths_codec);
            break;
          }
          case 26: {
            languages_.AddEntriesFrom(input, _map_languages_codec);
            break;
          }
          case 90: {
            soldiers_.AddEntriesFrom(input, _map_soldiers_codec);
            break;
          }
          case 98: {
            monsters_.AddEntriesFrom(input, _map_monsters_codec);
            break;
          }
          // Tags jump from 98 (field 12) to 114 (field 14). A record for field 13 has no case here
          // and falls through to the default skip.
          case 114: {
            resBags_.AddEntriesFrom(input, _map_resBags_codec);
            break;
          }
          case 122: {
            items_.AddEntriesFrom(input, _map_items_codec);
            break;
          }
          // ReadTag returns the full decoded tag, so the two-byte varint for field 16 still
          // compares as 130.
          case 130: {
            pays_.AddEntriesFrom(input, _map_pays_codec);
            break;
          }
          case 138: {
            weekRewards_.AddEntriesFrom(input, _map_weekRewards_codec);
            break;
          }
          case 146: {
            equipments_.AddEntriesFrom(input, _map_equipments_codec);
            break;
          }
          case 154: {
            dailyTasks_.AddEntriesFrom(input, _map_dailyTasks_codec);
            break;
          }
          case 162: {
            shopItems_.AddEntriesFrom(input, _map_shopItems_codec);
            break;
          }
          case 170: {
            bossDamages_.AddEntriesFrom(input, _map_bossDamages_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// 音频配置
  /// </summary>
  public sealed class AudioClipConfig : pb::IMessage<AudioClipConfig> {
    /// <summary>
    /// Creates a new AudioClipConfig for every parse, with all scalars at their defaults and an
    /// empty file list.
    /// </summary>
    private static readonly pb::MessageParser<AudioClipConfig> _parser = new pb::MessageParser<AudioClipConfig>(() => new AudioClipConfig());

    /// <summary>Field number for the "key" field.</summary>
    public const int KeyFieldNumber = 1;

    /// <summary>Field number for the "volume" field.</summary>
    public const int VolumeFieldNumber = 2;
    /// <summary>
    /// The scalar fields start at 0 or false. The class treats these default values as "not set":
    /// it does not write them, hash them or merge them.
    /// </summary>
    private float volume_;

    /// <summary>Field number for the "delay" field.</summary>
    public const int DelayFieldNumber = 3;
    private float delay_;

    /// <summary>Field number for the "interval" field.</summary>
    public const int IntervalFieldNumber = 4;
    private float interval_;

    /// <summary>Field number for the "limit" field.</summary>
    public const int LimitFieldNumber = 5;
    private int limit_;

    /// <summary>Field number for the "loop" field.</summary>
    public const int LoopFieldNumber = 6;
    private bool loop_;

    /// <summary>Field number for the "files" field.</summary>
    public const int FilesFieldNumber = 7;
    /// <summary>
    /// Each file name is written as its own record with tag 58, which is field 7 (7&lt;&lt;3 | 2,
    /// length-delimited).
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_files_codec
        = pb::FieldCodec.ForString(58);

    /// <summary>
    /// Key starts as an empty string rather than null, so Key.Length checks elsewhere never see a
    /// null.
    /// </summary>
    private string key_ = "";
    private readonly pbc::RepeatedField<string> files_ = new pbc::RepeatedField<string>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AudioClipConfig() {
    }

    /// <summary>
    /// Strings and scalars are copied as they are. The file list is replaced by a clone, so adding
    /// to one list does not change the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AudioClipConfig(AudioClipConfig other) : this() {
      key_ = other.key_;
      volume_ = other.volume_;
      delay_ = other.delay_;
      interval_ = other.interval_;
      limit_ = other.limit_;
      loop_ = other.loop_;
      files_ = other.files_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<AudioClipConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 1 of the same descriptor message list that Configs reads at index 0.
      get { return global::GameLib.Data.ConfigProtobufReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public AudioClipConfig Clone() {
      return new AudioClipConfig(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Key {
      get { return key_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps key_ non-null for
        // WriteTo, CalculateSize and GetHashCode.
        key_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Volume {
      get { return volume_; }
      set {
        // Any float is accepted, including negative values and NaN. Setting 0 makes the field
        // count as unset on the wire.
        volume_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Delay {
      get { return delay_; }
      set {
        delay_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Interval {
      get { return interval_; }
      set {
        interval_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int Limit {
      // Stored as a plain int with no range check. A negative value is legal but encodes as a
      // ten-byte varint.
      get { return limit_; }
      set {
        limit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Loop {
      get { return loop_; }
      set {
        loop_ = value;
      }
    }

    /// <summary>
    /// No setter: change the list through Add, Clear and similar calls on the returned
    /// RepeatedField.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> Files {
      get { return files_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as AudioClipConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(AudioClipConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The != operator on strings compares characters ordinally, so keys that differ only in case
      // are not equal.
      if (Key != other.Key) return false;
      // Float fields use ordinary float comparison; for example, -0F and 0F count as equal.
      if (Volume != other.Volume) return false;
      if (Delay != other.Delay) return false;
      if (Interval != other.Interval) return false;
      if (Limit != other.Limit) return false;
      if (Loop != other.Loop) return false;
      if(!files_.Equals(other.files_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default-valued fields are left out of the hash. A message with every field at its default
      // therefore hashes to 1 XOR the hash of its empty file list.
      if (Key.Length != 0) hash ^= Key.GetHashCode();
      if (Volume != 0F) hash ^= Volume.GetHashCode();
      if (Delay != 0F) hash ^= Delay.GetHashCode();
      if (Interval != 0F) hash ^= Interval.GetHashCode();
      if (Limit != 0) hash ^= Limit.GetHashCode();
      if (Loop != false) hash ^= Loop.GetHashCode();
      // The file list always takes part in the hash, even when it is empty.
      hash ^= files_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 10 is field 1 with wire type 2 (length-delimited). An empty Key is not written at all.
      if (Key.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(Key);
      }
      if (Volume != 0F) {
        // Tag 21 is 2<<3 | 5, where wire type 5 means a fixed four-byte value. Because -0F
        // compares equal to 0F, a negative zero is not written either.
        output.WriteRawTag(21);
        output.WriteFloat(Volume);
      }
      if (Delay != 0F) {
        // Tag 29 is field 3 with the same four-byte float encoding.
        output.WriteRawTag(29);
        output.WriteFloat(Delay);
      }
      if (Interval != 0F) {
        // Tag 37 is field 4, also a four-byte float.
        output.WriteRawTag(37);
        output.WriteFloat(Interval);
      }
      if (Limit != 0) {
        // Tag 40 is 5<<3 | 0, a varint whose length depends on the value of Limit.
        output.WriteRawTag(40);
        output.WriteInt32(Limit);
      }
      if (Loop != false) {
        // Tag 48 is 6<<3 | 0. Only true is written, as a one-byte varint.
        output.WriteRawTag(48);
        output.WriteBool(Loop);
      }
      // Writes each file name as a tag-58 record with a length prefix. An empty list adds no
      // bytes.
      files_.WriteTo(output, _repeated_files_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo step by step. Each field with a number of 15 or less costs one tag byte,
      // which is the leading 1 in every term below.
      int size = 0;
      if (Key.Length != 0) {
        // The size is one tag byte plus the length prefix and the UTF-8 bytes. For example, the
        // key "ab" costs 1 + 1 + 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Key);
      }
      if (Volume != 0F) {
        // One tag byte plus four bytes of fixed-width float: 5 bytes whenever Volume is non-zero.
        size += 1 + 4;
      }
      if (Delay != 0F) {
        size += 1 + 4;
      }
      if (Interval != 0F) {
        size += 1 + 4;
      }
      if (Limit != 0) {
        // The varint length depends on the value: Limit 5 costs 1 + 1 = 2 bytes, while Limit -1
        // costs 1 + 10 = 11 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Limit);
      }
      if (Loop != false) {
        // One tag byte plus one varint byte holding true.
        size += 1 + 1;
      }
      // Adds a tag byte, a length prefix and the string bytes for each file name.
      size += files_.CalculateSize(_repeated_files_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(AudioClipConfig other) {
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite the current ones. A merge can therefore set a field but
      // can never reset it to empty, 0 or false.
      if (other.Key.Length != 0) {
        Key = other.Key;
      }
      if (other.Volume != 0F) {
        Volume = other.Volume;
      }
      if (other.Delay != 0F) {
        Delay = other.Delay;
      }
      if (other.Interval != 0F) {
        Interval = other.Interval;
      }
      if (other.Limit != 0) {
        Limit = other.Limit;
      }
      if (other.Loop != false) {
        Loop = other.Loop;
      }
      // The file names from other are appended after the existing ones; the list is not replaced.
      files_.Add(other.files_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Reads until ReadTag returns 0 at the end of input. Tags not listed below are skipped.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // If a tag occurs more than once, the later value overwrites the earlier one, so the
            // last occurrence wins.
            Key = input.ReadString();
            break;
          }
          case 21: {
            // Reads four bytes as a float, matching the fixed-width encoding that tag 21 marks in
            // WriteTo.
            Volume = input.ReadFloat();
            break;
          }
          case 29: {
            Delay = input.ReadFloat();
            break;
          }
          case 37: {
            Interval = input.ReadFloat();
            break;
          }
          case 40: {
            // Reads the varint that WriteTo produced with WriteInt32, which includes the ten-byte
            // form for negative numbers.
            Limit = input.ReadInt32();
            break;
          }
          case 48: {
            // Any non-zero varint is read as true.
            Loop = input.ReadBool();
            break;
          }
          case 58: {
            // Each tag-58 record appends one file name, so the list keeps the order of the records
            // in the input.
            files_.AddEntriesFrom(input, _repeated_files_codec);
            break;
          }
        }
      }
    }

  }
  #endregion

}

#endregion Designer generated code
