using UnityEngine;

/// <summary>
/// Values start at 1, so default(Team), which is 0, is neither side.
/// </summary>
public enum Team
{
    /// <summary>
    /// 己方
    /// </summary>
    self = 1,
    /// <summary>
    /// 敌方
    /// </summary>
    enemy = 2,

}
