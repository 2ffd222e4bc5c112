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
    /// Looked up once and cached; until id is set it logs and returns null, and it retries on the
    /// next call.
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
    /// Only the team event is sent; monster stats are not set here.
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
    }
}
