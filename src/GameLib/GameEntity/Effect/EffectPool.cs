/*
 * Recycles effect GameObjects by asset key, keeping a stack of inactive instances for each key.
 * getEffect pops an instance, or loads the prefab through AssetBundleLoader and instantiates a new
 * one when the stack is empty. release pushes an instance back. clear destroys every pooled
 * instance, but objects handed out and not yet released are not touched.
 */
using System.Collections.Generic;
using GameLib.Net.AssetBundleNet;
using UnityEngine;

namespace GameLib.GameEntity.Effect
{
    public class EffectPool
    {
        private static Dictionary<string, Stack<GameObject>> gameObjects = new Dictionary<string,Stack<GameObject>>();

        public EffectPool()
        {
        }

        public static GameObject getEffect(string key)
        {
            Stack<GameObject> pool;
            gameObjects.TryGetValue(key, out pool);
            if (pool == null)
            {
                pool = new Stack<GameObject>();
                // Creating the stack on the first request lets release find it later, even if it
                // was never filled.
                gameObjects.Add(key, pool);
            }

            if (pool.Count == 0)
            {
                GameObject prefab = AssetBundleLoader.Load<GameObject>(null, key);
                GameObject obj = Object.Instantiate(prefab);
                // Registers the new instance with AssetBundleLoader under the same key.
                AssetBundleLoader.setReferenceGameObject(obj, key);
                return obj;
            }
            else
            {
                return pool.Pop();
            }
        }

        public static void release(string key, GameObject obj)
        {
            Stack<GameObject> pool;
            gameObjects.TryGetValue(key, out pool);
            if (pool == null)
            {
                pool = new Stack<GameObject>();
                gameObjects.Add(key, pool);
            }

            // Prevents the same object from being pushed twice, which would let two callers pop
            // and use one object at once.
            if (!pool.Contains(obj))
            {
                pool.Push(obj);
            }
        }

        public static void clear()
        {
            foreach (KeyValuePair<string, Stack<GameObject>> valuePair in gameObjects)
            {
                foreach (GameObject gameObject in valuePair.Value)
                {
                    Object.Destroy(gameObject);
                }

                // Each stack is cleared after its objects are destroyed, so no destroyed reference
                // can be popped later.
                valuePair.Value.Clear();
            }

            gameObjects.Clear();
        }
    }
}
