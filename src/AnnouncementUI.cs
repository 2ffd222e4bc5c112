/*
 * Shows a game announcement fetched when the view opens. Awake hooks the close button and starts a
 * coroutine that downloads gameAnnouncement.bytes from the CDN path into showText, and Start fills
 * the localized header. Closing shuts the view and runs closeCallBack at most once.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using GameLib.View;
using GameLogic.UI;
using GameLib.Net.AssetBundleNet;

public class AnnouncementUI : UIView{
	public Text headerText;
	public Button closeBtn;
	public Text showText;

	public Action closeCallBack;
	
	protected void Awake(){
		closeBtn.onClick.AddListener(closeFun);
		StartCoroutine(loadGameAnnouncementFun());
	}
	
	protected void OnDestroy(){
		closeBtn.onClick.RemoveListener(closeFun);
	}
	
	private void closeFun(){
		UIManager.closeUI("announcementUI");
		if(closeCallBack != null){
			closeCallBack();
		}
		// Cleared so that a repeated close does not run the callback again.
		closeCallBack = null;
	}
	
	public override void langChangeFun(string eventName, object arg1){
		headerText.text = this.GetLang("announcementUI_headerText");
	}
	
	protected void Start () {
		langChangeFun(null,null);
	}

	private IEnumerator loadGameAnnouncementFun(){
		string url = AssetBundleConst.cdnPath + "/gameAnnouncement.bytes";
		Debug.Log("游戏公告:" + url);
		WWW www = new WWW(url);
		yield return www;
		// On an error the text is left as it was, and the request is still disposed.
		if (!www.isDone || !string.IsNullOrEmpty(www.error)) {
			Debug.Log(www.isDone);
			Debug.Log(www.error);
			Debug.Log("加载游戏公告错误:" + www.error);
			www.Dispose();
			yield break;
		}
		showText.text = www.text;

		www.Dispose();
	}

	protected void Update () {

	}
}
