/*
 * Sets up a battle of the agents without server data. Start builds identical own and enemy armies
 * of three soldier types: ids 1001, 1002 and 1003, all at level 1, with 10, 5 and 5 units. It
 * passes both armies to the AgentManager. Three on-screen buttons then send one own soldier of
 * each type into battle.
 */
using UnityEngine;
using GameLogic.Net.Protocol;
using System.Collections.Generic;
using Rect = UnityEngine.Rect;

public class Test1 : MonoBehaviour {

	private AgentManager am;

	void Start () {
		List<Soldier> selfList = new List<Soldier>();
		List<Soldier> enemyList = new List<Soldier>();
		// Each loop makes a single pass, so each list holds exactly three soldiers.
		for (int i = 0; i < 1; ++i) {
			Soldier s = new Soldier ();
			s.Id = 1001;
			s.Num = 10;
			s.Lv = 1;
			selfList.Add (s);
			s = new Soldier ();
			s.Id = 1002;
			s.Num = 5;
			s.Lv = 1;
			selfList.Add (s);
			s = new Soldier ();
			s.Id = 1003;
			s.Num = 5;
			s.Lv = 1;
			selfList.Add (s);
		}
		for (int j = 0; j < 1; ++j) {
			Soldier e = new Soldier ();
			e.Id = 1001;
			e.Num = 10;
			e.Lv = 1;
			enemyList.Add (e);
			e = new Soldier ();
			e.Id = 1002;
			e.Num = 5;
			e.Lv = 1;
			enemyList.Add (e);
			e = new Soldier ();
			e.Id = 1003;
			e.Num = 5;
			e.Lv = 1;
			enemyList.Add (e);
		}
		am = FindObjectOfType<AgentManager> ();
		am.initBattle (selfList, enemyList, null);
	}
	void OnGUI () {
		if (GUI.Button (new Rect (0, 0, 100, 30), "self")) {
			am.selfAgentToBattle (1001, 1);
		}
		if (GUI.Button (new Rect (0, 30, 100, 30), "self")) {
			am.selfAgentToBattle (1002, 1);
		}
		if (GUI.Button (new Rect (0, 60, 100, 30), "self")) {
			am.selfAgentToBattle (1003, 1);
		}
	}
}
