/*
 * Abstract skill holding its caster, its targets and descriptive fields; attack does nothing
 * unless a subclass overrides it.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public abstract class BaseSkill
{
    public int id;
    public string name;
    public string des;

    public Agent self;
    public List<Agent> enemys;

    public virtual void attack()
    {
       
    }
}
