/*
 * Bag window. It keeps the item list sent with "bagUI_getbagData" and fills the UIList from it,
 * and opens the hidden detail panel on "bagUI_openItemInfo". After a "bagUI_UseItem" result it
 * lowers the used item's count, drops an emptied entry and refills the list. The title and gold
 * texts are set by langChangeFun, which Start also calls once.
 */
using UnityEngine;
using UnityEngine.UI;
using GameLib.View;
using GameLib.Event;
using GameLogic.UI;
using GameLogic.control;
using GameLogic.Net.Protocol;
using GameLib.Net;
using Google.Protobuf.Collections;
using GameLogic.Data;
using GameLib.Data;

public class BagUI : UIView {
	public Button closeBtn;
	public Text bagBtnText;
	public Text goldText;
	public UIList itemList;
	public BagItemInfoUI itemInfo;

	/// <summary>
	/// Stays null until bag data arrives; Start only fills the list if data came before it ran.
	/// </summary>
	private RepeatedField<ItemData> list;

	void Awake () {
		itemInfo.gameObject.SetActive (false);
		closeBtn.onClick.AddListener (closeFun);
		EventCenter.addListener ("bagUI_openItemInfo", openItemInfoFun);
		EventCenter.addListener ("bagUI_getbagData", getBagDataFun);
		EventCenter.addListener ("bagUI_UseItem", updateFun);
	}
	void OnDestroy () {
		closeBtn.onClick.RemoveListener (closeFun);
		EventCenter.removeListener ("bagUI_getbagData", getBagDataFun);
		EventCenter.removeListener ("bagUI_openItemInfo", openItemInfoFun);
		EventCenter.removeListener ("bagUI_UseItem", updateFun);
	}
	void closeFun () {
		UIManager.closeUI ("bagUI", null);
	}
	void updateFun (string eventName, object data) {
		ScUseItem ret = data as ScUseItem;
		PBData pbData = getConfigData ("LoadPBData") as PBData;
		if (list != null) {
			// ret.ItemId is the same on every pass, so the same config is read each time. Only a
			// non-equipment entry with that id is lowered by ret.Num. The first entry found at
			// zero or below, whether it matched or not, is removed, and the loop ends there. For
			// example, counts [3, 1] with the second id used once become [3, 0], and the second
			// entry is removed.
			for (int i = 0; i < list.Count; i++) {
				ItemConfig itemConfig = pbData.GetItemConfig (ret.ItemId);
				if (itemConfig != null) {
					if (itemConfig.ItemType != (int)ItemType.ItemEquipment && list [i].Id == ret.ItemId) {
						list [i].Num -= ret.Num;
					}
					if (list [i].Num <= 0) {
						list.RemoveAt (i);
						break;
					}
				}
			}
		}
		// Runs even when list is null or the config is missing, so the UIList is always refreshed
		// with the current list.
		itemList.SetData<ItemData> (list);
	}
	void getBagDataFun (string eventName, object data) {
		Debug.Log ("获得数据了更新itemList");
		list = data as RepeatedField<ItemData>;
		itemList.SetData<ItemData> (list);
	}
	void openItemInfoFun (string eventName, object data) {
		ItemData itemData = data as ItemData;
		itemInfo.gameObject.SetActive (true);
		itemInfo.setData (itemData);
	}
	public override void langChangeFun (string eventName, object arg1) {
		bagBtnText.text = this.GetLang ("bagUI_bagBtnText");
		goldText.text = string.Format ("{0}:{1}", this.GetLang ("gold"), PlayerControl.getGold());
	}
	// Use this for initialization
	void Start () {
		langChangeFun (null, null);
		if (list != null) {
			Debug.Log ("start!!!!!!!!!!!!");
			itemList.SetData<ItemData> (list);
		}
	}
}
