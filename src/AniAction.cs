/// <summary>
/// Starts at 1, one above the AgentStatus values of the same names.
/// </summary>
public enum AniAction
{
    /// <summary>
    /// 站立
    /// </summary>
    idle = 1,
    /// <summary>
    /// 奔跑
    /// </summary>
    run = 2,
    /// <summary>
    /// 攻击
    /// </summary>
    attack = 3,
    /// <summary>
    /// 死亡
    /// </summary>
    dead = 4
}
