/*
 * Keeps daily task progress: counters for kills, level ups, army moves, army exchanges and
 * resource collection, stored in the local GameData, plus the ids of tasks completed today. A
 * lazily created singleton serves it. init must run before the other calls, since it loads the
 * storage and the completed ids. Each counter change or stats check compares the server's day with
 * the recorded day and clears everything when the day has changed. After a counter change it saves
 * and announces the change through an event.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameLogic.Data;
using GameLib.Data;
using GameLib.Utils;
using GameLogic.control;
using GameLib.Event;

public class DailyTaskManager : MonoBehaviour
{

    private static DailyTaskManager _instance = null;
    /// <summary>
    /// Creates a persistent holder object on first access if there is no instance; Awake also
    /// stores a scene-placed instance.
    /// </summary>
    public static DailyTaskManager current
    {
        get
        {
            if (_instance == null)
            {
                GameObject go = new GameObject("DailyTaskManager");
                DontDestroyOnLoad(go);
                _instance = go.AddComponent<DailyTaskManager>();
            }
            return _instance;
        }
    }

    void Awake()
    {
        _instance = this;
    }

    void OnDestroy()
    {
        _instance = null;
    }

    StorageData sd;
    GameData gameData;
    /// <summary>
    /// Duplicates are ignored, so each id appears at most once.
    /// </summary>
    public void addCompleteTaskId(int id)
    {
        if(!completeTaskIds.Contains(id))
        {
            completeTaskIds.Add(id);
        }
    }
    public bool checkTaskComplete(int id)
    {
        if (completeTaskIds.Contains(id))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Resets the counters and completed ids when the server's year, month or day differs from the
    /// recorded time; with no recorded time it does nothing.
    /// </summary>
    public void checkTaskStats()
    {
        DateTime dt = LibUtil.ConvertIntDateTime(PlayerControl.serverTime);
        if (gameData.dailyTaskRecordTime > 0)
        {
            DateTime oldDt = LibUtil.ConvertIntDateTime(gameData.dailyTaskRecordTime);
            if (dt.Year != oldDt.Year || dt.Month != oldDt.Month || dt.Day != oldDt.Day)
            {
                gameData.dailyTask_killMonsterNum = 0;
                gameData.dailyTask_exchangeArmyNum = 0;
                gameData.dailyTask_moveArmyDistance = 0;
                gameData.dailyTask_playerLvUpCount = 0;
                gameData.dailyTask_collrectResNum = 0;
                gameData.dailyTaskRecordTime = PlayerControl.serverTime;
                completeTaskIds.Clear();
                save();
            }
        }
    }

    List<int> completeTaskIds;
    public void init()
    {
        // The player's completed-ids string is a comma list: its first entry is a time and the
        // rest are task ids. For example, T,3,5 loads 3 and 5 when T falls on the server's current
        // day, and loads nothing otherwise. A string with no comma loads nothing.
        completeTaskIds = new List<int>();

        sd = DataManager.getData(DataManager.localStorageDataName) as StorageData;
        // gameData is the decoded GameData of the local storage; save writes it back through sd.
        gameData = sd.BinEncoding as GameData;

        DateTime dt = LibUtil.ConvertIntDateTime(PlayerControl.serverTime);
        string str = PlayerControl.getDailyTaskCompleteIds();
        string[] arr = str.Split(',');
        if (arr.Length < 1)
        {
            completeTaskIds.Clear();
        }
        else if (arr.Length > 1)
        {
            DateTime oldDt = LibUtil.ConvertIntDateTime(Convert.ToInt32(arr[0]));
            if (dt.Year != oldDt.Year || dt.Month != oldDt.Month || dt.Day != oldDt.Day)
            {
                completeTaskIds.Clear();
            }
            else
            {
                for (int i = 1; i < arr.Length; i++)
                {
                    completeTaskIds.Add(Convert.ToInt32(arr[i]));
                }
            }
        }
    }

    

    /// <summary>
    /// Unknown types read as 0.
    /// </summary>
    public int getTaskDataNum(DailyTaskType t)
    {
        int num = 0;
        switch (t)
        {
            case DailyTaskType.KillMonsters:
                num = gameData.dailyTask_killMonsterNum;
                break;
            case DailyTaskType.PlayerLvUp:
                num = gameData.dailyTask_playerLvUpCount;
                break;
            case DailyTaskType.MoveArmy:
                num = gameData.dailyTask_moveArmyDistance;
                break;
            case DailyTaskType.ExchangeArmy:
                num = gameData.dailyTask_exchangeArmyNum;
                break;
            case DailyTaskType.CollectRes:
                num = gameData.dailyTask_collrectResNum;
                break;
            default:
                break;
        }
        return num;
    }

    public void addTaskDataNum(int v, DailyTaskType t)
    {
        DateTime dt = LibUtil.ConvertIntDateTime(PlayerControl.serverTime);
        // Uses the same day check as checkTaskStats, but with no recorded time it starts the
        // record now. Any reset is saved together with the new value below.
        if (gameData.dailyTaskRecordTime > 0)
        {
            DateTime oldDt = LibUtil.ConvertIntDateTime(gameData.dailyTaskRecordTime);
            if (dt.Year != oldDt.Year || dt.Month != oldDt.Month || dt.Day != oldDt.Day)
            {
                gameData.dailyTask_killMonsterNum = 0;
                gameData.dailyTask_exchangeArmyNum = 0;
                gameData.dailyTask_moveArmyDistance = 0;
                gameData.dailyTask_playerLvUpCount = 0;
                gameData.dailyTask_collrectResNum = 0;
                gameData.dailyTaskRecordTime = PlayerControl.serverTime;
                completeTaskIds.Clear();
            }
        }
        else
        {
            gameData.dailyTaskRecordTime = PlayerControl.serverTime;
        }

        // An unknown type changes no counter, but the data is still saved and the event still
        // sent.
        switch (t)
        {
            case DailyTaskType.KillMonsters:
                gameData.dailyTask_killMonsterNum += v;
                break;
            case DailyTaskType.PlayerLvUp:
                gameData.dailyTask_playerLvUpCount += v;
                break;
            case DailyTaskType.MoveArmy:
                gameData.dailyTask_moveArmyDistance += v;
                break;
            case DailyTaskType.ExchangeArmy:
                gameData.dailyTask_exchangeArmyNum += v;
                break;
            case DailyTaskType.CollectRes:
                gameData.dailyTask_collrectResNum += v;
                break;
            default:
                break;
        }
        save();
        // Listeners receive the task type that changed.
        EventCenter.dispatchEvent("dailyTaskUI_taskDataChange", t);
    }

    public void save()
    {
        sd.save();
    }

}
