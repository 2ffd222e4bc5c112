/*
 * Opens the bag view on click and then asks BagProxy to fetch the bag contents; the listener lives
 * from Awake to OnDestroy.
 */
using UnityEngine;
using UnityEngine.UI;
using GameLib.View;
using GameLib.Net;
using GameLogic.Net;

public class BagBtn : MonoBehaviour {

	public Button btn;

	// Use this for initialization

	void Awake () {
		btn.onClick.AddListener (openBagUIFun);
	}
	
	void OnDestroy () {
		btn.onClick.RemoveListener (openBagUIFun);
	}
	
	private void openBagUIFun(){
		UIManager.openUI("bagUI");
		BagProxy bp = NetManager.getProxy ("BagProxy") as BagProxy;
		bp.sentGetBagData ();
	}

	void Start () {
	
	}

	void Update () {
		
	}
}
