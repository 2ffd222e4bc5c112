/*
 * Runs the client's start-up end to end against an in-process GameServer.Server and checks what
 * the player sees: main-screen values, what survives a second start, bundle download and load
 * failures, login refusals, the update tip, audio playback, and the gateway's TCP framing. Most
 * tests build a GameSession, which owns the server, save folder and player, and drive frames with
 * RunUntil, Run or EnterGame. NetManager, EventCenter, EngineLoop and DataManager are static, so
 * every test that works with them directly resets them in a finally block. The two socket tests
 * skip GameSession and pump frames through Wait instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using GameLib.Audio;
using GameLib.Data;
using GameLib.Event;
using GameLib.Net;
using GameLib.Net.AssetBundleNet;
using GameLib.Net.ClientSocket;
using GameLogic.Data;
using GameLogic.Net.Protocol;
using GameLogic.Net.ProtobufProtocol;
using Google.Protobuf;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

using static Game.Tests.GameSession;

namespace Game.Tests
{
    /// <summary>J1 and J21-J23: the start-up as the player runs it against the server stand-in.</summary>
    public class StartupTests
    {
        [Fact]
        public void StartUpReachesTheMainScreenWithTheServersValues()
        {
            using (GameSession s = new GameSession())
            {
                s.EnterGame();
                // The expected values come from the server's own record for the session key the
                // client holds, so the test needs no fixed numbers.
                Player p = s.Server.World.GetPlayer(SessionKey()).Info;

                // A null InitUI shows the loading screen has been removed.
                Assert.Null(s.Player.Find("InitUI"));
                Assert.Equal("LV:" + p.Lv, s.Player.Find("UIRoot/MainUI(Clone)/headPanel/lvText").GetComponent<Text>().text);
                Assert.Equal(p.ArmyMorale.ToString(), s.Player.Find("UIRoot/MainUI(Clone)/headPanel/moraleText").GetComponent<Text>().text);
                // The text named soldierText is expected to read the localized gold label, a colon
                // and the server's gold amount.
                Assert.Equal(Lang("gold") + ":" + p.Gold, s.Player.Find("UIRoot/MainUI(Clone)/resPanel/soldierText").GetComponent<Text>().text);
                Assert.NotNull(GameSession.UI("weekRewardUI"));
                // The tile under the player's position only exists once the map has loaded, so the
                // test waits for it rather than checking right after entering.
                s.RunUntil(() => GameLogic.control.MapControl.getTile(GameLogic.control.PlayerControl.getPos().X, GameLogic.control.PlayerControl.getPos().Y) != null, "the map tiles");
                Assert.Empty(EngineLoop.Errors);
            }
        }

        [Fact]
        public void SecondStartKeepsTheSessionTheBundlesAndTheLanguage()
        {
            // A GUID in the folder name keeps this test's save data apart from every other run.
            string folder = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
            // Port 0 lets the OS pick free ports. The server is shared by both sessions so the
            // session key it issued stays valid for the second start.
            GameServer.Server server = new GameServer.Server(new GameServer.ServerSettings { HttpPort = 0, GatePort = 0, DataDir = GameSession.RepoData });
            server.Start();
            try
            {
                string key;
                DateTime bundleTime;
                using (GameSession first = new GameSession(saveFolder: folder, server: server))
                {
                    // The first session downloads the bundles, takes a session key and writes its
                    // save data into folder.
                    first.EnterGame();
                    key = SessionKey();
                    // Setting langKey to "en" and saving is what the second start must read back
                    // from the shared folder.
                    DataManager.gd.langKey = "en";
                    DataManager.sd.save();
                    // The bundle's write time is kept so an equal time later shows the second
                    // start did not download it again.
                    bundleTime = File.GetLastWriteTimeUtc(Path.Combine(folder, "persistent", "bundles", "ui.bundle"));
                }
                using (GameSession second = new GameSession(saveFolder: folder, server: server))
                {
                    second.EnterGame();
                    Assert.Equal(key, SessionKey());
                    Assert.Equal(bundleTime, File.GetLastWriteTimeUtc(Path.Combine(folder, "persistent", "bundles", "ui.bundle")));
                    Assert.Equal("en", DataManager.langKey);
                    // The literal English "Gold:" label shows the saved language was applied, not
                    // just stored.
                    Assert.Equal("Gold:" + server.World.GetPlayer(key).Info.Gold, second.Player.Find("UIRoot/MainUI(Clone)/resPanel/soldierText").GetComponent<Text>().text);
                }
            }
            finally
            {
                server.Stop();
                // This runs even when an assertion fails; the recursive delete removes the
                // downloaded bundles and save files.
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ANewerBundleThatFailsToDownloadLeavesTheOldOneInUse()
        {
            // The repo's server data is copied into the temp folder because this test edits the
            // CDN list and deletes a CDN bundle, which must not touch GameSession.RepoData.
            string folder = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N")), data = Path.Combine(folder, "server-data");
            foreach (string f in Directory.GetFiles(GameSession.RepoData, "*", SearchOption.AllDirectories))
            {
                string to = Path.Combine(data, Path.GetRelativePath(GameSession.RepoData, f));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                File.Copy(f, to);
            }
            GameServer.Server server = new GameServer.Server(new GameServer.ServerSettings { HttpPort = 0, GatePort = 0, DataDir = data });
            server.Start();
            try
            {
                string local = Path.Combine(folder, "persistent", "bundles", "ui.bundle"), list = Path.Combine(data, "cdn", "remoteFileListConfig.bytes");
                using (GameSession first = new GameSession(saveFolder: folder, server: server)) first.EnterGame();
                // These are the bytes of the bundle the first start downloaded; the failed update
                // must leave them unchanged.
                byte[] old = File.ReadAllBytes(local);
                // The CDN lists a newer ui bundle but answers its download 404.
                File.WriteAllText(list, File.ReadAllText(list).Replace("ui,bundles/ui.bundle,", "ui,bundles/ui.bundle,new"));
                File.Delete(Path.Combine(data, "cdn", "bundles", "ui.bundle"));
                using (GameSession second = new GameSession(saveFolder: folder, server: server))
                {
                    second.EnterGame();
                    Assert.Equal(old, File.ReadAllBytes(local));
                    // The local list must not take on the changed entry, so it still describes the
                    // bundle actually on disk.
                    Assert.DoesNotContain(",new", File.ReadAllText(Path.Combine(folder, "persistent", "localFileListConfig.bytes")));
                }
                // Without the CDN's list nothing is reported updated: the loading screen stays.
                File.Delete(list);
                using (GameSession third = new GameSession(saveFolder: folder, server: server))
                {
                    // EnterGame is not called because start-up is expected to stop at the loading
                    // screen.
                    third.Run(2);
                    Assert.Equal("game check update", GameSession.Text(third, "InitUI/barText"));
                    Assert.Empty(EngineLoop.Errors);
                }
            }
            finally
            {
                server.Stop();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ABundleMissingOnDiskLoadsNothingUntilItIsThere()
        {
            using (GameSession s = new GameSession())
            {
                s.EnterGame();
                // skill1001.prefab is looked up through battle.bundle, so removing that file takes
                // the prefab away.
                string path = Path.Combine(s.Folder, "persistent", "bundles", "battle.bundle"), res = "assets/gamelogic/res/prefab/ui/battle/skill1001.prefab";
                // The bundle is moved aside rather than deleted so it can be put back.
                File.Move(path, path + ".away");
                Assert.Null(AssetBundleLoader.Load<GameObject>(null, res));
                // A second failing load shows the first failure left nothing usable behind.
                Assert.Null(AssetBundleLoader.Load<GameObject>(null, res));
                File.Move(path + ".away", path);
                // Once the file is back the same load succeeds, so a missing bundle is not
                // remembered as a permanent failure.
                Assert.NotNull(AssetBundleLoader.Load<GameObject>(null, res));
            }
        }

        [Fact]
        public void RefusedLoginOpensThePromptWhoseCloseLogsInAgain()
        {
            // The settings callback makes the server refuse logins from the start.
            using (GameSession s = new GameSession(settings => settings.RefuseLogin = true))
            {
                s.RunUntil(() => GameSession.UI("promptUI") != null, "the login prompt");
                // The short extra run lets the prompt fill in its text before it is read.
                s.Run(0.2f);
                Assert.Equal(Lang("LoginError"), s.Player.Find("UIRoot/PromptUI(Clone)/showText").GetComponent<Text>().text);

                // The refusal is lifted before the click, because closing the prompt starts
                // another login and that one must succeed.
                s.Server.Settings.RefuseLogin = false;
                s.Click("UIRoot/PromptUI(Clone)/closeBtn");
                s.RunUntil(() => GameSession.UI("announcementUI") != null, "the announcement after the second login");
                Assert.Null(GameSession.UI("promptUI"));
            }
        }

        [Fact]
        public void ALoginReplyWithAnErrorCodeOpensThePromptAndEntersNothing()
        {
            using (GameSession s = new GameSession())
            {
                // The login server answers an error code on a login reply that names no channel error.
                string reply = Path.Combine(s.Folder, "login.bytes"), config = Path.Combine(s.Folder, "data", "StreamingAssets", "defaultConfig.bytes");
                // The reply carries an error code along with a session key and a real gate
                // address, so a client that ignored the code would connect and take the key
                // "refused".
                File.WriteAllBytes(reply, new GameMsg { MsgType = GameMsgType.ScLoginType, ErrorCode = ErrorCode.LoginError, SessionKey = "refused", ScLogin = new ScLogin { GateIp = "127.0.0.1", GatePort = s.Server.GatePort } }.ToByteArray());
                // loginServerPath is replaced with the path of the reply file, so the login answer
                // is read from disk instead of over HTTP.
                File.WriteAllText(config, File.ReadAllText(config).Replace("loginServerPath=http://127.0.0.1:" + s.Server.HttpPort + "/login", "loginServerPath=" + reply));
                s.RunUntil(() => GameSession.UI("promptUI") != null || GameSession.UI("announcementUI") != null, "the login's answer");
                Assert.Null(GameSession.UI("announcementUI"));
                // The client must not adopt the key sent with the error.
                Assert.NotEqual("refused", SessionKey());
            }
        }

        [Fact]
        public void TheExitReplyLeavesThePlayerAsItIs()
        {
            using (GameSession s = new GameSession())
            {
                s.EnterGame();
                // A handler that throws skips the later listeners and ends in the decode-error event.
                string heard = null;
                // Both listeners write into heard; whichever event fires first decides what the
                // assertion sees.
                EventCenter.addListener(GameMsgType.ScExitGameServerType.ToString(), (name, data) => heard = name);
                EventCenter.addListener(GameLogic.EventConst.ProtocolDecodeError, (name, data) => heard = name);
                NetManager.sendMsg(new GameMsg { SessionKey = SessionKey(), MsgType = GameMsgType.CsExitGameServerType, CsExitGameServer = new CsExitGameServer() });
                s.RunUntil(() => heard != null, "the exit reply");
                Assert.Equal(GameMsgType.ScExitGameServerType.ToString(), heard);
                // The player's name still matches the server's record after the exit reply.
                Assert.Equal(Me(s).Info.Name, GameLogic.control.PlayerControl.getName());
            }
        }

        [Fact]
        public void AnOlderVersionShowsTheUpdateTip()
        {
            // The client reports version 0.9.0 for this session.
            using (GameSession s = new GameSession(version: "0.9.0"))
            {
                s.RunUntil(() => GameSession.UI("tipUI") != null, "the update tip");
                s.Run(0.2f);
                Assert.Equal(Lang("downloadNewVersion"), s.Player.Find("UIRoot/TipUI(Clone)/showText").GetComponent<Text>().text);
                // No announcement means start-up stopped at the tip.
                Assert.Null(GameSession.UI("announcementUI"));
            }
        }

        [Fact]
        public void BackgroundMusicAndEffectsPlayByConfigKey()
        {
            using (GameSession s = new GameSession())
            {
                s.EnterGame();
                AudioSource bg = GameObject.Find("AudioRoot/AudioBg").GetComponent<AudioSource>();
                AudioClipConfig config = AudioManager.GetAudioClipConfig("bgMusic");
                // The clip is named after the first configured file without its extension.
                Assert.Equal(Path.GetFileNameWithoutExtension(config.Files[0]), bg.clip.name);
                Assert.True(bg.isPlaying);
                // The volume is the clip's configured volume scaled by the music volume, compared
                // to three decimal places.
                Assert.Equal(config.Volume * AudioManager.musicVolume, bg.volume, 3);

                // The open sound's interval (real seconds) has passed since the last window opened.
                System.Threading.Thread.Sleep((int)(AudioManager.GetAudioClipConfig("openUI").Interval * 1000) + 50);
                // Earlier log lines are drained so only lines logged by the click are checked.
                UnityEngine.Debug.TakeLines();
                s.Click("UIRoot/MainUI(Clone)/setBtn/setBtn");
                List<string> lines = UnityEngine.Debug.TakeLines();
                // The log lines are passed as the failure message so a miss shows what was played.
                Assert.True(lines.Contains("AudioSource.Play " + Path.GetFileNameWithoutExtension(AudioManager.GetAudioClipConfig("openUI").Files[0])), string.Join("\n", lines));
            }
        }

        [Fact]
        public void TheGatewayFramingHandlesSplitAndJoinedReads()
        {
            // Port 0 lets the OS pick a free loopback port; the test itself plays the gateway.
            TcpListener gate = new TcpListener(IPAddress.Loopback, 0);
            gate.Start();
            GameObject pump = new GameObject("pump");
            // Loom sits on a live GameObject, which the frames run by Wait update.
            pump.AddComponent<Loom>();
            List<string> got = new List<string>();
            // Each received message is recorded as event name and session key, so the order of a,
            // b and c can be checked.
            Callback handler = (name, data) => got.Add(name + ":" + ((GameMsg)data).SessionKey);
            EventCenter.addListener("ScUpdateResType", handler);
            try
            {
                NetManager.init();
                // Socket status events are ignored here; only decoded messages are recorded.
                NetManager.GameSocketStatsCallBack = null;
                NetManager.changeProtocol(new GameProtocol());
                NetManager.connect("127.0.0.1", ((IPEndPoint)gate.LocalEndpoint).Port.ToString());
                using (TcpClient peer = gate.AcceptTcpClient())
                {
                    NetworkStream stream = peer.GetStream();
                    byte[] a = Frame("a"), b = Frame("b"), c = Frame("c");
                    // Two frames in one write, then one frame in two writes.
                    stream.Write(a.Concat(b).ToArray(), 0, a.Length + b.Length);
                    // The header plus the four-byte length is at least six bytes, so five bytes
                    // end inside c's prefix and the reader has to hold a partial frame.
                    stream.Write(c, 0, 5);
                    stream.Flush();
                    // Two messages must come out of the single joined write while c is still
                    // incomplete.
                    Wait(() => got.Count == 2);
                    stream.Write(c, 5, c.Length - 5);
                    Wait(() => got.Count == 3);
                }
                Assert.Equal(new List<string> { "ScUpdateResType:a", "ScUpdateResType:b", "ScUpdateResType:c" }, got);
            }
            finally
            {
                // Resetting the static net, event and engine state keeps this test's connection
                // and listeners out of later tests.
                NetManager.quit();
                NetManager.reset();
                EventCenter.clearup();
                EngineLoop.Reset();
                gate.Stop();
            }
        }

        [Fact]
        public void AGatewayThatClosesOrDropsTheConnectionIsReported()
        {
            GameObject pump = new GameObject("pump");
            pump.AddComponent<Loom>();
            List<string> got = new List<string>();
            try
            {
                NetManager.init();
                // Each socket status key is recorded in the order it arrives.
                NetManager.GameSocketStatsCallBack = (key, data) => got.Add(key);
                NetManager.changeProtocol(new GameProtocol());
                // A close reaches the pending receive as zero bytes, a reset as an error.
                foreach (bool reset in new[] { false, true })
                {
                    TcpListener gate = new TcpListener(IPAddress.Loopback, 0);
                    gate.Start();
                    NetManager.connect("127.0.0.1", ((IPEndPoint)gate.LocalEndpoint).Port.ToString());
                    TcpClient peer = gate.AcceptTcpClient();
                    // The counts carry over between passes: the first pass waits for its connect
                    // (1), the second for its own connect after the first pass's two events (3).
                    Wait(() => got.Count == (reset ? 3 : 1));
                    // Closing with a zero timeout drops the connection with a reset instead of a
                    // normal close.
                    if (reset) peer.Client.Close(0);
                    peer.Close();
                    gate.Stop();
                    Wait(() => got.Count == (reset ? 4 : 2));
                }
                // A normal close is reported as a disconnect, a reset as a connect failure.
                Assert.Equal(new List<string> { GameSocketEvent.GameSocketConnectSuccess, GameSocketEvent.GameSocketDisconnectSuccess, GameSocketEvent.GameSocketConnectSuccess, GameSocketEvent.GameSocketConnectFail }, got);
            }
            finally
            {
                NetManager.quit();
                NetManager.reset();
                EventCenter.clearup();
                EngineLoop.Reset();
            }
        }

        /// <summary>
        /// Builds a frame the way the client expects: the server's header value and the body
        /// length, both in network byte order, then the protobuf body.
        /// </summary>
        static byte[] Frame(string key)
        {
            byte[] body = new GameMsg { SessionKey = key, MsgType = GameMsgType.ScUpdateResType, ScUpdateRes = new ScUpdateRes { Res = new ResBag { Gold = 1 } } }.ToByteArray();
            byte[] head = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(GameServer.Server.Header));
            byte[] len = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(body.Length));
            return head.Concat(len).Concat(body).ToArray();
        }

        /// <summary>
        /// Runs up to 300 frames of 1/30 s, each followed by a 10 ms sleep, and returns quietly if
        /// the condition never holds; the assertions that follow report the failure.
        /// </summary>
        static void Wait(Func<bool> condition)
        {
            for (int i = 0; i < 300 && !condition(); i++)
            {
                EngineLoop.Frame(1f / 30);
                System.Threading.Thread.Sleep(10);
            }
        }
    }
}
