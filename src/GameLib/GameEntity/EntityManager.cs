/*
 * Singleton registry of entities keyed by UID, which calls OnUpdate on every registered entity
 * each time update runs.
 */
using System.Collections.Generic;
using GameLib.Utils;
using UnityEngine;


namespace GameLib.GameEntity
{
    public class EntityManager : Singleton<EntityManager>
    {
        private Dictionary<long, Entity> entities;

        public EntityManager()
        {
            entities = new Dictionary<long, Entity>();
        }

        ~EntityManager()
        {
            entities.Clear();
        }


        public Dictionary<long, Entity> getAllEntity()
        {
            // Returns the live dictionary, not a copy, so the caller's changes affect the
            // registry.
            return entities;
        }

        public void addEntity(Entity entity)
        {
            if (entities.ContainsKey(entity.UID))
            {
                // A second entity with an existing UID is ignored, and the first one stays.
                return;
            }

            entities.Add(entity.UID, entity);
        }

        public Entity GetEntity(long uId)
        {
            Entity entity;
            // Returns null for an unknown UID.
            entities.TryGetValue(uId, out entity);
            return entity;
        }

        public void removeEntity(long uId)
        {
            entities.Remove(uId);
        }

        public void update(float deltaTime)
        {
            // Entities must not be added or removed from inside OnUpdate during this loop; a
            // Dictionary throws if it is changed while being enumerated.
            foreach (KeyValuePair<long, Entity> valuePair in entities)
            {
                valuePair.Value.OnUpdate(deltaTime);
            }
        }
    }
}
