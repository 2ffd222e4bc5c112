using GameLib.Net.ClientSocket;
using GameLogic.UI.Event;

namespace GameLogic
{
    /// <summary>
    /// Event names shared by the connection logic and the world map. Each value is the name its
    /// sender or listener uses elsewhere.
    /// </summary>
    public class EventConst
    {
        public const string GameSocketConnectSuccess = GameSocketEvent.GameSocketConnectSuccess;
        public const string GameSocketConnectFail = GameSocketEvent.GameSocketConnectFail;
        public const string GameSocketDisconnectSuccess = GameSocketEvent.GameSocketDisconnectSuccess;
        public const string ProtocolDecodeError = GameSocketEvent.ProtocolDecodeError;
        // An error code in a server reply (GameProtocol.decode to GameConnectLogic).
        public const string GameMsgErrorCode = "GameMsgErrorCode";

        public const string tipUI_showText = UIEventConst.tipUI_showText;
        public const string JumpPos = UIEventConst.JumpPos;

        // CameraControl
        public const string GetPlayerPosTileData = "GetPlayerPosTileData";
        public const string refreshMapView = "refreshMapView";
        public const string showMapTileOperate = "showMapTileOperate";
        public const string showPos = "showPos";

        // MapTileOperateUI
        public const string operatePoint = "operatePoint";
        public const string showAttackRange = "showAttackRange";

        // MapProxy, PlayerControl, MapControl
        public const string StopCollectRes = "StopCollectRes";
        public const string tileStatusChange = "tileStatusChange";
        public const string mapUpdateTileDataEvent = "mapUpdateTileDataEvent";
    }
}
