/*
 * Sets up resource collection for the army standing on a chosen map tile. The collectRes_resPos
 * event supplies the tile, and the view reads that tile's army from PlayerControl: a moving army
 * gets the hours slider, and a collecting army gets its total and remaining hours. statsFun sends
 * the request through MapProxy, passing mode 2 without the diamond toggle for a collecting army
 * and mode 1 with the toggle otherwise. point and time are shared by the handlers, and
 * langChangeFun repeats the tile logic so that a language switch redraws the same state.
 */
using GameLib.Event;
using GameLib.View;
using GameLogic.control;
using GameLogic.Net;
using GameLogic.Net.Protocol;
using GameLogic.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class CollectResUI: UIView
{
    public Text headerText;
    public Text resPosText;
    public Text collectTimeText;
    public Text btnText;
    
    public Button statsBtn;
    public Button closeBtn;
    
    public Slider timeBar;

    public Text costDiamondText;
    public Toggle costDiamondBtn;
    
    public Text timeLeftText;

    void Awake()
    {
        // The remaining-time text starts hidden and the diamond toggle starts off; the status
        // branches below switch visibility later.
        timeLeftText.gameObject.SetActive(false);
        costDiamondBtn.isOn = false;
        statsBtn.onClick.AddListener(statsFun);
        closeBtn.onClick.AddListener(closeFun);
        timeBar.onValueChanged.AddListener(timeValueFun);
        EventCenter.addListener("collectRes_resPos",resPosFun);
    }

    void OnDestroy()
    {
        timeBar.onValueChanged.RemoveListener(timeValueFun);
        statsBtn.onClick.RemoveListener(statsFun);
        closeBtn.onClick.RemoveListener(closeFun);
        EventCenter.removeListener("collectRes_resPos",resPosFun);
    }

    private void timeValueFun(float value)
    {
        // The slider value is truncated, so 2.7 becomes 2 hours; time keeps its initial 1 until
        // the slider first moves.
        time =(int) value;
        collectTimeText.text = string.Format("{0}:{1}H",this.GetLang("collectResUI_Text2") ,time);
    }
    
    private Point point;
    private int time = 1;

    void statsFun()
    {
        MapProxy mProxy = getProxy("MapProxy") as MapProxy;
        Army army = PlayerControl.getArmy(point.X, point.Y);
        if (army == null)
        {
            // With no army on the tile nothing is sent and the screen stays open.
            return;
        }
        
        if (army.Status == ArmyStatus.Collect)
        {
            mProxy.sendCollectRes(point,time,2,false);
        }
        else
        {
            // Mode 1 is the only path that forwards the diamond toggle's state.
            mProxy.sendCollectRes(point,time,1,costDiamondBtn.isOn);
        }
        
        UIManager.closeUI("collectResUI");
    }

    void closeFun()
    {
        UIManager.closeUI("collectResUI");
    }

    void resPosFun(string eventName, object data)
    {
        point = data as Point;
        Debug.Log("point:" + point);
        resPosText.text = string.Format("{0}:{1}_{2}", this.GetLang("collectResUI_Text1"), point.X, point.Y);
        Army army = PlayerControl.getArmy(point.X, point.Y);
        if (army == null)
        {
            return;
        }
        Debug.Log("army status:" + army.Status);
        // Only Move and Collect change the layout; any other status leaves the widgets as they
        // were.
        if (army.Status == ArmyStatus.Move)
        {
            timeBar.gameObject.SetActive(true);
            timeLeftText.gameObject.SetActive(false);
            btnText.text = this.GetLang("collectResUI_BtnText1");
        }
        else if (army.Status == ArmyStatus.Collect)
        {
            timeBar.gameObject.SetActive(false);
            timeLeftText.gameObject.SetActive(true);
            btnText.text = this.GetLang("collectResUI_BtnText2");
            // Timestamps are divided by 3600 to give whole hours, so a difference of 9000 gives 2
            // and shows as 2H.
            int t = (int) (army.EndMoveTimestamp-army.StartMoveTimestamp);
            t = t / 3600;
            collectTimeText.text = string.Format("{0}:{1}H",this.GetLang("collectResUI_Text2") , t);
            // Remaining time counts from the server clock: 5400 left gives 1 hour, 1800 left
            // truncates to 0 and shows the Text6 label, and zero or less shows the Text5 label.
            int st = (int) (army.EndMoveTimestamp - PlayerControl.serverTime);
            if (st > 0)
            {
                st= st / 3600;
                if (st > 0)
                {
                    timeLeftText.text = this.GetLang("collectResUI_Text4") +":"+ st + "/h";
                }
                else
                {
                    timeLeftText.text = this.GetLang("collectResUI_Text4") + ":"+ this.GetLang("collectResUI_Text6");
                }
                 
            }
            else
            {
                timeLeftText.text =  this.GetLang("collectResUI_Text5");
            }
        }
    }
    
    public override void langChangeFun(string eventName, object arg1)
    {
        headerText.text = this.GetLang("collectResUI_HeaderText1");
        costDiamondText.text = this.GetLang("collectResUI_Text3");
        // The slider's hours are drawn first, and for a collecting army they are overwritten below
        // with its real duration.
        collectTimeText.text =string.Format("{0}:{1}H",this.GetLang("collectResUI_Text2") , time);
        Debug.Log("point:" + point);
        if (point == null)
        {
            // Before any tile arrives, the button gets the first label and the position shows only
            // its caption.
            btnText.text = this.GetLang("collectResUI_BtnText1");
            resPosText.text = string.Format("{0}:", this.GetLang("collectResUI_Text1"));
        }
        else
        {
            resPosText.text = string.Format("{0}:{1}_{2}", this.GetLang("collectResUI_Text1"), point.X, point.Y);
            Army army = PlayerControl.getArmy(point.X, point.Y);
            if (army == null)
            {
                return;
            }
            Debug.Log("army status:" + army.Status);
            // This is the same branching as in resPosFun, so a change to one must be made in both.
            if (army.Status == ArmyStatus.Move)
            {
                timeLeftText.gameObject.SetActive(false);
                timeBar.gameObject.SetActive(true);
                btnText.text = this.GetLang("collectResUI_BtnText1");
            }
            else if (army.Status == ArmyStatus.Collect)
            {
                timeBar.gameObject.SetActive(false);
                timeLeftText.gameObject.SetActive(true);
                btnText.text = this.GetLang("collectResUI_BtnText2");
                int t = (int) (army.EndMoveTimestamp-army.StartMoveTimestamp);
                t = t / 3600;
                collectTimeText.text = string.Format("{0}:{1}H",this.GetLang("collectResUI_Text2") , t);
                int st = (int) (army.EndMoveTimestamp - PlayerControl.serverTime);
                if (st > 0)
                {
                    st= st / 3600;
                    if (st > 0)
                    {
                        timeLeftText.text = this.GetLang("collectResUI_Text4") +":"+ st + "/h";
                    }
                    else
                    {
                        timeLeftText.text = this.GetLang("collectResUI_Text4") + ":"+ this.GetLang("collectResUI_Text6");
                    }
                 
                }
                else
                {
                    timeLeftText.text =  this.GetLang("collectResUI_Text5");
                }
            }
        }
    }
    
    void Start()
    {
        langChangeFun(null,null);
    }
}
