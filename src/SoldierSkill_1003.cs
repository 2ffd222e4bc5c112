/*
 * Each listed agent on the caster's team gains hp equal to the caster's attack, and every other
 * agent loses that amount.
 */
using UnityEngine;
using DG.Tweening;

public class SoldierSkill_1003 : BaseSkill
{

    public override void attack()
    {
        for (int i = 0; i < enemys.Count; ++i)
        {
            if (enemys[i].selfTeam == self.selfTeam)
            {
                enemys[i].hp += self.attack;
            }
            else
            {
                enemys[i].hp -= self.attack;
            }
        }
    }
}
