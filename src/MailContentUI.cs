/*
 * Shows one mail and acts on it. The head and body arrive through two separate EventCenter events,
 * and the body event triggers rendering of the title, content, button text and any attached
 * rewards. Start fetches MailProxy and renders again through langChangeFun, which repeats setData
 * with the header added, so rendering changes belong in both. OK claims attachments when the body
 * carries extra data and otherwise deletes the mail, then closes the view.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using GameLib.View;
using GameLib.Event;
using GameLib.Data;
using GameLogic.Data;
using GameLogic.Net.Protocol;
using GameLogic.UI;
using GameLogic.UI.Event;
using GameLib.Utils;
using Google.Protobuf;

public class MailContentUI: UIView{
	public Text headerText;
	public Text tileText;
	public Text contentText;
	public Text okBtnText;
	public Button okBtn;

	private MailHead head;
	private MailBody body;

	private MailProxy mp;
	
	protected void Awake(){
		okBtn.onClick.AddListener(okFun);
		EventCenter.addListener(UIEventConst.mailContentUI_showHead,showHeadFun);
		EventCenter.addListener(UIEventConst.mailContentUI_showContent,showBodyFun);
	}
	
	protected void OnDestroy(){
		okBtn.onClick.RemoveListener(okFun);
		EventCenter.removeListener(UIEventConst.mailContentUI_showHead,showHeadFun);
		EventCenter.removeListener(UIEventConst.mailContentUI_showContent,showBodyFun);
	}

	private void okFun(){
		if(body != null){
			// Any extra data means the mail has an attachment to claim, so OK claims it instead of
			// deleting the mail.
			if(body.ExtraData.Length > 0){
				mp.sendReceiveExtraItem(head);
			}
			else{
				mp.sendDeleteMail(head);
			}
		}
		UIManager.closeUI("mailContentUI");
	}

	private void showHeadFun(string eventName, object data){
		// The head is only stored here and nothing is redrawn until the body arrives, so the head
		// must be sent before the body for the title to show at once.
		head = data as MailHead;
	}

	private void showBodyFun(string eventName, object data){
		body = data as MailBody;
		setData();
	}

	private void setData(){
		if(head != null){
			Debug.Log(head.MailType);
			// Titles of mail types 2 and 3 are language keys and get translated; other titles are
			// shown as sent.
			if (head.MailType == 2 || head.MailType  == 3 ) {
				tileText.text = this.GetLang(head.Title);
			}
			else {
				tileText.text = head.Title;
			}
		}

		if(body != null){
			PBData pd =  getConfigData("LoadPBData") as PBData;
			// Without a head the content is shown as it came.
			if(head != null && head.MailType == 2){
				// Type 2 content is three comma-separated values that fill the three slots of the
				// fightMail_content text.
				string[] sArray = body.Content.Split(new char[]{','});
				contentText.text = string.Format(this.GetLang("fightMail_content"),sArray[0],sArray[1],sArray[2]);
			}
			else if(head != null && head.MailType == 3){
				// Type 3 content is a key suffix, an item id and a value. For example, "1,1001,5"
				// uses itemMail_content1 with the name of item 1001 and 5.
				string[] sArray = body.Content.Split(new char[]{','});
				int itemId = Convert.ToInt32(sArray[1]);
				ItemConfig config = pd.GetItemConfig(itemId);
				contentText.text = string.Format(this.GetLang("itemMail_content" + sArray[0]),this.GetLang(config.NameKey),sArray[2]);
			}
			else{
				contentText.text = body.Content;
			}

			if(body.ExtraData.Length > 0){
				okBtnText.text = this.GetLang("mailContentUI_okBtnText1");
			}
			else{
				okBtnText.text = this.GetLang("mailContentUI_okBtnText2");
			}

			// ExtraType 1 decodes the extra bytes as a ResBag and ExtraType 2 as an ItemData; the
			// result is appended on a new line in green rich text.
			if(body.ExtraType == 1 && body.ExtraData != null){
				ResBag res = ResBag.Parser.ParseFrom(body.ExtraData);
				if(res != null){
					string ss = "\n";
					ss += resBagToString(res);
					contentText.text += "<color='#27F600FF'>" + ss + "</color>";
				}
			}
			else if(body.ExtraType == 2 && body.ExtraData != null){
				ItemData item = ItemData.Parser.ParseFrom(body.ExtraData);
				if(item != null){
					string ss = "\n";
					ItemConfig config = pd.GetItemConfig(item.Id);
					// Shown as the localized item name, an asterisk and the count, for example
					// name*3.
					ss += this.GetLang(config.NameKey) + "*" + item.Num;
					contentText.text += "<color='#27F600FF'>" + ss + "</color>";
				}
			}
		}
	}
	
	public override void langChangeFun(string eventName, object arg1){
		headerText.text = this.GetLang("mailContentUI_HeaderText");

		if(head != null){
			if (head.MailType == 2 || head.MailType  == 3 ) {
				tileText.text = this.GetLang(head.Title);
			}
			else {
				tileText.text = head.Title;
			}
		}
		
		if(body != null){
			PBData pd =  getConfigData("LoadPBData") as PBData;
			if(head != null && head.MailType == 2){
				string[] sArray = body.Content.Split(new char[]{','});

				contentText.text = string.Format(this.GetLang("fightMail_content"),sArray[0],sArray[1],sArray[2]);
			}
			else if(head != null && head.MailType == 3){
				string[] sArray = body.Content.Split(new char[]{','});
				int itemId = Convert.ToInt32(sArray[1]);
				ItemConfig config = pd.GetItemConfig(itemId);
				contentText.text = string.Format(this.GetLang("itemMail_content" + sArray[0]),this.GetLang(config.NameKey),sArray[2]);
			}
			else{
				contentText.text = body.Content;
			}
			
			if(body.ExtraData.Length > 0){
				okBtnText.text = this.GetLang("mailContentUI_okBtnText1");
			}
			else{
				okBtnText.text = this.GetLang("mailContentUI_okBtnText2");
			}
			
			if(body.ExtraType == 1 && body.ExtraData != null){
				ResBag res = ResBag.Parser.ParseFrom(body.ExtraData);
				if(res != null){
					string ss = "\n";
					ss += resBagToString(res);
					contentText.text += "<color='#27F600FF'>" + ss + "</color>";
				}
			}
			else if(body.ExtraType == 2 && body.ExtraData != null){
				ItemData item = ItemData.Parser.ParseFrom(body.ExtraData);
				if(item != null){
					string ss = "\n";
					ItemConfig config = pd.GetItemConfig(item.Id);
					ss += this.GetLang(config.NameKey) + "*" + item.Num;
					contentText.text += "<color='#27F600FF'>" + ss + "</color>";
				}
			}
		}

	}

	/// <summary>
	/// Lists each positive resource as name*amount on its own line, in a fixed order from diamond
	/// to wood, skipping zeros. For example, Gold 100 and Food 50 give the gold line and then the
	/// food line. A bag with no positive amount gives an empty string.
	/// </summary>
	private string resBagToString(ResBag res){
		string str = String.Empty;
		if (res.Diamond > 0) {
			str += string.Format ("{0}*{1}\n", this.GetLang ("diamond"), res.Diamond);
		}
		if (res.Gold > 0) {
			str += string.Format ("{0}*{1}\n", this.GetLang ("gold"), res.Gold);
		}
		if (res.Crystal > 0) {
			str += string.Format ("{0}*{1}\n", this.GetLang ("crystal"), res.Crystal);
		}
		if (res.Food > 0) {
			str += string.Format ("{0}*{1}\n", this.GetLang ("food"), res.Food);
		}
		if (res.IronOre > 0) {
			str += string.Format ("{0}*{1}\n", this.GetLang ("ironOre"), res.IronOre);
		}
		if (res.Steel > 0) {
			str += string.Format ("{0}*{1}\n", this.GetLang ("steel"), res.Steel);
		}
		if (res.Wood > 0) {
			str += string.Format ("{0}*{1}\n", this.GetLang ("wood"), res.Wood);
		}
		return str;
	}

	protected void Start () {
		// The proxy is fetched here, after Awake has subscribed, and langChangeFun also renders
		// any head or body that arrived before Start.
		mp = getProxy("MailProxy") as MailProxy;
		langChangeFun(null,null);
	}
}
