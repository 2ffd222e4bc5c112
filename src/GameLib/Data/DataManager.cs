/*
 * Keeps a static registry of named IBaseData objects and sets up the locally stored player data.
 * init builds a StorageData named localStorageDataName, attaches a GameData as its binary
 * encoding, registers it and picks the language. It then loads the default config from streaming
 * assets and dispatches AddDataEvent. GameData holds the saved fields and turns them into bytes
 * and back in one fixed order, which both directions must share.
 */
using GameLib.Event;
using System.Collections.Generic;
using System.IO;
using GameLib.Utils;
using UnityEngine;

namespace GameLib.Data
{
    public class DataManager{
    public static readonly string AddDataEvent = "AddDataEvent";

    /// <summary>
    /// Keyed by each object's getName(), so a later object with the same name replaces the earlier
    /// one.
    /// </summary>
    private static Dictionary<string, IBaseData> datas = new Dictionary<string, IBaseData>();

    public static string langKey = "zh"; // 语言
    public static string localStorageDataName = "localStorageData"; // 本地存储的数据名

    public static StorageData sd;
    public static GameData gd;
    private static Config defaultConfig = new Config();
    private static readonly string defaultConfigName = "defaultConfig.bytes";

    public static void init() {
      StorageData sd = new StorageData(localStorageDataName);
      DataManager.sd = sd;
      GameData gd = new GameData();
      // The GameData is attached before addData, so the sd.init() call inside addData runs with
      // the encoding already in place.
      sd.BinEncoding = gd;
      DataManager.gd = gd;
      addData(sd);
      // Checked after registration. An empty langKey falls back to the system language. Since
      // GameData starts with "zh", the fallback happens only when something has set langKey to
      // empty, such as UnmarshalBinary reading an empty string.
      if (string.IsNullOrEmpty(gd.langKey)) {
        langKey = LibUtil.getSystemLanguage();
      } else {
        langKey = gd.langKey;
      }
      loaderConfig();

      // Listeners receive AddDataEvent only after the storage data and the default config are both
      // in place.
      EventCenter.dispatchEvent(AddDataEvent, null);
    }

    public static void clear() {
      // Clears each object before emptying the map. The static sd and gd fields stay set, but the
      // registry stays empty until init runs again.
      foreach (KeyValuePair<string, IBaseData> kv in datas) {
        kv.Value.clear();
      }
      datas.Clear();
    }

    private static void loaderConfig() {
      // Builds a path such as "<streamingAssetsPath>/defaultConfig.bytes".
      var url = string.Format("{0}/{1}", Application.streamingAssetsPath, defaultConfigName);
      defaultConfig.parseUrl(url);
    }

    public static string getDefaultConfigValueByKey(string key) {
      string value = null;
      // Returns null for a missing key, because TryGetValue leaves value null on a miss.
      defaultConfig.data.TryGetValue(key, out value);
      return value;
    }

    public static void addData(IBaseData data) {
      IBaseData existing;
      datas.TryGetValue(data.getName(), out existing);
      // Either branch leaves data stored under its name. A replaced object is not cleared. init()
      // runs on every add, replacements included.
      if (existing == null) {
        datas.Add(data.getName(), data);
      } else {
        datas[data.getName()] = data;
      }
      data.init();
    }

    public static IBaseData getData(string key) {
      IBaseData data;
      datas.TryGetValue(key, out data);
      return data;
    }

    public static void removeData(string key) {
      IBaseData data;
      datas.TryGetValue(key, out data);
      // An unknown key does nothing.
      if (data != null) {
        data.clear();
        datas.Remove(key);
      }
    }
  }

  public class GameData : IEncoding {
    public string sessionKey = string.Empty;
    public string langKey = "zh";
    public int posX;
    public int posY;

    // 每日任务
    public long dailyTaskRecordTime;
    public int dailyTask_killMonsterNum;
    public int dailyTask_playerLvUpCount;
    public int dailyTask_moveArmyDistance;
    public int dailyTask_exchangeArmyNum;
    public int dailyTask_collrectResNum;

    public float bgV = 1;
    public float soundV = 1;


    public int cityMaxLvPosX;
    public int cityMaxLvPosY;
    public int res1PosX;
    public int res1PosY;
    public int res2PosX;
    public int res2PosY;
    public int res3PosX;
    public int res3PosY;
    public int res4PosX;
    public int res4PosY;
    public int res5PosX;
    public int res5PosY;
    public int monsterMaxLvPosX;
    public int monsterMaxLvPosY;
    public int cityMaxLv;
    public int res1MaxLv;
    public int res2MaxLv;
    public int res3MaxLv;
    public int res4MaxLv;
    public int res5MaxLv;
    public int monsterMaxLv;

    /// <summary>
    /// BinaryWriter writes each string with a length prefix and each number in a fixed
    /// little-endian width. With sessionKey empty and langKey "zh", the result is 1 + 3 + 28×4 + 8
    /// + 2×4 = 132 bytes.
    /// </summary>
    public byte[] MarshalBinary() {
      var ms = new MemoryStream();
      var bw = new BinaryWriter(ms);
      bw.Write(sessionKey);
      bw.Write(langKey);
      bw.Write(posX);
      bw.Write(posY);
      bw.Write(dailyTaskRecordTime);
      bw.Write(dailyTask_killMonsterNum);
      bw.Write(dailyTask_playerLvUpCount);
      bw.Write(dailyTask_moveArmyDistance);
      bw.Write(dailyTask_exchangeArmyNum);
      bw.Write(dailyTask_collrectResNum);
      bw.Write(bgV);
      bw.Write(soundV);
      bw.Write(cityMaxLvPosX);
      bw.Write(cityMaxLvPosY);
      bw.Write(res1PosX);
      bw.Write(res1PosY);
      bw.Write(res2PosX);
      bw.Write(res2PosY);
      bw.Write(res3PosX);
      bw.Write(res3PosY);
      bw.Write(res4PosX);
      bw.Write(res4PosY);
      bw.Write(res5PosX);
      bw.Write(res5PosY);
      bw.Write(monsterMaxLvPosX);
      bw.Write(monsterMaxLvPosY);
      bw.Write(cityMaxLv);
      bw.Write(res1MaxLv);
      bw.Write(res2MaxLv);
      bw.Write(res3MaxLv);
      bw.Write(res4MaxLv);
      bw.Write(res5MaxLv);
      bw.Write(monsterMaxLv);
      byte[] bytes = ms.ToArray();
      bw.Close();
      ms.Dispose();
      return bytes;
    }

    public void UnmarshalBinary(byte[] data) {
      var ms = new MemoryStream(data);
      var br = new BinaryReader(ms);
      // Reads in exactly the order MarshalBinary writes. Adding, removing or moving a field in
      // only one of the two methods shifts every later value, and a shorter array throws
      // EndOfStreamException.
      sessionKey = br.ReadString();
      langKey = br.ReadString();
      posX = br.ReadInt32();
      posY = br.ReadInt32();
      dailyTaskRecordTime = br.ReadInt64();
      dailyTask_killMonsterNum = br.ReadInt32();
      dailyTask_playerLvUpCount = br.ReadInt32();
      dailyTask_moveArmyDistance = br.ReadInt32();
      dailyTask_exchangeArmyNum = br.ReadInt32();
      dailyTask_collrectResNum = br.ReadInt32();
      bgV = br.ReadSingle();
      soundV = br.ReadSingle();
      cityMaxLvPosX = br.ReadInt32();
      cityMaxLvPosY = br.ReadInt32();
      res1PosX = br.ReadInt32();
      res1PosY = br.ReadInt32();
      res2PosX = br.ReadInt32();
      res2PosY = br.ReadInt32();
      res3PosX = br.ReadInt32();
      res3PosY = br.ReadInt32();
      res4PosX = br.ReadInt32();
      res4PosY = br.ReadInt32();
      res5PosX = br.ReadInt32();
      res5PosY = br.ReadInt32();
      monsterMaxLvPosX = br.ReadInt32();
      monsterMaxLvPosY = br.ReadInt32();
      cityMaxLv = br.ReadInt32();
      res1MaxLv = br.ReadInt32();
      res2MaxLv = br.ReadInt32();
      res3MaxLv = br.ReadInt32();
      res4MaxLv = br.ReadInt32();
      res5MaxLv = br.ReadInt32();
      monsterMaxLv = br.ReadInt32();
    }
  }
}
