/*
 * Maps a skill id to a factory that builds a new BaseSkill subclass each time it is called. Ids
 * 1001, 1002 and 1003 are registered, and any other id returns null.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

namespace Assets.GameLogic.Scripts.skill
{
    public class SoldierSkill
    {
        private static Dictionary<int, Func<BaseSkill>> callDictionary = new Dictionary<int, Func<BaseSkill>>();

        static void init()
        {
            callDictionary.Add(1001, () =>
            {
                return new SoldierSkill_1001();
            });
            callDictionary.Add(1002, () =>
            {
                return new SoldierSkill_1002();
            });
            callDictionary.Add(1003, () =>
            {
                return new SoldierSkill_1003();
            });
        }

        public static BaseSkill GeBaseSkill(int id)
        {

            // The table fills on the first lookup, because init is called only from here.
            if (callDictionary.Count == 0)
            {
                init();
            }
            Func<BaseSkill> func;
            callDictionary.TryGetValue(id, out func);

            if (func != null)
            {
                return func();
            }
            return null;
        }
    }
}
