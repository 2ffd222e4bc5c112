/*
 * Runs a resource wheel window. A spin button checks the player's diamonds, disables both spin
 * buttons and asks the server, through the login proxy, for 1 or 10 spins. The reply arrives as
 * the resTurntableReward event. startEffect then turns the wheel once per reward, starting each
 * spin from the completion of the previous tween. After the last spin it re-enables the buttons,
 * applies the server's resource totals and opens one combined reward window.
 */
using GameLib.Data;
using GameLib.Event;
using GameLib.View;
using UnityEngine;
using UnityEngine.UI;
using GameLogic.UI;
using GameLogic.Data;
using DG.Tweening;
using GameLogic.control;
using GameLogic.Net.Protocol;
using GameLogic.Net;


public class ResTurntableUI : UIView
{
 
    //标题
    public Text headerText;
    public Text label1;
    public Text label2;
   

    //关闭
    public Button closeBtn;

    public Button Btn10;
    public Button Btn100;

    public Transform PanTransform;

    private void Awake()
    {
        closeBtn.onClick.AddListener(closeFun);
        Btn10.onClick.AddListener(btn10Fun);
        Btn100.onClick.AddListener(btn100Fun);

        EventCenter.addListener("resTurntableReward", showRewardFun);
    }

    private void OnDestroy()
    {
      
        closeBtn.onClick.RemoveListener(closeFun);
        Btn10.onClick.RemoveListener(btn10Fun);
        Btn100.onClick.RemoveListener(btn100Fun);

        EventCenter.removeListener("resTurntableReward", showRewardFun);
    }

    void btn10Fun()
    {
        // A player holding exactly 10 diamonds, the cost of a spin, may spin.
        if (PlayerControl.getDiamond() < 10)
        {
            GameControl.showGamePrompt("NoDiamond");
            return;
        }

        // Both buttons stay off until the whole spin chain in startEffect has finished, so a
        // second reply cannot start another chain on the same wheel.
        Btn10.interactable = false;
        Btn100.interactable = false;

        LoginProxy proxy = getProxy("LoginProxy") as LoginProxy;
        proxy.sendResTurntable(1);
    }

    void btn100Fun()
    {
        // Same rule as the single spin: exactly 100 diamonds covers ten spins.
        if (PlayerControl.getDiamond() < 100)
        {
            GameControl.showGamePrompt("NoDiamond");
            return;
        }

        Btn10.interactable = false;
        Btn100.interactable = false;

        LoginProxy proxy = getProxy("LoginProxy") as LoginProxy;
        proxy.sendResTurntable(10);
    }

    void closeFun()
    {
        LoginProxy proxy = getProxy("LoginProxy") as LoginProxy;
        proxy.sendUpdateRes();

        UIManager.closeUI("resTurntableUI");
    }


    public override  void langChangeFun(string eventName, object arg1)
    {
        headerText.text = this.GetLang("resTurntable_headerText");
        label1.text = this.GetLang("resTurntable_label1");
        label2.text = this.GetLang("resTurntable_label2");
    }

    // Use this for initialization
    void Start()
    {
        langChangeFun(null, null);
    }

    private void showRewardFun(string eventName, object data)
    {

        // The event data is taken as the server's spin reply; its Reward list drives one spin per
        // entry, starting at index 0.
        ScResTurntable sc =  data as ScResTurntable;

        startEffect(0, sc);
    }

    /// <summary>
    /// Maps a reward to a wheel slot from 1 to 12, with a small-amount slot and a large-amount slot
    /// per resource. Gold returns at once. For the others each later check overwrites the earlier
    /// one, so when several are positive the last of Food, IronOre, Wood, Crystal, Steel decides. A
    /// reward with none of them positive, such as diamonds alone, gives 0.
    /// </summary>
    int toPanIndex(ResBag res)
    {
        int pan = 0;
        if (res.Gold > 0)
        {
            pan = 11;
            if (res.Gold > 10000)
            {
                pan = 12;
            }
            return pan;
        }

        if (res.Food > 0)
        {
            pan = 1;
            // Only amounts over the threshold take the larger slot: 5000 food stays slot 1, 5001
            // becomes slot 2.
            if (res.Food > 5000)
            {
                pan = 2;
            }
        }

        if (res.IronOre > 0)
        {
            pan = 3;
            if (res.IronOre > 5000)
            {
                pan = 4;
            }
        }

        if (res.Wood > 0)
        {
            pan = 5;
            if (res.Wood > 5000)
            {
                pan = 6;
            }
        }

        if (res.Crystal > 0)
        {
            pan = 7;
            if (res.Crystal > 5000)
            {
                pan = 8;
            }
        }

        if (res.Steel > 0)
        {
            pan = 9;
            if (res.Steel > 5000)
            {
                pan = 10;
            }
        }


        return pan;
    }

    void startEffect(int index,  ScResTurntable sc)
    {
        ResBag res = sc.Reward[index];
  
 
        int pan = 1;
        //大转盘 起点为1
        //直接转过去就行
      
        pan = toPanIndex(res);
        float d = 0;
        if (index > 0)
        {
            // Every spin after the first waits 0.8 seconds after the previous one ends, while that
            // spin's reward prompt is showing.
            d = 0.8f;
        }
        // The target is two full turns plus the slot's offset at 30 degrees per slot, plus 15. For
        // slot 3: 360 - 90 + 15 = 285, so the wheel ends at -1005 degrees. FastBeyond360 makes the
        // tween pass through the full turns instead of taking the shortest way.
        Vector3 to = new Vector3(0, 0, -(720 + (360 - pan * 30+15)));
        
        PanTransform.DOLocalRotate(to, 1, RotateMode.FastBeyond360).SetDelay(d).OnComplete(delegate()
        {
            //检查奖励
            index++;
            // After the increment, index names the next reward, or equals the count once the last
            // spin is done.
            if (index == sc.Reward.Count)
            {
                Btn10.interactable = true;
                Btn100.interactable = true;


                PlayerControl.updateResBag(sc.PlayerResNum);

                // The summary starts from an empty bag and adds every reward, ten of them for the
                // ten-spin button.
                ResBag bag = new ResBag();

                ShowRewardData data = ShowRewardData.newRewardData(bag);
                for (int i = 0; i < sc.Reward.Count; i++)
                {
                    data.addResBag(sc.Reward[i]);
                }

                GameControl.showRewardUI(data);

            }
            else
            {
                // Each spin except the last shows its reward as a text prompt; the last reward is
                // seen only in the summary.
                playSound("getGameReward");
                GameControl.showGamePromptByDirect( resToString(res));


                startEffect(index, sc);
            }
        });

    }


    /// <summary>
    /// resToType and resToNum check the fields in the same order, Crystal first and Steel last, so
    /// the name and the amount come from the same field.
    /// </summary>
    string resToString(ResBag r)
    {
        int num = resToNum(r);
        string type = resToType(r);

        return string.Format("{0}{1}{2}",this.GetLang( "resTurntable_showText"), this.GetLang( type), num);
    }

    string resToType ( ResBag r)
    {
        if (r.Crystal > 0)
        {
            return "crystal";
        }

        if (r.Diamond > 0)
        {
            return "diamond";

        }

        if (r.Gold > 0)
        {
            return "gold";

        }

        if (r.Food > 0)
        {
            return "food";

        }

        if (r.Wood > 0)
        {
            return "wood";

        }

        if (r.IronOre > 0)
        {
            return "ironOre";

        }

        if (r.Steel > 0)
        {
            return "steel";
        }

        return string.Empty;
    }

    int resToNum(ResBag r)
    {
        if (r.Crystal > 0)
        {
            return r.Crystal;
        }

        if (r.Diamond > 0)
        {
            return r.Diamond;

        }

        if (r.Gold > 0)
        {
            return r.Gold;

        }

        if (r.Food > 0)
        {
            return r.Food;

        }

        if (r.Wood > 0)
        {
            return r.Wood;

        }

        if (r.IronOre > 0)
        {
            return r.IronOre;

        }

        if (r.Steel > 0)
        {
            return r.Steel;
        }

        return 0;
    }
}
