/*
 * End-to-end tests of the world map and armies: each one starts a GameSession with its in-process
 * server, drives the UI by taps, clicks and slider values, and checks both the client's
 * PlayerControl/MapControl state and the server's PlayerState read through Me(s). Start places a
 * new player at a saved map position, lets a seed edit the server's world, enters the main screen
 * and waits for the tiles. TapTile turns a tile into screen pixels. The last tests call the map
 * and player rules directly: level and exp, army lists, the tile cache with its discovery records,
 * and the staggered tile coordinates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GameLib.Data;
using GameLib.Event;
using GameLogic.Data;
using GameLogic.Map;
using GameLogic.Net.Protocol;
using GameLogic.control;
using GameServer;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

using static Game.Tests.GameSession;

namespace Game.Tests
{
    /// <summary>J2-J6 and J16: the world map and the armies as the player runs them, and the rules beneath.</summary>
    public class MapTests
    {
        /// <summary>
        /// Path prefix of the tile operation menu. Button names are appended to it.
        /// </summary>
        const string Menu = "UIRoot/MapTileOperateUI(Clone)/";

        /// <summary>A new player whose map was saved at (x, y); the server's first player lives at 300,300 (seed changes it before the game enters).</summary>
        internal static GameSession Start(int x, int y, Action<ServerSettings> configure = null, Action<World, PlayerState> seed = null)
        {
            // configure changes the server settings before the server starts.
            GameSession s = new GameSession(configure);
            s.RunUntil(() => GameSession.UI("announcementUI") != null, "the announcement");
            // The seed edits server state from the test thread while the server runs, so it holds
            // World.Sync for the whole edit.
            if (seed != null) lock (s.Server.World.Sync) seed(s.Server.World, Me(s));
            // The saved position is set before the game enters, so the map opens there.
            DataManager.gd.posX = x;
            DataManager.gd.posY = y;
            s.EnterGame();
            // A week reward window shows after entering and is closed before the map is used.
            s.Click("UIRoot/WeekRewardUI(Clone)/closeBtn");
            // Waits until the tile at (x, y) has arrived from the server, so a tap there has data
            // to act on.
            s.RunUntil(() => MapControl.getTile(x, y) != null, "the tiles around the player");
            return s;
        }

        /// <summary>A finger on the tile's centre: 72 screen pixels a world unit (720 px over the camera's 10).</summary>
        internal static void TapTile(GameSession s, int x, int y)
        {
            // Screen pixel = centre (640, 360) + world offset from the camera × 72. A tile one
            // unit right of the camera is tapped at x = 712.
            Vector3 cam = Camera.main.transform.position;
            Vector2 w = MapUtil.mapTileToPos(x, y);
            s.Player.Tap(640 + (w.x - cam.x) * 72, 360 + (w.y - cam.y) * 72);
            // The 0.2 s after the tap lets the menu open.
            s.Run(0.2f);
        }

        static string[] MenuButtons(GameSession s)
        {
            // Buttons come back in hierarchy order, so the assertions check their order as well as
            // their names.
            return s.Player.Find(Menu).GetComponentsInChildren<Button>().Select(b => b.name).ToArray();
        }

        [Fact]
        public void ATapOpensTheTilesMenuAndASwipePansTheMap()
        {
            using (GameSession s = Start(300, 300))
            {
                TapTile(s, 300, 300);   // the home city with an own army
                // The own city with its army offers four actions, while plain ground offers only
                // move and info.
                Assert.Equal(new[] { "moveArmyBtn", "exchangeArmyBtn", "attackBtn", "mapTileInfoBtn" }, MenuButtons(s));
                TapTile(s, 301, 300);   // plain ground
                Assert.Equal(new[] { "moveArmyBtn", "mapTileInfoBtn" }, MenuButtons(s));
                s.Click(Menu + "mapTileInfoBtn");
                // The info window fills its format strings with the tile's position, and for plain
                // ground with the mapType_0 name.
                Assert.Equal(string.Format(Lang("tileInfoUI_posText"), 301, 300), Text(s, "UIRoot/TileInfoUI(Clone)/posText"));
                Assert.Equal(string.Format(Lang("tileInfoUI_typeText"), Lang("mapType_0")), Text(s, "UIRoot/TileInfoUI(Clone)/typeText"));

                float x = Camera.main.transform.position.x;
                // A 700 px drag to the left pans the camera right. The check asks for at least
                // 600/72 ≈ 8.3 world units of the 700/72 ≈ 9.7.
                s.Player.Swipe(900, 360, 200, 360);
                // Waits for the player position to pass x 300 and for the tiles there to load.
                s.RunUntil(() => PlayerControl.getPos().X > 300 && MapControl.getTile(PlayerControl.getPos().X, PlayerControl.getPos().Y) != null, "the tiles where the swipe led");
                Assert.True(Camera.main.transform.position.x >= x + 600 / 72f);
                Assert.Empty(EngineLoop.Errors);
            }
        }

        [Fact]
        public void AMoveMarchesAndTheMarchListSpeedsItUp()
        {
            const string Armies = "UIRoot/MoveArmyUI(Clone)/tileList/scrollRect/content/", Soldiers = "UIRoot/MoveArmyUI(Clone)/soldierList/scrollRect/content/";
            const string March = "UIRoot/ArmyMoveListUI(Clone)/armyMoveList/scrollRect/content/template(Clone)/";
            // At 600 seconds a tile, the one-tile march is still under way when the speed-up is
            // used.
            using (GameSession s = Start(300, 300, settings => settings.MarchSecondsPerTile = 600))
            {
                TapTile(s, 301, 300);
                s.Click(Menu + "moveArmyBtn");
                s.Click(Armies + "template(Clone)");   // the home army: 30 swordsmen, 20 archers
                // Each soldier row's bar at 0.5 sends half: 15 of 30 swordsmen and 10 of 20
                // archers, as asserted below.
                s.Set(Soldiers + "template(Clone)/numBar", "0.5");
                s.Set(Soldiers + "template(Clone)[1]/numBar", "0.5");
                s.Click("UIRoot/MoveArmyUI(Clone)/okBtn");
                s.RunUntil(() => PlayerControl.getMoveArmys().Count == 1, "the march");
                Army march = PlayerControl.getMoveArmys()[0];
                Assert.Equal(new[] { 15, 10 }, march.Soldiers.Select(x => x.Num));
                Assert.Equal(new Point { X = 301, Y = 300 }, march.EndPos);
                // The march shows on screen as a line from the home tile to its target.
                Assert.Contains("tile 300,300 > 301,300", s.Player.Screen());
                Assert.NotNull(GameObject.Find("MapSoldierRun"));

                // The march list row shows the source and destination as x:y.
                s.Click("UIRoot/MainUI(Clone)/armyMoveBtn/btn");
                Assert.Equal("300:300", Text(s, March + "srcPosText"));
                Assert.Equal("301:300", Text(s, March + "destPosText"));
                // The row's button opens the speed-up dialog, and confirming it ends the march.
                s.Click(March + "btn");
                s.Click("UIRoot/MoveArmySpeedUpUI(Clone)/okBtn");
                s.RunUntil(() => PlayerControl.getMoveArmys().Count == 0, "the march sped up to its end");
                s.Run(0.1f);
                // The army now stands on the target tile with 15 + 10 = 25 soldiers.
                Assert.Contains(PlayerControl.getArmys(), a => a.Pos.X == 301 && a.Pos.Y == 300);
                Assert.Equal(25, MapControl.getTile(301, 300).Armys?.Armys.Soldiers.Sum(x => x.Num));   // the pushed tile, not at the march's old end
                // The arrow line and the running soldier are removed with the march, and the row's
                // speed-up button is hidden.
                Assert.Null(GameObject.Find("MapArrowLine"));
                Assert.Null(GameObject.Find("MapSoldierRun"));
                Assert.False(s.Player.Find(March + "btn").activeInHierarchy);
                // The 200 diamonds drop by the server's speed-up price on the server side as well.
                Assert.Equal(200u - World.SpeedUpDiamonds, Me(s).Info.Diamond);
            }
        }

        [Fact]
        public void EveryArmyListShowsAllFourArmiesAndTheFourthMarches()
        {
            // No trailing slash, so an index such as "[3]" can be appended to pick a row.
            const string Armies = "UIRoot/MoveArmyUI(Clone)/tileList/scrollRect/content/template(Clone)";
            using (GameSession s = Start(300, 300, settings => settings.MarchSecondsPerTile = 600, (w, me) =>
            {
                // Two more standing armies and three marches under way (level 30: eight armies).
                me.Info.Lv = 30;
                // With the home army and the second army at 302,300, these two make four standing
                // armies, which the territory list must show as four rows.
                me.Armies.Add(w.NewArmy(298, 300, 1001, 1, 10));
                me.Armies.Add(w.NewArmy(304, 300, 1001, 1, 10));
                for (int i = 0; i < 3; i++)
                {
                    // Each march runs from 300,300 to its own tile, 300,302 to 300,304, and ends
                    // an hour later, so none arrives during the test.
                    Army a = w.NewArmy(300, 302 + i, 1001, 1, 5);
                    a.Status = 1;
                    a.StartPos = new Point { X = 300, Y = 300 };
                    a.EndPos = a.Pos;
                    a.StartMoveTimestamp = w.Now;
                    a.EndMoveTimestamp = w.Now + 3600;
                    me.Armies.Add(a);
                }
            }))
            {
                s.Click("UIRoot/MainUI(Clone)/tileBtn/btn");
                s.RunUntil(() => s.Player.Find("UIRoot/SpaceUI(Clone)/tileList/scrollRect/content/template(Clone)[3]") != null, "four territories");
                s.Click("UIRoot/SpaceUI(Clone)/closeBtn");

                TapTile(s, 301, 300);
                s.Click(Menu + "moveArmyBtn");
                // The fourth row of the move dialog is the army at 304,300.
                Assert.StartsWith("(304:300)", Text(s, Armies + "[3]/posText"));
                s.Click(Armies + "[3]");
                // A bar at 1 sends the whole row, as 0.5 sent half above.
                s.Set("UIRoot/MoveArmyUI(Clone)/soldierList/scrollRect/content/template(Clone)/numBar", "1");
                s.Click("UIRoot/MoveArmyUI(Clone)/okBtn");
                s.RunUntil(() => PlayerControl.getMoveArmys().Exists(a => a.StartPos.X == 304), "the fourth army's march");

                s.Click("UIRoot/MainUI(Clone)/armyMoveBtn/btn");
                // Three seeded marches plus this one fill four rows, so the fourth row must be
                // shown.
                Assert.True(s.Player.Find("UIRoot/ArmyMoveListUI(Clone)/armyMoveList/scrollRect/content/template(Clone)[3]/srcPosText").activeInHierarchy);
            }
        }

        [Fact]
        public void ACollectFinishesWithTheResourceAdded()
        {
            // One collect hour lasts one server second, so the bar's 2 makes end minus start equal
            // 2, as asserted below.
            using (GameSession s = Start(302, 300, settings => settings.CollectHourSeconds = 1))
            {
                TapTile(s, 302, 300);   // food, level 2, with the second army
                s.Click(Menu + "collectResBtn");
                s.Set("UIRoot/CollectResUI(Clone)/timeBar", "2");
                s.Click("UIRoot/CollectResUI(Clone)/statsBtn");
                s.RunUntil(() => PlayerControl.getArmy(302, 300).Status == ArmyStatus.Collect, "the collect under way");
                // A status marker shows on the map while the collect runs.
                Assert.NotNull(GameObject.Find("mapView/MapResStatus"));
                long end = PlayerControl.getArmy(302, 300).EndMoveTimestamp;
                Assert.Equal(2L, end - PlayerControl.getArmy(302, 300).StartMoveTimestamp);
                // The wait is on the server's clock, since that clock decides when the collect
                // ends.
                s.RunUntil(() => s.Server.World.Now >= end, "the collect's end");

                // Food before the claim, so the reward can be measured as the difference.
                uint food = PlayerControl.getFood();
                TapTile(s, 302, 300);
                s.Click(Menu + "collectResBtn");
                // Once the collect has ended, the dialog's button shows the claim text, and
                // clicking it claims.
                Assert.Equal(Lang("collectResUI_BtnText2"), Text(s, "UIRoot/CollectResUI(Clone)/btnText"));
                s.Click("UIRoot/CollectResUI(Clone)/statsBtn");
                s.RunUntil(() => GameSession.UI("showRewardUI") != null, "the reward");
                s.Run(0.2f);
                Assert.True(PlayerControl.getFood() > food);
                // The reward window shows the exact food gained. The server's food matches the
                // client's, the marker is gone and the army's status is back to ArmyStatus.Move.
                Assert.Equal((PlayerControl.getFood() - food).ToString(), Text(s, "UIRoot/ShowRewardUI(Clone)/FoodText"));
                Assert.Equal(Me(s).Info.Food, PlayerControl.getFood());
                Assert.Null(GameObject.Find("mapView/MapResStatus"));
                Assert.Equal(ArmyStatus.Move, PlayerControl.getArmy(302, 300).Status);

                s.Click("UIRoot/ShowRewardUI(Clone)/okBtn");
                TapTile(s, 302, 300);   // one hour paid with diamonds: done at once, the diamonds pushed
                s.Click(Menu + "collectResBtn");
                // Paying with diamonds replaces the time bar, and the reward comes without
                // waiting.
                s.Set("UIRoot/CollectResUI(Clone)/costDiamondBtn", "on");
                s.Click("UIRoot/CollectResUI(Clone)/statsBtn");
                s.RunUntil(() => GameSession.UI("showRewardUI") != null, "the diamond collect's reward");
                s.Run(0.2f);
                // 200 diamonds less one hour's price.
                Assert.Equal(200u - World.CollectDiamondsPerHour, PlayerControl.getDiamond());
            }
        }

        [Fact]
        public void AnExchangeAddsTheSoldiersAndTakesTheCost()
        {
            const string Rows = "UIRoot/ExchangeSoldierUI(Clone)/soldierList/scrollRect/content/";
            using (GameSession s = Start(300, 300))
            {
                TapTile(s, 300, 300);
                s.Click(Menu + "exchangeArmyBtn");
                s.Set(Rows + "template(Clone)/numBar", "100");      // swordsmen: 5 gold, 10 food, 5 wood each
                s.Set(Rows + "template(Clone)[1]/numBar", "50");    // archers: 8 gold, 8 iron ore, 10 wood each
                // 100 swordsmen cost 500 gold, 1000 food and 500 wood; 50 archers cost 400 gold,
                // 400 iron ore and 500 wood. The dialog shows the 900 gold needed against the 2000
                // held.
                Assert.Equal(Lang("gold") + ":900/2000", Text(s, "UIRoot/ExchangeSoldierUI(Clone)/goldText"));
                s.Click("UIRoot/ExchangeSoldierUI(Clone)/exchangeBtn");
                // Gold drops 2000 - 900 = 1100. Soldiers rise 30 + 100 = 130 and 20 + 50 = 70.
                s.RunUntil(() => PlayerControl.getGold() == 1100, "the cost taken");
                s.RunUntil(() => PlayerControl.getArmy(300, 300).Soldiers[0].Num == 130, "the soldiers added");
                Assert.Equal(new[] { 130, 70 }, PlayerControl.getArmy(300, 300).Soldiers.Select(x => x.Num));
                Assert.Equal(200, MapControl.getTile(300, 300).Armys.Armys.Soldiers.Sum(x => x.Num));   // the pushed tile
                // Food and wood each fall by 1000 and iron ore by 400.
                Assert.Equal(new uint[] { 4000, 2600, 4000 }, new[] { PlayerControl.getFood(), PlayerControl.getIronOre(), PlayerControl.getWood() });
                // The resource panel's soldierText shows gold, and the server holds the same 1100.
                Assert.Equal(Lang("gold") + ":1100", Text(s, "UIRoot/MainUI(Clone)/resPanel/soldierText"));
                Assert.Equal(1100u, Me(s).Info.Gold);

                // On a tile without a city the dialog lists nothing and closes cleanly.
                GameLib.View.UIManager.openUI("exchangeArmyUI");
                // 301,300 has no city, so the dialog gets a position with nothing to list.
                EventCenter.dispatchEvent("exchangeSoldier_cityPos", new Point { X = 301, Y = 300 });
                s.Click("UIRoot/ExchangeSoldierUI(Clone)/closeBtn");
                Assert.Null(GameSession.UI("exchangeArmyUI"));
                // Closing the empty dialog must remove it and log no engine errors.
                Assert.Empty(EngineLoop.Errors);
            }
        }

        [Fact]
        public void MoraleRisesAndFoodFalls()
        {
            using (GameSession s = Start(300, 300))
            {
                s.Click("UIRoot/MainUI(Clone)/headPanel/moraleBtn");
                s.Set("UIRoot/ArmyMoraleUI(Clone)/foodNumBar", "3000");   // 20 points at 50 to reach 100, then 20 at 100
                // The 3000 food buys 40 morale at the costs noted, so morale rises by 40 to 120 of
                // a 200 maximum.
                Assert.Equal(Lang("armyMoraleUI_Text1") + ":120/200", Text(s, "UIRoot/ArmyMoraleUI(Clone)/moraleText"));
                s.Click("UIRoot/ArmyMoraleUI(Clone)/okBtn");
                s.RunUntil(() => PlayerControl.getMorale() == 120, "the morale");
                s.Run(0.3f);
                Assert.Equal("120", Text(s, "UIRoot/MainUI(Clone)/headPanel/moraleText"));
                // Food drops by the 3000 spent to 2000, on the client and on the server.
                Assert.Equal(Lang("food") + ":2000", Text(s, "UIRoot/MainUI(Clone)/resPanel/foodText"));
                Assert.Equal(2000u, Me(s).Info.Food);
            }
        }

        [Fact]
        public void TheTerritoryListAndTheDiscoveriesJumpTheMap()
        {
            const string Items = "UIRoot/SpaceUI(Clone)/tileList/scrollRect/content/";
            using (GameSession s = Start(300, 300))
            {
                // The best monster seen shows its level, the one its tile tells.
                GameData gd = DataManager.gd;
                // Opens the discovery window, whose monster item reads from the GameData records.
                s.Click("UIRoot/MainUI(Clone)/discoveryBtn/discoveryBtn");
                Assert.Equal(MapControl.getTile(gd.monsterMaxLvPosX, gd.monsterMaxLvPosY).Monster.Lv, gd.monsterMaxLv);
                // The item's text ends with the record as "Lv<level>:(x,y)".
                Assert.EndsWith("Lv" + gd.monsterMaxLv + ":(" + gd.monsterMaxLvPosX + "," + gd.monsterMaxLvPosY + ")", Text(s, "UIRoot/DiscoveryUI(Clone)/monsterItem/showText"));
                s.Click("UIRoot/DiscoveryUI(Clone)/monsterItem/jumpBtn");
                // Jumping centres the camera exactly on the record's tile.
                Assert.Equal(MapUtil.mapTileToPos(gd.monsterMaxLvPosX, gd.monsterMaxLvPosY), (Vector2)Camera.main.transform.position);
                s.Click("UIRoot/DiscoveryUI(Clone)/closeBtn");

                s.Click("UIRoot/MainUI(Clone)/tileBtn/btn");
                s.RunUntil(() => s.Player.Find(Items + "template(Clone)[1]") != null, "both territories");
                // The second territory is the level-2 tile at 302,300.
                Assert.Equal("Lv2(302:300)", Text(s, Items + "template(Clone)[1]/posText"));
                s.Click(Items + "template(Clone)[1]/jumpBtn");
                Assert.Equal(MapUtil.mapTileToPos(302, 300), (Vector2)Camera.main.transform.position);
                // After the jump, the position panel and then the player position follow, and the
                // tiles around the new spot load.
                Assert.Equal("X:302,Y:300", Text(s, "UIRoot/MainUI(Clone)/posPanel/posText"));
                s.RunUntil(() => MapControl.getTile(306, 312) != null, "the tiles around the jump");
                Assert.Equal(302, PlayerControl.getPos().X);
            }
        }

        [Fact]
        public void LevelExpAndArmyCountFollowThePlayersLevel()
        {
            using (GameSession s = Start(300, 300))
            {
                // Both asserted values fit lv×100 plus 200 for each level above 10: 1000 at 10,
                // and 3500 + 25×200 = 8500 at 35.
                PlayerControl.updateLv(10);
                Assert.Equal(1000u, PlayerControl.getMaxExp());
                Assert.Equal(6u, PlayerControl.getMaxArmyNum());
                PlayerControl.updateLv(35);
                Assert.Equal(3500u + 25 * 200, PlayerControl.getMaxExp());
                Assert.Equal(8u, PlayerControl.getMaxArmyNum());

                // One gain can pass several levels; the rest stays as exp.
                PlayerControl.updateLv(1);
                // From level 1 with 0 exp, 350 pays 100 for level 2 and 200 for level 3, leaving
                // 50. The daily task counts both level-ups.
                PlayerControl.updateExp(0);
                PlayerControl.addExp(100 + 200 + 50);
                Assert.Equal(3u, PlayerControl.getLv());
                Assert.Equal(50u, PlayerControl.getExp());
                Assert.Equal(2, DailyTaskManager.current.getTaskDataNum(DailyTaskType.PlayerLvUp));
                // At the maximum level exp gathers without a level-up.
                PlayerControl.updateLv(99);
                // At 99 with 50 carried over, the gain pays level 100's step and leaves 50 +
                // 1000000. Level 100 takes no further level-up.
                PlayerControl.addExp(PlayerControl.getMaxExp() + 1000000);
                Assert.Equal(100u, PlayerControl.getLv());
                Assert.Equal(1000050u, PlayerControl.getExp());

                // Marching armies are kept apart from the standing and collecting ones.
                Google.Protobuf.Collections.RepeatedField<Army> list = new Google.Protobuf.Collections.RepeatedField<Army> { new Army { Pos = new Point { X = 1, Y = 1 } }, new Army { Status = 1, Pos = new Point { X = 2, Y = 2 } }, new Army { Status = ArmyStatus.Collect, Pos = new Point { X = 3, Y = 3 } } };
                // Default status stands at 1,1, status 1 marches at 2,2, and Collect sits at 3,3.
                // The count covers the standing and collecting armies, getArmy does not find the
                // march, and isSelfArmy matches by position only among those two.
                PlayerControl.setArmys(list);
                Assert.Equal(2, PlayerControl.getArmyCount());
                Assert.Equal(2, PlayerControl.getMoveArmys()[0].Pos.X);
                Assert.Null(PlayerControl.getArmy(2, 2));
                Assert.True(PlayerControl.isSelfArmy(new Army { Pos = new Point { X = 3, Y = 3 } }));
                Assert.False(PlayerControl.isSelfArmy(new Army { Pos = new Point { X = 2, Y = 2 } }));
                // A null list leaves the player with no armies.
                PlayerControl.setArmys(null);
                Assert.True(PlayerControl.isEmptyArmy());
            }
        }

        [Fact]
        public void TheTileCacheKeepsTheLastTileOfAPlaceAndDiscoveriesOnlyRise()
        {
            // No Start: waiting for the announcement only lets the framework come up, and the test
            // feeds tiles itself.
            using (GameSession s = new GameSession())
            {
                s.RunUntil(() => GameSession.UI("announcementUI") != null, "the framework");
                // A monster's level is its id less 1000, so id 1003 gives level 3.
                Func<int, int, MapTile> city = (x, lv) => new MapTile { Position = new Point { X = x, Y = 2 }, TileType = MapTileType.City, City = new MapCity { Lv = lv } };
                Func<int, int, MapTile> monster = (x, id) => new MapTile { Position = new Point { X = x, Y = 2 }, TileType = MapTileType.Monster, Monster = new MapMonster { Id = id, Lv = id - 1000 } };
                int updates = 0;
                // Counts tile update events. The listener stays until Dispose clears the bus.
                EventCenter.addListener("mapUpdateTileDataEvent", (n, d) => updates++);

                MapControl.clearTiles();
                MapTile last = city(1, 3);
                // Two tiles share (1,2), and the later one is kept as that same object. The null
                // is skipped and (2,1) stays empty.
                MapControl.updateMapTiles(new List<MapTile> { city(1, 1), null, last, monster(4, 1003) });
                Assert.Same(last, MapControl.getTile(1, 2));
                Assert.Equal(1003, MapControl.getTile(4, 2).Monster.Id);
                Assert.Null(MapControl.getTile(2, 1));
                // An empty update dispatches no event, so the count stays at 1.
                MapControl.updateMapTiles(new List<MapTile>());
                Assert.Equal(1, updates);

                // Records: the highest level and its place; a tie keeps the first place found.
                Assert.Equal(new[] { 3, 1 }, new[] { DataManager.gd.cityMaxLv, DataManager.gd.cityMaxLvPosX });
                Assert.Equal(new[] { 3, 4 }, new[] { DataManager.gd.monsterMaxLv, DataManager.gd.monsterMaxLvPosX });
                // city(5,3) ties level 3 and keeps x 1; city(6,2) and a level-2 monster are lower
                // and change nothing.
                MapControl.updateMapTiles(new List<MapTile> { city(5, 3), city(6, 2), monster(7, 1002) });
                Assert.Equal(new[] { 3, 1 }, new[] { DataManager.gd.cityMaxLv, DataManager.gd.cityMaxLvPosX });
                Assert.Equal(new[] { 3, 4 }, new[] { DataManager.gd.monsterMaxLv, DataManager.gd.monsterMaxLvPosX });
                MapTile food = new MapTile { Position = new Point { X = 8, Y = 2 }, TileType = MapTileType.ResPoint, Res = new MapResPoint { Id = ResType.Food, Lv = 4 } };
                // Level-4 food sets the res1 record at x 8 while res2 stays 0, and the level-4
                // monster at x 9 replaces the monster record.
                MapControl.updateMapTiles(new List<MapTile> { food, monster(9, 1004) });
                Assert.Equal(new[] { 4, 8, 0 }, new[] { DataManager.gd.res1MaxLv, DataManager.gd.res1PosX, DataManager.gd.res2MaxLv });
                Assert.Equal(new[] { 4, 9 }, new[] { DataManager.gd.monsterMaxLv, DataManager.gd.monsterMaxLvPosX });

                MapControl.clearTiles();
                Assert.Null(MapControl.getTile(1, 2));
            }
        }

        [Fact]
        public void StaggeredTilesAndScreenPointsConvertBothWays()
        {
            // Odd rows sit half a tile right; each row rises half a tile's height.
            Assert.True(Vector2.Distance(new Vector2(10.24f, 5.12f), MapUtil.mapTileToPos(2, 4)) < 1e-4f);
            Assert.True(Vector2.Distance(new Vector2(12.8f, 3.84f), MapUtil.mapTileToPos(2, 3)) < 1e-4f);
            for (int y = 0; y < 8; y++)
                for (int x = 0; x < 5; x++)
                {
                    // A point is inside when |dx|/2.56 + |dy|/1.28 ≤ 1: (1.1, 0.6) gives 0.43 +
                    // 0.47 = 0.90, while (2.0, 1.0) gives 0.78 + 0.78 = 1.56 and lands in the next
                    // row.
                    Vector2 c = MapUtil.mapTileToPos(x, y);
                    // The centre and points inside the diamond (half 2.56 wide, 1.28 high) give its tile ...
                    foreach (Vector2 d in new[] { Vector2.zero, new Vector2(2.3f, 0), new Vector2(-2.3f, 0), new Vector2(0, 1.15f), new Vector2(0, -1.15f), new Vector2(1.1f, 0.6f) })
                        Assert.Equal(new Point { X = x, Y = y }, MapUtil.posToMapTilePos(c.x + d.x, c.y + d.y));
                    // ... and a point past its upper right edge the tile up and right (same column on an even row).
                    Assert.Equal(new Point { X = x + (y & 1), Y = y + 1 }, MapUtil.posToMapTilePos(c.x + 2.0f, c.y + 1.0f));
                }
            // A point just left of x = 0 maps to view column -1, so the conversion rounds down
            // rather than toward zero.
            Point v = MapUtil.posToMapViewPos(-0.1f, 5.13f);
            Assert.Equal(new[] { -1, 2 }, new[] { v.X, v.Y });
        }
    }
}
