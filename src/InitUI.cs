/*
 * Drives the loading screen from EventCenter events. Each stage event resets the bar and sets a
 * status line, and the resource-loading events show progress as loaded out of total. The
 * login-complete event fills the bar and destroys the object, whose OnDestroy drops every
 * listener. Start sets the version label from Application.version.
 */
using UnityEngine;
using UnityEngine.UI;
using GameLib.Event;

public class InitUI : MonoBehaviour{
	public UIProgressBar progressBar;
	public Text barText;
	public Text versionText;

	private int needLoadResNum;
	
	protected void Awake(){
		Debug.Log(Application.version);
		EventCenter.addListener("gameLoginComplete",gameLoginCompleteFun);
		EventCenter.addListener("gameCheckUpdate",gameCheckUpdateFun);
		EventCenter.addListener("gameLoadResStart",gameLoadResStartFun);
		EventCenter.addListener("gameLoadResProgress",gameLoadResProgressFun);
		EventCenter.addListener("gameResUpdateComplete",gameResUpdateCompleteFun);
		EventCenter.addListener("gameLogin",gameLoginFun);
	}
	
	protected void OnDestroy(){
		EventCenter.removeListener("gameResUpdateComplete",gameResUpdateCompleteFun);
		EventCenter.removeListener("gameLoginComplete",gameLoginCompleteFun);
		EventCenter.removeListener("gameLoadResProgress",gameLoadResProgressFun);
		EventCenter.removeListener("gameLoadResStart",gameLoadResStartFun);
		EventCenter.removeListener("gameLogin",gameLoginFun);
		EventCenter.removeListener("gameCheckUpdate",gameCheckUpdateFun);
	}

	// Use this for initialization
	void Start () {
		versionText.text = "V"+Application.version;
		progressBar.fillAmount = 0;
	}
	
	private void gameCheckUpdateFun(string eventName, object data){
		progressBar.fillAmount = 0;
		barText.text = "game check update";
	}

	private void gameResUpdateCompleteFun(string eventName, object data){
		progressBar.fillAmount = 0;
		barText.text = "game check complete";
	}

	private void gameLoadResStartFun(string eventName, object data){
		// The payload must be a boxed int giving the total number of resources to load; later
		// progress events are measured against it.
		needLoadResNum = (int)data;
		progressBar.fillAmount = 0;
		barText.text = string.Format("game load res:0/{0}",needLoadResNum);
	}

	private void gameLoadResProgressFun(string eventName, object data){
		int num = (int)data;
		// The progress payload is the number still left. With 40 total and 10 left, the bar shows
		// 0.75 and the text shows 30/40.
		progressBar.fillAmount = (float)(needLoadResNum-num)/needLoadResNum;
		barText.text = string.Format("game load res:{0}/{1}",(needLoadResNum-num),needLoadResNum);
	}

	private void gameLoginFun(string eventName, object data){
		progressBar.fillAmount = 0;
		barText.text = "game login";
	}

	private void gameLoginCompleteFun(string eventName, object data){
		progressBar.fillAmount = 1;
		barText.text = "game login complete";
		Destroy (gameObject);
	}
}
