using GameLib.View;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Button that opens the resource turntable screen.
/// </summary>
public class ResTurntableBtn:MonoBehaviour
{
    public Button btn;

    void Awake()
    {
        btn.onClick.AddListener(openResTurntableUIFun);
    }

    void OnDestroy()
    {
        btn.onClick.RemoveListener(openResTurntableUIFun);
    }

    void openResTurntableUIFun()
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
