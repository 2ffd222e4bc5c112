/*
 * Shows one soldier type in the exchange list, with its stats, level-scaled costs and a slider for
 * how many to exchange. SetData fills the texts from an ExchangeSoldierItemData and the shared
 * language table. Moving the slider writes the count into the item's Soldier and raises
 * exchangeSoldier_soldierNumChange. ExchangeSoldierUI then recomputes the limits and raises
 * exchangeSoldier_resetNumBar, and every item refreshes its slider range.
 */
using System;
using GameLib.Event;
using GameLib.Data;
using GameLogic.Net.Protocol;
using GameLib.Net.AssetBundleNet;
using GameLib.View;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using GameLogic.Data;
using GameLogic.UI;
public class ExchangeSoldierInfoItem:UIListItem {
    public Image iconImage;

	public Text nameText;
	public Text lvTex;
	public Text descText;
	public Text attackText;
	public Text defenseText;
	public Text hpText;
	public Text speedText;
	public Text collectText;
	public Text goldText;
	public Text resText1;
	public Text resText2;
	public Text playerLvText;

	public Text numText;//数量
	public Slider numBar; //数量slider

	private Soldier soldier;
	private SoldierConfig soldierInfo;
	private ExchangeSoldierItemData itemData;
	private TextureAtals ta;

	void Awake(){
		ta=AssetBundleLoader.Load<TextureAtals>(this.gameObject,"assets/gamelogic/res/image/soldierAtlas.asset");
	}

	public override void SetData<T>(T data){
		// The listener is detached while the slider is filled, so setting maxValue and value here
		// neither writes back to the soldier nor raises a count-change event; it is attached again
		// at the end.
		numBar.onValueChanged.RemoveListener (numChangeFun);
		itemData=data as ExchangeSoldierItemData;
		soldier=itemData.data;
		PBData pbData=DataManager.getData("LoadPBData") as PBData;
		soldierInfo=itemData.info;
		this.iconImage.sprite=ta.getSpriteByName(soldierInfo.SoldierID.ToString());
        this.nameText.text = pbData.getLanguage(soldierInfo.Name);
        this.descText.text = pbData.getLanguage(soldierInfo.Desc);
		this.lvTex.text="Lv:"+soldier.Lv;
		this.numText.text = string.Format("{0}/{1}",soldier.Num,itemData.maxNum);
		this.numBar.maxValue=itemData.maxNum;
		this.numBar.value=soldier.Num;
		this.numBar.wholeNumbers=true;
        this.attackText.text = string.Format(pbData.getLanguage("baseAttack"), soldierInfo.BaseAttack);
        this.defenseText.text = string.Format(pbData.getLanguage("baseDefense"), soldierInfo.BaseDefense);
        this.speedText.text = string.Format(pbData.getLanguage("baseSpeed"), soldierInfo.AttackSpeed);
        this.hpText.text = string.Format(pbData.getLanguage("baseHp"), soldierInfo.BaseHp);
        // The rate gets a "/h" suffix before it goes into the localized pattern.
        this.collectText.text = string.Format(pbData.getLanguage("collectSpeed"), soldierInfo.CollectResSpeed + "/h");
        this.goldText.text = string.Format(pbData.getLanguage("needGold"), soldierInfo.ProduceNeedGold);
        this.playerLvText.text = string.Format(pbData.getLanguage("needPlayerlv"), soldierInfo.PlayerLimitLv);
		// Only the first two resource types are shown. Their amounts come from itemData.resNum,
		// which getCostResNum has already scaled by level.
		string[] resTypeStrs=soldierInfo.ProduceNeedResType.Split(new char[]{','});
		int index=System.Convert.ToInt32(resTypeStrs[0]);
		ResType type=(ResType)index;
		// The enum name with a lower-case first letter ("ironOre") is the language key for the
		// resource name.
		resTypeStrs[0]=char.ToLower(type.ToString()[0])+type.ToString().Substring(1);
		index=System.Convert.ToInt32(resTypeStrs[1]);
		type=(ResType)index;
		resTypeStrs[1]=char.ToLower(type.ToString()[0])+type.ToString().Substring(1);
        this.resText1.text = string.Format(pbData.getLanguage("needRes"), pbData.getLanguage(resTypeStrs[0]), itemData.resNum[0]);
        this.resText2.text = string.Format(pbData.getLanguage("needRes"), pbData.getLanguage(resTypeStrs[1]), itemData.resNum[1]);
		numBar.onValueChanged.AddListener (numChangeFun);

	}

	void OnEnable(){
		EventCenter.addListener ("exchangeSoldier_resetNumBar", resetNumBarFun);
	}

	void OnDisable(){
		EventCenter.removeListener ("exchangeSoldier_resetNumBar", resetNumBarFun);
	}

	/// <summary>
	/// Reapplies the range after ExchangeSoldierUI has recomputed maxNum from the totals across all
	/// items, so each slider's top shows what can still be afforded.
	/// </summary>
	void resetNumBarFun(string eventName,object data){
		numBar.maxValue=itemData.maxNum;
		numBar.value=soldier.Num;
		numText.text=soldier.Num+"/"+itemData.maxNum;
	}

	void Start(){
		numBar.onValueChanged.AddListener (numChangeFun);
	}

	private void numChangeFun(float value){
		// soldier is the same object held in the view's exchangeList, so this is the count that
		// the cost totals and the sent exchange read.
		soldier.Num=Mathf.FloorToInt(value);
        numText.text = string.Format("{0}/{1}", soldier.Num, itemData.maxNum);

		EventCenter.dispatchEvent("exchangeSoldier_soldierNumChange",null);
	}
}
