/*
 * Lists the entity kinds; NONE, the zero value, means no kind.
 */
using GameLib.GameEntity.FSM;
using GameLib.View;
using UnityEngine;

namespace GameLib.GameEntity
{
    public enum EntityType
    {
        NONE,
        PLAYER,
        NPC,
        MONSTER,
    }
}
