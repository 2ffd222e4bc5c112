/*
 * Lets the player pick one of their armies and a destination, choose how many of each soldier type
 * to send, and request the move. One EventCenter event stores the destination, and another stores
 * the chosen army and uses its position as the source. That second event also rebuilds a pooled
 * list of per-soldier counts, each starting at zero, for soldierList. OK checks the points and
 * counts, copies the soldiers with positive counts into a new Army and hands it to MapProxy.
 * Listeners added in Awake are removed in OnDestroy.
 */
using System.Collections.Generic;
using GameLib.Data;
using GameLib.Utils;
using GameLib.View;
using GameLogic.UI;
using UnityEngine;
using UnityEngine.UI;
using GameLogic.Net.Protocol;
using GameLib.Net;
using GameLib.Event;
using GameLogic;
using GameLogic.Data;
using GameLogic.Net;
using GameLogic.control;
public class MoveArmyUI:UIView
{
    public Text headerText;
    public Button closeBtn;
    public Text destText;
    public Text armyPosText;

    public Button okBtn;
    public Text okBtnText;


    public UIList tileList;
    public UIList soldierList;

    private Point destPoint;
    private Point srcPoint;
    private Army selectArmy;

    /// <summary>
    /// Containers released on each new army choice come back from here through Get.
    /// </summary>
    private ObjectPool<SoldierContainer> scList = new ObjectPool<SoldierContainer>(null, null);
    /// <summary>
    /// One container per soldier entry of the selected army, in the same order; their counts are
    /// what okFun sends.
    /// </summary>
    private List<SoldierContainer> soldiers = new List<SoldierContainer>();
    void Awake()
    {
        okBtn.onClick.AddListener(okFun);
        closeBtn.onClick.AddListener(closeFun);
         EventCenter.addListener("moveArmy_destPoint",updateDestPointFun);
         EventCenter.addListener("moveArmy_chooseArmy", chooseArmyFun);
    }
    void OnDestroy()
    {
        soldiers.Clear();
        scList.clear();

        okBtn.onClick.RemoveListener(okFun);
        closeBtn.onClick.RemoveListener(closeFun);
         EventCenter.removeListener("moveArmy_destPoint",updateDestPointFun);
         EventCenter.removeListener("moveArmy_chooseArmy",chooseArmyFun);
    }
    void closeFun()
    {
        UIManager.closeUI("moveArmyUI");
    }
    void okFun()
    {
        if(srcPoint==null)
        {
            return; 
        }
        if(soldiers==null)
        {
            return; 
        }
        // destPoint is only set by the destination event, so pressing OK before that event arrives
        // reaches this line with destPoint unset.
        if(srcPoint.X==destPoint.X&&srcPoint.Y==destPoint.Y)
        {
            return; 
        }
        // Nothing is sent unless some count is above zero. For counts 0, 5 and 3 the sum is 8, and
        // the army gets two soldier entries with 5 and 3.
        int allCount=0;
        for(var i=0;i<soldiers.Count;i++)
        {
            allCount+=soldiers[i].num;
        
        }
        if(allCount<=0)
        {
            return; 
        }
        UIManager.closeUI("moveArmyUI");
        MapProxy mp=getProxy("MapProxy") as MapProxy;
        // A new Army is built instead of sending selectArmy, so only the chosen counts go out, not
        // the army's full strength.
        Army army=new Army();
        army.Pos=srcPoint;
        for(var i=0;i<soldiers.Count;i++)
        {
            if(soldiers[i].num>0)
            {
                Soldier s=new Soldier(soldiers[i].data);
                s.Num=soldiers[i].num;
                army.Soldiers.Add(s);
            }
        }
     
        mp.sendMoveArmy(srcPoint,destPoint,army);

    }
    public override void langChangeFun (string eventName, object arg1)
    {
        headerText.text = this.GetLang ("moveArmyHeaderText");
        okBtnText.text=this.GetLang ("moveArmyOkBtnText");
        if(selectArmy==null)
        {
            armyPosText.text=this.GetLang ("armyPoint") + ":";
        }
        else
        {
            armyPosText.text=this.GetLang ("armyPoint") + ":"+selectArmy.Pos.X+"_"+selectArmy.Pos.Y;
        } 
    
        // This also reads destPoint, so a language change before any destination event reaches this
        // line with destPoint unset.
        destText.text=this.GetLang ("destPoint") + ":"+destPoint.X+"_"+destPoint.Y;
    }
    void updateDestPointFun(string eventName,object data)
    {
        destPoint=data as Point;
        destText.text=this.GetLang ("destPoint") + ":"+destPoint.X+"_"+destPoint.Y;
    }
    void chooseArmyFun(string eventName,object data)
    {
        selectArmy=(data as Army);
        srcPoint=selectArmy.Pos;
        armyPosText.text=this.GetLang ("armyPoint") + ":"+selectArmy.Pos.X+"_"+selectArmy.Pos.Y;

        for(var i=0;i<soldiers.Count;i++)
        {
            // Containers from the previous choice go back to the pool before the list is cleared
            // and refilled.
            scList.Release(soldiers[i]);
        }
        soldiers.Clear();
        for(var i=0;i<selectArmy.Soldiers.Count;i++)
        {
            var container=scList.Get();
            container.data=selectArmy.Soldiers[i];
            // Counts start at zero, so OK sends nothing for this army until some count is raised.
            container.num=0;
            soldiers.Add(container); 
        }

        soldierList.SetData<SoldierContainer>(soldiers);
    }
    void Start ()
    {
        var myarmys=PlayerControl.getArmys();
        // The army list is filled once, at start, from the player's armies.
        tileList.SetData<Army>(myarmys);
        langChangeFun (null, null);
    }
     
}

public class SoldierContainer
{
    public Soldier data;
    /// <summary>
    /// How many of this soldier type to move, kept apart from the soldier's own Num in the army.
    /// </summary>
    public int num;

    public SoldierContainer()
    {

    }
}
