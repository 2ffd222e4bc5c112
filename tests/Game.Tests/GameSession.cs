using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using GameLib;
using GameLib.Data;
using GameLib.Event;
using GameLib.Net;
using GameLib.View;
using GameLogic.Data;
using GameServer;
using UnityEngine;
using UnityPlayer;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The game as a player runs it: the server stand-in in-process on free loopback ports, the
    /// player's start scene, frames stepped by the test.
    /// </summary>
    public sealed class GameSession : IDisposable
    {
        public static readonly string RepoData = ServerSettings.FindDataDir(AppContext.BaseDirectory);

        public readonly Server Server;
        public readonly Player Player;
        public readonly string Folder;
        readonly bool ownServer;
        readonly bool ownFolder;

        /// <summary>A new game: a fresh save folder unless one is given (to start again on the same device).</summary>
        public GameSession(Action<ServerSettings> configure = null, string saveFolder = null, string version = "1.0.0", Server server = null, string scene = "start")
        {
            Folder = saveFolder ?? Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
            ServerSettings settings = new ServerSettings { HttpPort = 0, GatePort = 0, DataDir = RepoData };
            if (configure != null) configure(settings);
            ownServer = server == null;
            ownFolder = saveFolder == null;
            Server = server ?? new Server(settings);
            if (ownServer) Server.Start();

            string streaming = Path.Combine(Folder, "data", "StreamingAssets");
            Directory.CreateDirectory(streaming);
            File.Copy(Path.Combine(RepoData, "StreamingAssets", "Configs.json"), Path.Combine(streaming, "Configs.json"), true);
            File.WriteAllText(Path.Combine(streaming, "defaultConfig.bytes"), File.ReadAllText(Path.Combine(RepoData, "StreamingAssets", "defaultConfig.bytes")).Replace(":18080", ":" + Server.HttpPort));

            Player = new Player(Path.Combine(Folder, "data"), Path.Combine(Folder, "persistent"), version, scene);
            Player.Load();
        }

        /// <summary>Frames of 1/30 s for this long (game time), the network answering in between.</summary>
        public void Run(float seconds)
        {
            for (int i = 0; i < seconds * 30; i++) Frame();
        }

        void Frame()
        {
            Player.Frame(1f / 30);
            Thread.Sleep(2);
        }

        /// <summary>Runs frames until the condition holds; fails after the timeout (real seconds).</summary>
        public void RunUntil(Func<bool> condition, string what, float timeout = 15)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.Elapsed.TotalSeconds > timeout) Assert.Fail("timed out waiting for " + what + "\n" + Player.Screen() + string.Join("\n", UnityEngine.Debug.TakeLines()));
                Frame();
            }
        }

        public static GameObject UI(string name) { return UIManager.getUI(name); }

        /// <summary>A language key's text in the game's current language.</summary>
        public static string Lang(string key) { return (DataManager.getData(PBData.NAME) as PBData).getLanguage(key); }

        /// <summary>The text shown at a path below the Canvas.</summary>
        public static string Text(GameSession s, string path) { return s.Player.Find(path).GetComponent<UnityEngine.UI.Text>().text; }

        /// <summary>The session key the game saved.</summary>
        public static string SessionKey() { return DataManager.gd.sessionKey; }

        /// <summary>The server's state of the player this game logged in as.</summary>
        public static PlayerState Me(GameSession s) { return s.Server.World.GetPlayer(SessionKey()); }

        public static T UI<T>(string name) where T : Component
        {
            GameObject go = UIManager.getUI(name);
            return go == null ? null : go.GetComponent<T>();
        }

        /// <summary>
        /// Clicks a control by its path below the window's root ("UIRoot/X(Clone)/..."), as the
        /// player does: a frame after what came before, as a finger is never quicker than a frame.
        /// </summary>
        public void Click(string path)
        {
            Frame();
            Assert.Null(Player.Click(path));
            Run(0.1f);
        }

        public void Set(string path, string value)
        {
            Frame();
            Assert.Null(Player.Set(path, value));
            Run(0.1f);
        }

        /// <summary>From the start scene to the main screen: the announcement read and closed.</summary>
        public void EnterGame()
        {
            RunUntil(() => UI("announcementUI") != null, "the announcement");
            Click("UIRoot/AnnouncementUI(Clone)/closeBtn");
            RunUntil(() => UI("mainUI") != null, "the main screen");
            Run(0.5f);
        }

        public void Dispose()
        {
            EngineLoop.Quit();
            NetManager.quit();
            // The socket's last word (its close) reaches this session, not the next one.
            Run(0.2f);
            GameFramework.reset();
            EngineLoop.Reset();
            EventCenter.clearup();
            if (ownServer) Server.Stop();
            if (ownFolder) Directory.Delete(Folder, true);
            UnityEngine.Debug.TakeLines();
        }
    }
}
