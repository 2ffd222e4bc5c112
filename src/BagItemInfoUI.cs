/*
 * Detail panel for one bag item. setData fills the localised name and description, appends the
 * remaining lifetime for items that expire, and shows the use button only when the config marks
 * the item usable. Pressing use asks BagProxy to use one unit. When a "bagUI_UseItem" event
 * arrives, the panel hides itself if the shown item's count is zero or less.
 */
using UnityEngine;
using UnityEngine.UI;
using GameLogic.Net.Protocol;
using GameLogic.Data;
using GameLib.Data;
using GameLib.Net;
using System;
using GameLogic.control;
using GameLib.Utils;
using GameLib.Event;


public class BagItemInfoUI : MonoBehaviour {

	public Text nameText;
	public Text descText;
	public Text useBtnText;
	public Button useBtn;

	private ItemData data;
	
	void Awake () {
		useBtn.onClick.AddListener (useItemFun);
		EventCenter.addListener ("bagUI_UseItem", updateFun);
	}
	void OnDestroy () {
		useBtn.onClick.RemoveListener (useItemFun);
		EventCenter.removeListener ("bagUI_UseItem", updateFun);
	}
	void updateFun (string eventName, object data) {
		if (this.data.Num <= 0) {
			gameObject.SetActive (false);
		}
	}
	void useItemFun () {
		// A unit is requested only while at least one is held, so a count of 0 sends nothing.
		if (data.Num >= 1) {
			BagProxy proxy = NetManager.getProxy ("BagProxy") as BagProxy;
			proxy.sendUseItem (data.Id, 1);
		}
	}
	public void setData (ItemData itemData) {
		data = itemData;
		PBData pbData = DataManager.getData ("LoadPBData") as PBData;
		ItemConfig info = pbData.GetItemConfig (itemData.Id);
		nameText.text = pbData.getLanguage (info.NameKey);
		string desc = pbData.getLanguage (info.DescKey);
		if (info.ExpireTime > 0) {
			// Remaining time is ExpireTime minus the age in the same units. For example,
			// ExpireTime 3600 and an item created 1000 ago leave 2600. Once the age reaches
			// ExpireTime, no time text is added at all.
			long timeLength = PlayerControl.serverTime - itemData.CreateTime;
			if (timeLength < info.ExpireTime) {
				timeLength = info.ExpireTime - timeLength;
				desc = desc + pbData.getLanguage("bagUI_ExpireTimeText") + LibUtil.showTimeDDHHMMSS(Convert.ToInt32 (timeLength));
			}
		}
		descText.text = desc;
		if (info.IsUse) {
			useBtn.gameObject.SetActive (true);
		} else {
			useBtn.gameObject.SetActive (false);
		}
		useBtnText.text = pbData.getLanguage ("bagUI_useBtnText");
	}
}
