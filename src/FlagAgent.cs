/*
 * Makes a flag a passive agent with 10 hp and no attack, movement or sight, and sends isSelf or
 * isEnemy according to its team.
 */
using GameLogic.control;
using GameLogic.Map;
using GameLogic.Net.Protocol;
using UnityEngine;

public class FlagAgent : Agent
{
    protected override void CalculateAgentInfo()
    {
        m_attack = 0;
        m_attackSpeed = 0f;
        m_attackDistance = 0f;
        m_maxHp = 10;
        m_hp = m_maxHp;
        m_moveSpeed = 0f;
        m_viewDistance = 0f;

        if (selfTeam == Team.self)
        {
            dispatchEvent("isSelf");
        }
        else
        {
            dispatchEvent("isEnemy");
        }
    }
}
