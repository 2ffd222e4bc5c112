using System;
using System.Linq;
using GameLib.Data;
using GameLib.Utils;
using GameLib.View;
using GameLogic.UI;
using UnityEngine;
using UnityEngine.UI;
using GameLogic.Net.Protocol;
using GameLib.Net;
using GameLib.Event;
using GameLogic.control;
using GameLogic;

/// <summary>
/// Read-only panel describing the map tile sent by the "tileInfoPoint" event.
/// </summary>
public class TileInfoUI:UIView
{
    public Text headerText;

    public Text posText;
    public Text typeText;
    public Text typeInfoText;
    public Text playerText;
    public Text buffText;

    public Text armyText;



    public Button closeBtn;
    private MapTile tile;
    void Awake()
    {
        closeBtn.onClick.AddListener(closeFun);
 
        EventCenter.addListener("tileInfoPoint",tileInfoFun);
    }
    void OnDestroy()
    {
        closeBtn.onClick.RemoveListener(closeFun);
        EventCenter.removeListener("tileInfoPoint",tileInfoFun);
    }
    void closeFun()
    {
        UIManager.closeUI("tileInfoUI");
    }
    /// <summary>
    /// The tile is only looked up here. Texts are refreshed from it at once because Start does not
    /// fill them.
    /// </summary>
    void tileInfoFun(string eventName,object data)
    {

         Point p=data as Point;
         tile=MapControl.getTile(p.X,p.Y);
         langChangeFun(null,null);
    }
    /// <summary>
    /// Uses the tile stored by the last event; a language change before any tile event only
    /// changes the header.
    /// </summary>
    public override void langChangeFun (string eventName, object arg1)
    {
        headerText.text=this.GetLang ("tileInfoUI_headerText");
        if(tile==null)
        {
            return;
        }
        posText.text=string.Format(this.GetLang ("tileInfoUI_posText"),tile.Position.X,tile.Position.Y);
        // Language keys are built from the enum's integer value, for example "mapType_" followed
        // by the number. Renumbering MapTileType or TileBattleType breaks these lookups.
        string typeStr=this.GetLang("mapType_"+(int)tile.TileType);
        typeText.text=string.Format(this.GetLang ("tileInfoUI_typeText"),typeStr);
        // Shown by default, then hidden only for tiles of no type. Other types not listed keep
        // whatever text they had before.
        typeInfoText.gameObject.SetActive(true);
        if(tile.TileType==MapTileType.None)
        {
            typeInfoText.gameObject.SetActive(false);
        }
        else if(tile.TileType==MapTileType.City)
        {
            typeInfoText.text=string.Format(this.GetLang ("tileInfoUI_typeInfoTextCity"),tile.City.Lv);
        }
        else if(tile.TileType==MapTileType.ResPoint)
        {
            // The resource id is turned into its ResType name with a lower-case first letter
            // ("ironOre"), and used as a language key.
            typeStr = Enum.GetName(typeof(ResType),tile.Res.Id);
            typeStr=this.GetLang(char.ToLower(typeStr[0])+typeStr.Substring(1));
            typeInfoText.text=string.Format(this.GetLang ("tileInfoUI_typeInfoTextRes"),typeStr,(" lv"+tile.Res.Lv));
           }
        else if(tile.TileType==MapTileType.Monster)
        {
            typeInfoText.text=string.Format(this.GetLang ("tileInfoUI_typeInfoTextMonster"),tile.Monster.Num,(" lv"+tile.Monster.Lv));
        }

        // A null Armys hides both player and army lines. Otherwise it shows the number of soldier
        // groups and the summed troop count.
        if(tile.Armys==null)
        {
            playerText.gameObject.SetActive(false);
            armyText.gameObject.SetActive (false);
        }
        else
        {
            playerText.gameObject.SetActive(true);
            armyText.gameObject.SetActive (true);
            playerText.text=string.Format(this.GetLang ("tileInfoUI_playerText"),tile.Armys.Player.Name,string.Empty);
            int total = 0;
            for (int i = 0; i < tile.Armys.Armys.Soldiers.Count; i++) {
                total += tile.Armys.Armys.Soldiers [i].Num;
            }
            armyText.text=string.Format(this.GetLang ("tileInfoUI_armyText"),tile.Armys.Armys.Soldiers.Count,total);
        }

        typeStr=this.GetLang("buff_"+(int)tile.TileBattleType);
        buffText.text=string.Format(this.GetLang ("tileInfoUI_buffText"),typeStr,tile.TileBattleNum);

        
    }
   
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
