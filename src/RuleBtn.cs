using GameLib.View;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Button that opens the rule screen; the field name speaks of vip.
/// </summary>
public class RuleBtn:MonoBehaviour
{
    public Button vipBtn;
   
    void Awake()
    {
        vipBtn.onClick.AddListener(openRuleUIFun);
    }

    void OnDestroy()
    {
        vipBtn.onClick.RemoveListener(openRuleUIFun);
    }

    void openRuleUIFun()
    {
        UIManager.openUI("ruleUI");
    }
}
