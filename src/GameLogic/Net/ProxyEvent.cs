/*
 * Holds the local event name MapProxy listens to for army refreshes.
 */
namespace GameLogic.Net
{
    public class ProxyEvent
    {
        public const string updateArmy = "updateArmy";

        public ProxyEvent() { }
    }
}
