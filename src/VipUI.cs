/*
 * Shows the player's remaining VIP time and, while the daily VIP reward is on cooldown, a red line
 * with the time until it can be claimed again. Claiming checks VIP status on the client first. An
 * expired VIP opens the tip screen with the NoVip error name as its language key; otherwise the
 * reward request goes out through LoginProxy and the screen closes. Text is built once in Start
 * through langChangeFun.
 */
using UnityEngine;
using GameLib.View;
using GameLib.Event;
using GameLib.Net;
using GameLib.Data;
using GameLib.Utils;

using GameLogic.Data;
using GameLogic.UI;
using UnityEngine.UI;
using GameLogic.Net;
using GameLogic.Net.Protocol;
using GameLogic.control;

public class VipUI : UIView {
    public Text headerText;
    public Text showText;
    public Text btnText;
    public Button closeBtn;
    public Button getRewardBtn;

	// Use this for initialization
	void Awake () {
        closeBtn.onClick.AddListener(closeFun);
        getRewardBtn.onClick.AddListener(getRewardFun);
	}

    void OnDestroy()
    {
        closeBtn.onClick.RemoveListener(closeFun);
        getRewardBtn.onClick.RemoveListener(getRewardFun);
    }

    void closeFun()
    {
        UIManager.closeUI(UIName.vipUI);

    }

    void getRewardFun() {
        
        //判断是够VIP用户
        long vipTime = PlayerControl.getVipTime();
        long serverTime = PlayerControl.serverTime;
        if (vipTime < serverTime)
        {
            // The tip screen is opened before the event is sent, since TipUI only subscribes to
            // that event in its Awake.
            UIManager.openUI(UIName.tipUI);
            EventCenter.dispatchEvent("tipUI_showText", ErrorCode.NoVip.ToString());
            return;
        }

        LoginProxy loginProxy = getProxy("LoginProxy") as LoginProxy;
        loginProxy.sendGetVipReward();
        UIManager.closeUI(UIName.vipUI);
    }

    public override void langChangeFun(string eventName, object arg1)
    {
        headerText.text = this.GetLang("VipUI_headerText");
        long vipTime = PlayerControl.getVipTime();
        Debug.Log("vip:" + vipTime);
        Debug.Log("ServerTime:" + PlayerControl.serverTime);
        if (vipTime < PlayerControl.serverTime)
        {
            showText.text = string.Format(this.GetLang("VipUI_showText"), "00:00:00:00");
        }
        else
        {
            int time = (int)(vipTime - PlayerControl.serverTime);
            string timeStr = LibUtil.showTimeDDHHMMSSLong(time);
            showText.text = string.Format(this.GetLang("VipUI_showText"), timeStr);
           
        }


        //领取时间
        long lastGetRewardTime = PlayerControl.getGetVipRewardTime();
        // The next claim opens 86400 after the last one, a day in seconds. For example, a last
        // claim at 1000 and a server time of 50000 leave 37400 to show.
        long nextGetRewardTime = lastGetRewardTime + 86400;
        if (PlayerControl.serverTime < nextGetRewardTime)
        {
            int time = (int)(nextGetRewardTime - PlayerControl.serverTime);
            string timeStr = string.Format(this.GetLang("VipUI_showText1"), LibUtil.showTimeHHMMSS(time));
            showText.text += "\n<color='#ff0000ff'>" + timeStr + "</color>";
        }

        btnText.text = this.GetLang("VipUI_BtnText");
    }

    void Start()
    {
        langChangeFun(null, null);
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
