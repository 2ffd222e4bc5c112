/*
 * Base class for page slots; UIPage calls SetData, which subclasses override.
 */
using UnityEngine;

public class UIPageItem : MonoBehaviour
{
    /// <summary>
    /// 设置数据
    /// </summary>
    public virtual void SetData<T>(T data)
    {
    }
}
