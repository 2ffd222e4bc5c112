/*
 * Monster agent whose stats come from its config, looked up by id in the loaded PBData and cached
 * on first use.
 */
using GameLib.Data;
using GameLogic.Map;
using GameLogic.Net.Protocol;
using UnityEngine;
using GameLib;
using GameLib.Utils;
using DG.Tweening;
using GameLogic.Data;

public class MonsterAgent : Agent
{
    protected MonsterConfig m_info;
    /// <summary>
    /// The config is looked up only once id is non-zero. Before that, a read logs an error and
    /// returns null, and the next read tries again.
    /// </summary>
    public MonsterConfig monsterInfo
    {
        get
        {
            if (m_info == null)
            {
                if (id != 0)
                {
                    PBData data = DataManager.getData("LoadPBData") as PBData;
                    m_info = data.GetMonsterConfig(id);
                }
                else
                {
                    Debug.LogError("请设置id后在调用");
                }
            }
            return m_info;
        }
    }

    /// <summary>
    /// Sends the team event and sets the monster's stats.
    /// </summary>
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
        // Same field rules as SoldierAgent, with the monster's config.
        m_attack = monsterInfo.BaseAttack;
        m_maxHp = monsterInfo.BaseHp;
        // The monster starts at full hp.
        m_hp = m_maxHp;
        m_attackSpeed = monsterInfo.AttackSpeed;
        m_moveSpeed = 2f;
        m_viewDistance = 6f;
        m_attackDistance = 1f;
    }
}
