using System;
using GameLogic.Net.Protocol;
using GameLib.Net;
using UnityEngine.UI;
using GameLib.Data;
using GameLogic.Data;
using UnityEngine.EventSystems;

public class MailHeadItem : UIListItem,IPointerClickHandler {

	public MailHead headData;

	public Text headText;

	private MailProxy mp;

	private PBData pb;

	void Start () {
		mp = NetManager.getProxy("MailProxy") as MailProxy;
	}

	public override void SetData<T>(T data){
		headData = data as MailHead;
		pb = DataManager.getData("LoadPBData") as PBData;
		// ExpireTime counts seconds from the Unix epoch (UTC); the expiry is turned into local time
		// with the offset in force at that date, so the shown date is local.
		DateTime startTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		DateTime dateTime = startTime.AddSeconds(headData.ExpireTime).ToLocalTime();
		// Types 2 and 3 show a translated title, the same rule MailContentUI uses.
		if(headData.MailType == 2){
			headText.text = string.Format("{0} {1}",pb.getLanguage(headData.Title),dateTime.ToString("yyyy/MM/dd HH:mm:ss"));
		}
		else if(headData.MailType == 3){
			headText.text = string.Format("{0} {1}",pb.getLanguage(headData.Title),dateTime.ToString("yyyy/MM/dd HH:mm:ss"));
		}
		else{
			headText.text = string.Format("{0} {1}",headData.Title,dateTime.ToString("yyyy/MM/dd HH:mm:ss"));
		}
	}

	/// <summary>
	/// Clicking a row requests that mail; the detail view is filled by the events that follow.
	/// </summary>
	public void OnPointerClick(PointerEventData eventData){
		mp.sendGetMail(headData);
	}
}
