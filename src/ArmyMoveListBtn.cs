using UnityEngine;
using UnityEngine.UI;
using GameLib.View;

public class ArmyMoveListBtn : MonoBehaviour {

	public Button btn;

	// Use this for initialization

	void Awake () {
		btn.onClick.AddListener (openArmyMoveListUIFun);
	}
	
	void OnDestroy () {
		btn.onClick.RemoveListener (openArmyMoveListUIFun);
	}
	
	/// <summary>
	/// Opens the marching army list.
	/// </summary>
	private void openArmyMoveListUIFun(){
		UIManager.openUI("armyMoveListUI");
	}

	void Start () {
	
	}

	void Update () {
		
	}
}
