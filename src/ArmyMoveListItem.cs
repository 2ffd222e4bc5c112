/*
 * Shows one moving army as a list row with its start and end map coordinates as "X:Y". A click
 * opens the speed-up panel and then sends the army's Uuid through the event center, so the panel
 * learns which army to act on.
 */
using UnityEngine;
using UnityEngine.UI;
using GameLogic.Net.Protocol;
using GameLogic.control;
using GameLib.Event;
using GameLib.View;

public class ArmyMoveListItem : UIListItem {
	public Text srcPosText;
	public Text destPosText;
	public Button btn;
	
	private Army army;


	void Awake () {
		btn.onClick.AddListener (clickFun);
	}
	void OnDestroy () {
		btn.onClick.RemoveListener (clickFun);
	}
	void clickFun () {
		UIManager.openUI ("moveArmySpeedUpUI", null);
		// The event goes out after openUI, so a panel that registers its listener while opening
		// still receives the id.
		EventCenter.dispatchEvent ("moveArmySpeedUI_setArmyUUID", army.Uuid);
	}
	public override void SetData<T> (T data) {
		army = data as Army;
		srcPosText.text = string.Format ("{0}:{1}", army.StartPos.X, army.StartPos.Y);
		destPosText.text = string.Format ("{0}:{1}", army.EndPos.X, army.EndPos.Y);
	}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
