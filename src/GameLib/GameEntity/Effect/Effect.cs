/*
 * Base class for a timed visual effect. init takes a GameObject for path from EffectPool,
 * activates it and calls the setEffect hook. update advances a timer and marks the effect over
 * once lifeTime has passed. release deactivates the object and returns it to the pool under the
 * same path, so path must be set before init and must not change before release.
 */
using GameLib.Net.AssetBundleNet;
using UnityEngine;


namespace GameLib.GameEntity.Effect
{
    public class Effect
    {
        public long ownerID;
        public long targetID;

        public GameObject gameObject;

        public string path;

        public Vector3 fixPosition;
        public Vector3 dir;
        public Vector3 distance;

        /// <summary>
        /// Zero or less means the effect never ends by time and only stops if something else sets
        /// isOver.
        /// </summary>
        public float lifeTime;
        protected float currentTime;

        protected bool isOver;

        public Effect()
        {
            ownerID = 0;
            targetID = 0;
            isOver = false;
            currentTime = 0;
            lifeTime = 0;
            gameObject = null;
            path = null;
        }

        ~Effect()
        {
            gameObject = null;
            path = null;
        }

        public void init()
        {
            gameObject = EffectPool.getEffect(path);
            gameObject.SetActive(true);
            setEffect();
        }

        public void release()
        {
            gameObject.SetActive(false);
            EffectPool.release(path, gameObject);
        }


        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public bool getIsOver()
        {
            return isOver;
        }

        /// <summary>
        /// Override point for subclasses to place or configure gameObject right after it comes from
        /// the pool.
        /// </summary>
        protected virtual void setEffect()
        {
        }

        public virtual void update(float deltaTime)
        {
            if (isOver)
            {
                return;
            }

            // Before init there is no object, so the timer does not run.
            if (gameObject == null)
            {
                return;
            }

            currentTime += deltaTime;

            // Example: with lifeTime 2 and 0.5 per frame, currentTime reaches 2 and isOver becomes
            // true on the fourth update.
            if (lifeTime > 0 && currentTime >= lifeTime)
            {
                isOver = true;
            }
        }
    }
}
