/*
 * One daily-task row: SetData stores the task config and refreshes the row, and every
 * "dailyTaskUI_taskDataChange" event refreshes it again once a config is set. The refresh reads
 * progress from DailyTaskManager and shows it as "done/required", red or green, inside the
 * localized description. The reward button is enabled only when progress meets the requirement and
 * is hidden once the task is complete. Clicking asks LoginProxy to claim the reward by config Id.
 */
using GameLib.Data;
using GameLib.Event;
using GameLib.Net;
using GameLogic.Net;
using System;
using UnityEngine;
using UnityEngine.UI;

public class DailyTaskItem : UIListItem
{
	public Text nameText;

	public Text descText;

	public Button getRewardBtn;

	public Text btnText;

	private DailyTaskConfig config;

	private void Awake()
	{
		getRewardBtn.onClick.AddListener(getRewardFun);
		EventCenter.addListener("dailyTaskUI_taskDataChange", taskDataFun);
	}

	private void OnDestroy()
	{
		getRewardBtn.onClick.RemoveListener(getRewardFun);
		EventCenter.removeListener("dailyTaskUI_taskDataChange", taskDataFun);
	}

	private void getRewardFun()
	{
		GameLogic.Net.LoginProxy loginProxy = NetManager.getProxy("LoginProxy") as GameLogic.Net.LoginProxy;
		loginProxy.sendDailyTask(config.Id);
	}

	private void taskDataFun(string eventName, object data)
	{
		DailyTaskType dailyTaskType = (DailyTaskType)data;
		// Events that arrive before SetData are ignored.
		if (config != null)
		{
			updateTaskStats();
		}
	}

	private void updateTaskStats()
	{
		GameLogic.Data.PBData pBData = GameLib.Data.DataManager.getData("LoadPBData") as GameLogic.Data.PBData;
		btnText.text = pBData.getLanguage("dailyTaskUI_btnText");
		nameText.text = pBData.getLanguage(config.NameKey);
		int taskDataNum = DailyTaskManager.current.getTaskDataNum((DailyTaskType)config.TaskType);
		string text = string.Format("{0}/{1}", taskDataNum, config.TaskData);
		int required = Convert.ToInt32(config.TaskData);
		// E.g. 3 of 5 shows a red "3/5" and a disabled button; 5 of 5 shows green and enables it.
		if (taskDataNum < required)
		{
			getRewardBtn.interactable = false;
			text = "<color=red>" + text + "</color>";
		}
		else
		{
			getRewardBtn.interactable = true;
			text = "<color='#27F600FF'>" + text + "</color>";
		}
		descText.text = string.Format(pBData.getLanguage(config.DescKey), text);
		if (DailyTaskManager.current.checkTaskComplete(config.Id))
		{
			getRewardBtn.gameObject.SetActive(false);
		}
		else
		{
			getRewardBtn.gameObject.SetActive(true);
		}
	}

	public override void SetData<T>(T data)
	{
		config = (data as DailyTaskConfig);
		updateTaskStats();
	}
}
