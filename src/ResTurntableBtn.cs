using GameLib.View;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Button that opens the resource turntable screen. The handler name does not match the screen it
/// opens.
/// </summary>
public class ResTurntableBtn:MonoBehaviour
{
    public Button btn;

    void Awake()
    {
        btn.onClick.AddListener(openBagUIFun);
    }

    void OnDestroy()
    {
        btn.onClick.RemoveListener(openBagUIFun);
    }

    void openBagUIFun()
    {
        UIManager.openUI("resTurntableUI");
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
