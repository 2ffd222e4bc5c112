/*
 * Shows a level and a map position for the city, five resource kinds and monsters, all read from
 * the shared game data in Data.gd. Each DiscoveryUIItem is filled only when its level is above
 * zero, and its button then lets the player jump to that spot. The close button shuts the screen
 * through UIManager, and Start draws everything once through langChangeFun.
 */
using GameLib.Net;
using GameLib.View;
using GameLogic.Net;
using GameLogic.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Data=GameLib.Data.DataManager;

public class DiscoveryUI:UIView
{
    public Text headerText;
    public Text showText;

    public DiscoveryUIItem cityItem;
    
    public DiscoveryUIItem foodItem;
    public DiscoveryUIItem ironOreItem;
    public DiscoveryUIItem woodItem;
    public DiscoveryUIItem crystalItem;
    public DiscoveryUIItem steelItem;

    public DiscoveryUIItem monsterItem;

    public Button closeBtn;

    void Awake()
    {
        closeBtn.onClick.AddListener(closeFun);
    }

    void OnDestroy()
    {
        closeBtn.onClick.RemoveListener(closeFun);
    }

    void closeFun()
    {
        UIManager.closeUI("discoveryUI");
    }
    
    public override void langChangeFun(string eventName, object arg1)
    {
        headerText.text = this.GetLang("discoveryUI_headerText");
        showText.text = this.GetLang("discoveryUI_showText");
        
        // A level of zero or less leaves the item untouched, so it keeps whatever text it had; the
        // same rule applies to every entry below.
        if (Data.gd.cityMaxLv > 0)
        {
            // setPos writes name, level and coordinates, so level 5 at 12, 30 reads as the city
            // label followed by "Lv5:(12,30)".
            cityItem.setPos(this.GetLang("city"), Data.gd.cityMaxLv, Data.gd.cityMaxLvPosX, Data.gd.cityMaxLvPosY);
        }
        
        if (Data.gd.res1MaxLv > 0)
        {
            foodItem.setPos(this.GetLang("food"), Data.gd.res1MaxLv, Data.gd.res1PosX, Data.gd.res1PosY);
        }
        
        if (Data.gd.res2MaxLv > 0)
        {
            ironOreItem.setPos(this.GetLang("ironOre"), Data.gd.res2MaxLv, Data.gd.res2PosX, Data.gd.res2PosY);
        }
        
        if (Data.gd.res3MaxLv > 0)
        {
            woodItem.setPos(this.GetLang("wood"), Data.gd.res3MaxLv, Data.gd.res3PosX, Data.gd.res3PosY);
        }
        
        if (Data.gd.res4MaxLv > 0)
        {
            crystalItem.setPos(this.GetLang("crystal"), Data.gd.res4MaxLv, Data.gd.res4PosX, Data.gd.res4PosY);
        }
        
        if (Data.gd.res5MaxLv > 0)
        {
            steelItem.setPos(this.GetLang("steel"), Data.gd.res5MaxLv, Data.gd.res5PosX, Data.gd.res5PosY);
        }

        if (Data.gd.monsterMaxLv > 0)
        {
            monsterItem.setPos(this.GetLang("monster"), Data.gd.monsterMaxLv, Data.gd.monsterMaxLvPosX, Data.gd.monsterMaxLvPosY);
        }
    }
    
    void Start()
    {
        
        langChangeFun(null,null);
    }
	
    // Update is called once per frame
    void Update()
    {
		
    }
}
