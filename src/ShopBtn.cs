/*
 * Opens the shop screen through UIManager on click. The listener is added in Awake and removed in
 * OnDestroy, and the empty Start and Update do nothing.
 */
using GameLib.View;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ShopBtn:MonoBehaviour
{
    public Button shopBtn;
    
    void Awake()
    {
        shopBtn.onClick.AddListener(openShopUIFun);
    }

    void OnDestroy()
    {
        shopBtn.onClick.RemoveListener(openShopUIFun);
    }

    void openShopUIFun()
    {
        UIManager.openUI("shopUI");
    }
    // Use this for initialization
    void Start()
    {
        
    }
	
    // Update is called once per frame
    void Update()
    {
		
    }
}
