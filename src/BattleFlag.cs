/*
 * Spawns a team's flag prefab from an asset bundle onto the battle map, at a fixed spot on that
 * team's side, and returns its initialised FlagAgent. The self flag sits at x -14.5 and the enemy
 * flag at x 14.5, both at y -2.5.
 */
using GameLib.Net.AssetBundleNet;
using GameLogic.control;
using GameLogic.Map;
using UnityEngine;

public class BattleFlag
{
    public BattleFlag()
    {
    }

    public FlagAgent create(Team selfTeam, Team enemyTeam, Vector3 destPos, AgentManager m)
    {
        string abName = null;
        Vector3 pos;
        if (selfTeam == Team.self)       
        {
            pos = new Vector3(-14.5f, -2.5f, 0);
            abName = "assets/gamelogic/res/prefab/battle/flag/selfFlag.prefab";
        }
        else
        {
            pos = new Vector3(14.5f, -2.5f, 0);
            abName = "assets/gamelogic/res/prefab/battle/flag/enemyFlag.prefab";
        }

        var obj = AssetBundleLoader.Load<GameObject>(null, abName);

        var go = GameObject.Instantiate(obj);

        // Registers the new instance with the loader under the same asset name it was loaded from.
        AssetBundleLoader.setReferenceGameObject(go, abName);

        // Parented without keeping its world position; the world position set next replaces it.
        go.transform.SetParent(GameControl.battleMap.transform, false);

        go.transform.position = pos;

        FlagAgent c = go.GetComponent<FlagAgent>();
        // Flags take id and level 0, because FlagAgent sets its own fixed stats.
        c.init(0, 0, selfTeam, enemyTeam, destPos, m);
        return c;
    }

}
