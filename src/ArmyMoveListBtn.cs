using UnityEngine;
using UnityEngine.UI;
using GameLib.View;

public class ArmyMoveListBtn : MonoBehaviour {

	public Button btn;

	// Use this for initialization

	void Awake () {
		btn.onClick.AddListener (openBagUIFun);
	}
	
	void OnDestroy () {
		btn.onClick.RemoveListener (openBagUIFun);
	}
	
	/// <summary>
	/// Despite its name, this handler opens the marching army list.
	/// </summary>
	private void openBagUIFun(){
		UIManager.openUI("armyMoveListUI");
	}

	void Start () {
	
	}

	void Update () {
		
	}
}
