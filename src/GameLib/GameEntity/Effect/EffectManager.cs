/*
 * Keeps a static list of live Effects, updates each of them every frame, and releases those that
 * report they are over. Finished effects are gathered in clearList during the pass and removed
 * afterwards, so effectList is not changed while it is being indexed.
 */
using System.Collections.Generic;


namespace GameLib.GameEntity.Effect
{
    public class EffectManager
    {
        public static List<Effect> effectList = new List<Effect>();
        private static List<Effect> clearList = new List<Effect>();

        public EffectManager()
        {
        }

        public static void addEffect(Effect e)
        {
            effectList.Add(e);
        }

        public static void removeEffect(Effect e)
        {
            effectList.Remove(e);
            // release returns the GameObject to EffectPool; this runs even if the effect was not
            // in the list.
            e.release();
        }

        public static void removeAll()
        {
            for (int i = 0; i < effectList.Count; i++)
            {
                effectList[i].release();
            }

            effectList.Clear();
        }


        public static void update(float deltaTime)
        {
            {
                // Count is read on every pass, so effects added during this loop are also updated
                // in the same frame.
                for (int i = 0; i < effectList.Count; i++)
                {
                    Effect e = effectList[i];
                    e.update(deltaTime);
                    if (e.getIsOver())
                    {
                        clearList.Add(e);
                    }
                }
            }

            {
                int length = clearList.Count;
                for (int i = 0; i < length; i++)
                {
                    removeEffect(clearList[i]);
                }

                // Emptied so the next frame starts with no leftover entries.
                clearList.Clear();
            }
        }
    }
}
