/*
 * Battle panel listing the soldiers that can be sent in. The list arrives as an IList<Soldier> on
 * "battleArmyListUI_data". When a row is clicked, its soldier comes back on
 * "battleArmyListUI_soldierToFight" and is passed by Id and level to the AgentManager found in the
 * scene during Awake.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using GameLib.Net;
using GameLogic.Net.Protocol;
using System.Collections.Generic;
using GameLogic.control;
using GameLib.Event;
using GameLib.View;

public class BattleArmyListUI : UIView {
	public UIList soldierList;

	private AgentManager am;
	
	void Awake () {
		am = FindObjectOfType<AgentManager> ();
		EventCenter.addListener ("battleArmyListUI_data", setListFun);
		EventCenter.addListener ("battleArmyListUI_soldierToFight", soldierToFightFun);
	}
	void OnDestroy () {
		EventCenter.removeListener ("battleArmyListUI_data", setListFun);
		EventCenter.removeListener ("battleArmyListUI_soldierToFight", soldierToFightFun);
	}
	void setListFun (string eventName, object data) {
		IList<Soldier> list = data as IList<Soldier>;
		soldierList.SetData<Soldier> (list);
	}
	void soldierToFightFun (string eventName, object data) {
		Soldier s = data as Soldier;
		am.selfAgentToBattle (s.Id, s.Lv);
	}
}
