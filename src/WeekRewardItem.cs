/*
 * One day's entry in the weekly reward screen, configured with its day number. updateText receives
 * today's day. Only the matching entry shows its claim button, and only while that day's bit in
 * the player's reward progress is unset; the other entries turn their text white and hide the
 * button. It then lists the day's item, gold and diamond rewards from PBData, one per line,
 * skipping zero amounts. Claiming sends the day to LoginProxy and closes the screen.
 */
using UnityEngine;
using GameLib.View;
using GameLib.Event;
using GameLib.Net;
using GameLib.Data;
using UnityEngine.UI;
using GameLib.Utils;

using GameLogic.Data;
using GameLogic.UI;
using GameLogic.Net;
using GameLogic.control;

public class WeekRewardItem : MonoBehaviour
{

    public Text nameText;

    public Text descText;

    public Button okBtn;
    public Text okBtnText;

    public int day;

    // Use this for initialization
    void Awake()
    {
        okBtn.onClick.AddListener(getRewardFun);
    }

    void OnDestroy()
    {
        okBtn.onClick.RemoveListener(getRewardFun);
    }

    void getRewardFun()
    {
        //发送领取奖励协议
        LoginProxy loginProxy = NetManager.getProxy("LoginProxy") as LoginProxy;
        loginProxy.sendWeekReward(day);
        UIManager.closeUI(UIName.weekRewardUI);
    }

    public void updateText(int weekDay)
    {
        if(weekDay == this.day)
        {
            int flag = PlayerControl.getWeekRewardProgress(); 
            // For example, weekDay 3 tests bit value 8. Progress 10, with bits 1 and 3 set, has it
            // set, so the button is hidden as already claimed.
            int f = 1 << weekDay;
            if ((flag & f) == f)//1<<weekDay
            {
                this.okBtn.gameObject.SetActive(false);
            }
            else
            {
                this.okBtn.gameObject.SetActive(true);
            }
        }else{
            this.nameText.color = Color.white;
            this.descText.color = Color.white;
            this.okBtn.gameObject.SetActive(false);
        }

        PBData pb = DataManager.getData("LoadPBData") as PBData;

        nameText.text = pb.getLanguage("week_"+day);
        okBtnText.text = pb.getLanguage("weekRewardUI_okBtnText");
        string tempStr = string.Empty;
        
        WeekRewardConfig config = pb.GetWeekRewardConfig(day);

        if (config.ItemId > 0)
        {
            ItemConfig ic = pb.GetItemConfig(config.ItemId);
            tempStr += pb.getLanguage(ic.NameKey) + "*" + config.ItemNum ;
            tempStr += "\n";
        }

        //金币
        if(config.Gold > 0)
        {
            tempStr += pb.getLanguage("gold") + "*" + config.Gold;
            tempStr += "\n";
        }
        //钻石
        if (config.Diamond > 0)
        {
            tempStr += pb.getLanguage("diamond") + "*" + config.Diamond;
        }

        descText.text = tempStr;
    }
}
