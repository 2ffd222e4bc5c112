using GameLib.View;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Button that opens the discovery screen; the handler name does not match the screen it opens.
/// </summary>
public class DiscoveryBtn:MonoBehaviour
{
    public Button discoveryBtn;
   
    void Awake()
    {
        discoveryBtn.onClick.AddListener(openVipUIFun);
    }

    void OnDestroy()
    {
        discoveryBtn.onClick.RemoveListener(openVipUIFun);
    }

    void openVipUIFun()
    {
        UIManager.openUI("discoveryUI");
    }
}
