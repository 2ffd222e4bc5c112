/*
 * A ScriptableObject asset holding a serialized list of sprites, built with clear and addSprite
 * and read back by position or by name.
 */
using UnityEngine;
using System.Collections.Generic;

public class TextureAtals : ScriptableObject {

    [SerializeField]
    /// <summary>
    /// 序列化
    /// </summary>
    private List<Sprite> sprites = new List<Sprite>();

    /// <summary>
    /// 清理
    /// </summary>
    public void clear()
    {
        sprites.Clear();
    }
    /// <summary>
    /// 添加贴图
    /// </summary>
    public void addSprite(Sprite s)
    {
        sprites.Add(s);
    }

    /// <summary>
    /// 获取贴图
    /// </summary>
    public Sprite getSpriteByIndex(int index)
    {
        // An index outside 0 to len - 1 makes the List indexer throw ArgumentOutOfRangeException.
        return sprites[index];
    }
    /// <summary>
    /// 获取贴图
    /// </summary>
    public Sprite getSpriteByName(string name)
    {
        // Linear search returning the first sprite with a matching name, or null when none
        // matches.
        for (int i = 0; i < sprites.Count; i++)
        {
            if (sprites[i].name == name)
            {
                return sprites[i];
            }

        }
        return null;
    }
    public int len
    {
        get { return sprites.Count; }
    }
}
