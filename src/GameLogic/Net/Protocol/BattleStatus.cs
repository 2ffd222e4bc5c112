namespace GameLogic.Net.Protocol
{
    /// <summary>
    /// Values of FightRequest.Status.
    /// </summary>
    public enum BattleStatus
    {
        win = 1
    }
}
