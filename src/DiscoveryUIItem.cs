/*
 * One discovery row: setPos stores a new Point and writes the label, and the jump button
 * dispatches JumpPos with that point. Before setPos runs, the event carries null.
 */
using GameLib.Event;
using GameLogic.Net.Protocol;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class DiscoveryUIItem:MonoBehaviour
{
    public Text showText;
    public Button jumpBtn;
    
    void Awake()
    {
        jumpBtn.onClick.AddListener(jumpFun);
    }

    void OnDestroy()
    {
        jumpBtn.onClick.RemoveListener(jumpFun);
    }

    private Point pos;
    public void setPos(string name, int lv, int x, int y)
    {
        pos = new Point();
        pos.X = x;
        pos.Y = y;
        showText.text = string.Format("{0}Lv{1}:({2},{3})",name,lv,x,y);
        
    }

    void jumpFun()
    {
        EventCenter.dispatchEvent("JumpPos",pos);
    }   
}
