/*
 * One army row: SetData shows the army's position as "X:3 Y:7", and a click dispatches
 * attackUI_chooseAttackArmy with that army, which AttackUI stores as its selection.
 */
using GameLib.Event;
using GameLogic.Net.Protocol;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class AttackUIItem:UIListItem,IPointerClickHandler
{
    
    public Army army;
    public Text posText;
    public override void SetData<T>(T data)
    {
        army = data as Army;
        posText.text = "X:" + army.Pos.X  + " Y:" + army.Pos.Y;
    }
    
    public void OnPointerClick(PointerEventData eventData)
    {
        EventCenter.dispatchEvent("attackUI_chooseAttackArmy",army);
    }
}
