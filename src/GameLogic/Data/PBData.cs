/*
 * Loads every config table at once from a JSON file in the streaming assets into one Configs
 * message, and serves lookups from it by string key or int id. init must run before any lookup,
 * and clear drops the tables, so they have to be loaded again before further use. Each single-row
 * getter goes through Find and returns null for a missing or null key, while the plural getters
 * hand back the live maps themselves.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.Collections;
using GameLib.Audio;
using GameLib.Data;
using GameLib.View;
using UnityEngine;

namespace GameLogic.Data
{
    /// <summary>
    /// The game's config tables (GameLib.Data.Configs), read from the streaming assets and
    /// registered with DataManager under "LoadPBData". It also answers the UI paths for UIManager
    /// and the sounds for AudioManager.
    /// </summary>
    public class PBData : IBaseData, IUIPathConfig, IAudioConfig
    {
        public const string NAME = "LoadPBData";

        private const string fileName = "Configs.json";

        private Configs configs;

        public string getName()
        {
            return NAME;
        }

        public void init()
        {
            string url = string.Format("{0}/{1}", Application.streamingAssetsPath, fileName);
            WWW www = new WWW(url);
            // Read like the default config: streaming assets answer without delay.
            while (!www.isDone)
            {
            }
            // JsonParser.Default follows the protobuf JSON mapping and rejects unknown fields, so
            // the file must use the Configs field names. An unknown field or malformed text throws
            // here and leaves configs as it was.
            configs = JsonParser.Default.Parse<Configs>(www.text);
        }

        public void clear()
        {
            configs = null;
        }

        /// <summary>
        /// The text of a language key in the current language (DataManager.langKey); the key itself
        /// when the table has no such row.
        /// </summary>
        public string getLanguage(string key)
        {
            LanguageConfig lc;
            // The null test comes first because MapField.TryGetValue throws on a null key.
            if (key == null || !configs.Languages.TryGetValue(key, out lc))
            {
                Debug.LogError("no language key " + key);
                return key;
            }
            // The language slot is the numeric value of the LanguageType member named by
            // DataManager.langKey. For example, if that member's value is 1, the second entry is
            // returned, and a row with only one entry falls back to the key.
            int index = (int)Enum.Parse(typeof(LanguageType), DataManager.langKey);
            return index < lc.Languages.Count ? lc.Languages[index] : key;
        }

        public UIPathConfig getUIPathConfig(string key)
        {
            return Find(configs.UiPaths, key);
        }

        public AudioClipConfig getAudioClipConfig(string key)
        {
            return Find(configs.Sounds, key);
        }

        public ItemConfig GetItemConfig(int id)
        {
            return Find(configs.Items, id);
        }

        public EquipmentConfig GetEquipmentConfig(int id)
        {
            return Find(configs.Equipments, id);
        }

        public SoldierConfig GetSoldierConfig(int id)
        {
            return Find(configs.Soldiers, id);
        }

        /// <summary>
        /// This returns the live map, not a copy, so changes made through it affect every later
        /// lookup; the other plural getters behave the same way.
        /// </summary>
        public MapField<int, SoldierConfig> GetSoldierConfigs()
        {
            return configs.Soldiers;
        }

        public MonsterConfig GetMonsterConfig(int id)
        {
            return Find(configs.Monsters, id);
        }

        public ResBagConfig GetResBagConfig(int id)
        {
            return Find(configs.ResBags, id);
        }

        public WeekRewardConfig GetWeekRewardConfig(int id)
        {
            return Find(configs.WeekRewards, id);
        }

        public ShopInfoConfig GetShopInfoConfig(int id)
        {
            return Find(configs.ShopItems, id);
        }

        public MapField<int, ShopInfoConfig> GetShopInfoConfigs()
        {
            return configs.ShopItems;
        }

        public MapField<int, PayInfoConfig> GetPayInfoConfigs()
        {
            return configs.Pays;
        }

        public DailyTaskConfig GetDailyTaskConfig(int id)
        {
            return Find(configs.DailyTasks, id);
        }

        public MapField<int, DailyTaskConfig> GetDailyTaskConfigs()
        {
            return configs.DailyTasks;
        }

        public BossDamageConfig GetBossDamageConfig(string id)
        {
            return Find(configs.BossDamages, id);
        }

        /// <summary>
        /// For value-type keys such as int, the null test is always false. For string keys it keeps
        /// TryGetValue from throwing, so Find returns null for both a null key and an unknown one.
        /// </summary>
        private static V Find<K, V>(MapField<K, V> map, K key) where V : class
        {
            V value;
            if (key == null || !map.TryGetValue(key, out value))
            {
                return null;
            }
            return value;
        }
    }
}
