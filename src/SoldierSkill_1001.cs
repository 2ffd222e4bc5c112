/*
 * Subtracts the caster's attack from the hp of every listed enemy at once.
 */
using UnityEngine;
using DG.Tweening;

public class SoldierSkill_1001 : BaseSkill
{

    public override void attack()
    {
        for (int i = 0; i < enemys.Count; ++i)
        {
            enemys[i].hp -= self.attack;
        }
    }
}
