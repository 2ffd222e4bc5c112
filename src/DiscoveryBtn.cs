/*
 * The click handler is attached in Awake and detached in OnDestroy, and a click asks UIManager to
 * open the screen registered as discoveryUI.
 */
using GameLib.View;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Button that opens the discovery screen.
/// </summary>
public class DiscoveryBtn:MonoBehaviour
{
    public Button discoveryBtn;
   
    void Awake()
    {
        discoveryBtn.onClick.AddListener(openDiscoveryUIFun);
    }

    void OnDestroy()
    {
        discoveryBtn.onClick.RemoveListener(openDiscoveryUIFun);
    }

    void openDiscoveryUIFun()
    {
        UIManager.openUI("discoveryUI");
    }
}
