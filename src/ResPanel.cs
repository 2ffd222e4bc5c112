/*
 * Draws the six resource counters from PlayerControl, each with a label localized through the
 * passed MainUI. The field named soldierText shows gold under the gold label. Each value follows a
 * colon, so 1200 food reads as the food label followed by ":1200".
 */
using GameLogic.control;
using GameLogic.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ResPanel:MonoBehaviour
{
    public Text foodText;
    public Text ironOreText;
    public Text woodText;
    
    public Text crystalText;
    public Text steelText;
    public Text soldierText;
    
	
    public void setText(MainUI m)
    {
        foodText.text = m.GetLang("food") + ":" + PlayerControl.getFood();
        ironOreText.text = m.GetLang("ironOre")+ ":" + PlayerControl.getIronOre();
        woodText.text = m.GetLang("wood")+ ":" + PlayerControl.getWood();
        crystalText.text = m.GetLang("crystal")+ ":" + PlayerControl.getCrystal();
        steelText.text = m.GetLang("steel")+ ":" + PlayerControl.getSteel();
        soldierText.text = m.GetLang("gold") + ":" + PlayerControl.getGold();
    }
}
