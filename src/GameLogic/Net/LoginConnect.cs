/*
 * Requests a login from the login server and acts on the reply. loginServer reads the server URL
 * from the default config and starts the login coroutine. The coroutine sends a protobuf GameMsg
 * that holds the stored session key and channel credentials, then waits for the reply. If the
 * request fails or the login is refused, it shows promptUI, and closing that prompt starts the
 * platform SDK login again. On success it saves the new session key in memory and in local
 * storage, then connects to the returned gate address.
 */
using GameLib.Data;
using GameLib.Event;
using GameLib.View;
using GameLogic.control;
using GameLogic.Net.Protocol;
using Google.Protobuf;
using System;
using System.Collections;
using UnityEngine;

namespace GameLogic.Net
{
    public class LoginConnect
    {

        public LoginConnect() { }
        /// <summary>
        /// 请求登陆服务器
        /// </summary>
        public void loginServer()
        {
            // A missing or empty config value stops here with only a log entry, and no prompt is
            // shown.
            string url = DataManager.getDefaultConfigValueByKey("loginServerPath");
            if (string.IsNullOrEmpty(url))
            {
                Debug.Log("登陆服务器地址错");
                return;
            }
            // The coroutine is handed to Task, and the Task is not kept, so this class cannot stop
            // the request once it starts.
            Task task = new Task(login(url),true);
        }
        IEnumerator login(string url)
        {
            // The local storage entry must exist and its BinEncoding must be GameData, or the
            // casts below leave nulls. The saved session key goes into BaseProxy before the
            // request is sent.
            StorageData localData = DataManager.getData(DataManager.localStorageDataName) as StorageData;
            GameData data = localData.BinEncoding as GameData;
            BaseProxy.sessionKey = data.sessionKey;
            GameMsg msg = new GameMsg();
            msg.SessionKey = BaseProxy.sessionKey;
            msg.MsgType = GameMsgType.CsLoginType;
            CsLogin cs = new CsLogin();
            cs.Channel = GameControl.CurrentGameChannel;
            // Only the channel checked below fills these two fields from its platform plugin;
            // every other channel sends them empty.
            cs.AppSessionId = string.Empty;
            cs.AppUid = string.Empty;
            if (GameControl.CurrentGameChannel == GameChannel.ChannelXiaomi)
            {
                XiaoMiPlugin xiaomi = PluginManager.current.getPlatformSDK() as XiaoMiPlugin;
                cs.AppUid = xiaomi.getUID();
                cs.AppSessionId = xiaomi.getSession();
            }
            msg.CsLogin = cs;
            // WWW sends the serialized GameMsg as the body of a POST request.
            WWW www = new WWW(url, msg.ToByteArray());
            yield return www;
            // A transport error shows promptUI with the LoginError text, and closing the prompt
            // runs the platform login again.
            if (!www.isDone || !string.IsNullOrEmpty(www.error))
            {
                Debug.Log(www.isDone);
                Debug.Log(www.error);
                Debug.Log("登陆服务器消息返回错误" + www.error);
                UIManager.openUI("promptUI");
                EventCenter.dispatchEvent("tipUI_showText", ErrorCode.LoginError.ToString());
                GameObject prompt = UIManager.getUI("promptUI");
                if (prompt != null)
                {
                    PromptUI ui = prompt.GetComponent<PromptUI>();
                    if (ui != null)
                    {
                        ui.closeCallBack = () =>
                        {
                            PluginManager.current.login();
                        };
                    }
                }
                // The WWW object is disposed before each exit.
                www.Dispose();
                yield break;
            }
            byte[] bytes = www.bytes;
            // An empty reply ends the coroutine with only a log entry, so no prompt or retry is
            // offered.
            if (bytes == null || bytes.Length == 0)
            {
                Debug.Log("登陆服务器消息返回数据空的");
                www.Dispose();
                yield break;
            }
            // The reply is parsed into the same GameMsg envelope that was sent.
            msg = GameMsg.Parser.ParseFrom(bytes);
            www.Dispose();
            if (msg.ErrorCode != 0)
            {
                Debug.Log("登陆服务器消息返回错误");
                // This only waits one frame; below, a login reply with an ErrorCode is handled as a
                // refused login.
                yield return null;
            }
            if (msg.MsgType == GameMsgType.ScLoginType)
            {
                // An ErrorCode or a non-empty channel error means the login was refused, so no session
                // is saved and the player is sent back to the SDK login.
                if (msg.ErrorCode != 0 || !string.IsNullOrEmpty(msg.ScLogin.ChannelLoginErrorInfo))
                {
                    UIManager.openUI("promptUI");
                    EventCenter.dispatchEvent("tipUI_showText", ErrorCode.LoginError.ToString());
                    GameObject prompt = UIManager.getUI("promptUI");
                    if (prompt != null)
                    {
                        PromptUI ui = prompt.GetComponent<PromptUI>();
                        if (ui != null)
                        {
                            ui.closeCallBack = () =>
                            {
                                PluginManager.current.login();
                            };
                        }
                    }
                }
                else
                {
                    // The new key replaces the in-memory copy and the saved copy, so the next
                    // login request sends it.
                    BaseProxy.sessionKey = msg.SessionKey;
                    data.sessionKey = msg.SessionKey;
                    localData.save();
                    UIManager.openUI("announcementUI");
                    GameObject announcement = UIManager.getUI("announcementUI");
                    string ip = msg.ScLogin.GateIp;
                    // GatePort is turned into a string because that is the form
                    // GameConnectLogic.connect is given here.
                    string port = Convert.ToString(msg.ScLogin.GatePort);
                    // When announcementUI is found, the gate connection waits until the player
                    // closes it; otherwise the connection starts at once. Either way the call goes
                    // through Loom.RunAsync.
                    if (announcement != null)
                    {
                        AnnouncementUI ui = announcement.GetComponent<AnnouncementUI>();
                        ui.closeCallBack = () =>
                        {
                            Loom.RunAsync(() =>
                            {
                                GameConnectLogic.connect(ip, port);
                            });
                        };
                    }
                    else
                    {
                        Loom.RunAsync(() =>
                        {
                            GameConnectLogic.connect(ip, port);
                        });
                    }
                }
            }
            else
            {
                // A reply of any other message type is only logged, and no UI is shown.
                Debug.Log("登陆服务器消息类型返回错误");
            }
        }
    }
}
