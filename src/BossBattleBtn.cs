/*
 * Joins the boss battle at once when the server clock is inside today's noon window; otherwise it
 * opens the join view.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using GameLib.View;
using GameLib.Net;
using GameLogic.Net;
using GameLib.Utils;
using GameLogic.control;

public class BossBattleBtn : MonoBehaviour {

	public Button btn;

	// Use this for initialization

	void Awake () {
		btn.onClick.AddListener (openBossBattleFun);
	}
	
	void OnDestroy () {
		btn.onClick.RemoveListener (openBossBattleFun);
	}
	
	private void openBossBattleFun(){
		DateTime serverDate = LibUtil.ConvertIntDateTime (PlayerControl.serverTime); 
		DateTime beginDate = new DateTime (serverDate.Year,serverDate.Month,serverDate.Day,12,0,0,0);
		double beginTime = LibUtil.ConvertDateTimeInt (beginDate);
		// The window is noon of the server's date plus 30*60 seconds and is half-open: at 12:29:59
		// the join request is sent, and at 12:30:00 the join view opens.
		if (PlayerControl.serverTime >= beginTime && PlayerControl.serverTime < beginTime +(60 * 30)) {
			BossBattleProxy bp = NetManager.getProxy ("BossBattleProxy") as BossBattleProxy;
			bp.sendJoinBoss ();
		} else {
			UIManager.openUI ("bossBattleJoinUI");
		}
	}

	void Start () {
	
	}

	void Update () {
		
	}
}
