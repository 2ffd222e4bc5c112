/*
 * String constants naming game events for update checks, resource loading, loading progress,
 * update completion and login; a listener and a dispatcher match only when they use the same
 * string.
 */
namespace GameLib.Event
{
    public class GameEventConst
    {
        public const string GAME_CHECK_UPDATE = "gameCheckUpdate";
        public const string GAME_LOAD_RES_START = "gameLoadResStart";
        public const string GAME_LOAD_RES_PROGRESS = "gameLoadResProgress";
        public const string GAME_RES_UPDATE_COMPLETE = "gameResUpdateComplete";
        public const string GAME_LOGIN = "gameLogin";
        public const string GAME_LOGIN_COMPLETE = "gameLoginComplete";
    }
}
