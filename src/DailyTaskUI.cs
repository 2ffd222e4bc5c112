/*
 * Lists the daily tasks the player has not completed. Awake asks DailyTaskManager to check task
 * states before subscribing to list changes. Start and each list-change event rebuild the list
 * from the daily task configs.
 */
using GameLib.Data;
using GameLib.Event;
using GameLib.View;
using GameLogic.Data;
using GameLogic.UI;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DailyTaskUI: UIView {
	public Text headerText;
	public Button closeBtn;

	public UIList taskList;

	
	protected void Awake(){
		closeBtn.onClick.AddListener(closeFun);
		DailyTaskManager.current.checkTaskStats();
		// The literal matches UIEventConst.dailyTaskUI_taskListChange.
		EventCenter.addListener("dailyTaskUI_taskListChange",taskListFun);
	}
	
	protected void OnDestroy(){
		closeBtn.onClick.RemoveListener(closeFun);
		EventCenter.removeListener("dailyTaskUI_taskListChange",taskListFun);
	}

	private void closeFun(){
		UIManager.closeUI("dailyTaskUI");
	}

	public override void langChangeFun(string eventName, object arg1){
		headerText.text = this.GetLang("dailyTaskUI_headerText");
	}

	protected void Start () {
		langChangeFun(null,null);
		taskListFun(null,null);
	}

	private void taskListFun(string eventName, object data){
		PBData pb =  getConfigData("LoadPBData") as PBData;
		Google.Protobuf.Collections.MapField<int,DailyTaskConfig> dict = pb.GetDailyTaskConfigs();
		List<DailyTaskConfig> list = new List<DailyTaskConfig>();

		foreach (var item in dict) {
			// Keeps only the tasks that checkTaskComplete reports as not done; the order follows
			// the config map's enumeration.
			if(!DailyTaskManager.current.checkTaskComplete(item.Value.Id)){
				list.Add(item.Value);
			}
		}

		taskList.SetData<DailyTaskConfig>(list);
	}

}
