/*
 * Renders one bag slot: an icon from the item atlas, a localised name and the count. The atlas is
 * loaded once in Awake. SetData looks the item up in the config table stored as "LoadPBData". A
 * click sends the held ItemData to the bag view through the "bagUI_openItemInfo" event.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GameLogic.Net.Protocol;
using GameLogic.Data;
using GameLib.Net.AssetBundleNet;
using GameLogic.control;
using GameLib.Event;

public class BagItem : UIListItem, IPointerClickHandler {
	public Image icon;
	public Text nameText;
	public Text numText;

	private ItemData itemData;
	private TextureAtals itemAtals;

	void Awake () {
		itemAtals = AssetBundleLoader.Load<TextureAtals> (gameObject, "assets/gamelogic/res/image/itemAtlas.asset");
	}
	void OnDestroy () {
		itemAtals = null;
	}
	public void OnPointerClick(PointerEventData eventData) {
		EventCenter.dispatchEvent ("bagUI_openItemInfo", itemData);
	}
	public override void SetData<T> (T d) {
		itemData = d as ItemData;

		PBData pbData = GameLib.Data.DataManager.getData ("LoadPBData") as PBData;
		GameLib.Data.ItemConfig info = pbData.GetItemConfig(itemData.Id);
		// Equipment that PlayerControl reports as in use gets the localised "used" text appended
		// in brackets. For example, a name "Sword" and a used text "equipped" give
		// "Sword(equipped)". Other items show the bare name.
		if (info.ItemType == (int)ItemType.ItemEquipment) {
			if (PlayerControl.checkEquipment(info.ItemDataId)) {
				nameText.text = string.Format("{0}({1})", pbData.getLanguage(info.NameKey), pbData.getLanguage("used"));
			} else {
				nameText.text = pbData.getLanguage(info.NameKey);
			}
			
		} else {
			nameText.text = pbData.getLanguage(info.NameKey);
		}
		numText.text = itemData.Num.ToString ();
		// Sprites are named by the config Id as a decimal string, so item config 1001 uses the
		// sprite "1001".
		icon.sprite = itemAtals.getSpriteByName(info.Id.ToString ());
	}
}
