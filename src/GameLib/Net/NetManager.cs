/*
 * A static front for the socket client and the message proxies. init subscribes to the three
 * connection events, each forwarded to GameSocketStatsCallBack, and to decoded protobuf messages.
 * pbEvent re-dispatches each message under its MsgType name, so a Proxy listening for that name
 * receives it. init also installs ProtobufProtocol on the GameClient singleton, and reset undoes
 * the subscriptions and clears every registered proxy. connect, sendMsg and quit pass straight
 * through to GameClient.
 */
using System.Collections.Generic;
using GameLib.Event;
using GameLib.Utils;
using UnityEngine;
using System;
using GameLib.Net.ClientSocket;

namespace GameLib.Net
{
    public class NetManager
    {
        /// <summary>
        /// Registered proxies by key. A proxy has already subscribed in its constructor before it
        /// is added here.
        /// </summary>
        private static Dictionary<string, Proxy> proxys = new Dictionary<string, Proxy>();

        public static Action<string, object> GameSocketStatsCallBack;

        public static void init()
        {
            EventCenter.addListener(GameSocketEvent.GameSocketConnectSuccess, connectFun);
            EventCenter.addListener(GameSocketEvent.GameSocketConnectFail, connectFun);
            EventCenter.addListener(GameSocketEvent.GameSocketDisconnectSuccess, connectFun);

            EventCenter.addListener(GameSocketEvent.ProtobufProtocolDecode, pbEvent);

            // Must run before connect, because startConnect throws when no protocol is set.
            Singleton<GameClient>.Instance.protocol = new ClientSocket.ProtobufProtocol();
        }

        public static void reset()
        {
            EventCenter.removeListener(GameSocketEvent.GameSocketConnectSuccess, connectFun);
            EventCenter.removeListener(GameSocketEvent.GameSocketConnectFail, connectFun);
            EventCenter.removeListener(GameSocketEvent.GameSocketDisconnectSuccess, connectFun);

            EventCenter.removeListener(GameSocketEvent.ProtobufProtocolDecode, pbEvent);
            // A dropped proxy's listeners go here: while the event center holds them, its finalizer never runs.
            foreach (Proxy p in proxys.Values)
            {
                p.clear();
            }
            proxys.Clear();
        }

        public static void changeProtocol(IProtocol pro)
        {
            Singleton<GameClient>.Instance.protocol = pro;
        }

        public static void quit()
        {
            Singleton<GameClient>.Instance.stop();
        }

        public static void addProxy(string key, Proxy p)
        {
            // A duplicate key keeps the first proxy. The second one's listeners, registered in its
            // constructor, stay in EventCenter.
            if (!proxys.ContainsKey(key))
            {
                proxys.Add(key, p);
            }
        }

        public static void removeProxy(string key)
        {
            Proxy p;
            if (proxys.TryGetValue(key, out p))
            {
                // Unsubscribes the proxy before the entry is dropped, so it stops receiving
                // messages.
                p.clear();
            }
            proxys.Remove(key);
        }

        public static Proxy getProxy(string key)
        {
            Proxy p;
            proxys.TryGetValue(key, out p);
            return p;
        }

        public static void connect(string ip, string port)
        {
            // Convert.ToInt32 throws FormatException for a port that is not numeric, and turns
            // null into 0.
            Singleton<GameClient>.Instance.startConnect(ip, Convert.ToInt32(port));
        }

        /// <summary>
        /// 发送网络请求消息
        /// </summary>
        public static void sendMsg(object data)
        {
            Singleton<GameClient>.Instance.sendMsg(data);
        }


        private static void connectFun(string eventName, object data)
        {
            Debug.Log(eventName);
            if (GameSocketStatsCallBack != null)
            {
                // Receives the event name and data, which for socket events is the GameSocket that
                // raised it.
                GameSocketStatsCallBack(eventName, data);
            }
        }

        private static void jsonEventFun(string eventName, object data)
        {
            Debug.Log(eventName);
            JsonGameMsg msg = data as JsonGameMsg;
            Debug.Log(msg.msgID);
        }

        private static void pbEvent(string eventName, object data)
        {
            Debug.Log(eventName);
            ProtobufProtocol.ProtobufGameMsg msg = data as ProtobufProtocol.ProtobufGameMsg;
            Debug.Log("广播服务器消息:" + msg.MsgType);
            // The event name is the enum member's ToString, and the whole message is passed on as
            // the data.
            EventCenter.dispatchEvent(msg.MsgType.ToString(), data);
        }
    }
}
