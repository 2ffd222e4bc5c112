/*
 * Shows one of the player's armies as a list row with its position and localized status, and
 * dispatches that army through moveArmy_chooseArmy when the row is clicked.
 */
using GameLib.Event;
using GameLib.Data;
using GameLib.View;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using GameLogic.Net.Protocol;
using GameLogic.UI;
using GameLogic.Data;
public class MoveArmyMapTileItem:UIListItem,IPointerClickHandler {
	public Army army;
	public Text posText;
	public Image icon;
	public Sprite[] sprites;

	public override void SetData<T>(T data){
		army = data as Army;
		PBData pbData=DataManager.getData("LoadPBData") as PBData;
        // The language key is "armystatus_" followed by the status enum's name.
        string state = pbData.getLanguage(string.Format("armystatus_{0}", army.Status));
		// Displayed as "(x:y)" followed by the status text.
		this.posText.text=string.Format("({0}:{1}){2}",army.Pos.X,army.Pos.Y,state);
		// A collecting army uses the second sprite; every other status uses the first.
		if (army.Status == ArmyStatus.Collect) {
			icon.sprite = sprites [1];
		} else {
			icon.sprite = sprites [0];
		}
	}

	public void OnPointerClick(PointerEventData eventData)
    {
        EventCenter.dispatchEvent("moveArmy_chooseArmy", army);
    }
}
