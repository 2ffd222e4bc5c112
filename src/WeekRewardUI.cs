/*
 * Weekly reward screen holding seven WeekRewardItem entries, each refreshed with the current day
 * derived from server time. langChangeFun sets the header, converts PlayerControl.serverTime to a
 * DateTime and passes its day of the week to every item. Each item decides for itself whether it
 * is today's entry. Start calls langChangeFun once to fill the screen.
 */
using UnityEngine;
using GameLib.View;
using GameLib.Event;
using GameLib.Utils;
using GameLib.Data;
using GameLib.Net;
using GameLogic.Data;
using GameLogic.UI;
using GameLogic.control;
using GameLogic.Net;
using UnityEngine.UI;

public class WeekRewardUI : UIView {
    public Text headerText;
    public Button closeBtn;

    public WeekRewardItem item1;
    public WeekRewardItem item2;
    public WeekRewardItem item3;
    public WeekRewardItem item4;
    public WeekRewardItem item5;
    public WeekRewardItem item6;
    public WeekRewardItem item7;

	
	// Use this for initialization
	void Awake () {
        closeBtn.onClick.AddListener(closeFun);
	}

    void OnDestroy()
    {
        closeBtn.onClick.RemoveListener(closeFun);
    }

    void closeFun()
    {
        UIManager.closeUI(UIName.weekRewardUI);
    }
    
    public override void langChangeFun(string eventName, object arg1)
    {
        headerText.text = this.GetLang("weekRewardUI_headerText");

        //转换dateTime
        System.DateTime dateTime = GameLib.Utils.LibUtil.ConvertIntDateTime(PlayerControl.serverTime);
        int day = (int)dateTime.DayOfWeek;
        Debug.Log("day:" + day);
        Debug.Log("local:" + (int)System.DateTime.UtcNow.DayOfWeek);
        // DayOfWeek counts Sunday as 0, so it is moved to 7, giving days 1 to 7 from Monday to
        // Sunday.
        if (day == 0)
        {
            day = 7;
        }
        item1.updateText(day);
        item2.updateText(day);
        item3.updateText(day);
        item4.updateText(day);
        item5.updateText(day);
        item6.updateText(day);
        item7.updateText(day);
    }

    void Start()
    {
        langChangeFun(null, null);
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
