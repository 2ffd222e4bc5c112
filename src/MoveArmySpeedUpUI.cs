/*
 * Confirms speeding up one army's move. The army's uuid arrives through
 * moveArmySpeedUI_setArmyUUID. The OK button sends a speed-up request for that uuid through
 * MapProxy and closes the dialog, while the close button only closes it.
 */
using GameLib.Event;
using GameLib.View;
using GameLib.Data;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using GameLogic.control;
using GameLogic.UI;
using GameLogic.Net;
using GameLogic.Net.Protocol;
using GameLogic.Data;
public class MoveArmySpeedUpUI : UIView {
    public Text showText;
    public Text headerText;
    public Text btnText;
    public Button okBtn;
    public Button closeBtn;

    /// <summary>
    /// Holds the last uuid received; it stays null until the event arrives.
    /// </summary>
    private string uuid;

    void Awake()
    {
        okBtn.onClick.AddListener(okFun);
        closeBtn.onClick.AddListener(closeFun);
        EventCenter.addListener("moveArmySpeedUI_setArmyUUID",setArmyUUID);
    }

    void OnDestroy()
    {
        okBtn.onClick.RemoveListener(okFun);
        closeBtn.onClick.RemoveListener(closeFun);
        EventCenter.removeListener("moveArmySpeedUI_setArmyUUID", setArmyUUID);
    }

    private void setArmyUUID(string eventName,  object data)
    {
        uuid = data as string;
    }

    private void okFun()
    {
        MapProxy proxy = getProxy("MapProxy") as MapProxy;
        proxy.sendMoveArmySpeedUp(uuid);
        UIManager.closeUI("moveArmySpeedUpUI");
    }

    private void closeFun()
    {
        UIManager.closeUI("moveArmySpeedUpUI");
    }

	/// <summary>
	/// Fills all three labels from the language table. Start calls it once so the texts are set on
	/// first display.
	/// </summary>
	public override void langChangeFun(string eventName,object arg1){
		headerText.text=this.GetLang ("moveArmySpeedUpUI_HeaderText");
		showText.text=this.GetLang ("moveArmySpeedUpUI_showText");
		btnText.text=this.GetLang ("moveArmySpeedUpUI_BtnText");
	}

	void Start(){
		langChangeFun (null, null);
	}
	
	void Update(){
	}
}
