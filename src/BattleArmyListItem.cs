/*
 * One row in the battle soldier list, labelled with the soldier's config name and level; a config
 * name "Archer" at level 3 shows "ArcherLv3". A click sends the soldier through
 * "battleArmyListUI_soldierToFight" so the list view can deploy it.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using GameLogic.Net.Protocol;
using UnityEngine.UI;
using GameLib.Net;
using GameLogic.control;
using GameLib.Data;
using GameLogic.Data;
using GameLib.Utils;
using GameLib.Event;

public class BattleArmyListItem : UIListItem, IPointerClickHandler {
	public Soldier soldier;
	public Text posText;

	private SoldierConfig info;
	
	public override void SetData<T> (T data) {
		soldier = data as Soldier;
		PBData pbData = GameLib.Data.DataManager.getData ("LoadPBData") as PBData;
		info = pbData.GetSoldierConfig(soldier.Id);
		posText.text = string.Format ("{0}Lv{1}", info.Name, soldier.Lv);
	}
	public void OnPointerClick(PointerEventData eventData) {
		EventCenter.dispatchEvent ("battleArmyListUI_soldierToFight", soldier);
	}
}
