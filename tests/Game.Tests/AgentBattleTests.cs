/*
 * Tests the real-time agent battle. The first test runs the test1 scene in a GameSession and sends
 * the own soldiers through an army list row and the GUI buttons. It then waits for the enemy's
 * first troop, the first damage and a fallen flag, and checks the result window and that closing
 * it also closes the army list. The other two tests build a bare AgentManager and Unit agents by
 * hand to check hp clamping, death and the healer's skill. They reset the engine loop afterwards,
 * even when an assertion fails.
 */
using System.Collections.Generic;
using System.Linq;
using GameLogic.control;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>J24: the real-time agent battle from its test scene (Test1), and the rules beneath.</summary>
    public class AgentBattleTests
    {
        static Agent[] Agents() { return Object.FindObjectsOfType<Agent>(); }

        [Fact]
        public void BothSidesSpawnFightAndTheBattleEndsWhenAFlagFalls()
        {
            const string Rows = "UIRoot/BattleArmyListUI(Clone)/soldierList/scrollRect/content/template(Clone)";
            using (GameSession s = new GameSession(scene: "test1"))
            {
                s.RunUntil(() => GameControl.battleMap != null && Agents().Length == 2, "the battle map and both flags");
                // The army list shows the own soldiers; a row sends its soldier, as the scene's buttons do.
                s.Run(0.1f);
                // The rows are printed as template(Clone), template(Clone)[1] and
                // template(Clone)[2], and must hold soldiers 1001, 1002 and 1003 in that order.
                Assert.Equal(new[] { 1001, 1002, 1003 }, new[] { "", "[1]", "[2]" }.Select(r => s.Player.Find(Rows + r).GetComponent<BattleArmyListItem>().soldier.Id));
                s.Click(Rows + "[2]");
                for (int i = 0; i < 2; i++) s.Click("gui[" + i + "]");
                // One row click plus the two GUI buttons must together give exactly three own
                // units, the flag not counted.
                s.RunUntil(() => Agents().Count(a => a.selfTeam == Team.self && !(a is FlagAgent)) == 3, "three own units");
                SoldierAgent own = Agents().OfType<SoldierAgent>().First(a => a.selfTeam == Team.self && a.id == 1001);
                Assert.Equal(own.soldierInfo.BaseHp, own.maxHp);
                Assert.Equal(own.soldierInfo.BaseAttack, own.attack);

                AgentManager am = Object.FindObjectOfType<AgentManager>();
                // The wait ends once the troop can no longer be created. Its ten soldiers must
                // then all be on the field and all counted as sent.
                s.RunUntil(() => !am.enemySoldier[0].canCreate(), "the enemy's first troop");
                // Every soldier of the troop is on the field, and is counted as sent.
                Assert.Equal(10, Agents().Count(a => a.selfTeam == Team.enemy && a.id == 1001));
                Assert.Equal(10, am.enemySoldier[0].getDeadSoldier().Num);

                // own == null covers the soldier being destroyed before its hp can be read, since
                // a destroyed Unity object compares equal to null.
                s.RunUntil(() => own == null || own.hp < own.maxHp, "the first blows");
                s.RunUntil(() => Agents().OfType<FlagAgent>().Count() < 2, "a flag to fall", 60);
                s.Run(0.2f);
                // After a fifth of a second more, every remaining agent, flag included, must have
                // stopped.
                Assert.All(Agents(), a => Assert.Equal(AgentStatus.idle, a.status));
                // The standing flag's side won (1 own, 2 the enemy); the result's close closes the army list too.
                int winner = Agents().OfType<FlagAgent>().Single().selfTeam == Team.self ? 1 : 2;
                Assert.Equal(GameSession.Lang("battleFinishResultUI_result" + winner), GameSession.Text(s, "UIRoot/BattleFinishResultUI(Clone)/resultText"));
                s.Click("UIRoot/BattleFinishResultUI(Clone)/closeBtn");
                Assert.Null(GameSession.UI("battleArmyListUI"));
                Assert.Null(GameSession.UI("battleFinishResultUI"));
                Assert.Empty(EngineLoop.Errors);
            }
        }

        /// <summary>A unit with 100 hp and 30 attack, as the config would give it.</summary>
        class Unit : Agent
        {
            public List<float> shown = new List<float>();

            public Unit Setup(AgentManager m, Team team)
            {
                init(1, 1, team, team == Team.self ? Team.enemy : Team.self, Vector3.zero, m);
                m_maxHp = 100;
                m_hp = 100;
                m_attack = 30;
                // The hp values are recorded as the test expects them shown, as a fraction of max
                // hp: 100 of 100 gives 1, 0 gives 0.
                aniCallBack = (key, value) => { if (key == "hp") shown.Add((float)value); };
                m.getAgents(team).Add(this);
                return this;
            }
        }

        [Fact]
        public void HpIsClampedAndADeadUnitLeavesTheField()
        {
            AgentManager m = new GameObject("m").AddComponent<AgentManager>();
            Unit u = new GameObject("u").AddComponent<Unit>().Setup(m, Team.self);
            try
            {
                // 150 is above the maximum and is clamped to 100.
                u.hp = 150;
                Assert.Equal(100, u.hp);
                // 100 - 130 = -30, clamped to 0, which kills the unit and takes it off its team's
                // list.
                u.hp -= 130;
                Assert.Equal(0, u.hp);
                Assert.True(u.isDead);
                Assert.Equal(AgentStatus.dead, u.status);
                Assert.Equal(new List<float> { 1f, 0f }, u.shown);
                Assert.DoesNotContain(u, m.getAgents(Team.self));
                EngineLoop.Frame(1f / 30);
                // The object is gone only after a frame has run, and the comparison uses Unity's
                // null for destroyed objects.
                Assert.True(u == null);
            }
            finally
            {
                EngineLoop.Reset();
            }
        }

        [Fact]
        public void TheHealersSkillHealsAlliesAndHurtsEnemies()
        {
            AgentManager m = new GameObject("m").AddComponent<AgentManager>();
            try
            {
                Unit healer = new GameObject("h").AddComponent<Unit>().Setup(m, Team.self);
                Unit ally = new GameObject("a").AddComponent<Unit>().Setup(m, Team.self);
                Unit foe = new GameObject("f").AddComponent<Unit>().Setup(m, Team.enemy);
                ally.hp = 50;
                SoldierSkill_1003 skill = new SoldierSkill_1003 { self = healer, enemys = new List<Agent> { ally, foe } };

                // With attack 30, the ally goes from 50 to 80 and the foe from 100 to 70. The
                // second call would take the ally to 110, which is clamped to 100.
                skill.attack();
                Assert.Equal(80, ally.hp);
                Assert.Equal(70, foe.hp);
                skill.attack();
                Assert.Equal(100, ally.hp);
            }
            finally
            {
                EngineLoop.Reset();
            }
        }
    }
}
