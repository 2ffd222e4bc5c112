/*
 * Launches one skill_1002 projectile per listed enemy, starting 1.8 units above the caster. The
 * caster's attack is dealt as damage only when each projectile reaches its target, and a target
 * that died in flight takes nothing.
 */
using UnityEngine;
using DG.Tweening;
using GameLib.Net.AssetBundleNet;

public class SoldierSkill_1002 : BaseSkill
{

    private AttackObject_1002 attackObject;

    public override void attack()
    {

        for (int i = 0; i < enemys.Count; ++i)
        {
            AttackObject_1002 attackObject = create();
            attackObject.enemy = enemys[i];
            attackObject.startPos = self.transform.position+ new Vector3(0, 1.8f, 0); ;
            attackObject.callBack = calculateDamage;
        }

    }

    void calculateDamage(Agent enemy)
    {
        if (enemy.isDead)
        {
            return;
        }
        enemy.hp -= self.attack;
    }

    AttackObject_1002 create()
    {
        string path = "assets/gamelogic/res/prefab/battle/skill/skill_1002.prefab";
        GameObject asset = AssetBundleLoader.Load<GameObject>(null, path);
        GameObject projectile = GameObject.Instantiate(asset);
        AssetBundleLoader.setReferenceGameObject(projectile, path);
        projectile.transform.SetParent(null, false);
        return projectile.GetComponent<AttackObject_1002>();
    }
}
