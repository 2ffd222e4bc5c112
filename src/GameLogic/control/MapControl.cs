/*
 * Keeps a client-side cache of map tiles keyed by an x_y coordinate string and merges incoming
 * tile lists into it. updateMapTiles replaces or adds each non-null tile and checks it against the
 * best-known city, resource and monster records held in DataManager.gd. After the whole list is
 * processed it dispatches mapUpdateTileDataEvent with the original list. When a record rises, a
 * discovery prompt is shown through GameControl and the save data is written. getTile reads only
 * the cache and returns null for coordinates not yet received.
 */
using System.Collections;
using System.Collections.Generic;
using GameLib;
using GameLib.Event;
using GameLib.Net;
using GameLogic.Net.Protocol;
using UnityEngine;
using GameLib.Data;

namespace GameLogic.control
{
    //地图管理器
    public class MapControl
    {
        /// <summary>
        /// Keyed by getMapTileKey; the separator keeps coordinates such as (3,12) and (31,2) apart
        /// as 3_12 and 31_2.
        /// </summary>
        private static Dictionary<string, MapTile> mapTiles = new Dictionary<string, MapTile>();

        //获取某个地图块数据，可能为空，需要后面通过协议获取
        public static MapTile getTile(int x, int y)
        {
            var mapKey = getMapTileKey(x, y);
            MapTile t;
            // TryGetValue leaves t null on a miss, and that null is what callers get for unknown
            // tiles.
            mapTiles.TryGetValue(mapKey, out t);
            return t;
        }

        public static void clearTiles()
        {
            mapTiles.Clear();
        }

        //更新地图信息
        public static void updateMapTiles(IList<MapTile> list)
        {
            // A null or empty list returns here, so no update event is dispatched for it.
            if (list == null || list.Count == 0)
            {
                return;
            }
            Debug.Log("更新地图数据:" + list.Count);
            
            for (int i = 0; i < list.Count; i++)
            {
                var tile = list[i];

                // Null entries are skipped but stay in the list that is passed to the event.
                if (tile == null)
                {
                    continue;
                }
                string key = getMapTileKey(tile.Position.X, tile.Position.Y);

                // Later data for the same coordinates overwrites the cached tile, so within one
                // list the last entry for a key wins.
                if (mapTiles.ContainsKey(key))
                {
                    mapTiles[key] = tile;
                }
                else
                {
                    mapTiles.Add(key, tile);
                }

                //查看数据有没有最新达到最高等级的资源点
                changeMaxLvTile(tile);
            }

            // Dispatched once per call, after every tile has been stored and checked.
            EventCenter.dispatchEvent("mapUpdateTileDataEvent", list);
        }

        /// <summary>
        /// Compares one tile against the per-category maxima in DataManager.gd, moving a record
        /// only when a level strictly exceeds it, and calls DataManager.sd.save once at the end if
        /// anything changed. One tile can raise both the city record and a resource record, which
        /// shows two prompts.
        /// </summary>
        private static void changeMaxLvTile(MapTile tile)
        {
            bool change = false;
            //最高级城市改变了
            if (tile.City != null && tile.City.Lv > DataManager.gd.cityMaxLv)
            {
                DataManager.gd.cityMaxLv = tile.City.Lv;
                DataManager.gd.cityMaxLvPosX = tile.Position.X;
                DataManager.gd.cityMaxLvPosY = tile.Position.Y;
                change = true;

                GameControl.showGamePrompt("discoveryPromptCity");
            }

            // Only the five listed resource ids are tracked; any other Res.Id leaves the records
            // unchanged.
            if (tile.Res != null)
            {
                //最高级食物改变了
                if (tile.Res.Id == ResType.Food)
                {
                    if (tile.Res.Lv > DataManager.gd.res1MaxLv)
                    {
                        DataManager.gd.res1MaxLv = tile.Res.Lv;
                        DataManager.gd.res1PosX = tile.Position.X;
                        DataManager.gd.res1PosY = tile.Position.Y;
                        change = true;

                        GameControl.showGamePrompt("discoveryPromptFood");
                    }
                }
                //铁矿
                else if (tile.Res.Id == ResType.IronOre)
                {
                    if (tile.Res.Lv > DataManager.gd.res2MaxLv)
                    {
                        DataManager.gd.res2MaxLv = tile.Res.Lv;
                        DataManager.gd.res2PosX = tile.Position.X;
                        DataManager.gd.res2PosY = tile.Position.Y;
                        change = true;

                        GameControl.showGamePrompt("discoveryPromptIronOre");
                    }
                }
                //木材
                else if (tile.Res.Id == ResType.Wood)
                {
                    if (tile.Res.Lv > DataManager.gd.res3MaxLv)
                    {
                        DataManager.gd.res3MaxLv = tile.Res.Lv;
                        DataManager.gd.res3PosX = tile.Position.X;
                        DataManager.gd.res3PosY = tile.Position.Y;
                        change = true;

                        GameControl.showGamePrompt("discoveryPromptWood");
                    }
                }
                //水晶
                else if (tile.Res.Id == ResType.Crystal)
                {
                    if (tile.Res.Lv > DataManager.gd.res4MaxLv)
                    {
                        DataManager.gd.res4MaxLv = tile.Res.Lv;
                        DataManager.gd.res4PosX = tile.Position.X;
                        DataManager.gd.res4PosY = tile.Position.Y;
                        change = true;

                        GameControl.showGamePrompt("discoveryPromptCrystal");
                    }
                }
                //钢铁
                else if (tile.Res.Id == ResType.Steel)
                {
                    if (tile.Res.Lv > DataManager.gd.res5MaxLv)
                    {
                        DataManager.gd.res5MaxLv = tile.Res.Lv;
                        DataManager.gd.res5PosX = tile.Position.X;
                        DataManager.gd.res5PosY = tile.Position.Y;
                        change = true;

                        GameControl.showGamePrompt("discoveryPromptSteel");
                    }
                }
            }

            //怪物
            if (tile.Monster != null)
            {
                // Monster ids are compared against the stored level plus 1000, so id 1007 against
                // monsterMaxLv 5 gives 1007 > 1005 and stores level 7.
                if (tile.Monster.Id > DataManager.gd.monsterMaxLv + 1000)
                {
                    DataManager.gd.monsterMaxLv = tile.Monster.Id - 1000;
                    DataManager.gd.monsterMaxLvPosX = tile.Position.X;
                    DataManager.gd.monsterMaxLvPosY = tile.Position.Y;
                    GameControl.showGamePrompt("discoveryPromptMonster");
                }
                // change is set for every tile that has a monster, so a save follows even when the
                // monster record did not move.
                change = true;
            }
            
            if (change)
            {
                DataManager.sd.save();
            }
        }

        //格式：x_y
        public static string getMapTileKey(int x, int y)
        {
            // Negative coordinates give keys such as -1_5, which stay distinct from positive ones.
            return string.Format("{0}_{1}", x, y);
        }
    }
}
