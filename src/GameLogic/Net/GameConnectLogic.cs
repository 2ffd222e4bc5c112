/*
 * Wires up the game socket: regProxy registers seven message proxies, and connect installs the
 * protobuf GameProtocol, the socket status callback and the server error handler before opening
 * the connection. Server error codes become tip texts. A failed connection or a disconnect opens a
 * prompt that calls PluginManager.current.Restart when closed, while a successful connection asks
 * LoginProxy to enter the game server, so regProxy must have run before the socket connects.
 */
using System;
using UnityEngine;
using GameLib.Event;

namespace GameLogic.Net
{
    public class GameConnectLogic
    {
        public GameConnectLogic()
        {
        
        }

        public static void regProxy()
        {
            GameLib.Net.NetManager.addProxy(LoginProxy.NAME, new LoginProxy());
            GameLib.Net.NetManager.addProxy(BattleProxy.NAME, new BattleProxy());
            GameLib.Net.NetManager.addProxy(MapProxy.NAME, new MapProxy());
            GameLib.Net.NetManager.addProxy(MailProxy.NAME, new MailProxy());
            GameLib.Net.NetManager.addProxy(BagProxy.NAME, new BagProxy());
            GameLib.Net.NetManager.addProxy(ShopProxy.NAME, new ShopProxy());
            GameLib.Net.NetManager.addProxy(BossBattleProxy.NAME, new BossBattleProxy());
        }


        public static void connect(string ip, string port)
        {
            GameLib.Net.NetManager.changeProtocol(new ProtobufProtocol.GameProtocol());
            GameLib.Net.NetManager.GameSocketStatsCallBack = socketStatsFun;
            // Removing before adding keeps repeated connect calls from registering msgCodeFun more
            // than once.
            EventCenter.removeListener(EventConst.GameMsgErrorCode, msgCodeFun);
            EventCenter.addListener(EventConst.GameMsgErrorCode, msgCodeFun);
            Debug.Log("连接端口："+ip+":"+port);
            GameLib.Net.NetManager.connect(ip, port);          
        }

        static void msgCodeFun(string key, System.Object data)
        {
            // The payload is the error code that GameProtocol.decode dispatches; the unboxing cast
            // throws if it is any other type.
            Protocol.ErrorCode errorCode = (Protocol.ErrorCode)data;
            Debug.Log(errorCode);
            GameLib.View.UIManager.openUI(GameLogic.UI.UIName.tipUI);
            EventCenter.dispatchEvent(EventConst.tipUI_showText, errorCode.ToString());
        }

        static void socketStatsFun(string key, object data)
        {
            if(key == EventConst.GameSocketConnectFail)
            {
                GameLib.View.UIManager.openUI(GameLogic.UI.UIName.promptUI);
                EventCenter.dispatchEvent(EventConst.tipUI_showText, "connectFail");
                // The restart hook is attached only if the prompt can be found right after openUI
                // and has a PromptUI component.
                GameObject go = GameLib.View.UIManager.getUI(GameLogic.UI.UIName.promptUI);
                if(go != null)
                {
                    PromptUI pu = go.GetComponent<PromptUI>();
                    if(pu != null)
                    {
                        
                        pu.closeCallBack = delegate() {
                            PluginManager.current.Restart(300);
                        };
                    }
                }
            }
            else if(key == EventConst.GameSocketConnectSuccess)
            {
                LoginProxy lp = GameLib.Net.NetManager.getProxy(LoginProxy.NAME) as LoginProxy;
                lp.enterGameServer();
            }
            else if(key == EventConst.GameSocketDisconnectSuccess)
            {
                GameLib.View.UIManager.openUI(GameLogic.UI.UIName.promptUI);
                EventCenter.dispatchEvent(EventConst.tipUI_showText, "connectFail");
                
                GameObject go = GameLib.View.UIManager.getUI(GameLogic.UI.UIName.promptUI);
                if(go != null)
                {
                    PromptUI pu = go.GetComponent<PromptUI>();
                    if(pu != null)
                    {
                        
                        pu.closeCallBack = delegate() {
                            PluginManager.current.Restart(300);
                        };
                    }
                }
            }
        }
    }
}
