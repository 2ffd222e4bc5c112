/*
 * Runs the soldier exchange dialog for a city tile. The tile's point arrives through
 * exchangeSoldier_cityPos, and cityPosFun then builds one ExchangeSoldierItemData per soldier
 * config, at the city's level with a count of zero, and hands the list to the UI list. Each count
 * change from an item runs recalculateMaxNumFun, which totals gold and resources over all items
 * and refreshes the spent/held texts. It then recomputes each item's maximum and tells the items
 * to reset their sliders. The exchange button sends every soldier with a count above zero to
 * MapProxy together with the point.
 */
using System.Collections.Generic;
using System.Linq;
using GameLib.Event;
using GameLib.View;
using GameLib.Data;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using GameLogic.control;
using GameLogic.UI;
using GameLogic.Net.Protocol;
using GameLogic.Net;
using GameLogic.Data;
public class ExchangeSoldierUI:UIView {
	public Text headerText;

	public Text FoodText;
	public Text IronOreText;
	public Text WoodText;
	public Text CrystalText;
	public Text SteelText;
	public Text exchangeBtnText;
	public Text goldText;
	public Text playerLvText;

	public Button closeBtn;
	public Button exchangeBtn;

	public UIList soldierList;

    /// <summary>
    /// The target tile, set by cityPosFun and sent with the exchange.
    /// </summary>
    private Point point;
    private List<ExchangeSoldierItemData> exchangeList;

    /// <summary>
    /// Running totals of what the current selection costs, rebuilt from zero by calculateCostRes.
    /// </summary>
    private uint foodNum;
    private uint ironOreNum;
    private uint woodNum;
    private uint crystalNum;
    private uint steelNum;
    private uint goldNum;


    void Awake()
    {
		exchangeBtn.onClick.AddListener (exchangeFun);
		closeBtn.onClick.AddListener (closeFun);
        // The point comes from MapTileOperateUI's exchangeArmyFun, which opens this view and then
        // dispatches it.
        EventCenter.addListener("exchangeSoldier_cityPos", cityPosFun);
        EventCenter.addListener("exchangeSoldier_soldierNumChange", recalculateMaxNumFun);
    }

    void OnDestroy()
    {
        // exchangeList is only created by cityPosFun, so it is unset if the dialog closes before a
        // city position arrives or the tile holds no city.
        if (exchangeList != null)
        {
            exchangeList.Clear();
        }
		exchangeBtn.onClick.RemoveListener (exchangeFun);
		closeBtn.onClick.RemoveListener (closeFun);
        EventCenter.removeListener("exchangeSoldier_cityPos", cityPosFun);
        EventCenter.removeListener("exchangeSoldier_soldierNumChange", recalculateMaxNumFun);
    }

	/// <summary>
	/// Expects exchangeList to have been built by cityPosFun; soldiers left at zero are not sent.
	/// </summary>
	void exchangeFun(){
		List<Soldier> soldierList=new List<Soldier> ();
		for (int i = 0; i < exchangeList.Count; i++) {
			if (exchangeList [i].data.Num > 0) {
				soldierList.Add (exchangeList [i].data);
			}
		}
		MapProxy mapProxy=getProxy("MapProxy") as MapProxy;
		mapProxy.sendExchangeArmy (point, soldierList);
		UIManager.closeUI ("exchangeArmyUI");
	}

	void closeFun(){
		UIManager.closeUI ("exchangeArmyUI");
	}

    private void cityPosFun(string eventName, object data)
    {
        point = data as Point;
        MapTile mapTile = MapControl.getTile(point.X, point.Y);
        if (null == mapTile)
        {
            Debug.Log("无法对空地进行士兵交易" + point.ToString());
            return;
        }
        else if (null == mapTile.City)
        {
            Debug.Log("无法对非城市地形进行士兵交易" + point.ToString());
            return;
        }
        PBData pbData = getConfigData("LoadPBData") as PBData;
        var configs = pbData.GetSoldierConfigs();

        exchangeList = new List<ExchangeSoldierItemData>();
        foreach (var item in configs)
        {
            ExchangeSoldierItemData itemData = new ExchangeSoldierItemData();
            Soldier soldier = new Soldier();
            soldier.Id = item.Value.SoldierID;
            // Every entry takes the city's level, which scales both its resource costs and its
            // gold cost.
            soldier.Lv = mapTile.City.Lv;
            soldier.Num = 0;
            itemData.data = soldier;
            itemData.info = item.Value;
			// The cost lists must be filled before getSoldierMaxNum, which divides by them. The
			// spent totals it uses are whatever the fields hold at this point, which is zero on a
			// fresh view.
			itemData.getCostResTyps ();
			itemData.getCostResNum ();
			itemData.maxNum=getSoldierMaxNum(itemData);
            exchangeList.Add(itemData);
        }
        // Each item's Soldier is shared with this list, so slider changes in the items show up in
        // exchangeList.
        this.soldierList.SetData<ExchangeSoldierItemData>(exchangeList);
    }

    private void recalculateMaxNumFun(string eventName, object data)
    {
        // The totals come first because getSoldierMaxNum subtracts them from what the player
        // holds.
        calculateCostRes();
		FoodText.text = string.Format ("{0}:{1}/{2}", this.GetLang ("food"), foodNum, PlayerControl.getFood ());
		IronOreText.text = string.Format ("{0}:{1}/{2}", this.GetLang ("ironOre"), ironOreNum, PlayerControl.getIronOre ());
		WoodText.text = string.Format ("{0}:{1}/{2}", this.GetLang ("wood"), woodNum, PlayerControl.getWood ());
		CrystalText.text = string.Format ("{0}:{1}/{2}", this.GetLang ("crystal"), crystalNum, PlayerControl.getCrystal ());
		SteelText.text = string.Format ("{0}:{1}/{2}", this.GetLang ("steel"), steelNum, PlayerControl.getSteel ());
		goldText.text = string.Format ("{0}:{1}/{2}", this.GetLang ("gold"), goldNum, PlayerControl.getGold ());

        for (int i = 0; i < exchangeList.Count; i++)
        {
            exchangeList[i].maxNum = getSoldierMaxNum(exchangeList[i]);
        }
        // Each item reads its new maxNum back from its ExchangeSoldierItemData in resetNumBarFun.
        EventCenter.dispatchEvent("exchangeSoldier_resetNumBar", null);
    }

    /// <summary>
    /// 计算需要的资源数量
    /// </summary>
    private void calculateCostRes()
    {
        foodNum = 0;
        ironOreNum = 0;
        woodNum = 0;
        crystalNum = 0;
        steelNum = 0;
        goldNum = 0;

        for (int i = 0; i < exchangeList.Count; i++)
        {
            ExchangeSoldierItemData item = exchangeList[i];
            // Gold is scaled by level here, while resNum was already scaled in getCostResNum, so
            // only Num multiplies it below. For example, ProduceNeedGold 20 at Lv 2 with Num 3
            // adds 120.
            goldNum += (uint)(item.info.ProduceNeedGold * item.data.Lv*item.data.Num);
            for (int j = 0; j < item.ResTypes.Count; j++)
            {
                uint totalNum = item.resNum[j] * (uint)item.data.Num;
                switch (item.ResTypes[j])
                {
                    case ResType.Food:
                        foodNum += totalNum;
                        break;
                    case ResType.IronOre:
                        ironOreNum += totalNum;
                        break;
                    case ResType.Wood:
                        woodNum += totalNum;
                        break;
                    case ResType.Crystal:
                        crystalNum += totalNum;
                        break;
                    case ResType.Steel:
                        steelNum += totalNum;
                        break;
                    // Resource types other than these five add nothing to any total.
                    default:
                        break;
                }
            }
        }

    }

    /// <summary>
    /// 计算士兵可交易的最大数量
    /// </summary>
	private uint getSoldierMaxNum(ExchangeSoldierItemData itemData)
    {
		uint maxNum = uint.MaxValue;
		uint lv = PlayerControl.getLv ();
		// Below the required player level the slider cannot rise above the current count.
		if (lv < itemData.info.PlayerLimitLv) {
			maxNum = 0;
			return maxNum+(uint)itemData.data.Num;
		}
		// Remaining gold divided by the unit gold cost; spending above the held amount leaves
		// nothing, as the unsigned fields would wrap rather than go negative.
		maxNum = (uint)Mathf.Min (maxNum, remaining (PlayerControl.getGold (), this.goldNum) / (itemData.info.ProduceNeedGold * itemData.data.Lv));

        // Each resource narrows the limit to how many more units its remainder pays for; types
        // outside the switch leave the limit unchanged.
        for (int i = 0; i < itemData.ResTypes.Count; i++)
        {
            switch (itemData.ResTypes[i])
            {
                case ResType.Food:
                    maxNum = (uint)Mathf.Min(maxNum, remaining(PlayerControl.getFood(), this.foodNum) / itemData.resNum[i]);
                    break;
                case ResType.IronOre:
                    maxNum = (uint)Mathf.Min(maxNum, remaining(PlayerControl.getIronOre(), this.ironOreNum) / itemData.resNum[i]);
                    break;
                case ResType.Wood:
                    maxNum = (uint)Mathf.Min(maxNum, remaining(PlayerControl.getWood(), this.woodNum) / itemData.resNum[i]);
                    break;
                case ResType.Crystal:
                    maxNum = (uint)Mathf.Min(maxNum, remaining(PlayerControl.getCrystal(), this.crystalNum) / itemData.resNum[i]);
                    break;
                case ResType.Steel:
                    maxNum = (uint)Mathf.Min(maxNum, remaining(PlayerControl.getSteel(), this.steelNum) / itemData.resNum[i]);
                    break;
                default:
                    break;
            }
        }

		// The totals already include this item's current count, so that count is added back: the
		// result is the count already chosen plus how many more can be afforded. For example, with
		// 1000 gold held and 400 spent, including this item's 2 units at 100 each, 600 / 100 = 6
		// more fit, so the maximum is 8.
		return maxNum+(uint)itemData.data.Num;
    }

	private static uint remaining(uint held, uint spent)
	{
		return held > spent ? held - spent : 0;
	}

	/// <summary>
	/// Refreshes every label from the language table and the current totals. Start runs it once so
	/// the texts are filled before any language change.
	/// </summary>
	public override void langChangeFun(string eventName,object arg1){
		headerText.text = this.GetLang ("exchangeArmyUI_HeaderText");
		exchangeBtnText.text = this.GetLang ("exchangeArmyUI_BtnText");

		FoodText.text = string.Format ("{0}:{1}/{2}", this.GetLang ("food"), foodNum, PlayerControl.getFood ());
		IronOreText.text = string.Format ("{0}:{1}/{2}", this.GetLang ("ironOre"), ironOreNum, PlayerControl.getIronOre ());
		WoodText.text = string.Format ("{0}:{1}/{2}", this.GetLang ("wood"), woodNum, PlayerControl.getWood ());
		CrystalText.text = string.Format ("{0}:{1}/{2}", this.GetLang ("crystal"), crystalNum, PlayerControl.getCrystal ());
		SteelText.text = string.Format ("{0}:{1}/{2}", this.GetLang ("steel"), steelNum, PlayerControl.getSteel ());
		goldText.text = string.Format ("{0}:{1}/{2}", this.GetLang ("gold"),goldNum, PlayerControl.getGold ());
		playerLvText.text = string.Format ("{0}:{1}",this.GetLang("playerLv"),PlayerControl.getLv ());
	}

	void Start(){
		langChangeFun (null, null);
	}

}
