namespace GameLib.Utils.FindPath
{
    /// <summary>
    /// None is 0 and blocks movement, so a default NodeType is not walkable.
    /// </summary>
    public enum NodeType
    {
        None = 0,	// 不可穿越
        Walk,		// 可穿越
        WALL = None,	// the impassable value under the name AStar reads
    }
}
