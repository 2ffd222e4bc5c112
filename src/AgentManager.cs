/*
 * Runs one battle. It wraps the protocol army data in BattleSoldier and BattleMonster entries,
 * spawns a flag for each side, and keeps the two per-team agent lists that every Agent reads for
 * targets and crowd steering. initBattle must run before any spawn method or battleFinish, since
 * selfArmy is only built there. Own units spawn at selfPos on the left and march to destPos on the
 * right; enemy units do the reverse. Removing a flag agent ends the battle, stops every unit and
 * opens the result UI with the winner.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AgentManager : MonoBehaviour
{
    private FlagAgent selfFlagAgent;
    private FlagAgent enemyFlagAgent;
    List<Agent> selfAgents = new List<Agent>();
    List<Agent> enemyAgents = new List<Agent>();

    IList<BattleSoldier> selfArmy;
    IList<BattleSoldier> enemyArmy;
    IList<BattleMonster> monsterArmy;
    /// <summary>
    /// Spawn point of own units and destination of enemy units; destPos on the next line mirrors
    /// it.
    /// </summary>
    Vector3 selfPos = new Vector3(-15, -3, 0);
    Vector3 destPos = new Vector3(15, -3, 0);

    float startFightTime;

    GameLogic.Net.BattleProxy bp;

    private void OnDestroy()
    {
        selfAgents.Clear();
        enemyAgents.Clear();
        if (selfArmy != null)
            selfArmy.Clear();
        if(enemyArmy!=null)
            enemyArmy.Clear();

        if (monsterArmy != null)
            monsterArmy.Clear();
    }

    private void Start()
    {
        bp = GameLib.Net.NetManager.getProxy("BattleProxy") as GameLogic.Net.BattleProxy;

        CameraControl cc = FindObjectOfType<CameraControl>();
        if (cc != null)
        {
            cc.moveHorizontal = new Vector2(-15.36f, 15.36f);
            cc.moveVertical = new Vector2(-5.4f, 5.4f);
            cc.enabled = true;
        }
    }

    /// <summary>
    /// Returns the live list itself, so agents see spawns and removals at once. Any team value
    /// other than enemy maps to the own list.
    /// </summary>
    public List<Agent> getAgents(Team t)
    {
        if (t == Team.enemy)
        {
            return enemyAgents;
        }
        return selfAgents;
    }

    /// <summary>
    /// m_selfArmy is required, while the enemy and monster lists are optional. When both are given,
    /// the spawn methods use only the enemy soldiers.
    /// </summary>
    public void initBattle(IList<GameLogic.Net.Protocol.Soldier> m_selfArmy, IList<GameLogic.Net.Protocol.Soldier> m_enemyArmy, IList<GameLogic.Net.Protocol.MapMonster> m_monsterArmy)
    {
        selfArmy = new List<BattleSoldier>();
        BattleSoldier bcs;
        for (int i = 0; i < m_selfArmy.Count; i++)
        {
            bcs = new BattleSoldier(m_selfArmy[i]);
            selfArmy.Add(bcs);
        }

        if (m_enemyArmy != null)
        {
            enemyArmy = new List<BattleSoldier>();
            for (int i = 0; i < m_enemyArmy.Count; i++)
            {
                bcs = new BattleSoldier(m_enemyArmy[i]);
                enemyArmy.Add(bcs);
            }
        }

        if (m_monsterArmy != null)
        {
            monsterArmy = new List<BattleMonster>();
            BattleMonster bms;
            for (int i = 0; i < m_monsterArmy.Count; i++)
            {
                bms = new BattleMonster(m_monsterArmy[i]);
                monsterArmy.Add(bms);
            }
        }

        // Every flag, soldier and monster is placed under the battle map.
        if (GameLogic.control.GameControl.battleMap == null)
        {
            GameLogic.control.GameControl.createFightMap();
        }

        // Each flag is an agent in its own team's list and heads for the opposite end. Its removal
        // is what triggers battleFinish.
        selfFlagAgent = new BattleFlag().create(Team.self, Team.enemy, destPos, this);
        selfFlagAgent.startAI();
        selfAgents.Add(selfFlagAgent);

        enemyFlagAgent = new BattleFlag().create(Team.enemy, Team.self, selfPos, this);
        enemyFlagAgent.startAI();
        enemyAgents.Add(enemyFlagAgent);

        //生成敌人
        EnemyToFightAI s = gameObject.GetComponent<EnemyToFightAI>();
        // Relies on an EnemyToFightAI component on this GameObject to start the enemy side's
        // spawning.
        s.enemyFight();

        // Start time of the fight, read again in battleFinish.
        startFightTime = Time.realtimeSinceStartup;

        GameLib.View.UIManager.openUI(GameLogic.UI.UIName.battleArmyListUI);
        GameLib.Event.EventCenter.dispatchEvent("battleArmyListUI_data", m_selfArmy);
    }

    /// <summary>
    /// Each entry matching id and lv releases at most one unit per call, placed at selfPos and
    /// started at once.
    /// </summary>
    public void selfAgentToBattle(int id, int lv)
    {
        for (int i = 0; i < selfArmy.Count; i++)
        {
            if (selfArmy[i].check(id, lv))
            {
                if (selfArmy[i].canCreate())
                {
                    Agent a = selfArmy[i].create(Team.self, Team.enemy, destPos, this);
                    a.transform.position = selfPos;
                    selfAgents.Add(a);
                    a.startAI();
                }
            }
        }
    }

    /// <summary>
    /// Releases every remaining unit of the matching entries in a grid of five rows, with columns
    /// growing rightward from destPos. Example: count 7 gives row 7%5=2 and column 7/5=1, so the
    /// offset is up*2 - up*2 + right*1, landing at (16,-3,0); count 0 lands at (15,-5,0). Monsters
    /// are used only when no enemy soldier list exists.
    /// </summary>
    public void enemysAgentToBattle(int id)
    {
        Agent a;
        if (enemyArmy != null)
        {
            for (int i = 0; i < enemyArmy.Count; i++)
            {
                if (enemyArmy[i].data.Id == id)
                {
                    int count = 0;
                    while (enemyArmy[i].canCreate())
                    {
                        a = enemyArmy[i].create(Team.enemy, Team.self, selfPos, this);
                        a.transform.position = destPos + Vector3.up * (count % 5) - Vector3.up * 2 + Vector3.right * (count / 5);
                        enemyAgents.Add(a);
                        a.startAI();
                        count++;
                    }
                }
            }
        }
        else if(monsterArmy!=null)
        {
            for (int i = 0; i < monsterArmy.Count; i++)
            {
                if (monsterArmy[i].data.Id == id)
                {
                    int count = 0;
                    while (monsterArmy[i].canCreate())
                    {
                        a = monsterArmy[i].create(Team.enemy, Team.self, selfPos, this);
                        a.transform.position = destPos + Vector3.up * (count % 5) - Vector3.up * 2 + Vector3.right * (count / 5);
                        enemyAgents.Add(a);
                        a.startAI();
                        count++;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Works like selfAgentToBattle for the enemy side: one unit per matching entry, all placed at
    /// destPos. Monsters are used only when there are no enemy soldiers.
    /// </summary>
    public void enemyAgentToBattle(int id, int lv)
    {
        if (enemyArmy != null)
        {
            Agent a;
            for (int i = 0; i < enemyArmy.Count; i++)
            {
                if (enemyArmy[i].check(id, lv))
                {
                    if (enemyArmy[i].canCreate())
                    {
                        a = enemyArmy[i].create(Team.enemy, Team.self, selfPos, this);
                        a.transform.position = destPos;
                        enemyAgents.Add(a);
                        a.startAI();
                    }
                }
            }
        }
        else if(monsterArmy!=null)
        {
            Agent a;
            for (int i = 0; i < monsterArmy.Count; i++)
            {
                if (monsterArmy[i].check(id, lv))
                {
                    if (monsterArmy[i].canCreate())
                    {
                        a = monsterArmy[i].create(Team.enemy, Team.self, selfPos, this);
                        a.transform.position = destPos;
                        enemyAgents.Add(a);
                        a.startAI();
                    }
                }
            }
        }
    }

    /// <summary>
    /// The enemy list is searched only when the own list did not hold the agent. A removed flag
    /// names its own team as the loser. Destroy comes last, after battleFinish has stopped every
    /// unit.
    /// </summary>
    public void removeAgent(Agent a)
    {
        bool removed = selfAgents.Remove(a);
        if (!removed)
        {
            enemyAgents.Remove(a);
        }
        if (a is FlagAgent)
        {
            battleFinish(a.selfTeam);
        }
        Destroy(a.gameObject);
    }

    public IList<BattleSoldier> enemySoldier
    {
        get { return enemyArmy; }
    }

    public IList<BattleMonster> monsters
    {
        get { return monsterArmy; }
    }

    /// <summary>
    /// Stops the AI of every remaining agent, then takes the winner as the team opposite the loser.
    /// It collects dead counts per entry and keeps only entries whose Num is above zero.
    /// </summary>
    public void battleFinish(Team loserTeam)
    {
        int fightTime = Convert.ToInt32(Time.realtimeSinceStartup - startFightTime);
        for (int i = 0; i < selfAgents.Count; i++)
        {
            selfAgents[i].stopAI();
        }

        for (int i = 0; i < enemyAgents.Count; i++)
        {
            enemyAgents[i].stopAI();
        }

        // The winner goes to the result UI as the int value of the Team.
        int winnerTeam = (loserTeam == Team.self) ? (int)Team.enemy : (int)Team.self;

        GameLogic.Net.Protocol.Soldier deadSold;
        GameLogic.Net.Protocol.Army deadSelf = new GameLogic.Net.Protocol.Army();
        for (int i = 0; i < selfArmy.Count; i++)
        {
            deadSold = selfArmy[i].getDeadSoldier();
            if (deadSold.Num > 0)
            {
                deadSelf.Soldiers.Add(deadSold);
            }
        }

        // Stays null when the battle has no enemy soldiers.
        GameLogic.Net.Protocol.Army deadEnemy = null;
        if (enemyArmy != null)
        {
            deadEnemy = new GameLogic.Net.Protocol.Army();
            for (int i = 0; i < enemyArmy.Count; i++)
            {
                deadSold = enemyArmy[i].getDeadSoldier();
                if (deadSold.Num > 0)
                {
                    deadEnemy.Soldiers.Add(deadSold);
                }
            }
        }

        // Stays null when the battle has no monsters.
        List<GameLogic.Net.Protocol.MapMonster> monsters = null;
        if (monsterArmy != null)
        {
            monsters = new List<GameLogic.Net.Protocol.MapMonster>();

            for (int i = 0; i < monsterArmy.Count; i++)
            {
                var m = monsterArmy[i].getDeadMonster();
                if (m.Num > 0)
                {
                    monsters.Add(m);
                }
            }
        }

        GameLib.View.UIManager.openUI(GameLogic.UI.UIName.battleFinishResultUI);
        GameLib.Event.EventCenter.dispatchEvent("battleFinishResultUI_result", winnerTeam);
    }
}
