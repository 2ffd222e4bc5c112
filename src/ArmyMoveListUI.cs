/*
 * Lists the player's moving armies in a panel that can be closed. The list is filled from
 * PlayerControl.getMoveArmys when the view starts and refilled in full on every "updateArmys"
 * event, whose payload is ignored. The close button closes the view registered as
 * "armyMoveListUI".
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using GameLogic.Net.Protocol;
using GameLib.Event;
using GameLogic.control;
using GameLib.View;

public class ArmyMoveListUI : UIView {
	public UIList armyMoveList;
	public Button closeBtn;
		
	void Awake () {
		closeBtn.onClick.AddListener (closeFun);
		EventCenter.addListener ("updateArmys", updateArmysFun);
	}
	void OnDestroy () {
		closeBtn.onClick.RemoveListener (closeFun);
		EventCenter.removeListener ("updateArmys", updateArmysFun);
	}
	void closeFun () {
		UIManager.closeUI ("armyMoveListUI", null);
	}
	void updateArmysFun (string eventName, object data) {
		List<Army> list = PlayerControl.getMoveArmys();
		armyMoveList.SetData<Army> (list);
	}
	// Use this for initialization
	void Start () {
		List<Army> list = PlayerControl.getMoveArmys();
		armyMoveList.SetData<Army> (list);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
