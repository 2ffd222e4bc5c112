using GameLib.View;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Button that opens the space screen.
/// </summary>
public class TileListBtn:MonoBehaviour
{
    public Button btn;

    void Awake()
    {
        btn.onClick.AddListener(openSpaceUIFun);
    }

    void OnDestroy()
    {
        btn.onClick.RemoveListener(openSpaceUIFun);
    }

    void openSpaceUIFun()
    {
        UIManager.openUI("spaceUI");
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
