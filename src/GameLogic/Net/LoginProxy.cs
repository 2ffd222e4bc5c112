/*
 * Handles the player's account-level traffic with the game server: entering the game, resources,
 * morale after a fight, renaming, weekly and VIP rewards, daily tasks, broadcasts, resource
 * exchange and the turntable. Each request has a send method, and receive routes each reply to one
 * handler. That handler updates PlayerControl, opens or closes UI, or raises an EventCenter event.
 * Several handlers end with sendUpdateRes, whose ScUpdateRes reply is handled here by replacing
 * the player's resource bag. costFoodNum carries the food amount from sendArmyMorale to the morale
 * reply.
 */
using GameLib.Event;
using GameLib.View;
using GameLogic.control;
using GameLogic.Net.Protocol;
using System;
using GameLib.Data;
using GameLogic.Data;

namespace GameLogic.Net
{
    /// <summary>
    /// 登录游戏服务器数据代理
    /// </summary>
    public class LoginProxy : BaseProxy
    {
        public const string NAME = "LoginProxy";
        /// <summary>
        /// Food spent in the last fight. sendArmyMorale records it and the ScArmyMorale reply
        /// subtracts it. It holds only the most recent amount sent and stays 0 until the first
        /// send.
        /// </summary>
        uint costFoodNum = 0;
        public LoginProxy() : base()
        {
        }

        protected override string[] getEventTypes()
        {
            // The names are GameMsgType names as strings, which receive parses back into the enum.
            return new string[]
            {
                GameMsgType.ScEnterGameServerType.ToString(),
                GameMsgType.ScExitGameServerType.ToString(),
                GameMsgType.ScArmyMoraleType.ToString(),
                GameMsgType.ScUpdateResType.ToString(),
                GameMsgType.ScWeekRewardType.ToString(),
                GameMsgType.ScChangeNameType.ToString(),
                GameMsgType.ScGetVipRewardType.ToString(),
                GameMsgType.ScDailyTasksType.ToString(),
                GameMsgType.ScBroadcastType.ToString(),
                GameMsgType.ScResExchangeType.ToString(),
                GameMsgType.ScResTurntableType.ToString(),
            };
        }

        protected override void receive(string eventName, object data)
        {
            GameMsg msg = (GameMsg)data;
            GameMsgType msgType = (GameMsgType)System.Enum.Parse(typeof(GameMsgType), eventName);
            switch (msgType)
            {
                case GameMsgType.ScEnterGameServerType:
                    scEnterGameServerFun(msg);
                    break;
                case GameMsgType.ScExitGameServerType:
                    // The exit reply carries no player data and the player has left, so nothing is
                    // entered again.
                    break;
                case GameMsgType.ScArmyMoraleType:
                    armyMoraleFun(msg);
                    break;
                case GameMsgType.ScUpdateResType:
                    updateResFun(msg);
                    break;
                case GameMsgType.ScWeekRewardType:
                    weekRewardFun(msg);
                    break;
                case GameMsgType.ScChangeNameType:
                    renameFun(msg);
                    break;
                case GameMsgType.ScGetVipRewardType:
                    getVipReward(msg);
                    break;
                case GameMsgType.ScDailyTasksType:
                    dailyTaskFun(msg);
                    break;
                case GameMsgType.ScBroadcastType:
                    broadcastMessageFun(msg);
                    break;
                case GameMsgType.ScResExchangeType:
                    resExchangeFun(msg);
                    break;
                case GameMsgType.ScResTurntableType:
                    resTurntableFun(msg);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 资源转盘事件
        /// </summary>
        /// <param name="msg"></param>
        void resTurntableFun(GameMsg msg)
        {
            ScResTurntable resTurntable = msg.ScResTurntable;
            // No player state is changed here; the whole reply goes to resTurntableReward
            // listeners.
            EventCenter.dispatchEvent("resTurntableReward", resTurntable);
        }
        /// <summary>
        /// 资源兑换
        /// </summary>
        /// <param name="msg"></param>
        void resExchangeFun(GameMsg msg)
        {
            ScResExchange resExchange = msg.ScResExchange;
            // The exchange reply carries the new resource bag, which is applied directly instead
            // of requesting a refresh.
            PlayerControl.updateResBag(resExchange.Bag);
            GameControl.showGamePrompt("resExchagneUI_success");
        }
        /// <summary>
        /// 广播消息
        /// </summary>
        /// <param name="msg"></param>
        void broadcastMessageFun(GameMsg msg)
        {
            ScBroadcast broadcast = msg.ScBroadcast;
            // Only the Info text is forwarded to changeBroadcastInfo.
            EventCenter.dispatchEvent("changeBroadcastInfo", broadcast.Info);
        }
        /// <summary>
        /// 完成日常任务
        /// </summary>
        /// <param name="msg"></param>
        void dailyTaskFun(GameMsg msg)
        {
            ScDailyTasks complete = msg.ScDailyTasks;
            // A failed completion shows nothing and records nothing, but still requests a resource
            // refresh below.
            if (complete.IsSuccess == true)
            {
                PBData data = DataManager.getData("LoadPBData") as PBData;
                DailyTaskConfig config = data.GetDailyTaskConfig(complete.TaskId);
                if (config != null)
                {
                    ResBag resBag = null;
                    // A reward id of 0 or less means no resource pack. resBag then stays null, and
                    // the reward is built from null.
                    if (config.RewardResBagId > 0)
                    {
                        ResBagConfig resBagConfig = data.GetResBagConfig(config.RewardResBagId);
                        resBag = ShowRewardData.newRewBagByConfig(resBagConfig);
                    }
                    ShowRewardData rewardData = ShowRewardData.newRewardData(resBag);
                    // An item reward is added only when the config names a positive item id, with
                    // RewardItemNum as the count.
                    if (config.RewardItemId > 0)
                    {
                        rewardData.addItem(config.RewardItemId, config.RewardItemNum);
                    }
                    GameControl.showRewardUI(rewardData);

                }
                // The task is marked complete even when its config is missing, so the task list
                // changes whether or not a reward was shown.
                DailyTaskManager.current.addCompleteTaskId(complete.TaskId);
                EventCenter.dispatchEvent("dailyTaskUI_taskListChange", null);

            }
            sendUpdateRes();
        }
        /// <summary>
        /// 领取VIP奖励
        /// </summary>
        /// <param name="msg"></param>
        void getVipReward(GameMsg msg)
        {
            ScGetVipReward getVipReward = msg.ScGetVipReward;
            // The claim time is set to the current server time, and the diamonds are added
            // locally, before any reward is shown.
            PlayerControl.updateGetVipRewardTime(PlayerControl.serverTime);
            PlayerControl.updateDiamond(PlayerControl.getDiamond() + (uint)getVipReward.Diamond);
            // With zero diamonds the time and total are still updated, but no reward window opens.
            if (getVipReward.Diamond > 0)
            {
                // Diamonds go in the second position of the bag, the same Gold, Diamond order used
                // in weekRewardFun.
                ResBag bag = ShowRewardData.newResBag(0, getVipReward.Diamond, 0, 0, 0, 0, 0);
                ShowRewardData reward = ShowRewardData.newRewardData(bag);
                GameControl.showRewardUI(reward);
            }

        }
        /// <summary>
        /// 改名
        /// </summary>
        /// <param name="msg"></param>
        void renameFun(GameMsg msg)
        {
            ScChangeName renameData = msg.ScChangeName;
            // The name is stored before the windows are switched, so PlayerControl already holds
            // it when playerUI opens.
            PlayerControl.updateName(renameData.Name);
            UIManager.openUI("playerUI", null);
            UIManager.closeUI("renameUI", null);
            sendUpdateRes();
        }
        /// <summary>
        /// 每周奖励
        /// </summary>
        /// <param name="msg"></param>
        void weekRewardFun(GameMsg msg)
        {
            ScWeekReward rewardData = msg.ScWeekReward;
            if (rewardData.IsSuccess)
            {
                // Sunday is 0 in DayOfWeek, so it becomes 7 to make Monday to Sunday 1 to 7, the
                // server's day as WeekRewardUI shows it.
                int currenDay = (int)GameLib.Utils.LibUtil.ConvertIntDateTime(PlayerControl.serverTime).DayOfWeek;
                if (currenDay == 0)
                {
                    currenDay = 7;
                }
                int progress = PlayerControl.getWeekRewardProgress();
                // Each day owns one bit of the progress mask, bits 1 to 7, with bit 0 unused. On
                // Wednesday currenDay is 3 and dayBit is 8. A progress of 6 (Monday and Tuesday
                // claimed) gives 6 & 8 == 0, so it becomes 14 and the reward is applied.
                int dayBit = 1 << currenDay;
                // If the day's bit is already set the reply is ignored, so a second success for
                // the same day does not pay out twice.
                if ((progress & dayBit) == 0)//预防重复
                {
                    progress = progress | dayBit;
                    PlayerControl.updateWeekRewardProgress(progress);
                    //配本数据
                    PBData pbData = DataManager.getData("LoadPBData") as PBData;
                    //获得本周奖励的配置文件
                    WeekRewardConfig config = pbData.GetWeekRewardConfig(currenDay);

                    // Gold and diamonds are added to the local totals and then shown in the reward
                    // window. No refresh is requested after a weekly reward.
                    if (config.Gold > 0)
                    {
                        uint gold = PlayerControl.getGold();
                        PlayerControl.updateGold(gold + (uint)config.Gold);
                    }
                    if (config.Diamond > 0)
                    {
                        uint diamond = PlayerControl.getDiamond();
                        PlayerControl.updateDiamond(diamond + (uint)config.Diamond);
                    }
                    ResBag resbag = ShowRewardData.newResBag(config.Gold, config.Diamond, 0, 0, 0, 0, 0);
                    ShowRewardData reward = ShowRewardData.newRewardData(resbag);
                    if (config.ItemId > 0)
                    {
                        reward.addItem(config.ItemId, config.ItemNum);
                    }
                    GameControl.showRewardUI(reward);
                }
            }
        }
        /// <summary>
        /// 更新资源
        /// </summary>
        /// <param name="msg"></param>
        void updateResFun(GameMsg msg)
        {
            ScUpdateRes resData = msg.ScUpdateRes;
            // Only this proxy registers ScUpdateRes, so the refreshes requested by the bag and
            // boss battle proxies are applied here too.
            PlayerControl.updateResBag(resData.Res);
        }
        /// <summary>
        /// 战斗完成
        /// </summary>
        /// <param name="msg"></param>
        void armyMoraleFun(GameMsg msg)
        {
            ScArmyMorale data = msg.ScArmyMorale;
            // The morale comes from the server, but the food cost is the amount this client
            // recorded when it sent the request. A refresh afterwards brings the server's resource
            // totals.
            PlayerControl.updateMorale(data.ArmyMorale);
            PlayerControl.subResNum(ResType.Food, costFoodNum);
            sendUpdateRes();
        }
        /// <summary>
        /// 进入游戏服务器
        /// </summary>
        /// <param name="msg"></param>
        void scEnterGameServerFun(GameMsg msg)
        {
            // gameLoginComplete is raised before the player data is stored, so its listeners run
            // before PlayerControl holds the new player, armies, time and map limit.
            EventCenter.dispatchEvent("gameLoginComplete", null);
            ScEnterGameServer enterGameData = msg.ScEnterGameServer;
            PlayerControl.setPlayer(enterGameData.Player);
            PlayerControl.setArmys(enterGameData.Armys);
            // The VIP and weekly reward handlers later read the serverTime set here.
            PlayerControl.serverTime = enterGameData.ServerTime;
            PlayerControl.mapLimit = enterGameData.MapLimit;
            // The main UI and map view come up only after the player data is in place.
            // weekRewardUI and the daily task setup follow.
            UIManager.openUI("mainUI", null);

            GameControl.initMapView();
            UIManager.openUI("weekRewardUI", null);
            DailyTaskManager.current.init();

        }
        //---------------------------------------------------
        public void enterGameServer()
        {
            GameMsg msg = GetGameMsg(GameMsgType.CsEnterGameServerType);
            CsEnterGameServer csServer = new CsEnterGameServer();
            msg.CsEnterGameServer = csServer;
            sendMsg(msg);
        }
        /// <summary>
        /// 发送士兵数据，让服务器给他增加士气
        /// </summary>
        /// <param name="foodNum"></param>
        public void sendArmyMorale(uint foodNum)
        {
            // The amount is recorded before sending, so the morale reply can subtract it.
            costFoodNum = foodNum;//暂时记录战斗消耗的粮食数量
            GameMsg msg = GetGameMsg(GameMsgType.CsArmyMoraleType);
            CsArmyMorale armyMoraleData = new CsArmyMorale();
            armyMoraleData.FoodNum = foodNum;
            msg.CsArmyMorale = armyMoraleData;
            sendMsg(msg);
        }

        public void sendWeekReward(int day)
        {
            GameMsg msg = GetGameMsg(GameMsgType.CsWeekRewardType);
            CsWeekReward weekRewardData = new CsWeekReward();
            // day is sent as given. The server's reply decides success, and weekRewardFun applies
            // the reward by the server-time day, not by this value.
            weekRewardData.Day = day;
            msg.CsWeekReward = weekRewardData;
            sendMsg(msg);
        }
        /// <summary>
        /// 更名
        /// </summary>
        /// <param name="name"></param>
        public void sendRename(string name)
        {
            GameMsg msg = GetGameMsg(GameMsgType.CsChangeNameType);
            CsChangeName renameData = new CsChangeName();
            renameData.Name = name;
            msg.CsChangeName = renameData;
            sendMsg(msg);
        }
        public void sendUpdateRes()
        {
            GameMsg msg = GetGameMsg(GameMsgType.CsUpdateResType);
            CsUpdateRes updateRes = new CsUpdateRes();
            msg.CsUpdateRes = updateRes;
            sendMsg(msg);
        }
        /// <summary>
        /// 领取VIP奖励
        /// </summary>
        public void sendGetVipReward()
        {
            GameMsg msg = GetGameMsg(GameMsgType.CsGetVipRewardType);
            CsGetVipReward getVipReward = new CsGetVipReward();
            msg.CsGetVipReward = getVipReward;
            sendMsg(msg);
        }
        /// <summary>
        /// 完成日常任务
        /// </summary>
        public void sendDailyTask(int id)
        {
            GameMsg msg = GetGameMsg(GameMsgType.CsDailyTasksType);
            CsDailyTasks dailyTask = new CsDailyTasks();
            dailyTask.TaskId = id;
            msg.CsDailyTasks = dailyTask;
            sendMsg(msg);
        }
        /// <summary>
        /// 资源兑换
        /// </summary>
        /// <param name="src"></param>
        /// <param name="num"></param>
        /// <param name="dest"></param>
        public void sendResExchange(int src, int num, int dest)
        {
            GameMsg msg = GetGameMsg(GameMsgType.CsResExchangeType);
            CsResExchange resExchange = new CsResExchange();
            resExchange.Src = src;
            // Src and Dest are passed as given; num goes into the unsigned Num field.
            resExchange.Num = (uint)num;
            resExchange.Dest = dest;
            msg.CsResExchange = resExchange;
            sendMsg(msg);
        }
        /// <summary>
        /// 资源转盘
        /// </summary>
        /// <param name="count"></param>
        public void sendResTurntable(int count)
        {
            GameMsg msg = GetGameMsg(GameMsgType.CsResTurntableType);
            CsResTurntable resTurn = new CsResTurntable();
            resTurn.Count = count;
            msg.CsResTurntable = resTurn;
            sendMsg(msg);
        }
    }

}
