using GameLib.View;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Button that opens the settings screen; its Start and Update are empty.
/// </summary>
public class SetBtn:MonoBehaviour
{
    public Button setBtn;

    void Awake()
    {
        setBtn.onClick.AddListener(openSetUIFun);
    }

    void OnDestroy()
    {
        setBtn.onClick.RemoveListener(openSetUIFun);
    }

    void openSetUIFun()
    {
        UIManager.openUI("setUI");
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
