using UnityEngine;

/// <summary>
/// 动画播放类型
/// </summary>
public enum AnimationPlayType
{
    /// <summary>
    /// Unity saves enums as numbers, so reordering changes saved play types.
    /// </summary>
    once,//只播放1次
    loop,//循环播放
    pingPong,//反复播放
}
