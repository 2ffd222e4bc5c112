using UnityEngine;

public enum AssetQuality
{
    /// <summary>
    /// Auto is 0, the default value of an unset field.
    /// </summary>
    Auto,//根据机器自动匹配
    HD,//高清版
    SD,//标清版本
}
