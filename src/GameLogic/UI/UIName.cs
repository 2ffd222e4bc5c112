/*
 * Holds the string names that identify each UI screen when it is opened or closed through
 * UIManager. Every value is identical to its constant's name. Views pass their own constant when
 * they close themselves. Other code passes one to open a screen before sending that screen events.
 */
using UnityEngine;

namespace GameLogic.UI
{
    public class UIName
    {
        public const string loginUI = "loginUI";
        public const string loadingUI = "loadingUI";
        public const string mainUI = "mainUI";
        public const string mapTileOperateUI = "mapTileOperateUI";
        public const string moveArmyUI = "moveArmyUI";
        public const string collectResUI = "collectResUI";
        public const string exchangeArmyUI = "exchangeArmyUI";
        public const string armyMoraleUI = "armyMoraleUI";
        public const string attackUI = "attackUI";
        public const string battleFinishResultUI = "battleFinishResultUI";
        public const string battleArmyListUI = "battleArmyListUI";


        /// <summary>
        /// VipUI opens this screen and then sends the "tipUI_showText" event with a language key
        /// for it to display.
        /// </summary>
        public const string tipUI = "tipUI";

        public const string mailListUI = "mailListUI";

        public const string mailContentUI = "mailContentUI";

        public const string shopUI = "shopUI";

        public const string playerUI = "playerUI";

        /// <summary>
        /// Closed both by WeekRewardUI's close button and by any WeekRewardItem after it requests
        /// its reward.
        /// </summary>
        public const string weekRewardUI = "weekRewardUI";

        public const string bagUI = "bagUI";
        public const string renameUI = "renameUI";
        public const string moveArmySpeedUpUI = "moveArmySpeedUpUI";

        public const string tileInfoUI = "tileInfoUI";

        public const string vipUI = "vipUI";

        public const string announcementUI = "announcementUI";
        public const string dailyTaskUI = "dailyTaskUI";
        public const string setUI = "setUI";

        public const string discoveryUI = "discoveryUI";
        /// <summary>
        /// QuitUI closes itself under this name from either of its buttons.
        /// </summary>
        public const string quitUI = "quitUI";

        public const string showRewardUI = "showRewardUI";
        public const string spaceUI = "spaceUI";
        public const string battleSceneUI = "battleSceneUI";

        public const string showGamePrompt = "showGamePrompt";
        public const string armyMoveListUI = "armyMoveListUI";

        public const string promptUI = "promptUI";
        public const string resExchangeUI = "resExchangeUI";
        public const string resTurntableUI = "resTurntableUI";
        public const string bossBattleUI = "bossBattleUI";
        public const string bossBattleJoinUI = "bossBattleJoinUI";
        public const string ruleUI = "ruleUI";
    }
}
