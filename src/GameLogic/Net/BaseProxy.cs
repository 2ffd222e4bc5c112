/*
 * Gives every game proxy the shared static session key and the two steps of sending: build a
 * GameMsg with GetGameMsg, fill its payload, then send it with sendMsg.
 */
using GameLogic.Net;
using GameLogic.Net.Protocol;
using GameLib.Net;

namespace GameLogic.Net
{
    public abstract class BaseProxy : Proxy
    {
        public static string sessionKey = string.Empty;
        protected BaseProxy()
        {

        }
        protected override void receive(string eventName, object data)
        {
        }

        public void sendMsg(GameMsg msg)
        {
            // The key is stamped again at send time, so a key changed since GetGameMsg is the one
            // sent.
            msg.SessionKey = sessionKey;
            NetManager.sendMsg(msg);
        }

        public GameMsg GetGameMsg(GameMsgType msgType)
        {
            GameMsg msg = new GameMsg();
            msg.SessionKey = sessionKey;
            msg.MsgType = msgType;
            return msg;
        }
    }
}
