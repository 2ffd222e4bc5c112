/*
 * Runs settings, resource exchange, turntable, boss battle, broadcast ticker, rules pages and
 * feedback windows as a player would, by clicking and setting UI paths through a GameSession, and
 * checks the client's text against the server's World state. Enter starts a session whose server
 * clock is shifted to a chosen number of seconds after today's noon, enters the game and closes
 * the week reward popup; the boss and broadcast tests depend on that offset. Trace and Hint drive
 * and read the boss attack pad, and Prompting searches the floating prompt layer. Server state is
 * read and changed under World.Sync. Static client state such as AudioManager volumes,
 * DataManager.langKey and PlayerControl.serverTime outlives a session, so the settings test resets
 * it by hand.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using GameLib.Audio;
using GameLib.Data;
using GameLib.Utils;
using GameLogic.control;
using GameLogic.Data;
using GameLogic.Net.Protocol;
using GameServer;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

using static Game.Tests.GameSession;

namespace Game.Tests
{
    /// <summary>J15 and J17-J21 (settings, resource exchange, turntable, boss battle, broadcast and rules, feedback windows) as the player runs them, then the rules beneath.</summary>
    public class FeatureTests
    {
        /// <summary>
        /// Path prefixes of the main screen, exchange, turntable and boss windows, joined with
        /// child names below.
        /// </summary>
        const string Main = "UIRoot/MainUI(Clone)/";
        const string Ex = "UIRoot/ResExchangeUI(Clone)/";
        const string Wheel = "UIRoot/ResTurntableUI(Clone)/";
        const string Boss = "UIRoot/BossBattleUI(Clone)/";

        /// <summary>The ticker's ten tips, in turn.</summary>
        static string[] Tips()
        {
            string[] tips = new string[10];
            // The keys gamePrompt_0 to gamePrompt_9 are looked up in the current language, so the
            // texts match whatever language the session shows.
            for (int i = 0; i < 10; i++) tips[i] = Lang("gamePrompt_" + i);
            return tips;
        }

        /// <summary>Today's 12:00 in the game's server time (seconds), as LibUtil counts it.</summary>
        static long Noon()
        {
            DateTime now = DateTime.Now;
            // Uses the local date's 12:00, converted by LibUtil.ConvertDateTimeInt, the same
            // conversion the tests compare against PlayerControl.serverTime.
            return (long)LibUtil.ConvertDateTimeInt(new DateTime(now.Year, now.Month, now.Day, 12, 0, 0));
        }

        /// <summary>A new player on the main screen; the server's clock reads today's noon plus this many seconds.</summary>
        static GameSession Enter(long afterNoon = -3600, Action<ServerSettings> configure = null)
        {
            GameSession s = new GameSession(settings =>
            {
                settings.ClockOffsetHours = (Noon() + afterNoon - DateTimeOffset.UtcNow.ToUnixTimeSeconds()) / 3600.0;
                // configure runs after the offset is set, so a caller can change it or other
                // settings.
                if (configure != null) configure(settings);
            });
            s.EnterGame();
            // Entering the game shows the week reward popup, and it has to be closed before the
            // main screen can be clicked.
            s.Click("UIRoot/WeekRewardUI(Clone)/closeBtn");
            return s;
        }

        static bool Prompting(GameSession s, string text)
        {
            GameObject layer = GameSession.UI("showGamePrompt");
            if (layer == null) return false;
            // True only if the prompt layer is open and one of its Text children shows exactly
            // this text; with no layer open it returns false.
            foreach (Text t in layer.GetComponentsInChildren<Text>()) if (t.text == text) return true;
            return false;
        }

        /// <summary>The finger down on the pad, over the dots of the pattern (digits 1-9), and up.</summary>
        static void Trace(GameSession s, string pattern)
        {
            Assert.Null(s.Player.Pointer("down", Boss + "attackPattern"));
            // Digit c maps to btns[c - '1'], so '1' is btns[0] and '9' is btns[8]; every pointer
            // step must return null for the trace to count.
            foreach (char c in pattern) Assert.Null(s.Player.Pointer("enter", Boss + "attackPattern/btns[" + (c - '1') + "]"));
            Assert.Null(s.Player.Pointer("up", Boss + "attackPattern"));
            // A short run lets the pad handle the pointer-up before the caller clicks atkBtn.
            s.Run(0.1f);
        }

        /// <summary>The pattern the hint draws on the screen ("line atk9Btns[0] ... > ..."), its longest over one round of drawing.</summary>
        static string Hint(GameSession s)
        {
            string longest = "";
            // Eighty steps of 1/6 s watch about 13 s of the hint; the longest dot string seen is
            // kept, because the line grows as it is drawn. If no line shows, the result is empty.
            for (int i = 0; i < 80; i++)
            {
                s.Run(1 / 6f);
                Match line = Regex.Match(s.Player.Screen(), @"showAtk9Btn/lineEffect line .*");
                string dots = "";
                // Each button index is turned into its dot digit, so index 0 becomes '1', matching
                // Trace's numbering.
                foreach (Match m in Regex.Matches(line.Value, @"atk9Btns\[(\d)\]")) dots += (char)(m.Groups[1].Value[0] + 1);
                if (dots.Length > longest.Length) longest = dots;
            }
            return longest;
        }

        [Fact]
        public void SettingsSwitchTheOpenWindowsLanguageAndTheSavedVolumesApplyAtTheNextStart()
        {
            // A unique temporary save folder, shared by both sessions below, is what carries the
            // settings to the second start.
            string folder = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
            Server server = new Server(new ServerSettings { HttpPort = 0, GatePort = 0, DataDir = GameSession.RepoData });
            server.Start();
            try
            {
                using (GameSession s = new GameSession(saveFolder: folder, server: server))
                {
                    s.EnterGame();
                    s.Click(Main + "ruleBtn/vipBtn");
                    s.Click(Main + "setBtn/setBtn");
                    s.RunUntil(() => GameSession.UI("setUI") != null, "the settings");
                    s.Run(0.1f);
                    Assert.Equal("ID:" + PlayerControl.getShowId(), Text(s, "UIRoot/SetUI(Clone)/playerIdText"));

                    s.Set("UIRoot/SetUI(Clone)/langList", "en");
                    Assert.Equal("Settings", Text(s, "UIRoot/SetUI(Clone)/headerText"));
                    Assert.Equal(Lang("ruleUI_HeaderText"), Text(s, "UIRoot/RuleUI(Clone)/headerText"));
                    Assert.StartsWith("Food:", Text(s, Main + "resPanel/foodText"));

                    s.Set("UIRoot/SetUI(Clone)/bgmBar", "0.3");
                    s.Set("UIRoot/SetUI(Clone)/soundEffectSlider", "0.6");
                    // Moving the bar sets the background source's volume to 0.3 straight away.
                    Assert.Equal(0.3f, GameObject.Find("AudioRoot/AudioBg").GetComponent<AudioSource>().volume, 3);
                    Assert.Equal(0.6f, AudioManager.soundVolume, 3);
                }
                // A new process starts with the engine's defaults.
                AudioManager.musicVolume = AudioManager.soundVolume = 1;
                using (GameSession s = new GameSession(saveFolder: folder, server: server))
                {
                    s.EnterGame();
                    Assert.Equal("en", DataManager.langKey);
                    Assert.Equal(0.3f, AudioManager.musicVolume, 3);
                    Assert.Equal(0.6f, AudioManager.soundVolume, 3);
                    // At start, the background source gets the clip's configured Volume times the
                    // saved music volume.
                    Assert.Equal(AudioManager.GetAudioClipConfig("bgMusic").Volume * 0.3f, GameObject.Find("AudioRoot/AudioBg").GetComponent<AudioSource>().volume, 3);
                }
            }
            finally
            {
                server.Stop();
                // Deleted recursively, together with whatever the sessions saved there.
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void ResourceExchangeTradesTheChosenAmountAndRefusesZero()
        {
            using (GameSession s = Enter())
            {
                Player p = Me(s).Info;
                uint wood = p.Wood, iron = p.IronOre, food = p.Food, gold = p.Gold;
                s.Click(Main + "resExchangeBtnBtn/btn");
                s.RunUntil(() => GameSession.UI("resExchangeUI") != null, "the exchange");
                s.Run(0.1f);

                // The toggles on each side act as a group: choosing leftChild[2] (wood) and
                // rightChild[1] (iron ore) turns off the first choices at index 0.
                s.Set(Ex + "leftChild[2]/t", "on");
                s.Set(Ex + "rightChild[1]/t", "on");
                // One resource on each side: the first choices went off.
                Assert.False(s.Player.Find(Ex + "leftChild[0]/t").GetComponent<Toggle>().isOn);
                Assert.False(s.Player.Find(Ex + "rightChild[0]/t").GetComponent<Toggle>().isOn);
                // OK stays disabled while the amount bar is at zero.
                Assert.False(s.Player.Find(Ex + "okBtn").GetComponent<Button>().interactable);

                s.Set(Ex + "numBar", "1200");
                // The trade is one for one: the left label shows the wood left after giving 1200,
                // and the right label shows the 1200 iron ore gained.
                Assert.Equal((wood - 1200).ToString(), Text(s, Ex + "leftChild[2]/label"));
                Assert.Equal("1200", Text(s, Ex + "rightChild[1]/label"));
                s.Click(Ex + "okBtn");
                s.RunUntil(() => Prompting(s, Lang("resExchagneUI_success")), "the success prompt");
                Assert.Equal(Lang("wood") + ":" + (wood - 1200), Text(s, Main + "resPanel/woodText"));
                Assert.Equal(Lang("ironOre") + ":" + (iron + 1200), Text(s, Main + "resPanel/ironOreText"));

                // Gold comes two for one.
                s.Click(Main + "resExchangeBtnBtn/btn");
                s.RunUntil(() => GameSession.UI("resExchangeUI") != null, "the exchange again");
                s.Run(0.1f);
                // rightChild[5] is gold, paid for with the left side's default resource, food; 300
                // food gives 600 gold at two for one.
                s.Set(Ex + "rightChild[5]/t", "on");
                s.Set(Ex + "numBar", "300");
                Assert.Equal("600", Text(s, Ex + "rightChild[5]/label"));
                s.Click(Ex + "okBtn");
                // The gold total is shown in the panel's soldierText field, so the test waits on
                // that name.
                s.RunUntil(() => Text(s, Main + "resPanel/soldierText") == Lang("gold") + ":" + (gold + 600), "the gold");
                Assert.Equal(food - 300, Me(s).Info.Food);
            }
        }

        [Fact]
        public void TurntableSpinsOnceAndTenTimesThenRefusesWithoutDiamonds()
        {
            using (GameSession s = Enter())
            {
                uint diamonds = Me(s).Info.Diamond;
                s.Click(Main + "resTurntableBtn/btn");
                s.RunUntil(() => GameSession.UI("resTurntableUI") != null, "the turntable");

                // Btn10 is the single spin and Btn100 the ten-spin, so after both the diamonds
                // fall by 11 spins' cost.
                s.Click(Wheel + "Btn10");
                s.RunUntil(() => GameSession.UI("showRewardUI") != null, "the single spin's reward");
                Assert.Equal(diamonds - World.SpinDiamonds, Me(s).Info.Diamond);
                s.Click("UIRoot/ShowRewardUI(Clone)/okBtn");

                uint food = PlayerControl.getResNum(ResType.Food);
                s.Click(Wheel + "Btn100");
                s.RunUntil(() => s.Player.Find(Wheel + "Btn10").GetComponent<Button>().interactable, "ten spins", 60);
                Assert.Equal(diamonds - 11 * World.SpinDiamonds, Me(s).Info.Diamond);
                Assert.Equal(Me(s).Info.Food, PlayerControl.getResNum(ResType.Food));
                // The window sums the ten rewards.
                string shown = s.Player.Find("UIRoot/ShowRewardUI(Clone)/FoodT").activeSelf ? Text(s, "UIRoot/ShowRewardUI(Clone)/FoodText") : "0";
                Assert.Equal((Me(s).Info.Food - food).ToString(), shown);

                // 90 diamonds left: ten spins are refused before anything is sent.
                s.Click(Wheel + "Btn100");
                // The prompt is checked right after the click, with no run in between, so the
                // refusal has to come from the client.
                Assert.True(Prompting(s, Lang("NoDiamond")));
                Assert.Equal(diamonds - 11 * World.SpinDiamonds, Me(s).Info.Diamond);
            }
        }

        [Fact]
        public void BossBattleTakesTheTracedPatternRefusesAWrongOneAndFinishesWithTheReward()
        {
            using (GameSession s = Enter(afterNoon: 300))
            {
                s.Click(Main + "bossBattleBtn/btn");
                s.RunUntil(() => GameSession.UI("bossBattleUI") != null, "the boss battle");
                s.Run(0.1f);
                // The boss starts at 1000000 Hp, and the server's Hp must stay there until a
                // correct pattern strikes.
                Assert.Equal("1000000/1000000", Text(s, Boss + "bossHpText"));
                string id;
                lock (s.Server.World.Sync) id = s.Server.World.Boss.DamageId[SessionKey()];
                BossDamageConfig cfg = (DataManager.getData("LoadPBData") as PBData).GetBossDamageConfig(id);
                Assert.StartsWith(Lang(cfg.Name), Text(s, Boss + "damageDescText"));

                // Traces a pattern that differs from the id: "1235" when the id is "258",
                // otherwise "258".
                Trace(s, id == "258" ? "1235" : "258");
                s.Click(Boss + "atkBtn");
                Assert.True(Prompting(s, "error!"));
                s.Run(0.5f);
                Assert.Equal(1000000uL, s.Server.World.Boss.Hp);

                // Traces the pattern the hint draws on screen, which is accepted here.
                Trace(s, Hint(s));
                s.Click(Boss + "atkBtn");
                s.RunUntil(() => s.Server.World.Boss.Hp < 1000000 && Text(s, Boss + "bossHpText") != "1000000/1000000", "the strike");
                ulong damage = 1000000 - s.Server.World.Boss.Hp;
                // A strike deals the config's damage, either once or twice.
                Assert.Contains(damage, new[] { cfg.Damage, cfg.Damage * 2 });
                Assert.Equal(Lang("bossDamage_totalDamageText") + damage, Text(s, Boss + "totalAttackText"));
                Assert.Equal(PlayerControl.getName(), Text(s, Boss + "ranks/ranks[0]/nameText"));
                Assert.Equal(damage.ToString(), Text(s, Boss + "ranks/ranks[0]/damageText"));

                // The last blow ends the battle.
                lock (s.Server.World.Sync) { s.Server.World.Boss.Hp = 1; id = s.Server.World.Boss.DamageId[SessionKey()]; }
                Trace(s, id);
                s.Click(Boss + "atkBtn");
                s.RunUntil(() => GameSession.UI("bossBattleUI") == null && GameSession.UI("showRewardUI") != null, "the finish");
                s.Run(0.1f);
                Assert.Equal(string.Format(Lang("bossBattle_finishSuccess"), PlayerControl.getName()), Text(s, "UIRoot/ShowRewardUI(Clone)/showText"));
                // The finish reward window shows 50 diamonds.
                Assert.Equal("50", Text(s, "UIRoot/ShowRewardUI(Clone)/diamondText"));
            }
        }

        [Fact]
        public void BroadcastShowsTheTipsInTurnAndThePushedNewsAndTheRulesPageThrough()
        {
            // Inside the boss window the server's news stays the same.
            using (GameSession s = Enter(300, settings => settings.BroadcastFirstSeconds = 1))
            {
                string ticker = Main + "broadcastUI/showText", news, before = null;
                lock (s.Server.World.Sync) news = s.Server.World.BroadcastText();
                s.RunUntil(() => { string t = Text(s, ticker); if (t == news) return true; before = t; return false; }, "the server's news");
                int tip = Array.IndexOf(Tips(), before);
                Assert.True(tip >= 0, before);
                s.RunUntil(() => Text(s, ticker) != news, "the news to pass", 30);
                // After the news the ticker goes on with the next tip, wrapping from tip 9 to tip
                // 0.
                Assert.Equal(Tips()[(tip + 1) % 10], Text(s, ticker));

                s.Click(Main + "ruleBtn/vipBtn");
                s.RunUntil(() => GameSession.UI("ruleUI") != null, "the rules");
                s.Run(0.1f);
                // Seven pages, with gamePrompt_0 first on page one and gamePrompt_3 first on page
                // two, so each page starts three tips further on.
                Assert.Equal("1/7", Text(s, "UIRoot/RuleUI(Clone)/page/pageNumText"));
                Assert.Equal(Lang("gamePrompt_0"), Text(s, "UIRoot/RuleUI(Clone)/page/itemList[0]/descText"));
                s.Click("UIRoot/RuleUI(Clone)/page/rightBtn");
                Assert.Equal("2/7", Text(s, "UIRoot/RuleUI(Clone)/page/pageNumText"));
                Assert.Equal(Lang("gamePrompt_3"), Text(s, "UIRoot/RuleUI(Clone)/page/itemList[0]/descText"));
            }
        }

        [Fact]
        public void FeedbackWindowsTipPromptFloatingPromptRewardAndQuit()
        {
            using (GameSession s = Enter())
            {
                // The server refuses a spin the client thought it could pay: its error code is the tip.
                lock (s.Server.World.Sync) Me(s).Info.Diamond = 5;
                s.Click(Main + "resTurntableBtn/btn");
                s.RunUntil(() => GameSession.UI("resTurntableUI") != null, "the turntable");
                s.Click(Wheel + "Btn10");
                s.RunUntil(() => GameSession.UI("tipUI") != null, "the tip");
                s.Run(0.1f);
                Assert.Equal(Lang("NoDiamond"), Text(s, "UIRoot/TipUI(Clone)/showText"));
                s.Click("UIRoot/TipUI(Clone)/closeBtn");
                Assert.Null(GameSession.UI("tipUI"));

                // A floating prompt rises, fades and its layer closes: closing the wheel fetched the 5 diamonds.
                s.Click(Wheel + "closeBtn");
                s.RunUntil(() => PlayerControl.getDiamond() == 5, "the resources");
                s.Click(Main + "resTurntableBtn/btn");
                s.RunUntil(() => GameSession.UI("resTurntableUI") != null, "the turntable again");
                s.Run(1.5f);
                Assert.Null(GameSession.UI("showGamePrompt"));
                s.Click(Wheel + "Btn10");
                Assert.True(Prompting(s, Lang("NoDiamond")));
                // The floating prompt and its layer are gone within 1.2 s.
                s.Run(1.2f);
                Assert.Null(GameSession.UI("showGamePrompt"));

                // A second reward while the popup is open replaces the first one's items.
                foreach (int id in new[] { 3001, 4001 })
                    GameControl.showRewardUI(new ShowRewardData { items = { new ItemData { Id = id, Num = 1 } } });
                s.Run(0.1f);
                Assert.Single(s.Player.Find("UIRoot/ShowRewardUI(Clone)/itemParent").GetComponentsInChildren<ShowRewardItem>());
                s.Click("UIRoot/ShowRewardUI(Clone)/okBtn");

                // The back key asks; OK quits.
                Assert.Null(s.Player.Command("key escape"));
                s.Run(0.1f);
                Assert.Equal(Lang("quitUI_showText"), Text(s, "UIRoot/QuitUI(Clone)/showText"));
                s.Click("UIRoot/QuitUI(Clone)/closeBtn");
                Assert.Null(GameSession.UI("quitUI"));
                Assert.False(Application.isQuitRequested);
                Assert.Null(s.Player.Command("key escape"));
                s.Run(0.1f);
                s.Click("UIRoot/QuitUI(Clone)/okBtn");
                Assert.True(Application.isQuitRequested);

                // The server goes away: the prompt's close restarts the game.
                s.Server.Stop();
                s.RunUntil(() => GameSession.UI("promptUI") != null, "the connection prompt");
                s.Run(0.1f);
                Assert.Equal(Lang("connectFail"), Text(s, "UIRoot/PromptUI(Clone)/showText"));
                s.Click("UIRoot/PromptUI(Clone)/closeBtn");
                s.RunUntil(() => s.Player.Find("InitUI") != null, "the restart");
            }
        }

        [Fact]
        public void TurntableStopsOnEachRewardsSlot()
        {
            using (GameSession s = Enter())
            {
                s.Click(Main + "resTurntableBtn/btn");
                s.RunUntil(() => GameSession.UI("resTurntableUI") != null, "the turntable");
                Transform pan = s.Player.Find(Wheel + "PanTransform").transform;
                // Slots 1-12 in turn: food, iron ore, wood, crystal and steel small (up to 5000) and large, then gold (up to 10000) and a large gold.
                ResBag[] rewards = {
                    new ResBag { Food = 5000 }, new ResBag { Food = 5001 }, new ResBag { IronOre = 1 }, new ResBag { IronOre = 6000 },
                    new ResBag { Wood = 2000 }, new ResBag { Wood = 8000 }, new ResBag { Crystal = 1000 }, new ResBag { Crystal = 6000 },
                    new ResBag { Steel = 1000 }, new ResBag { Steel = 6000 }, new ResBag { Gold = 10000 }, new ResBag { Gold = 10001 } };
                for (int slot = 1; slot <= 12; slot++)
                {
                    ScResTurntable sc = new ScResTurntable { PlayerResNum = World.BagOf(Me(s).Info) };
                    sc.Reward.Add(rewards[slot - 1]);
                    // The result is pushed straight from the server, with no spin request, so each
                    // slot's reward is chosen by the test.
                    s.Server.Push(SessionKey(), new GameMsg { MsgType = GameMsgType.ScResTurntableType, ScResTurntable = sc });
                    s.RunUntil(() => GameSession.UI("showRewardUI") != null, "the wheel to stop");
                    // DeltaAngle compares across the wrap at 360, and the stop must be within half
                    // a degree.
                    Assert.True(Mathf.Abs(Mathf.DeltaAngle(pan.localEulerAngles.z, slot * 30 - 15)) < 0.5f, "slot " + slot + " at " + pan.localEulerAngles.z);
                    s.Click("UIRoot/ShowRewardUI(Clone)/okBtn");
                }
            }
        }

        [Fact]
        public void AttackPatternRecordsEachNewDotOfATraceUntilReset()
        {
            using (GameSession s = Enter())
            {
                // As BossBattleProxy opens the battle.
                GameLib.View.UIManager.openUI("bossBattleUI");
                s.Run(0.1f);
                AttackPattern pattern = s.Player.Find(Boss + "attackPattern").GetComponent<AttackPattern>();
                Trace(s, "11252");
                // Traced 1, 1, 2, 5, 2 records "1252": a dot repeated straight after itself is
                // dropped, while a return to an earlier dot is kept.
                Assert.Equal("1252", pattern.getCurrentData());
                pattern.reset();
                Assert.Equal(string.Empty, pattern.getCurrentData());
                // An enter without a press adds nothing, so after reset the next trace records
                // only "98".
                Assert.Null(s.Player.Pointer("enter", Boss + "attackPattern/btns[2]"));   // a hover without a press
                Trace(s, "98");
                Assert.Equal("98", pattern.getCurrentData());
            }
        }

        [Fact]
        public void BossWindowIsNoonToHalfPastAndTheCountdownRunsToTheNextNoon()
        {
            using (GameSession s = Enter(afterNoon: 300))
            {
                long noon = Noon();
                long[] at = { noon - 12 * 3600, noon - 1, noon, noon + 1799, noon + 1800 };
                // Before noon, the join window counts down to noon: 12 h gives "12:00:00" and 1 s
                // gives "00:00:01". From noon to 12:29:59 the battle opens; at 12:30 the countdown
                // is 23:30:00, to the next noon.
                string[] countdown = { "12:00:00", "00:00:01", null, null, "23:30:00" };
                for (int i = 0; i < at.Length; i++)
                {
                    // Only the client's serverTime is set, so the window check happens on the
                    // client.
                    PlayerControl.serverTime = at[i];
                    s.Click(Main + "bossBattleBtn/btn");
                    if (countdown[i] == null)
                    {
                        s.RunUntil(() => GameSession.UI("bossBattleUI") != null, "joining at " + i);
                        s.Click(Boss + "closeBtn");
                        continue;
                    }
                    Assert.NotNull(GameSession.UI("bossBattleJoinUI"));
                    s.Run(0.1f);
                    Assert.Equal(string.Format(Lang("bossBattleJoinUI_showText"), countdown[i]), Text(s, "UIRoot/BossBattleJoinUI(Clone)/showText"));
                    s.Click("UIRoot/BossBattleJoinUI(Clone)/closeBtn");
                }
            }
        }

        [Fact]
        public void PushedBroadcastScrollsItsCountOfPassesThenTheTipsGoOn()
        {
            // A first broadcast after 100000 s keeps the server's own news away while the pushed
            // news is checked.
            using (GameSession s = Enter(configure: settings => settings.BroadcastFirstSeconds = 100000))
            {
                BroadcastUI ui = s.Player.Find(Main + "broadcastUI").GetComponent<BroadcastUI>();
                // A pass: from the strip's right edge until the text is out on the left, a step every 0.03 s whatever the frame time.
                int pass = (int)((ui.MoveRectTransform.sizeDelta.x + ui.showText.rectTransform.sizeDelta.x) / ui.speed) + 1;
                for (int count = 1; count <= 2; count++)
                {
                    string news = "news " + count;
                    s.Server.Push(SessionKey(), new GameMsg { MsgType = GameMsgType.ScBroadcastType, ScBroadcast = new ScBroadcast { Info = new BroadcastInfo { Text = news, Count = count } } });
                    s.RunUntil(() => ui.showText.text == news, "the news");
                    // Three frames before the last pass ends the news must still show, and three
                    // frames after it a tip must be back.
                    s.Run(count * pass * 0.03f - 3 / 30f);
                    Assert.Equal(news, ui.showText.text);
                    s.Run(6 / 30f);
                    Assert.Contains(ui.showText.text, Tips());
                }
            }
        }
    }
}
