/*
 * Lets the player pick one of their armies and a target point, then sends a fight request. Start
 * fills armyList from PlayerControl.getArmys() and draws every label. List items raise
 * attackUI_chooseAttackArmy and the attackUI_chooseAttackPos event carries a point; the two
 * handlers store these in selectArmy and destPoint and redraw their labels. okFun reads both
 * fields, asks BattleProxy to send the request, and closes the screen.
 */
using System.Collections.Generic;
using GameLib.Event;
using GameLib.Net;
using GameLib.View;
using GameLogic.control;
using GameLogic.Net;
using GameLogic.Net.Protocol;
using GameLogic.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class AttackUI: UIView
{
    public Text headerText;
    public Text tipText;
    public Text armyPosText;
    public Text destPosText;
    public Text okBtnText;
    
    public Button okBtn;
    public Button closeBtn;

    public UIList armyList;
        
    void Awake()
    {
        // Each listener added in Awake is removed again in OnDestroy, so when one is added or
        // renamed the two lists must be kept in step.
        okBtn.onClick.AddListener(okFun);
        closeBtn.onClick.AddListener(closeFun);
        EventCenter.addListener("attackUI_chooseAttackPos",updateDestPointFun);
        EventCenter.addListener("attackUI_chooseAttackArmy",chooseArmyFun);
    }

    void OnDestroy()
    {
        okBtn.onClick.RemoveListener(okFun);
        closeBtn.onClick.RemoveListener(closeFun);
        EventCenter.removeListener("attackUI_chooseAttackPos",updateDestPointFun);
        EventCenter.removeListener("attackUI_chooseAttackArmy",chooseArmyFun);
    }

    void closeFun()
    {
        UIManager.closeUI("attackUI");
    }
    
    void okFun()
    {
        // No request is sent without a chosen army and target point, and the screen stays open.
        if (selectArmy == null || destPoint == null)
        {
            Debug.Log("不选择军队怎么攻击");
            return;
        }
        
        // The request goes from the army's own position to the chosen point, and the screen closes
        // right after the send call returns.
        BattleProxy bProxy = getProxy("BattleProxy") as BattleProxy;
        bProxy.sendFightRequest(selectArmy.Pos,destPoint);
        UIManager.closeUI("attackUI");
    }

    public override void langChangeFun(string eventName, object arg1)
    {
        headerText.text = this.GetLang("attackUI_HeaderText");
        okBtnText.text = this.GetLang("attackUI_btnText");
        tipText.text = this.GetLang("attackUI_tipText");
        
        if (selectArmy == null)
        {
            armyPosText.text = this.GetLang("armyPoint")+":";
        }
        else
        {
            // Coordinates are joined by an underscore, so an army at X 3, Y 7 reads as the
            // localized label followed by ":3_7".
            armyPosText.text = this.GetLang("armyPoint")+":" + selectArmy.Pos.X + "_" + selectArmy.Pos.Y;
        }
        // destPoint is only set by the chooseAttackPos event; until one arrives only the label shows.
        if (destPoint == null)
        {
            destPosText.text = this.GetLang("destPoint")+":";
        }
        else
        {
            destPosText.text =this.GetLang("destPoint")+ ":" + destPoint.X + "_" + destPoint.Y;
        }
    }

    private Point destPoint;
    private Army selectArmy;
    private void updateDestPointFun(string eventName, object data)
    {
        destPoint = data as Point;
        destPosText.text =this.GetLang("destPoint")+ ":" + destPoint.X + "_" + destPoint.Y;
    }

    private void chooseArmyFun(string eventName, object data)
    {
        // Only the latest choice counts, because each event replaces selectArmy outright.
        selectArmy = data as Army;
        armyPosText.text = this.GetLang("armyPoint")+":" + selectArmy.Pos.X + "_" + selectArmy.Pos.Y;
    }
    void Start()
    {
        List<Army> l = PlayerControl.getArmys();
        armyList.SetData<Army>(l);
        
        // Called with nulls to draw every label once; langChangeFun does not read either argument.
        langChangeFun(null,null);
    }
    
}
