/*
 * Reward screen after a battle. setData shows the win or lose image from the status of
 * BattleControl's current fight request. It hides every reward row, then shows only the experience
 * and resource rows whose amount is above zero, and rebuilds one cell per reward item from a
 * hidden template. Start sets the localised OK label and plays the reward sound; OK closes the
 * "battleSceneUI" view.
 */
using UnityEngine;
using UnityEngine.UI;
using GameLib.Event;
using GameLib.View;
using GameLogic.UI;
using GameLogic.control;
using GameLogic.Net.Protocol;
using GameLib.Data;
using GameLogic.Data;
using GameLib.Audio;

public class BattleResultUI : MonoBehaviour {
	public Text okBtnText;
	public Button okBtn;
	public Transform goldT;
	public Transform diamondT;
	public Transform FoodT;
	public Transform IronOreT;
	public Transform WoodT;
	public Transform CrystalT;
	public Transform SteelT;

	public Text goldText;
	public Text diamondText;
	public Text FoodText;
	public Text IronOreText;
	public Text WoodText;
	public Text CrystalText;
	public Text SteelText;

	public Transform itemParent;
	public ShowRewardItem itemTemp;

	public Image shengli;
	public Image shibai;

	public Text expText;
	public Transform expT;

	void Awake () {
		// The template is kept inactive so that only its clones appear; each clone is activated
		// after it is parented.
		itemTemp.gameObject.SetActive (false);
		okBtn.onClick.AddListener (okFun);
	}
	void OnDestroy () {
		okBtn.onClick.RemoveListener (okFun);
	}
	void okFun () {
		UIManager.closeUI ("battleSceneUI", null);
	}
	public void setData (ShowRewardData rewardData) {
		// Any status other than win shows the defeat image.
		if (BattleControl.GetFightRequest ().Status == (int)BattleStatus.win) {
			shengli.gameObject.SetActive (true);
			shibai.gameObject.SetActive (false);
		} else {
			shengli.gameObject.SetActive (false);
			shibai.gameObject.SetActive (true);
		}
		// Every row is hidden first, so a row from an earlier call does not stay visible when the
		// new reward lacks that resource. For example, gold 50 and then gold 0 leaves the gold row
		// hidden.
		goldT.gameObject.SetActive (false);
		diamondT.gameObject.SetActive (false);
		FoodT.gameObject.SetActive (false);
		WoodT.gameObject.SetActive (false);
		SteelT.gameObject.SetActive (false);
		CrystalT.gameObject.SetActive (false);
		IronOreT.gameObject.SetActive (false);
		expT.gameObject.SetActive (false);
		if (rewardData.exp > 0) {
			expT.gameObject.SetActive (true);
			expText.text = rewardData.exp.ToString();
		}
		// A null res leaves every resource row hidden. Zero or negative amounts count as absent
		// too.
		if (rewardData.res != null) {
			if (rewardData.res.Gold > 0) {
				goldT.gameObject.SetActive (true);
				goldText.text = rewardData.res.Gold.ToString();
			}
			if (rewardData.res.Diamond > 0) {
				diamondT.gameObject.SetActive (true);
				diamondText.text = rewardData.res.Diamond.ToString();
			}
			if (rewardData.res.Food > 0) {
				FoodT.gameObject.SetActive (true);
				FoodText.text = rewardData.res.Food.ToString();
			}
			if (rewardData.res.Wood > 0) {
				WoodT.gameObject.SetActive (true);
				WoodText.text = rewardData.res.Wood.ToString();
			}
			if (rewardData.res.IronOre > 0) {
				IronOreT.gameObject.SetActive (true);
				IronOreText.text = rewardData.res.IronOre.ToString();
			}
			if (rewardData.res.Crystal > 0) {
				CrystalT.gameObject.SetActive (true);
				CrystalText.text = rewardData.res.Crystal.ToString();
			}
			if (rewardData.res.Steel > 0) {
				SteelT.gameObject.SetActive (true);
				SteelText.text = rewardData.res.Steel.ToString();
			}
		}
		// Item cells from an earlier call are removed first; the template stays.
		for (int i = itemParent.childCount - 1; i >= 0; i--) {
			if (itemParent.GetChild (i) != itemTemp.transform) {
				Destroy (itemParent.GetChild (i).gameObject);
			}
		}
		if (rewardData.items != null) {
			for (int i = 0; i < rewardData.items.Count; i++) {
				GameObject go = Instantiate (itemTemp.gameObject);
				// With worldPositionStays set to false, the clone keeps the template's local
				// layout under itemParent and does not keep its world position.
				go.transform.SetParent (itemParent, false);
				go.SetActive (true);
				ShowRewardItem rewardItem = go.GetComponent<ShowRewardItem> ();
				rewardItem.SetData (rewardData.items [i]);
			}
		}
	}
	// Use this for initialization
	void Start () {
		PBData pbData = DataManager.getData ("LoadPBData") as PBData;
		okBtnText.text = pbData.getLanguage ("ok");
		AudioManager.playEffect ("getGameReward", null);
	}
}
