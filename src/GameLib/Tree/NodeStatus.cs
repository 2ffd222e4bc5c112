namespace GameLib.Tree
{
    /// <summary>
    /// inactive is first, so a default NodeStatus value is inactive.
    /// </summary>
    public enum NodeStatus
    {
        inactive,//不活動的
        running,//跑
        finish//結束
    }
}
