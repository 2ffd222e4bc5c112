/*
 * Gathers the string keys of UI events sent through EventCenter, so senders and listeners agree on
 * one spelling; only the values matter at run time. In the files shown, BroadcastUI listens on
 * changeBroadcastInfo and MailContentUI on the two mailContentUI_show keys. MailListUI listens on
 * mailListUI_updateList, and DailyTaskUI on the same text as dailyTaskUI_taskListChange.
 */
namespace GameLogic.UI.Event{
	public class UIEventConst{
		//主城总军力变化
		public const string moraleChange = "moraleChange";
		//城市建筑资源数量有变化
		public const string resNumChange = "resNumChange";
		//显示地块信息
		public const string tileInfo_point = "tileInfoPoint";
		//部队移动，设置移动目标点
		public const string moveArmy_destPoint = "moveArmy_destPoint";
		//部队移动，选择的目标部队
		public const string moveArmy_chooseArmy = "moveArmy_chooseArmy";
		//用于显示对应的资源
		public const string collectRes_ResPos = "collectRes_resPos";
		//用于显示围绕着的城市地块
		public const string exchangeSoldier_cityPos = "exchangeSoldier_cityPos";
		public const string exchangeSoldier_soldierNumChange = "exchangeSoldier_soldierNumChange";
		public const string exchangeSoldier_resetNumBar = "exchangeSoldier_resetNumBar";

		//攻击军事据点传状态值
		public const string attackUI_chooseAttackPos = "attackUI_chooseAttackPos";
		//攻击军事据点传选中的军队
		public const string attackUI_chooseAttackArmy = "attackUI_chooseAttackArmy";
		//传战斗结果信息
		public const string battleFinishResultUI_result = "battleFinishResultUI_result";
		//传战斗信息
		public const string battleSceneUI = "battleSceneUI";
		//传战军条信息
		public const string battleArmyListUI_data = "battleArmyListUI_data";
		//战军条点发出的士兵信息
		public const string battleArmyListUI_soldierToFight = "battleArmyListUI_soldierToFight";


		//通用文本提示传文本信息
		public const string tipUI_showText = "tipUI_showText";
		//邮件内容界面显示邮件信息
		public const string mailContentUI_showHead = "mailContentUI_showHead";
		/// <summary>
		/// Carries a MailBody. The content view renders on this event using the head from
		/// mailContentUI_showHead, so the head should be sent first.
		/// </summary>
		public const string mailContentUI_showContent = "mailContentUI_showContent";
		//更新邮件列表
		public const string mailListUI_updateList = "mailListUI_updateList";
		public const string mailContentUI_receiveExtraItem = "mailContentUI_receiveExtraItem";

		//背包界面打开物品信息
		public const string bagUI_openItemInfo = "bagUI_openItemInfo";
		public const string bagUI_GetBagData = "bagUI_getbagData";
		public const string bagUI_UseItem = "bagUI_UseItem";

		//设置行军速度
		public const string moveArmySpeedUI_setArmyUUID = "moveArmySpeedUI_setArmyUUID";
		//更新每日任务数据
		public const string dailyTaskUI_taskDataChange = "dailyTaskUI_taskDataChange";
		/// <summary>
		/// DailyTaskUI subscribes with this same text written as a literal, so changing the value
		/// here would not reach that listener.
		/// </summary>
		public const string dailyTaskUI_taskListChange = "dailyTaskUI_taskListChange";

		public const string showRewardUI_showData = "showRewardUI_showData";

		public const string JumpPos = "JumpPos";

		public const string updateSelfTiles = "updateSelfTiles";
		public const string showGamePrompt = "showGamePrompt";
		public const string showGamePromptText = "showGamePromptText";
		public const string updateArmys = "updateArmys";

		/// <summary>
		/// The payload is a BroadcastInfo. BroadcastUI ignores a null payload and otherwise scrolls
		/// the new text at once, replacing any current one.
		/// </summary>
		public const string changeBroadcastInfo = "changeBroadcastInfo";

		public const string SDK_Login_SUCCESS = "sdkLoginSuccess";
		public const string SDK_Login_fail = "sdkLoginFail";

		public const string resTurntableReward = "resTurntableReward";

		public const string initBossBattleUI = "initBossBattleUI";
		public const string showBossDamage = "showBossDamage";

		/// <summary>
		/// Every field is a constant read through the class name, so no instance is needed.
		/// </summary>
		public UIEventConst(){
		}
	}
}
