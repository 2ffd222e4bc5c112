/*
 * Holds the logged-in player's protocol record and the army lists as static state, and provides
 * the getters and updaters the client uses for player stats. setPlayer must run before any getter
 * or updater, because they dereference the stored player; it also loads the local save data that
 * keeps the map position. Resource and currency updates write into the player object and dispatch
 * resNumChange, and morale dispatches moraleChange, so views can refresh. setArmys splits the
 * server's army list into moving and stationary lists. Server time is tracked as a base value plus
 * the local time elapsed since it was set.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf.Collections;
using GameLib.Data;
using GameLib.Event;
using GameLogic.Data;
using GameLogic.Net.Protocol;
using UnityEngine;
using GameLib;
using GameLib.Audio;

namespace GameLogic.control
{
    public class PlayerControl
    {
        /// <summary>
        /// Null until setPlayer runs; nearly every method below reads it.
        /// </summary>
        private static Player self = null;

        private static List<Army> armys; //等待处理的军队
        private static List<Army> moveArmys; //正在移动的军队

        /// <summary>
        /// _serverTime is the last value received, and _startTime is the local realtimeSinceStartup
        /// at that moment; serverTime combines the two.
        /// </summary>
        private static long _serverTime; //保存服务器时间
        private static float _startTime;

        public static GameLogic.Net.Protocol.Rect mapLimit;

        /// <summary>
        /// Set by setPlayer; updatePos writes the position into data and saves localData.
        /// </summary>
        private static StorageData localData;
        private static GameData data;

        public static List<Army> getArmys()
        {
            return armys;
        }

        public static List<Army> getMoveArmys()
        {
            return moveArmys;
        }

        //玩家总攻击力（只计算了部队的）
        public static double totalAttack()
        {
            // Only the stationary armies in armys are counted; moving armies are left out.
            if (armys == null)
            {
                return 0;
            }

            PBData pd = DataManager.getData("LoadPBData") as PBData;
            double t = 0;
            for (int i = 0; i < armys.Count; i++)
            {
                RepeatedField<Soldier> s = armys[i].Soldiers;
                if (s == null)
                {
                    Debug.Log("军队里士兵数组怎么为空");
                    continue;
                }
                for (int j = 0; j < s.Count; j++)
                {
                    // Each soldier stack adds Num × Lv × BaseAttack, so 50 soldiers at level 3
                    // with a base attack of 10 add 1500. pd is the LoadPBData entry from
                    // DataManager.
                    SoldierConfig sc = pd.GetSoldierConfig(s[j].Id);
                    t += s[j].Num * s[j].Lv * sc.BaseAttack;
                }
            }
            return t;
        }

        /// <summary>
        /// Returns true only when both lists are null or empty.
        /// </summary>
        public static bool isEmptyArmy()
        {
            if (armys != null && armys.Count > 0)
            {
                return false;
            }
            if (moveArmys != null && moveArmys.Count > 0)
            {
                return false;
            }
            return true;
        }

        //是否有该坐标的部队
        public static Army getArmy(int x, int y)
        {
            // Matches by position alone and searches only stationary armies; setArmys must have
            // run first, because armys is dereferenced here.
            for (int i = 0; i < armys.Count; i++)
            {
                var a = armys[i];
                if (a.Pos.X == x && a.Pos.Y == y)
                {
                    return a;
                }
            }
            return null;
        }

        public static void setArmys(RepeatedField<Army> list)
        {
            // Both lists are replaced on every call, so a null list leaves no armies rather than
            // keeping the old ones.
            armys = new List<Army>();
            moveArmys = new List<Army>();
            if (list == null)
            {
                return;
            }
            for (int i = 0; i < list.Count; i++)
            {
                // Status 1 goes to moveArmys; every other status, collecting included, goes to
                // armys.
                if (list[i].Status == 1)
                {
                    moveArmys.Add(list[i]);
                }
                else
                {
                    if (list[i].Status == ArmyStatus.Collect)
                    {
                        // Collecting armies also dispatch tileStatusChange with the army as the
                        // payload.
                        EventCenter.dispatchEvent("tileStatusChange", list[i]);
                    }
                    armys.Add(list[i]);
                }
            }
        }

        public static bool isSelfArmy(Army a)
        {
            if (armys == null || armys.Count == 0)
            {
                return false;
            }
            for (int i = 0; i < armys.Count; i++)
            {
                // Ownership is decided by position alone: any army standing where one of the
                // stationary armies stands counts as the player's.
                if (armys[i].Pos.X == a.Pos.X && armys[i].Pos.Y == a.Pos.Y)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Adds whole seconds elapsed since the last set, so a value set to 1000 and read 2.7 s
        /// later gives 1002, because the cast truncates. realtimeSinceStartup ignores
        /// Time.timeScale, so pausing the game does not stop this clock.
        /// </summary>
        public static long serverTime
        {
            get
            {
                float nowTime = Time.realtimeSinceStartup - _startTime;
                return _serverTime + (long)nowTime;
            }
            set
            {
                _serverTime = value;
                _startTime = Time.realtimeSinceStartup;
            }
        }

        public static void setPlayer(Player p)
        {
            self = p;

            // localData must already be registered under localStorageDataName and hold a GameData
            // in BinEncoding; otherwise the dereference below throws.
            localData = DataManager.getData(DataManager.localStorageDataName) as StorageData;
            data = localData.BinEncoding as GameData;
            // (0,0) is treated as having no saved position. The integer Random.Range excludes its
            // upper bound, so it gives 0 to 999, and the new position is not saved here.
            if (data.posX == 0 && data.posY == 0)
            {
                data.posX = UnityEngine.Random.Range(0, 1000);
                data.posY = UnityEngine.Random.Range(0, 1000);
            }
            // The locally saved position overrides whatever position arrived in p.
            self.Pos.X = data.posX;
            self.Pos.Y = data.posY;
        }

        public static long getShowId()
        {
            return self.PlayerShowId;
        }

        public static string getSessionKey()
        {
            return self.SessionKey;
        }

        public static string getName()
        {
            return self.Name;
        }

        public static uint getLv()
        {
            return self.Lv;
        }

        public static uint getMaxLv()
        {
            return 100;
        }

        public static uint getExp()
        {
            return self.Exp;
        }

        public static uint getMaxExp()
        {
            // Level 10 needs 10*100 = 1000. Past level 30 a quadratic term is added, so level 35
            // needs 3500 + 5*5*200 = 8500.
            uint lv = self.Lv;
            uint plus = lv > 30 ? lv - 30 : 0;
            return lv * 100 + plus * plus * 200;
        }

        public static uint getMaxArmyNum()
        {
            // Integer division gives one extra army slot per 10 levels, so level 27 gives 5 + 2 =
            // 7.
            return 5 + self.Lv / 10;
        }

        public static uint getGold()
        {
            return self.Gold;
        }

        public static uint getDiamond()
        {
            return self.Diamond;
        }

        public static long getVipTime()
        {
            return self.VipTime;
        }

        public static long getGetVipRewardTime()
        {
            return self.GetVipRewardTime;
        }

        public static uint getFood()
        {
            return self.Food;
        }

        public static uint getIronOre()
        {
            return self.IronOre;
        }

        public static uint getWood()
        {
            return self.Wood;
        }

        public static uint getCrystal()
        {
            return self.Crystal;
        }

        public static uint getSteel()
        {
            return self.Steel;
        }

        public static uint getMorale()
        {
            return self.ArmyMorale;
        }

        public static int getWeekRewardProgress()
        {
            return self.WeekReward;
        }

        public static Point getPos()
        {
            return self.Pos;
        }

        //获得每日任务完成的index队列
        public static string getDailyTaskCompleteIds()
        {
            return self.DailyTasksProgress;
        }

        /// <summary>
        /// Types not listed in the switch return 0.
        /// </summary>
        public static uint getResNum(ResType t)
        {
            uint num = 0;
            switch (t)
            {
                case ResType.Crystal:
                    num = self.Crystal;
                    break;
                case ResType.Food:
                    num = self.Food;
                    break;
                case ResType.IronOre:
                    num = self.IronOre;
                    break;
                case ResType.Steel:
                    num = self.Steel;
                    break;
                case ResType.Wood:
                    num = self.Wood;
                    break;
            }
            return num;
        }

        //增加资源量
        public static void addResNum(ResType t, uint num)
        {
            // Unlisted types change nothing, but resNumChange is still dispatched.
            switch (t)
            {
                case ResType.Crystal:
                    self.Crystal += num;
                    break;
                case ResType.Food:
                    self.Food += num;
                    break;
                case ResType.IronOre:
                    self.IronOre += num;
                    break;
                case ResType.Steel:
                    self.Steel += num;
                    break;
                case ResType.Wood:
                    self.Wood += num;
                    break;
            }
            EventCenter.dispatchEvent("resNumChange", null);
        }

        //减资源量 用于建筑造兵
        public static void subResNum(ResType t, uint num)
        {
            // These are uint fields, so in the default unchecked context subtracting more than is
            // held wraps to a large value instead of going negative; callers must check the amount
            // first.
            switch (t)
            {
                case ResType.Crystal:
                    self.Crystal -= num;
                    break;
                case ResType.Food:
                    self.Food -= num;
                    break;
                case ResType.IronOre:
                    self.IronOre -= num;
                    break;
                case ResType.Steel:
                    self.Steel -= num;
                    break;
                case ResType.Wood:
                    self.Wood -= num;
                    break;
            }
            EventCenter.dispatchEvent("resNumChange", null);
        }

        public static void updateName(string str)
        {
            self.Name = str;
        }

        public static void updateLv(uint v)
        {
            self.Lv = v;
        }

        public static void updateExp(uint v)
        {
            self.Exp = v;
        }

        public static bool checkEquipment(int id)
        {
            string str = id.ToString();
            // Matched against each slot of the comma list, so id 1 does not match a slot holding 12.
            int index = System.Array.IndexOf(self.Equipment.Split(','), str);
            if (index == -1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// part is 1-based, so part 1 writes the first slot. An empty Equipment starts from four
        /// zero slots, so part must then be 1 to 4, and a part beyond the slot count throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static void addEquipment(int part, int id)
        {
            string str = self.Equipment;
            if (string.IsNullOrEmpty(str))
            {
                str = "0,0,0,0";
            }

            string[] arrs = str.Split(new char[] { ',' });
            arrs[part - 1] = id.ToString();
            str = string.Empty;
            // Rebuilds the comma list and trims the trailing comma, so part 2 with id 15 on
            // "0,0,0,0" gives "0,15,0,0".
            for (int i = 0; i < arrs.Length; i++)
            {
                str += arrs[i] + ",";
            }
            str = str.Substring(0, str.Length - 1);
            self.Equipment = str;
        }

        public static void updateGold(uint v)
        {
            self.Gold = v;
            EventCenter.dispatchEvent("resNumChange", null);
        }

        public static void updateDiamond(uint v)
        {
            self.Diamond = v;
            EventCenter.dispatchEvent("resNumChange", null);
        }

        public static void updateGetVipRewardTime(long v)
        {
            self.GetVipRewardTime = v;
        }

        public static void updateFood(uint v)
        {
            self.Food = v;
            EventCenter.dispatchEvent("resNumChange", null);
        }

        public static void updateIronOre(uint v)
        {
            self.IronOre = v;
            EventCenter.dispatchEvent("resNumChange", null);
        }

        public static void updateWood(uint v)
        {
            self.Wood = v;
            EventCenter.dispatchEvent("resNumChange", null);
        }

        public static void updateCrystal(uint v)
        {
            self.Crystal = v;
            EventCenter.dispatchEvent("resNumChange", null);
        }

        public static void updateSteel(uint v)
        {
            self.Steel = v;
            EventCenter.dispatchEvent("resNumChange", null);
        }

        public static void updateMorale(uint v)
        {
            self.ArmyMorale = v;
            EventCenter.dispatchEvent("moraleChange", null);
        }

        public static void updateWeekRewardProgress(int v)
        {
            self.WeekReward = v;
        }

        public static void updatePos(int x, int y)
        {
            // Both the player and the local save data are updated and then saved, so this position
            // is what setPlayer restores next time.
            self.Pos.X = x;
            self.Pos.Y = y;

            data.posX = x;
            data.posY = y;

            localData.save();
        }

        public static int getArmyCount()
        {
            if (armys == null)
            {
                return 0;
            }
            return armys.Count;
        }

        //获得装备
        public static string getEquipment()
        {
            return self.Equipment;
        }

        //增加经验
        public static void addExp(uint v)
        {
            self.Exp += v;
            // Levels up repeatedly while Exp covers the current level's requirement, subtracting
            // that requirement before the level is incremented. Level 1 with 0 exp gaining 350
            // goes 350-100 = 250 at level 2, then 250-200 = 50 at level 3, and stops because level
            // 3 needs 300. At level 100, leftover exp simply accumulates.
            while (self.Exp >= getMaxExp() && self.Lv < getMaxLv())
            {
                if (self.Lv < getMaxLv())
                {
                    self.Exp -= getMaxExp();
                    self.Lv++;
                    AudioManager.playEffect("upgrade");
                    GameControl.showGamePrompt("gamePrompt_lvUp");
                }
                EventCenter.dispatchEvent("resNumChange", null);
                // The daily task counter gets 1 per loop pass, and resNumChange fires each pass,
                // so a jump of several levels counts every one.
                DailyTaskManager.current.addTaskDataNum(1, DailyTaskType.PlayerLvUp);
            }
        }

        //增加一堆资源
        public static void addResBag(ResBag res)
        {
            // Each field goes through its own update method, so resNumChange fires once per field
            // and once more at the end.
            updateGold(self.Gold + (uint)res.Gold);
            updateDiamond(self.Diamond + (uint)res.Diamond);
            updateCrystal(self.Crystal + (uint)res.Crystal);
            updateFood(self.Food + (uint)res.Food);
            updateIronOre(self.IronOre + (uint)res.IronOre);
            updateSteel(self.Steel + (uint)res.Steel);
            updateWood(self.Wood + (uint)res.Wood);
            EventCenter.dispatchEvent("resNumChange", null);
        }

        //更新资源数据
        public static void updateResBag(ResBag res)
        {
            // Sets absolute values, unlike addResBag, which adds to the current ones.
            updateGold((uint)res.Gold);
            updateDiamond((uint)res.Diamond);
            updateCrystal((uint)res.Crystal);
            updateFood((uint)res.Food);
            updateIronOre((uint)res.IronOre);
            updateSteel((uint)res.Steel);
            updateWood((uint)res.Wood);
            EventCenter.dispatchEvent("resNumChange", null);
        }

        public static void setVip()
        {
            // An expired VIP restarts from now, and an active one extends from its current expiry;
            // 30 days is added as 2,592,000 seconds, the same unit serverTime counts in.
            var now = serverTime;
            if (self.VipTime < now)
            {
                self.VipTime = now;
            }
            self.VipTime += 30 * 24 * 3600;
        }
    }
}
