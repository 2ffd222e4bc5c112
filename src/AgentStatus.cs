using UnityEngine;

/// <summary>
/// Starts at 0, unlike AniAction. run is 1 here but 2 there.
/// </summary>
public enum AgentStatus
{
    /// <summary>
    /// 闲置
    /// </summary>
    idle = 0,
    /// <summary>
    /// 奔跑
    /// </summary>
    run = 1,
    /// <summary>
    /// 攻击
    /// </summary>
    attack = 2,
    /// <summary>
    /// 死亡
    /// </summary>
    dead = 3
}
