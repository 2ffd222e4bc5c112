/*
 * Scrolls a banner of text from right to left. changeInfoFun places the text at the right edge of
 * MoveRectTransform and starts the run, and Update moves it until it has passed the left edge
 * Count times. When the count is used up, the next of ten localized prompts is shown, taken in
 * order and wrapping around. A changeBroadcastInfo event can replace the current text at any time.
 */
using GameLib.Data;
using GameLib.Event;
using GameLib.Net;
using GameLogic.Net.Protocol;
using GameLogic.Data;
using GameLogic.UI.Event;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class BroadcastUI : MonoBehaviour {
	public Image bg1;
	public Image bg2;

	public Text showText;


	public RectTransform MoveRectTransform;
	private BroadcastInfo info;
	public float speed =5.0f;
	private List<BroadcastInfo> gamePrompts;
	private int index;
	private float time;
	private bool isRun;
	void Awake(){
		gamePrompts = new List<BroadcastInfo>();
		EventCenter.addListener (UIEventConst.changeBroadcastInfo, changeInfoFun);
		showText.text = string.Empty;
		bg1.color = new Color (1, 1, 1, 1);
		bg2.color = bg1.color;
	}
	void OnDestroy () {
		EventCenter.removeListener (UIEventConst.changeBroadcastInfo, changeInfoFun);
	}

	void changeInfoFun(string eventName, object data){
		if (data == null) {
			return;
		}
		info = data as BroadcastInfo;
		showText.text = info.Text;
		Vector2 pos = showText.rectTransform.anchoredPosition;
		pos.x  = MoveRectTransform.sizeDelta.x;
		showText.rectTransform.anchoredPosition = pos;
		bg1.color = new Color (0, 0, 0, 1);
		bg2.color = bg1.color;
		time = 0;
		isRun = true;
	}
	public void changeText(){
		isRun = false;
		gamePrompts.Clear ();
		PBData pb = DataManager.getData("LoadPBData") as PBData;
		// Loads the keys gamePrompt_0 to gamePrompt_9, each set to scroll once.
		for (int i = 0; i < 10; i++) {
			BroadcastInfo gp = new BroadcastInfo ();
			gp.Text = pb.getLanguage ("gamePrompt_"+i);
			gp.Count = 1;
			gamePrompts.Add (gp);
		}
		isRun = true;
		randomPrompt ();
	}
	// Use this for initialization
	void Start () {
		changeText ();
	}

	void randomPrompt(){
		// Reset to 1 because the last showing of this prompt counted it down to 0.
		gamePrompts[index].Count = 1;
		changeInfoFun(null,gamePrompts[index]);
		index++;
		if (index >= gamePrompts.Count) {
			index = 0;
		}
	}

	// Update is called once per frame
	void Update () {
		if (!isRun) {
			return;
		}
		time+=Time.deltaTime;
		// Steps the banner every 0.03 s by speed units, as many steps as the frame's time holds and
		// carrying over leftover time, so the pace does not depend on frame rate.
		while (time >= 0.03f) {
			time-=0.03f;
			Vector2 pos = showText.rectTransform.anchoredPosition;
			pos.x -=speed;
			// Once the text's right end is past the left edge, it wraps to the right edge and one
			// showing is counted.
			if(pos.x <-showText.rectTransform.sizeDelta.x){
				pos.x = MoveRectTransform.sizeDelta.x;
				info.Count--;
			}
			showText.rectTransform.anchoredPosition = pos;
			if(info.Count <= 0){
				isRun = false;
				showText.text = string.Empty;
				bg1.color = new Color (0, 0, 0, 0);
				bg2.color = bg1.color;
				// changeInfoFun sets isRun back to true, so the banner keeps cycling.
				randomPrompt();
			}
		}
	}

}
