using GameLib.View;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Button that opens the rule screen; the field and handler names speak of vip.
/// </summary>
public class RuleBtn:MonoBehaviour
{
    public Button vipBtn;
   
    void Awake()
    {
        vipBtn.onClick.AddListener(openVipUIFun);
    }

    void OnDestroy()
    {
        vipBtn.onClick.RemoveListener(openVipUIFun);
    }

    void openVipUIFun()
    {
        UIManager.openUI("ruleUI");
    }
}
