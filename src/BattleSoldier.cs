/*
 * Tracks one soldier type in a battle: the Soldier record it comes from, and how many agents have
 * been spawned from it. canCreate stops spawning once num reaches the record's Num. create loads
 * one soldier prefab onto the battle map, initialises its SoldierAgent and raises the count.
 * getDeadSoldier returns a copy of the record carrying that count.
 */
using GameLib.Net.AssetBundleNet;
using GameLogic.Map;
using UnityEngine;
using GameLogic.Net.Protocol;
using GameLogic.control;

public class BattleSoldier
{
    public GameLogic.Net.Protocol.Soldier data;
    public int num;
    public BattleSoldier(GameLogic.Net.Protocol.Soldier s)
    {
        data = s;
        num = 0;
    }

    public GameLogic.Net.Protocol.Soldier getDeadSoldier()
    {
        // Cloned so the stored record keeps its own Num; only the copy's Num is replaced with the
        // spawned count.
        GameLogic.Net.Protocol.Soldier _soldier = data.Clone();
        _soldier.Num = num;
        return _soldier;
    }

    /// <summary>
    /// Id and level must both match, so one soldier id at two levels counts as two entries.
    /// </summary>
    public bool check(int id, int lv)
    {
        if (data.Id == id && data.Lv == lv)
        {
            return true;
        }
        return false;
    }

    public bool canCreate()
    {
        // A Num of 2 allows two creates: num 0 and 1 return true, then num 2 returns false.
        if (num >= data.Num)
        {
            return false;
        }

        return true;
    }

    public Agent create(Team selfTeam, Team enemyTeam, Vector3 destPos, AgentManager m)
    {
        ++num;
        // The prefab path comes from the soldier id; for example, id 1003 gives
        // soldier_1003.prefab.
        string abName = string.Format("assets/gamelogic/res/prefab/battle/soldier/soldier_{0}.prefab", data.Id);

        var obj = AssetBundleLoader.Load<GameObject>(null, abName);

        var go = GameObject.Instantiate(obj);

        AssetBundleLoader.setReferenceGameObject(go, abName);

        go.transform.SetParent(GameControl.battleMap.transform, false);

        SoldierAgent c = go.GetComponent<SoldierAgent>();
        c.init(data.Id, data.Lv, selfTeam, enemyTeam, destPos, m);
        return c;
    }
}
