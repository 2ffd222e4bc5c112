/*
 * Shows a map position as text such as "X:12,Y:30". setText writes the player's own position from
 * PlayerControl, while the showPos event, registered in Start, writes the point it carries;
 * whichever runs last stays on screen.
 */
using GameLib.Event;
using GameLib.View;
using GameLogic.control;
using GameLogic.Net.Protocol;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class PosPanel:MonoBehaviour
{
    public Text posText;
    
    void OnDestroy()
    {
        EventCenter.removeListener("showPos",showPos);
    }

    void Start()
    {
        EventCenter.addListener("showPos",showPos);
    }

    private void showPos(string name, object data)
    {
        Point point = data as Point;
        posText.text = "X:" + point.X + ",Y:"+ point.Y;
    }

    public void setText(MainUI m)
    {
        Point p = PlayerControl.getPos();
        posText.text = "X:" + p.X + ",Y:" + p.Y;
    }
}
