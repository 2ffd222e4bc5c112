/*
 * Soldier agent whose stats come from its config, looked up by id and cached, and whose attacks go
 * through a skill chosen by id. CalculateAgentInfo sets the stats and builds the skill.
 * attackEnemy then hands the current enemy to that skill on each hit.
 */
using Assets.GameLogic.Scripts.skill;
using GameLib.Data;
using GameLogic.Data;
using GameLogic.Map;
using GameLogic.Net.Protocol;
using System.Collections.Generic;
using UnityEngine;

public class SoldierAgent : Agent
{
    protected BaseSkill m_bs;
    protected SoldierConfig m_info;
    /// <summary>
    /// The config is looked up only once id is non-zero. Before that, a read logs an error and
    /// returns null, and the next read tries again.
    /// </summary>
    public SoldierConfig soldierInfo
    {
        get
        {
            if (m_info == null)
            {
                if (id != 0)
                {
                    PBData data = DataManager.getData("LoadPBData") as PBData;
                    m_info = data.GetSoldierConfig(id);
                }
                else
                {
                    Debug.LogError("请设置id后在调用");
                }
            }
            return m_info;
        }
    }

    protected override void CalculateAgentInfo()
    {
        if (selfTeam == Team.self)
        {
            dispatchEvent("isSelf");
        }
        else
        {
            dispatchEvent("isEnemy");
        }

        // Attack, hp and the seconds between hits come from the soldier's config; the field's
        // distances are fixed: a step of 2 units a second, enemies seen within 6, hit within 1.
        m_attack = soldierInfo.BaseAttack;
        m_maxHp = soldierInfo.BaseHp;
        m_hp = m_maxHp;
        m_attackSpeed = soldierInfo.AttackSpeed;
        m_moveSpeed = 2f;
        m_viewDistance = 6f;
        m_attackDistance = 1f;

        // The skill gets this agent as its owner and an empty target list, which attackEnemy
        // refills.
        m_bs = SoldierSkill.GeBaseSkill(id);
        m_bs.self = this;
        m_bs.enemys = new List<Agent>();
    }

    public override void attackEnemy()
    {
        // With no enemy nothing happens; a dead enemy is cleared without an attack.
        if (enemy == null)
        {
            return;
        }
        if (enemy.isDead)
        {
            enemy = null;
            return;
        }

        playAniAction("attack");
        if (m_bs != null)
        {
            // The skill's target list is reset on each hit to hold only the current enemy.
            m_bs.enemys.Clear();
            m_bs.enemys.Add(enemy);
            m_bs.attack();
        }
    }
}
