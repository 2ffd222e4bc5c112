/*
 * Names the events sent through EventCenter by the socket layer: connection state from GameSocket,
 * decoded messages from the two protocols, and decode failures, which carry the exception.
 */
namespace GameLib.Net.ClientSocket
{
    public class GameSocketEvent
    {
        /// <summary>
        /// socket断开连接
        /// </summary>
        public const string GameSocketDisconnectSuccess = "GameSocketDisconnectSuccess";

        /// <summary>
        /// socket连接成功
        /// </summary>
        public const string GameSocketConnectSuccess = "GameSocketConnectSuccess";

        /// <summary>
        /// socket连接错误
        /// </summary>
        public const string GameSocketConnectFail = "GameSocketConnectFail";

        public const string ProtocolDecodeError = "ProtocolDecodeError";

        public const string JsonProtocolDecode = "GameSocketJsonDecode";

        public const string ProtobufProtocolDecode = "ProtobufProtocolDecode";
    }
}
