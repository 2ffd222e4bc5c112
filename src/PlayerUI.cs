/*
 * Shows the player's name, level, experience, army count, total attack and four equipment slots.
 * The texts are rebuilt on every language change and once at Start. Each slot's id comes from a
 * comma-separated equipment string and is looked up in the equipment config. A found config sets
 * the slot's icon from the item atlas and a percentage bonus text. The rename button swaps this
 * window for the rename window.
 */
using System;
using GameLib.Data;
using GameLib.Utils;
using GameLib.View;
using GameLogic.UI;
using UnityEngine;
using UnityEngine.UI;
using GameLogic.Net.Protocol;
using GameLib.Net;
using GameLib.Net.AssetBundleNet;
using GameLib.Event;
using GameLogic.control;
using GameLogic;
using GameLogic.Data;

public class PlayerUI:UIView
{
    public Text headerText;
    public Button closeBtn;
    public Text nameText;
    public Text lvText;
    public Text expText;
    public Text armyText;
    public Text totalAttackText;

    /// <summary>
    /// Slot texts 1 to 4 show, in order, the weapon's Attack, the armor's Defense, the helmet's Hp
    /// and the boots' AttackSpeed.
    /// </summary>
    public Text equipText1;

    public Text equipText2;

    public Text equipText3;

    public Text equipText4;

    public Text renameBtnText;
    public Button renameBtn;

    public Image weaponIcon;
    public Image armorIcon;
    public Image helmetIcon;
    public Image bootsIcon;

    void Awake()
    {
        closeBtn.onClick.AddListener(closeFun);
        renameBtn.onClick.AddListener(openRenameUIFun);
    }
    void OnDestroy()
    {
        closeBtn.onClick.RemoveListener(closeFun);
        renameBtn.onClick.RemoveListener(openRenameUIFun);
    }
    void openRenameUIFun()
    {
        // The rename window's close button reopens this window in the same way.
        UIManager.openUI("renameUI");
        UIManager.closeUI("playerUI");
    }
    void closeFun()
    {
        UIManager.closeUI("playerUI");
    }
    public override void langChangeFun (string eventName, object arg1)
    {
        headerText.text = this.GetLang ("playerUI_HeaderText");

        nameText.text = string.Format("{0}:{1}",this.GetLang("playerUI_nameText"),PlayerControl.getName());
        lvText.text = string.Format("{0}:{1}/{2}",this.GetLang("playerUI_LvText"),PlayerControl.getLv(),PlayerControl.getMaxLv());
        expText.text = string.Format("{0}:{1}/{2}",this.GetLang("playerUI_ExpText"),PlayerControl.getExp(),PlayerControl.getMaxExp());
        armyText.text = string.Format("{0}:{1}",this.GetLang("playerUI_ArmyText"),PlayerControl.getArmyCount());
        totalAttackText.text = string.Format("{0}:{1}",this.GetLang("playerUI_TotalAttackText"),PlayerControl.totalAttack());
        string equipStr=PlayerControl.getEquipment();
        PBData pb=getConfigData("LoadPBData") as PBData;
        // Each icon is taken from this atlas, using the config's Icon value as the sprite name.
        TextureAtals ta=AssetBundleLoader.Load<TextureAtals>(this.gameObject,"assets/gamelogic/res/image/itemAtlas.asset");
        // No equipment at all is treated as four empty slots.
        if(string.IsNullOrEmpty(equipStr))
        {
            equipStr="0,0,0,0";
        }

        // Parts are read in order as weapon, armor, helmet and boots ids, so the string needs at
        // least four integer parts. For "12,0,7,0", configs 12 and 7 fill the weapon and helmet
        // slots, and the other two slots are hidden and show 0%.
        string[] t=equipStr.Split(new char[]{','});
        int id=Convert.ToInt32(t[0]);
        if(id>0)
        {
            EquipmentConfig ec=pb.GetEquipmentConfig(id);
            // An id with no config changes neither the icon nor the text, so the slot keeps what
            // it showed before.
            if(ec!=null)
            {
                // The language entry is a format string whose placeholder takes the bonus with a
                // percent sign appended.
                equipText1.text=string.Format(this.GetLang("playerUI_equipText1"),ec.Attack+"%");
                var sp=ta.getSpriteByName(ec.Icon.ToString());
                weaponIcon.gameObject.SetActive(true);
                weaponIcon.sprite=sp;
            }
        }
        else
        {
            // An id of 0 or below hides the icon and shows a 0% bonus.
            weaponIcon.gameObject.SetActive(false);
            equipText1.text=string.Format(this.GetLang("playerUI_equipText1"),"0%");
        }
        id=Convert.ToInt32(t[1]);
        if(id>0)
        {
            EquipmentConfig ec=pb.GetEquipmentConfig(id);
            if(ec!=null)
            {
                var sp=ta.getSpriteByName(ec.Icon.ToString());
                armorIcon.gameObject.SetActive(true);
                armorIcon.sprite=sp;            
                equipText2.text=string.Format(this.GetLang("playerUI_equipText2"),ec.Defense+"%");
            }
        }
        else
        {
            armorIcon.gameObject.SetActive(false);
            equipText2.text=string.Format(this.GetLang("playerUI_equipText2"),"0%");
        }
        id=Convert.ToInt32(t[2]);
        if(id>0)
        {
            EquipmentConfig ec=pb.GetEquipmentConfig(id);
            if(ec!=null)
            {
                var sp=ta.getSpriteByName(ec.Icon.ToString());
                helmetIcon.gameObject.SetActive(true);
                helmetIcon.sprite=sp;
                equipText3.text=string.Format(this.GetLang("playerUI_equipText3"),ec.Hp+"%");
            }
        }
        else
        {
            helmetIcon.gameObject.SetActive(false);
            equipText3.text=string.Format(this.GetLang("playerUI_equipText3"),"0%");
        }

        id=Convert.ToInt32(t[3]);
        if(id>0)
        {
            EquipmentConfig ec=pb.GetEquipmentConfig(id);
            if(ec!=null)
            {
                var sp=ta.getSpriteByName(ec.Icon.ToString());
                bootsIcon.gameObject.SetActive(true);
                bootsIcon.sprite=sp;

                equipText4.text=string.Format(this.GetLang("playerUI_equipText4"),ec.AttackSpeed+"%");
            }
        }
        else
        {
            bootsIcon.gameObject.SetActive(false);
            equipText4.text=string.Format(this.GetLang("playerUI_equipText4"),"0%");
        }
    }
   
	// Use this for initialization
	void Start ()
	{
        langChangeFun(null,null);
	}
	
}
