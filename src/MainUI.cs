/*
 * Root view of the main screen; it holds the panels and buttons and passes events on to them. A
 * changeMap event hides the position panel and the mail and shop buttons on battleMap, and shows
 * them again on worldMap. resNumChange redraws the resource and head panels, and a language change
 * redraws those two, the position panel and the broadcast text.
 */
using GameLib.Event;
using GameLogic.Data;
using GameLogic.Net;
using GameLib.View;
using GameLogic.control;
using GameLogic.Net.Protocol;
using GameLogic.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class MainUI: UIView
{    
    public HeadPanel headPanel;
    public ResPanel resPanel;
    public PosPanel posPanel;
    
    public MailBtn mailBtn;
    
    public ShopBtn ShopBtn;
    public VipBtn vipBtn;
    public DailyTaskBtn taskBtn;
    public SetBtn setBtn;
    public DiscoveryBtn discoveryBtn;
    public TileListBtn tileBtn;
    public ArmyMoveListBtn armyMoveBtn;
    public BroadcastUI broadcastUI;
    public ResExchangeBtn resExchangeBtnBtn;
    public ResTurntableBtn resTurntableBtn;
    public BossBattleBtn bossBattleBtn;
    public RuleBtn ruleBtn;
    
    void Awake()
    {
        EventCenter.addListener("changeMap", changeMapFun);
        EventCenter.addListener("resNumChange", resNumChangeFun);
    }

    void OnDestroy()
    {
        EventCenter.removeListener("changeMap", changeMapFun);
        EventCenter.removeListener("resNumChange", resNumChangeFun);
    }

    private void changeMapFun(string eventName, object data)
    {
        string mapName = data as string;
        // Any other map name, or data that is not a string, changes nothing.
        if (mapName == "battleMap")
        {
            posPanel.gameObject.SetActive(false);
            mailBtn.gameObject.SetActive(false);
            ShopBtn.gameObject.SetActive(false);
        }
        else if (mapName == "worldMap")
        {
            mailBtn.gameObject.SetActive(true);
            posPanel.gameObject.SetActive(true);
            ShopBtn.gameObject.SetActive(true);
        }
    }

    void resNumChangeFun(string eventName, object arg1)
    {
        // The panels take this view as their argument; ResPanel uses it for localized labels.
        resPanel.setText(this);
        headPanel.setText(this);
    }

    public override void langChangeFun(string eventName, object arg1)
    {
       headPanel.setText(this);
       resPanel.setText(this);
       posPanel.setText(this);
       broadcastUI.changeText();
    }
    
    void Start()
    {
        // Draws every panel once at startup through the language handler.
        langChangeFun(null,null);
    }
}
