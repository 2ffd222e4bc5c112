/*
 * Lets the player spend food to raise army morale. Start sizes the slider from the current morale,
 * and each slider move previews the morale the chosen food would give. OK sends that food amount
 * through LoginProxy and closes the view.
 */
using GameLib.View;
using GameLogic.control;
using GameLogic.Net;
using GameLogic.UI;
using UnityEngine;
using UnityEngine.UI;

public class ArmyMoraleUI: UIView{
	public Text headerText;
	public Text descText;

	public Text moraleText;

	public Text foodText;

	public Slider foodNumBar;

	public Button closeBtn;

	public Button okBtn;

	public Text btnText;

	private uint foodNum;

	protected void Awake(){
		closeBtn.onClick.AddListener(closeFun);
		okBtn.onClick.AddListener(okFun);
		foodNumBar.onValueChanged.AddListener(valueChangeFun);
	}
	
	protected void OnDestroy(){
		foodNumBar.onValueChanged.RemoveListener(valueChangeFun);
		okBtn.onClick.RemoveListener(okFun);
		closeBtn.onClick.RemoveListener(closeFun);
	}

	private void valueChangeFun(float v){
		foodNum = (uint)Mathf.FloorToInt(v);
		foodText.text = string.Format ("{0}:{1}/{2}", this.GetLang ("food"), foodNum,PlayerControl.getFood());
		uint morale = PlayerControl.getMorale ();
		uint rMorale = 0;
		// Below 100, each morale point costs 50 food; above 100 it costs 100. For example, at
		// morale 80 needFood is 1000, so 3000 food gives 2000/100 + 20 = 40 points and shows
		// 120/200, while 600 food gives 12.
		if (morale > 100) {
			rMorale = foodNum / 100;
		} else {
			uint needFood = (100 - morale) * 50;
			if (foodNum > needFood) {
				rMorale = (foodNum - needFood) / 100;
				rMorale = rMorale + 100 - morale;
			} else {
				rMorale = foodNum / 50;
			}
		}


		moraleText.text = string.Format("{0}:{1}/200", this.GetLang ("armyMoraleUI_Text1"), morale + rMorale);
	}

	private void closeFun(){
		UIManager.closeUI("armyMoraleUI");
	}

	private void okFun(){
		LoginProxy lp = getProxy ("LoginProxy") as LoginProxy;
		lp.sendArmyMorale (foodNum);
		UIManager.closeUI ("armyMoraleUI");
	}

	public override void langChangeFun(string eventName, object arg1){
		headerText.text = this.GetLang("armyMoraleUI_HeaderText");
		descText.text = this.GetLang ("armyMoraleUI_descText");
		btnText.text = this.GetLang ("armyMoraleUI_btnText");
		foodText.text = string.Format ("{0}:{1}/{2}", this.GetLang ("food"), foodNum,PlayerControl.getFood());
		// Shows the current morale, not the slider preview.
		moraleText.text = string.Format("{0}:{1}/200", this.GetLang ("armyMoraleUI_Text1"), GameLogic.control.PlayerControl.getMorale());
	}

	private void Start () {
		uint morale = GameLogic.control.PlayerControl.getMorale ();
		uint max = 0;
		if (morale > 100) {
			// The cap is the food that lifts morale to 200. Morale 150 gives 50*100 = 5000, and
			// morale 80 gives 20*50 + 10000 = 11000.
			max = (200- morale) * 100 ;
		} else {
			max = (100- morale) * 50 + 10000 ;
		}
		foodNumBar.maxValue = max;
		foodNumBar.value = 0;
		foodNumBar.wholeNumbers = true;
		langChangeFun(null,null);
	}
}
