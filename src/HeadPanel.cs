/*
 * Shows the player's level and morale from PlayerControl and opens the player and morale screens
 * from its two buttons. MainUI calls setText for a full redraw, while the moraleChange event
 * refreshes only the morale text.
 */
using GameLib.Event;
using GameLib.View;
using GameLogic.control;
using GameLogic.Net;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class HeadPanel:MonoBehaviour
{
    public Button playerBtn;
    public Image iconImage;
    public Text lvText;

    public Button moraleBtn;
    public Text moraleText;
    
    public void setText(MainUI m)
    {
        lvText.text = "LV:" + PlayerControl.getLv();
        moraleText.text = PlayerControl.getMorale().ToString();
    }

    
    void Awake()
    {
        playerBtn.onClick.AddListener(openPlayerUI);
        moraleBtn.onClick.AddListener(openMoraleUIFun);
        EventCenter.addListener("moraleChange", moraleChangeFun);
    }
    
    void OnDestroy()
    {
        playerBtn.onClick.RemoveListener(openPlayerUI);
        EventCenter.removeListener("moraleChange", moraleChangeFun);
        moraleBtn.onClick.RemoveListener(openMoraleUIFun);
    }

    private void moraleChangeFun(string eventName, object data)
    {
        // The event data is not read, and morale is fetched again from PlayerControl.
        moraleText.text = PlayerControl.getMorale().ToString();
    }

    void openMoraleUIFun()
    {
        UIManager.openUI("armyMoraleUI");
    }

    void openPlayerUI()
    {
        UIManager.openUI("playerUI");
    }
}
