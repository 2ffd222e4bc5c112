/*
 * Drives the game client through its UI against a server started in the same process, as a player
 * would, then unit-tests the rules under those screens. Most scenarios begin with Enter, which
 * also closes the weekly reward window shown on entry. They find widgets by hierarchy path, click
 * them, and wait with RunUntil for the asynchronous reply. Server-side state is read or changed
 * only while holding World.Sync. Several scenarios finish by asserting that EngineLoop.Errors
 * stayed empty.
 */
using System;
using System.Linq;
using GameLib.Data;
using GameLib.Event;
using GameLogic.control;
using GameLogic.Data;
using GameLogic.Net;
using GameLogic.Net.Protocol;
using GameServer;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

using static Game.Tests.GameSession;

namespace Game.Tests
{
    /// <summary>J8-J14 (mail, bag, shop, player and rename, week reward, daily tasks, VIP) as the player runs them, then the rules beneath.</summary>
    public class PlayerJobTests
    {
        /// <summary>
        /// Paths into the live UI hierarchy; each "(Clone)" is a window instantiated from its
        /// prefab, and each *Rows path is the parent whose children are the list rows.
        /// </summary>
        const string Main = "UIRoot/MainUI(Clone)/";
        const string MailRows = "UIRoot/MailListUI(Clone)/mailList/scrollRect/content";
        const string BagRows = "UIRoot/BagUI(Clone)/itemList/scrollRect/content";
        const string TaskRows = "UIRoot/DailyTaskUI(Clone)/taskList/scrollRect/content";
        /// <summary>
        /// Root of the shop pager; its item slots are itemList[0] to itemList[3], with pageNumText
        /// and rightBtn beside them.
        /// </summary>
        const string Page = "UIRoot/ShopUI(Clone)/page/";

        /// <summary>The visible row of a list that shows the text (list copies all share one name).</summary>
        static GameObject Row(GameSession s, string content, string text)
        {
            // Searches each direct child's text, including text on nested children, and skips
            // inactive copies so a hidden row does not count as shown; returns null when nothing
            // matches, which callers use to wait for a row to vanish.
            foreach (Transform t in s.Player.Find(content).transform)
                if (t.gameObject.activeSelf && t.gameObject.GetComponentsInChildren<Text>().Any(x => x.text.Contains(text))) return t.gameObject;
            return null;
        }

        static int RowCount(GameSession s, string content)
        {
            // Counts only active children, so hidden row copies do not inflate the number compared
            // with bag size or task count.
            return s.Player.Find(content).transform.Cast<Transform>().Count(t => t.gameObject.activeSelf);
        }

        /// <summary>The player's click on an object found on the screen.</summary>
        static void Tap(GameSession s, GameObject go)
        {
            // Frames run before the click; Execute returns false when no click handler is on the
            // object, so a missed click fails the test here.
            s.Run(0.04f);
            Assert.True(ExecuteEvents.Execute<IPointerClickHandler>(go, new PointerEventData(EventSystem.current), (h, d) => h.OnPointerClick(d)));
            // Gives the click's response a tenth of a second of frames before the caller checks
            // the screen.
            s.Run(0.1f);
        }

        static GameSession Enter(Action<ServerSettings> configure = null)
        {
            GameSession s = new GameSession(configure);
            s.EnterGame();
            // Closing the weekly reward window that opens on entry clears the way to the
            // main-screen buttons the scenarios click.
            s.Click("UIRoot/WeekRewardUI(Clone)/closeBtn");
            return s;
        }

        static void OpenMail(GameSession s, string title)
        {
            Tap(s, Row(s, MailRows, title));
            // Tapping a row asks for the mail body; waiting for the content window lets callers
            // read its text straight away.
            s.RunUntil(() => GameSession.UI("mailContentUI") != null, "the mail " + title);
        }

        [Fact]
        public void MailIsReadClaimedAndDeletedWhileTheMarkerFollowsTheList()
        {
            using (GameSession s = Enter())
            {
                // Expiry shows as local time with the offset of its date: 2030-01-01 00:00 UTC is summer time in Sydney (+11), which 1970 did not have (+10).
                lock (s.Server.World.Sync) Me(s).Mails.Find(m => m.Head.Title == "Supplies").Head.ExpireTime = 1893456000;
                // Setting TZ and clearing the cache makes the client format times in that zone;
                // the finally block undoes both so later tests do not inherit the zone.
                Environment.SetEnvironmentVariable("TZ", "Australia/Sydney");
                TimeZoneInfo.ClearCachedData();
                try
                {
                    s.Click(Main + "mailBtn/mailBtn");
                    // The list fills from the server's reply, so the test waits for the last
                    // mail's row before checking the others.
                    s.RunUntil(() => Row(s, MailRows, "Boss battle") != null, "the whole mail list");
                    // Midnight UTC plus the +11 offset gives the 11:00 shown after the title.
                    Assert.NotNull(Row(s, MailRows, "Supplies 2030/01/01 11:00:00"));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("TZ", null);
                    TimeZoneInfo.ClearCachedData();
                }
                Image marker = s.Player.Find(Main + "mailBtn").GetComponent<MailBtn>().mailStatus;
                // The marker starts on while mail is in the list, and it must turn off once the
                // last mail is gone below.
                Assert.True(marker.enabled);

                string[] fight;
                // The fight mail's body is a comma list whose first three parts fill the localized
                // template, so it is read from the server to build the expected text.
                lock (s.Server.World.Sync) fight = Me(s).Mails.Find(m => m.Head.MailType == 2).Body.Content.Split(',');
                OpenMail(s, Lang("fightMail_title"));
                Assert.Equal(Lang("fightMail_title"), Text(s, "UIRoot/MailContentUI(Clone)/tileText"));
                Assert.Equal(string.Format(Lang("fightMail_content"), fight[0], fight[1], fight[2]), Text(s, "UIRoot/MailContentUI(Clone)/contentText"));
                // This mail's OK button shows the second label variant, and pressing it deletes
                // the mail instead of claiming anything.
                Assert.Equal(Lang("mailContentUI_okBtnText2"), Text(s, "UIRoot/MailContentUI(Clone)/okBtnText"));
                s.Click("UIRoot/MailContentUI(Clone)/okBtn");
                s.RunUntil(() => Row(s, MailRows, Lang("fightMail_title")) == null, "the deleted mail to leave the list");

                OpenMail(s, Lang("itemMail_title"));
                // The item mail text is the localized template with the item name and count, then
                // a green line repeating "name*count".
                Assert.Equal(string.Format(Lang("itemMail_content1"), Lang("item_3001"), 2) + "<color='#27F600FF'>\n" + Lang("item_3001") + "*2</color>", Text(s, "UIRoot/MailContentUI(Clone)/contentText"));
                s.Click("UIRoot/MailContentUI(Clone)/okBtn");
                s.RunUntil(() => GameSession.UI("showRewardUI") != null, "the claimed item");
                s.Click("UIRoot/ShowRewardUI(Clone)/okBtn");
                // The claimed 2 join the 2 already in the bag, giving 4.
                lock (s.Server.World.Sync) Assert.Equal(4, Me(s).Bag.Find(i => i.Id == 3001).Num);

                uint gold = PlayerControl.getGold();
                OpenMail(s, "Supplies");
                s.Click("UIRoot/MailContentUI(Clone)/okBtn");
                // Waiting on the gold value covers the server round trip for the 500 claimed.
                s.RunUntil(() => PlayerControl.getGold() == gold + 500, "the claimed gold");
                OpenMail(s, "Boss battle");
                s.Click("UIRoot/MailContentUI(Clone)/okBtn");
                // Claiming the last mail empties the list, which must turn the marker off.
                s.RunUntil(() => RowCount(s, MailRows) == 0, "an empty list");
                Assert.False(marker.enabled);
                lock (s.Server.World.Sync) Assert.Empty(Me(s).Mails);

                // A body with no head before it shows as it came.
                GameLib.View.UIManager.openUI("mailContentUI");
                // Sending a body through the event center with no head selected first shows the
                // raw content, not a typed mail template.
                EventCenter.dispatchEvent("mailContentUI_showContent", new MailBody { Content = "plain" });
                Assert.Equal("plain", Text(s, "UIRoot/MailContentUI(Clone)/contentText"));
                // Any error the engine loop logged during the scenario fails the test.
                Assert.Empty(EngineLoop.Errors);
            }
        }

        [Fact]
        public void BagWearsEquipmentAndOpensAResourcePackUntilItIsUsedUp()
        {
            using (GameSession s = Enter())
            {
                // The bag opens from the main-screen button named only "btn".
                s.Click(Main + "btn");
                s.RunUntil(() => Row(s, BagRows, Lang("item_3001")) != null, "the bag");
                // Each item in the server's bag has exactly one visible row.
                lock (s.Server.World.Sync) Assert.Equal(Me(s).Bag.Count, RowCount(s, BagRows));

                Tap(s, Row(s, BagRows, Lang("item_4001")));
                Assert.Equal(Lang("itemDesc_4001"), Text(s, "UIRoot/BagUI(Clone)/itemInfo/descText"));
                s.Click("UIRoot/BagUI(Clone)/itemInfo/useBtn");
                // Equipment is a comma list of four slots, and wearing the sword fills the first.
                s.RunUntil(() => PlayerControl.getEquipment() == "1,0,0,0", "the sword worn");
                // A worn item stays in the bag, with the localized "used" marker after its name.
                Assert.NotNull(Row(s, BagRows, Lang("item_4001") + "(" + Lang("used") + ")"));

                uint food = PlayerControl.getFood();
                GameObject pack = Row(s, BagRows, Lang("item_3001"));
                Tap(s, pack);
                // The pack's description adds an expiry line after the fixed text, so only its
                // start is checked.
                Assert.StartsWith(Lang("itemDesc_3001") + Lang("bagUI_ExpireTimeText"), Text(s, "UIRoot/BagUI(Clone)/itemInfo/descText"));
                s.Click("UIRoot/BagUI(Clone)/itemInfo/useBtn");
                // The test waits for both the reward window and the extra 500 food so that neither
                // is checked early.
                s.RunUntil(() => GameSession.UI("showRewardUI") != null && PlayerControl.getFood() == food + 500, "the pack's food");
                Assert.Equal("500", Text(s, "UIRoot/ShowRewardUI(Clone)/FoodText"));
                // The same row object now shows 1, so the row kept its GameObject when the count
                // changed from 2.
                Assert.Equal("1", pack.transform.Find("numText").GetComponent<Text>().text);
                s.Click("UIRoot/ShowRewardUI(Clone)/okBtn");
                // Using the last pack removes its row and hides the info panel.
                s.Click("UIRoot/BagUI(Clone)/itemInfo/useBtn");
                s.RunUntil(() => Row(s, BagRows, Lang("item_3001")) == null, "the used-up pack to leave the list");
                Assert.False(s.Player.Find("UIRoot/BagUI(Clone)/itemInfo").activeSelf);

                s.Click("UIRoot/BagUI(Clone)/closeBtn");
                s.Click(Main + "headPanel/playerBtn");
                // The worn sword appears as a 20% bonus in the player window.
                Assert.Equal(string.Format(Lang("playerUI_equipText1"), "20%"), Text(s, "UIRoot/PlayerUI(Clone)/equipText1"));
                Assert.Empty(EngineLoop.Errors);
            }
        }

        [Fact]
        public void ShopSellsForGoldOrDiamondsRefusesWithoutGoldAndAnUnpaidPackGivesNothing()
        {
            using (GameSession s = Enter())
            {
                s.Click(Main + "ShopBtn/shopBtn");
                // The first slot of the first page is a paid pack priced in dollars.
                Assert.Equal("$0.99", Text(s, Page + "itemList[0]/priceText"));
                s.Click(Page + "itemList[0]/buyBtn");
                s.Run(0.5f);
                // With no paid receipt the pack purchase is logged as not paid, and diamonds stay
                // at 200 on both client and server.
                Assert.Contains(UnityEngine.Debug.TakeLines(), l => l.Contains("wargame_10") && l.Contains("not paid"));
                Assert.Equal(200u, PlayerControl.getDiamond());
                lock (s.Server.World.Sync) Assert.Equal(200u, Me(s).Info.Diamond);

                s.Click(Page + "rightBtn");
                Assert.Equal(Lang("item_3001"), Text(s, Page + "itemList[1]/nameText"));
                s.Click(Page + "itemList[1]/buyBtn");
                // Gold goes from 2000 to 1900 for the 100-gold item.
                s.RunUntil(() => PlayerControl.getGold() == 1900, "100 gold paid");
                s.Click("UIRoot/ShowRewardUI(Clone)/okBtn");
                s.Click(Page + "itemList[3]/buyBtn");
                // Diamonds go from 200 to 150 for the 50-diamond item.
                s.RunUntil(() => PlayerControl.getDiamond() == 150, "50 diamonds paid");
                s.Click("UIRoot/ShowRewardUI(Clone)/okBtn");
                lock (s.Server.World.Sync)
                {
                    // Each purchase adds one: the resource pack goes from 2 to 3 and the equipment
                    // from 1 to 2.
                    Assert.Equal(3, Me(s).Bag.Find(i => i.Id == 3001).Num);
                    Assert.Equal(2, Me(s).Bag.Find(i => i.Id == 4001).Num);
                    // Server gold is lowered so that the next item cannot be afforded.
                    Me(s).Info.Gold = 120;
                }

                s.Click(Page + "itemList[2]/buyBtn");
                // After the tip window appears, a short run lets its text be filled before it is
                // read.
                s.RunUntil(() => GameSession.UI("tipUI") != null, "the refusal");
                s.Run(0.1f);
                Assert.Equal(Lang("NoGlod"), Text(s, "UIRoot/TipUI(Clone)/showText"));
                // The refused purchase leaves the server's gold untouched.
                lock (s.Server.World.Sync) Assert.Equal(120u, Me(s).Info.Gold);
                Assert.Empty(EngineLoop.Errors);
            }
        }

        [Fact]
        public void RenameIgnoresAnEmptyNameAndKeepsSixCharacters()
        {
            using (GameSession s = Enter())
            {
                s.Click(Main + "headPanel/playerBtn");
                Assert.Equal(Lang("playerUI_nameText") + ":" + PlayerControl.getName(), Text(s, "UIRoot/PlayerUI(Clone)/nameText"));
                s.Click("UIRoot/PlayerUI(Clone)/renameBtn");
                // With the name field still empty the button does nothing, and the rename window
                // stays open.
                s.Click("UIRoot/RenameUI(Clone)/btn");
                s.Run(0.5f);
                Assert.NotNull(GameSession.UI("renameUI"));

                s.Set("UIRoot/RenameUI(Clone)/nameText", "Conqueror");
                s.Click("UIRoot/RenameUI(Clone)/btn");
                // Of the nine characters typed, only the first six are kept, and both the player
                // window and the server show the shortened name.
                s.RunUntil(() => GameSession.UI("playerUI") != null && Text(s, "UIRoot/PlayerUI(Clone)/nameText") == Lang("playerUI_nameText") + ":Conque", "the player window again, renamed");
                Assert.Null(GameSession.UI("renameUI"));
                lock (s.Server.World.Sync) Assert.Equal("Conque", Me(s).Info.Name);
            }
        }

        [Fact]
        public void WeekRewardClaimsTheServersDayOnce()
        {
            // The server's clock a day ahead of the device's: the window and the reward go by the server's day.
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
            // The server's clock runs 24 hours ahead of the device's, and it loads game data from
            // the repository's data folder.
            Server server = new Server(new ServerSettings { HttpPort = 0, GatePort = 0, DataDir = GameSession.RepoData, ClockOffsetHours = 24 });
            server.Start();
            try
            {
                // The weekday is taken from the server's time, so the slot clicked is the server's
                // day, not the device's.
                int day = World.WeekDay(server.World.Now);
                string item = "UIRoot/WeekRewardUI(Clone)/item" + day + "/okBtn";
                // The fixed save folder lets the second session below start from the same saved
                // client data.
                using (GameSession s = new GameSession(saveFolder: folder, server: server))
                {
                    s.EnterGame();
                    WeekRewardConfig config = (DataManager.getData("LoadPBData") as PBData).GetWeekRewardConfig(day);
                    uint gold = PlayerControl.getGold(), diamond = PlayerControl.getDiamond();
                    s.Click(item);
                    s.RunUntil(() => GameSession.UI("showRewardUI") != null, "the week reward");
                    Assert.Null(GameSession.UI("weekRewardUI"));
                    // Progress is a bitmask with one bit per weekday, so claiming day 3, for
                    // example, gives the value 8.
                    Assert.Equal(1 << day, PlayerControl.getWeekRewardProgress());
                    // Gold and diamonds each rise by that day's configured amounts.
                    Assert.Equal(gold + (uint)config.Gold, PlayerControl.getGold());
                    Assert.Equal(diamond + (uint)config.Diamond, PlayerControl.getDiamond());
                    lock (server.World.Sync) Assert.Equal(1 << day, Me(s).Info.WeekReward);
                }
                using (GameSession again = new GameSession(saveFolder: folder, server: server))
                {
                    again.EnterGame();
                    // A fresh session on the same save and server hides the claimed day's button,
                    // so the reward cannot be taken twice.
                    Assert.False(again.Player.Find(item).activeSelf);
                }
            }
            finally
            {
                server.Stop();
                // Removes the temporary save folder and everything in it.
                System.IO.Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void DailyTaskCountsAMarchAndTheClaimedTaskLeavesTheList()
        {
            using (GameSession s = Enter())
            {
                s.Click(Main + "taskBtn/taskBtn");
                // Five tasks are listed, and the march task's claim button is disabled before any
                // march.
                Assert.Equal(5, RowCount(s, TaskRows));
                Button claim = Row(s, TaskRows, Lang("dailyTask_3")).transform.Find("getRewardBtn").GetComponent<Button>();
                Assert.False(claim.interactable);
                s.Click("UIRoot/DailyTaskUI(Clone)/closeBtn");

                // A march to the tile in the screen's middle.
                s.Player.Tap(640, 360);
                s.Run(0.2f);
                s.Click("UIRoot/MapTileOperateUI(Clone)/moveArmyBtn");
                // Choosing the first target tile and sending a single soldier is enough to count
                // one march.
                Tap(s, s.Player.Find("UIRoot/MoveArmyUI(Clone)/tileList/scrollRect/content/template(Clone)"));
                s.Set("UIRoot/MoveArmyUI(Clone)/soldierList/scrollRect/content/template(Clone)/numBar", "1");
                s.Click("UIRoot/MoveArmyUI(Clone)/okBtn");
                // Waits until the client's march counter is above zero.
                s.RunUntil(() => DailyTaskManager.current.getTaskDataNum(DailyTaskType.MoveArmy) > 0, "the march counted");

                uint food = PlayerControl.getFood();
                s.Click(Main + "taskBtn/taskBtn");
                // The button is looked up again after reopening the window rather than reusing the
                // earlier reference.
                claim = Row(s, TaskRows, Lang("dailyTask_3")).transform.Find("getRewardBtn").GetComponent<Button>();
                Assert.True(claim.interactable);
                Tap(s, claim.gameObject);
                // Claiming removes the task row, leaving four, and the reward window shows 500
                // food.
                s.RunUntil(() => Row(s, TaskRows, Lang("dailyTask_3")) == null, "the claimed task to leave the list");
                Assert.Equal(4, RowCount(s, TaskRows));
                Assert.Equal("500", Text(s, "UIRoot/ShowRewardUI(Clone)/FoodText"));
                s.RunUntil(() => PlayerControl.getFood() == food + 500, "the task's food");
                // The server records task 3 as the only task claimed.
                lock (s.Server.World.Sync) Assert.Equal(new[] { 3 }, Me(s).DailyTasksDone);
                Assert.Empty(EngineLoop.Errors);
            }
        }

        [Fact]
        public void VipRewardIsRefusedWithoutVipAndGivenOnceADayWithIt()
        {
            using (GameSession s = Enter())
            {
                s.Click(Main + "vipBtn/vipBtn");
                // Without VIP, the remaining time reads as all zeros.
                Assert.Equal(string.Format(Lang("VipUI_showText"), "00:00:00:00"), Text(s, "UIRoot/VipUI(Clone)/showText"));
                s.Click("UIRoot/VipUI(Clone)/getRewardBtn");
                // Claiming without VIP shows the no-VIP tip.
                Assert.Equal(Lang("NoVip"), Text(s, "UIRoot/TipUI(Clone)/showText"));
                s.Click("UIRoot/TipUI(Clone)/closeBtn");
                s.Click("UIRoot/VipUI(Clone)/closeBtn");

                // A VIP month bought: the billing's paid receipt, made paid by this test alone.
                s.Server.World.RegisterPaidToken("vip-receipt");
                PluginManager.current.OnPay("{\"orderId\":\"o-1\",\"productId\":\"wargame_vip\",\"purchaseToken\":\"vip-receipt\",\"packageName\":\"com.icon.game.wargame\"}");
                // Buying the month adds 30 days, and the 29-day threshold leaves slack below that.
                s.RunUntil(() => PlayerControl.getVipTime() > PlayerControl.serverTime + 29 * 86400, "the VIP month");
                s.RunUntil(() => GameSession.UI("showRewardUI") != null, "the payment's reward window");
                s.Click("UIRoot/ShowRewardUI(Clone)/okBtn");

                uint diamond = PlayerControl.getDiamond();
                s.Click(Main + "vipBtn/vipBtn");
                s.Click("UIRoot/VipUI(Clone)/getRewardBtn");
                // The daily VIP claim adds 20 diamonds and closes the VIP window.
                s.RunUntil(() => PlayerControl.getDiamond() == diamond + 20, "the VIP diamonds");
                Assert.Null(GameSession.UI("vipUI"));
                s.Click("UIRoot/ShowRewardUI(Clone)/okBtn");

                s.Click(Main + "vipBtn/vipBtn");
                // After a claim the window shows the other text; only the part before its first
                // placeholder is compared, because the rest is filled in.
                Assert.Contains(Lang("VipUI_showText1").Split('{')[0], Text(s, "UIRoot/VipUI(Clone)/showText"));
                s.Click("UIRoot/VipUI(Clone)/getRewardBtn");
                s.RunUntil(() => GameSession.UI("tipUI") != null, "the second claim's refusal");
                s.Run(0.1f);
                // A second claim on the same day is refused with the already-claimed tip, and the
                // server's diamonds stay at the first claim's total.
                Assert.Equal(Lang("VipGetVipReward"), Text(s, "UIRoot/TipUI(Clone)/showText"));
                lock (s.Server.World.Sync) Assert.Equal(diamond + 20, Me(s).Info.Diamond);
            }
        }

        [Fact]
        public void RewardDataSumsEveryResourceAndIsEmptyOnlyWithNothing()
        {
            // Each resource in the pack has a different amount, 1 through 7, so any field mix-up
            // would show.
            ResBag pack = ShowRewardData.newRewBagByConfig(new ResBagConfig { Gold = 1, Diamond = 2, Food = 3, IronOre = 4, Wood = 5, Crystal = 6, Steel = 7 });
            // A null bag gives an empty reward.
            ShowRewardData data = ShowRewardData.newRewardData(null);
            Assert.True(data.isEmpty());
            data.addResBag(pack);
            data.addResBag(pack);
            data.addResNum(ResType.Food, 10);
            data.addResNum(ResType.IronOre, 10);
            data.addResNum(ResType.Wood, 10);
            data.addResNum(ResType.Crystal, 10);
            data.addResNum(ResType.Steel, 10);
            // Two packs double every field, and the 10 added to each of five resources gives, for
            // example, food 3 + 3 + 10 = 16; gold and diamonds get no addResNum, so they end at 2
            // and 4.
            Assert.Equal(new ResBag { Gold = 2, Diamond = 4, Food = 16, IronOre = 18, Wood = 20, Crystal = 22, Steel = 24 }, data.res);

            // A zero bag is empty until an item is added, and a bag built with a non-zero second
            // argument is not empty.
            ShowRewardData items = ShowRewardData.newRewardData(ShowRewardData.newResBag(0));
            Assert.True(items.isEmpty());
            items.addItem(3001, 1);
            Assert.False(items.isEmpty());
            Assert.False(ShowRewardData.newRewardData(ShowRewardData.newResBag(0, 5)).isEmpty());
        }

        [Fact]
        public void EquipmentSlotsMatchWholeIdsAndVipTimeAddsThirtyDaysFromNowOrItsEnd()
        {
            using (GameSession s = new GameSession())
            {
                s.EnterGame();
                // addEquipment writes an id into a numbered slot from 1 to 4, replacing what was
                // there.
                PlayerControl.addEquipment(4, 12);
                Assert.Equal("0,0,0,12", PlayerControl.getEquipment());
                // Id 1 is not found although the string holds 12, and 2 is not found either, so
                // matching is by whole id, not by substring.
                Assert.False(PlayerControl.checkEquipment(1));
                Assert.False(PlayerControl.checkEquipment(2));
                PlayerControl.addEquipment(2, 1);
                PlayerControl.addEquipment(4, 3);
                // Slot 4 is overwritten from 12 to 3, so 12 no longer matches.
                Assert.Equal("0,1,0,3", PlayerControl.getEquipment());
                Assert.True(PlayerControl.checkEquipment(1));
                Assert.False(PlayerControl.checkEquipment(12));

                const long Month = 30 * 86400L;
                long now = PlayerControl.serverTime;
                PlayerControl.setVip();
                // The first setVip adds 30 days from now; the 2-second range covers the time that
                // passes during the test.
                Assert.InRange(PlayerControl.getVipTime() - now, Month, Month + 2);
                PlayerControl.setVip();
                // The second call extends from the current end rather than from now, giving 60
                // days in total.
                Assert.InRange(PlayerControl.getVipTime() - now, 2 * Month, 2 * Month + 2);
            }
        }

        [Fact]
        public void DailyTaskCountersAddUpAndResetOnAnotherDayWithTheClaimedIds()
        {
            using (GameSession s = new GameSession())
            {
                s.EnterGame();
                DailyTaskManager tasks = DailyTaskManager.current;
                // This is the saved game data the manager writes into, so changing it below
                // changes what the manager sees.
                GameData saved = (DataManager.getData(DataManager.localStorageDataName) as StorageData).BinEncoding as GameData;
                tasks.addTaskDataNum(2, DailyTaskType.KillMonsters);
                tasks.addTaskDataNum(3, DailyTaskType.KillMonsters);
                tasks.addTaskDataNum(700, DailyTaskType.CollectRes);
                tasks.addCompleteTaskId(1);
                // Counts add up: 2 + 3 = 5.
                Assert.Equal(5, tasks.getTaskDataNum(DailyTaskType.KillMonsters));
                // The collect count is stored directly in the saved data.
                Assert.Equal(700, saved.dailyTask_collrectResNum);
                // Checking on the same day keeps the counts and the claimed id.
                tasks.checkTaskStats();
                Assert.True(tasks.checkTaskComplete(1));

                // The record is from yesterday: opening the window starts the day afresh.
                saved.dailyTaskRecordTime -= 86400;
                tasks.checkTaskStats();
                Assert.Equal(0, tasks.getTaskDataNum(DailyTaskType.KillMonsters));
                Assert.Equal(0, tasks.getTaskDataNum(DailyTaskType.CollectRes));
                Assert.False(tasks.checkTaskComplete(1));
                // So does the first count of a new day.
                tasks.addTaskDataNum(4, DailyTaskType.MoveArmy);
                // Moving the record back a day between two counts makes the second count reset
                // first, so 1 remains, not 5.
                saved.dailyTaskRecordTime -= 86400;
                tasks.addTaskDataNum(1, DailyTaskType.MoveArmy);
                Assert.Equal(1, tasks.getTaskDataNum(DailyTaskType.MoveArmy));

                // The server's claimed ids ("day,id,id") count on their own day only.
                Player me = new Player { Pos = new Point(), DailyTasksProgress = PlayerControl.serverTime + ",3,5" };
                PlayerControl.setPlayer(me);
                tasks.init();
                Assert.True(tasks.checkTaskComplete(3) && tasks.checkTaskComplete(5));
                // The same id under yesterday's time is not treated as claimed.
                me.DailyTasksProgress = (PlayerControl.serverTime - 86400) + ",3";
                tasks.init();
                Assert.False(tasks.checkTaskComplete(3));
            }
        }

        [Fact]
        public void MailListGoesBySoonestExpiryAndLosesOnlyTheMailTheServerRemoved()
        {
            using (GameSession s = Enter())
            {
                lock (s.Server.World.Sync)
                {
                    // The last sent expires first.
                    long t = s.Server.World.Now + 86400;
                    // Each mail expires one second before the one before it, so the last mail sent
                    // expires soonest.
                    foreach (Mail m in Me(s).Mails) m.Head.ExpireTime = t--;
                }
                MailProxy mail = GameLib.Net.NetManager.getProxy("MailProxy") as MailProxy;
                s.Click(Main + "mailBtn/mailBtn");
                // Waits for the proxy's list to hold all four mails with the soonest expiry first.
                s.RunUntil(() => mail.mailHeadList.Count == 4 && mail.mailHeadList[0].Title == "Boss battle", "the list from the server");
                Assert.Equal(new[] { "Boss battle", "Supplies", "itemMail_title", "fightMail_title" }, mail.mailHeadList.Select(h => h.Title));

                // Gone from the server meanwhile: its delete fails and the list stays.
                OpenMail(s, "Boss battle");
                // The mail is removed on the server after it is opened, so the delete request
                // finds nothing there.
                lock (s.Server.World.Sync) Me(s).Mails.RemoveAll(m => m.Head.Title == "Boss battle");
                s.Click("UIRoot/MailContentUI(Clone)/okBtn");
                s.Run(0.5f);
                // The failed delete leaves the client's list at four.
                Assert.Equal(4, mail.mailHeadList.Count);

                OpenMail(s, "Supplies");
                s.Click("UIRoot/MailContentUI(Clone)/okBtn");
                s.RunUntil(() => mail.mailHeadList.Count == 3, "the claimed mail to leave the list");
                // Claiming the other mail removes only that one, and the rest keep their expiry
                // order.
                Assert.Equal(new[] { "Boss battle", "itemMail_title", "fightMail_title" }, mail.mailHeadList.Select(h => h.Title));
            }
        }

        [Fact]
        public void ShopPagesListPacksThenItemsEachBySortId()
        {
            using (GameSession s = Enter())
            {
                PBData pb = DataManager.getData("LoadPBData") as PBData;
                // Raising one pack's sort id moves pay_1 after the other packs, and lowering one
                // item's sort id puts shop_4 first among the items.
                pb.GetPayInfoConfigs()[1].SortId = 9;
                pb.GetShopInfoConfigs()[4].SortId = 0;
                s.Click(Main + "ShopBtn/shopBtn");
                string[][] pages = new string[3][];
                // Reads the active slots on each of the three pages of four, checks the page
                // label, and checks that the right button is enabled on every page but the last.
                for (int k = 0; k < 3; k++)
                {
                    pages[k] = Enumerable.Range(0, 4).Where(i => s.Player.Find(Page + "itemList[" + i + "]").activeSelf).Select(i => Text(s, Page + "itemList[" + i + "]/nameText")).ToArray();
                    Assert.Equal((k + 1) + "/3", Text(s, Page + "pageNumText"));
                    Assert.Equal(k < 2, s.Player.Find(Page + "rightBtn").GetComponent<Button>().enabled);
                    if (k < 2) s.Click(Page + "rightBtn");
                }
                Assert.Equal(new[] { "pay_2", "pay_3", "pay_4", "pay_5" }.Select(Lang), pages[0]);
                Assert.Equal(new[] { "pay_1", "shop_4", "item_3001", "item_3002" }.Select(Lang), pages[1]);
                // Nine entries make three pages of 4, 4 and 1.
                Assert.Equal(new[] { Lang("item_4001") }, pages[2]);

                // New data with fewer pages brings the last page back to the first; an empty list has one empty page.
                UIPage page = s.Player.Find("UIRoot/ShopUI(Clone)/page").GetComponent<UIPage>();
                // A single entry fills the first slot of a one-page list.
                page.SetData<object>(new System.Collections.Generic.List<ShopData> { new ShopData { shopInfo = pb.GetShopInfoConfigs()[4] } });
                Assert.Equal("1/1", Text(s, Page + "pageNumText"));
                Assert.True(s.Player.Find(Page + "itemList[0]").activeSelf);
                // An empty list still reads 1/1 and disables the right button.
                page.SetData<object>(new System.Collections.Generic.List<ShopData>());
                Assert.Equal("1/1", Text(s, Page + "pageNumText"));
                Assert.False(s.Player.Find(Page + "rightBtn").GetComponent<Button>().enabled);
            }
        }
    }
}
