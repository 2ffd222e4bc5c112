namespace GameLogic.Net.Protocol
{
    /// <summary>
    /// Values of Army.Status: an army that has stopped where it moved to (0) can start collecting;
    /// a collecting army (2) shows the collect marker on its resource tile. Marching armies are 1.
    /// </summary>
    public static class ArmyStatus
    {
        public const int Move = 0;
        public const int Collect = 2;
        public const int Res = 2;
    }
}
