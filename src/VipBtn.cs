/*
 * Opens the vip screen through UIManager when clicked, adding the listener in Awake and removing
 * it in OnDestroy.
 */
using GameLib.View;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class VipBtn:MonoBehaviour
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
        UIManager.openUI("vipUI");
    }
}
