using GameLib.View;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Button that opens the resource exchange screen.
/// </summary>
public class ResExchangeBtn:MonoBehaviour
{
    public Button btn;

    void Awake()
    {
        btn.onClick.AddListener(openResExchangeUIFun);
    }

    void OnDestroy()
    {
        btn.onClick.RemoveListener(openResExchangeUIFun);
    }

    void openResExchangeUIFun()
    {
        UIManager.openUI("resExchangeUI");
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
