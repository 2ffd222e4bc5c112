/*
 * Tracks one monster type in a battle: the MapMonster record it comes from, and how many agents
 * have been spawned from it. canCreate caps spawning at the record's Num. create loads and places
 * one more monster agent and raises the count. getDeadMonster reports the spawned count on a copy
 * of the record.
 */
using GameLib.Net.AssetBundleNet;
using GameLogic.Map;
using UnityEngine;
using GameLogic.Net.Protocol;
using GameLogic.control;

public class BattleMonster
{
    public MapMonster data;
    /// <summary>
    /// Count of agents already created from data; it starts at 0.
    /// </summary>
    public int num;

    public BattleMonster(MapMonster m)
    {
        data = m;
        num = 0;
    }

    /// <summary>
    /// Matches on both id and level, so the same monster at another level is a separate entry.
    /// </summary>
    public bool check(int id, int lv)
    {
        if (data.Id == id && data.Lv == lv)
        {
            return true;
        }
        return false;
    }

    public MapMonster getDeadMonster()
    {
        // Cloned so the stored record keeps its own Num; the copy's Num is the number spawned so
        // far.
        MapMonster _monster = data.Clone();
        _monster.Num = num;
        return _monster;
    }

    public bool canCreate()
    {
        // A Num of 3 allows three creates: num 0, 1 and 2 return true, then num 3 returns false.
        if (num >= data.Num)
        {
            return false;
        }

        return true;
    }

    public Agent create(Team selfTeam, Team enemyTeam, Vector3 destPos, AgentManager m)
    {
        ++num;
        // The prefab path is built from the monster id; for example, id 2001 gives
        // monster_2001.prefab.
        string abName = string.Format("assets/gamelogic/res/prefab/battle/monster/monster_{0}.prefab", data.Id);

        var obj = AssetBundleLoader.Load<GameObject>(null, abName);

        var go = GameObject.Instantiate(obj);

        AssetBundleLoader.setReferenceGameObject(go, abName);

        go.transform.SetParent(GameControl.battleMap.transform, false);

        MonsterAgent c = go.GetComponent<MonsterAgent>();
        c.init(data.Id, data.Lv, selfTeam, enemyTeam, destPos, m);
        return c;
    }
}
