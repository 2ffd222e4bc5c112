/*
 * Shows the player's mail list. Start requests the list through MailProxy and sets the header, and
 * each mailListUI_updateList event fills the UIList from the proxy's mailHeadList.
 */
using GameLogic.Net.Protocol;
using GameLib.View;
using GameLogic.Net;
using GameLib.Event;
using UnityEngine;
using UnityEngine.UI;
using GameLogic.UI;
using GameLogic.UI.Event;
public class MailListUI: UIView{
	public Text headerText;
	public UIList mailList;
	public Button closeBtn;

	private MailProxy mp;
	
	protected void Awake(){
		closeBtn.onClick.AddListener(closeFun);
		EventCenter.addListener(UIEventConst.mailListUI_updateList,updateMailListFun);
	}

	protected void OnDestroy(){
		EventCenter.removeListener(UIEventConst.mailListUI_updateList,updateMailListFun);
		closeBtn.onClick.RemoveListener(closeFun);
	}
	
	private void updateMailListFun(string eventName, object data){
		// Reads the proxy's stored list rather than the event payload, so the proxy must have
		// updated mailHeadList before raising the event.
		mailList.SetData<MailHead>(mp.mailHeadList);
	}
	
	private void closeFun(){
		UIManager.closeUI("mailListUI");
	}
	
	public override void langChangeFun(string eventName, object arg1){
		headerText.text = this.GetLang("mailListUI_HeaderText");
	}
	
	protected void Start () {
		mp = getProxy("MailProxy") as MailProxy;
		mp.sendGetMailList();
		langChangeFun(null,null);
	}
}
