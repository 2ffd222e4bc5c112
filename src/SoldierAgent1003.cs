/*
 * Soldier type whose target list puts wounded allies first, then the usual enemies. getEnemys
 * rebuilds one shared list on each call. It takes own-team agents except flags, itself and those
 * at full hp, followed by whatever the base getEnemys returns.
 */
using System.Collections.Generic;
using UnityEngine;
using GameLogic.Net.Protocol;


public class SoldierAgent1003 : SoldierAgent
{
    /// <summary>
    /// Reused across calls, so a returned list changes on the next call.
    /// </summary>
    List<Agent> selfAgents = new List<Agent>();
    public SoldierAgent1003() : base() 
    {
        
    }

    public override List<Agent> getEnemys()
    {

        selfAgents.Clear();
        List<Agent> mys = manager.getAgents(selfTeam);
        for (int i = 0; i < mys.Count; i++)
        {
            if(mys[i] is FlagAgent)
            {
                continue;
            }
            if (mys[i] == this)
            {
                continue;
            }
            if(mys[i].hp == mys[i].maxHp)
            {
                continue;
            }

            selfAgents.Add(mys[i]);
        }
        selfAgents.AddRange(base.getEnemys());
        return selfAgents;
    }
}
