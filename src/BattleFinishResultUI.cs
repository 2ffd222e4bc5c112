/*
 * End-of-battle panel. A "battleFinishResultUI_result" event sets the winner code and redraws all
 * texts. The result text's key is a prefix plus that code, so 1 reads
 * "battleFinishResultUI_result1" and 2 reads "battleFinishResultUI_result2". Closing this panel
 * also closes the soldier list view.
 */
using UnityEngine;
using UnityEngine.UI;
using GameLib.Event;
using GameLib.View;
using GameLogic.control;
using GameLogic.UI;

public class BattleFinishResultUI : UIView {
	public Text HeaderText;
	public Text resultText;
	public Text closeBtnText;
	public Button closeBtn;

	/// <summary>
	/// Defaults to 1, so before any result event the panel shows the own-side text.
	/// </summary>
	private int result = 1;

	void Awake () {
		closeBtn.onClick.AddListener (closeFun);
		EventCenter.addListener ("battleFinishResultUI_result", resultFun);
	}
	void OnDestroy () {
		EventCenter.removeListener ("battleFinishResultUI_result", resultFun);
		closeBtn.onClick.RemoveListener (closeFun);
	}
	/// <summary>
	/// data is the winner: 1 own side, 2 the enemy.
	/// </summary>
	void resultFun (string eventName, object data) {
		// The payload must be a boxed int; the unboxing cast accepts no other type.
		result = (int)data;
		langChangeFun (null, null);
	}
	public override void langChangeFun (string eventName, object arg1) {
		HeaderText.text = this.GetLang ("battleFinishResultUI_HeaderText");
		resultText.text = this.GetLang ("battleFinishResultUI_result" + result);
		closeBtnText.text = this.GetLang ("battleFinishResultUI_btnText");
	}
	void closeFun () {
		UIManager.closeUI ("battleFinishResultUI", null);
		UIManager.closeUI ("battleArmyListUI", null);
	}
	// Use this for initialization
	void Start () {
		langChangeFun (null, null);
	}
}
