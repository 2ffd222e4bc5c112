/*
 * Tests the battle replay. One test runs a real attack from the map against the session's server
 * and checks the result panel, the reward and the server's player state. The other tests give
 * BattleControl a hand-built ScFightRequest and check where damage lands and how the replay steps
 * through rounds and entities. Fight, Round and Hit build those requests from one fixed line-up:
 * own units 1 and 2 and monsters 3 and 4, each with 1000 of 1000 Hp. BattleControl,
 * EngineLoop.Errors and DailyTaskManager.current are static, so every test reads them after its
 * own session has driven them.
 */
using System.Linq;
using GameLib.Data;
using GameLib.View;
using GameLogic.control;
using GameLogic.Net.Protocol;
using GameServer;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>J7: an attack on a tile replayed round by round to its result, and the rules beneath.</summary>
    public class BattleTests
    {
        /// <summary>
        /// Path prefix of the result panel inside the battle scene window, joined with okBtn,
        /// shengli, shibai and the text names below.
        /// </summary>
        const string Result = "UIRoot/BattleSceneUI(Clone)/result/";

        /// <summary>
        /// Every unit gets the same Id 1001 and full Num and Hp, so only SortId and IsMonster tell
        /// units apart, and any Hp change from 1000 comes from replayed damage.
        /// </summary>
        static FightUnit Unit(int sortId, bool monster) { return new FightUnit { SortId = sortId, Id = 1001, IsMonster = monster, Num = 10, MaxNum = 10, Hp = 1000, MaxHp = 1000 }; }

        /// <summary>
        /// Defenders and damage are parallel lists, with damage[i] going to defenders[i]; for
        /// example, Hit(1, {4, 3}, {30, 70}) means unit 1 deals 30 to unit 4 and 70 to unit 3.
        /// </summary>
        static FightEntity Hit(int attacker, int[] defenders, int[] damage)
        {
            FightEntity e = new FightEntity { AttackerSortId = attacker };
            e.DefenderSortId.AddRange(defenders);
            e.Damage.AddRange(damage);
            return e;
        }

        /// <summary>Own units 1 and 2 against monsters 3 and 4, with the given rounds; a won fight without reward.</summary>
        static ScFightRequest Fight(params FightRound[] rounds)
        {
            ScFightRequest sc = new ScFightRequest { Request = new FightRequest { Status = (int)BattleStatus.win } };
            sc.Src.Add(Unit(1, false));
            sc.Src.Add(Unit(2, false));
            sc.Dest.Add(Unit(3, true));
            sc.Dest.Add(Unit(4, true));
            sc.Round.AddRange(rounds);
            return sc;
        }

        static FightRound Round(params FightEntity[] entities)
        {
            FightRound r = new FightRound();
            r.Entitys.AddRange(entities);
            return r;
        }

        [Fact]
        public void AnAttackOnAMonsterReplaysToItsResultAndReward()
        {
            using (GameSession s = MapTests.Start(300, 300))
            {
                PlayerState me;
                // The first player that is not a bot is the test's own player; its server-side
                // Info is compared with the client later.
                lock (s.Server.World.Sync) me = s.Server.World.Players.Values.First(p => !p.IsBot);
                uint gold = PlayerControl.getGold();
                MapTests.TapTile(s, 300, 300);
                // Tapping the own tile opens its operate window; after attackBtn, the next tap
                // picks the target tile.
                s.Click("UIRoot/MapTileOperateUI(Clone)/attackBtn");
                MapTests.TapTile(s, 301, 304);   // 8 monsters of level 1
                s.RunUntil(() => GameSession.UI("battleSceneUI") != null, "the battle");
                // Waiting for the first dead-enemy slot and then for an active okBtn gives the
                // replay time to finish before the result is read.
                s.RunUntil(() => s.Player.Find("UIRoot/BattleSceneUI(Clone)/enemyDeadArmyTransform/enemy0") != null, "the monsters' fall");
                s.RunUntil(() => s.Player.Find(Result + "okBtn") != null && s.Player.Find(Result + "okBtn").activeInHierarchy, "the result");

                FightRequest r = BattleControl.GetFightRequest();
                Assert.Equal((int)BattleStatus.win, r.Status);
                Assert.True(s.Player.Find(Result + "shengli").activeSelf);
                Assert.False(s.Player.Find(Result + "shibai").activeSelf);
                Assert.Equal(r.Gold.ToString(), s.Player.Find(Result + "goldText").GetComponent<Text>().text);
                Assert.Equal(r.Exp.ToString(), s.Player.Find(Result + "expText").GetComponent<Text>().text);
                // The client's gold must rise by exactly r.Gold and match the server's Info, and
                // so must the experience.
                Assert.Equal(gold + (uint)r.Gold, PlayerControl.getGold());
                Assert.Equal(me.Info.Gold, PlayerControl.getGold());
                Assert.Equal(me.Info.Exp, PlayerControl.getExp());
                // The daily kill count equals the 8 monsters on the attacked tile.
                Assert.Equal(8, DailyTaskManager.current.getTaskDataNum(DailyTaskType.KillMonsters));
                Assert.Equal(MapTileType.None, MapControl.getTile(301, 304).TileType);   // pushed: no monsters left to attack

                s.Click(Result + "okBtn");
                Assert.Null(GameSession.UI("battleSceneUI"));
                Assert.Empty(EngineLoop.Errors);
            }
        }

        [Fact]
        public void TheAttackWindowSendsNothingWithoutATargetPoint()
        {
            using (GameSession s = MapTests.Start(300, 300))
            {
                // The window is opened directly, so no target point is set and destPosText shows
                // only the label and its colon.
                UIManager.openUI("attackUI");
                s.Run(0.1f);
                Assert.Equal(GameSession.Lang("destPoint") + ":", GameSession.Text(s, "UIRoot/AttackUI(Clone)/destPosText"));
                s.Click("UIRoot/AttackUI(Clone)/armyList/scrollRect/content/template(Clone)");
                // With an army chosen but no target, OK must leave the window open.
                s.Click("UIRoot/AttackUI(Clone)/okBtn");
                Assert.NotNull(GameSession.UI("attackUI"));
                Assert.Empty(EngineLoop.Errors);
            }
        }

        [Fact]
        public void ASkillEffectPlayedOnceStopsOnItsLastFrame()
        {
            GameObject effect = new GameObject("effect");
            Image image = effect.AddComponent<Image>();
            UIAnimation ani = effect.AddComponent<UIAnimation>();
            ani.playType = AnimationPlayType.once;
            ani.frameInterval = 0.1f;
            ani.sprites = new[] { new Sprite(), new Sprite(), new Sprite() };
            // Twenty frames of 1/30 s make about 0.67 s, more than twice the 0.3 s that three
            // frames at 0.1 s take; a once animation must therefore rest on sprites[2] and not
            // wrap back.
            for (int i = 0; i < 20; i++) EngineLoop.Frame(1f / 30);
            Assert.Same(ani.sprites[2], image.sprite);
            Object.DestroyImmediate(effect);
        }

        [Fact]
        public void DamageGoesToTheDefenderItsSortIdNames()
        {
            using (GameSession s = new GameSession())
            {
                // announcementUI appearing marks the framework as loaded; no login is needed,
                // because the fight data is given straight to BattleControl.
                s.RunUntil(() => GameSession.UI("announcementUI") != null, "the framework");
                // The server lists the defenders in another order than the client's rows (3, 4 and 1, 2).
                ScFightRequest sc = Fight(Round(Hit(1, new[] { 4, 3 }, new[] { 30, 70 }), Hit(3, new[] { 2, 1 }, new[] { 5, 9 })));
                BattleControl.setData(sc);
                s.RunUntil(() => s.Player.Find(Result + "okBtn") != null && s.Player.Find(Result + "okBtn").activeInHierarchy, "the replay's end");

                // The damage is taken from the units in sc itself. Unit 1 deals 70 to unit 3 and
                // 30 to unit 4, giving Dest 930, 970; unit 3 deals 9 to unit 1 and 5 to unit 2,
                // giving Src 991, 995.
                Assert.Equal(new[] { 930, 970 }, sc.Dest.Select(u => u.Hp));
                Assert.Equal(new[] { 991, 995 }, sc.Src.Select(u => u.Hp));
                Assert.Empty(EngineLoop.Errors);
            }
        }

        [Fact]
        public void TheReplayStepsThroughEachRoundsEntitiesInOrder()
        {
            using (GameSession s = new GameSession())
            {
                s.RunUntil(() => GameSession.UI("announcementUI") != null, "the framework");
                // Every hit deals 1; the three entities are told apart only by reference.
                FightEntity a = Hit(1, new[] { 3 }, new[] { 1 }), b = Hit(3, new[] { 1 }, new[] { 1 }), c = Hit(2, new[] { 4 }, new[] { 1 });
                ScFightRequest sc = Fight(Round(a, b), Round(c));
                sc.Dest[1].SortId = 2;   // a shared sort id: the enemy's unit wins
                BattleControl.setData(sc);
                // The scene is closed so that the test steps the replay by hand while no UI
                // advances it.
                UIManager.closeUI("battleSceneUI");

                BattleControl.startFight();
                Assert.Same(a, BattleControl.getFightEntity());
                // TurnNextFightEntity returns the next entity and makes it the current one; past
                // the round's last entity it returns null.
                Assert.Same(b, BattleControl.TurnNextFightEntity());
                Assert.Same(b, BattleControl.getFightEntity());
                Assert.Null(BattleControl.TurnNextFightEntity());
                // At the end of round one the round is finished but the fight is not;
                // TrunNextRound then moves to round two's first entity and returns true.
                Assert.True(BattleControl.isFinishRound());
                Assert.False(BattleControl.isFinishFight());
                Assert.True(BattleControl.TrunNextRound());
                Assert.Same(c, BattleControl.getFightEntity());
                Assert.Null(BattleControl.TurnNextFightEntity());
                // With no round left, TrunNextRound returns false and the fight counts as
                // finished.
                Assert.False(BattleControl.TrunNextRound());
                Assert.True(BattleControl.isFinishFight());

                Assert.Same(sc.Dest[1], BattleControl.getFightUnit(2));
                Assert.Same(sc.Src[0], BattleControl.getFightUnit(1));
                Assert.Null(BattleControl.getFightUnit(9));
            }
        }
    }
}
