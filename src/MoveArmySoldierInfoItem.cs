/*
 * Shows one soldier stack in the move-army list. Its slider picks what fraction of the stack to
 * send and writes the resulting count into the SoldierContainer.
 */
using GameLib.Event;
using GameLib.Data;
using GameLogic.Net.Protocol;
using GameLib.Net.AssetBundleNet;
using GameLib.View;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using GameLogic.Data;
public class MoveArmySoldierInfoItem:UIListItem {
	public Image iconImage;
	public Text nameText;
	public Text lvTex;
	public Text numText;
	public Text descText;

	public Slider numBar; //数量slider

	private SoldierContainer sc;
	private Soldier soldier;
	private SoldierConfig soldierInfo;
	private TextureAtals ta;

	void Awake(){
		ta=AssetBundleLoader.Load<TextureAtals>(this.gameObject,"assets/gamelogic/res/image/soldierAtlas.asset");
		numBar.onValueChanged.AddListener (numChangeFun);
	}

	void OnDestroy(){
		numBar.onValueChanged.RemoveListener (numChangeFun);
	}

	public override void SetData<T>(T data){
		sc=data as SoldierContainer;
		soldier=sc.data;
		PBData pbData=DataManager.getData("LoadPBData") as PBData;
		soldierInfo=pbData.GetSoldierConfig(soldier.Id);
		this.nameText.text=pbData.getLanguage(soldierInfo.Name);
		this.lvTex.text="Lv:"+soldier.Lv;
		this.numText.text="0/"+soldier.Num;
		// The slider runs as a fraction of the stack, so the chosen count is turned back into a
		// fraction.
		this.numBar.value = (float)sc.num / soldier.Num;
		this.iconImage.sprite=ta.getSpriteByName(soldier.Id.ToString());
		this.descText.text = pbData.getLanguage(soldierInfo.Desc);
	}

	void Start(){
	}

	private void numChangeFun(float value){
		// For example, a stack of 40 with the slider at 0.5 gives 20; flooring keeps the count
		// whole.
		int num=Mathf.FloorToInt(value*soldier.Num);
		numText.text = num+"/"+soldier.Num;
		sc.num=num;
	}
}
