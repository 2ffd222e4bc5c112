/*
 * Opens the daily task screen through UIManager when its button is clicked, with the click
 * listener added in Awake and removed in OnDestroy.
 */
using GameLib.View;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class DailyTaskBtn:MonoBehaviour
{
    public Button taskBtn;
   
    void Awake()
    {
        taskBtn.onClick.AddListener(openDailyTaskUIFun);
    }

    void OnDestroy()
    {
        taskBtn.onClick.RemoveListener(openDailyTaskUIFun);
    }

    void openDailyTaskUIFun()
    {
        UIManager.openUI("dailyTaskUI");
    }
}
