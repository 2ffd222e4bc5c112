/*
 * Shared health-bar tints: red for enemy units, green for own units.
 */
using UnityEngine;

public class AniGlobal
{
    public static readonly Color enemyColor = Color.red;
    public static readonly Color selfColor = Color.green;
}
