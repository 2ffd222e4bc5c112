/*
 * Builds the shop window. It shows the player's gold and diamonds, and lists paid products
 * followed by in-game shop items in one paged view. Whenever the resNumChange event fires, the
 * texts are rebuilt so the shown balances follow the player's resources.
 */
using GameLib.Data;
using GameLib.Event;
using GameLib.View;
using Google.Protobuf;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.UI;
using GameLogic.Data;
using GameLogic.Net.Protocol;
using GameLib.Net;
using System.Collections.Generic;
using GameLogic.UI;
using GameLogic.control;
using System;


public class ShopUI : UIView {

    public Text headerText;

    public Text goldText;
    public Text diamondText;

    public UIPage page;

    public Button closeBtn;

    void Awake()
    {
        closeBtn.onClick.AddListener(closeFun);

        EventCenter.addListener("resNumChange", resNumChangeFun);
    }

    void OnDestroy()
    {
        closeBtn.onClick.RemoveListener(closeFun);
        EventCenter.removeListener("resNumChange", resNumChangeFun);

    }

    void closeFun()
    {
        UIManager.closeUI("shopUI");
    }


    /// <summary>
    /// Reuses the language refresh, since that method also rewrites both balance texts.
    /// </summary>
    void resNumChangeFun(string eventName, object arg1)
    {
        langChangeFun(null, null);
    }

    public override  void langChangeFun(string eventName, object arg1)
    {
        headerText.text = this.GetLang( "shopUI_HeaderText");

        goldText.text = string.Format("{0}:{1}", this.GetLang("shopUI_goldText"), PlayerControl.getGold());
        diamondText.text = string.Format("{0}:{1}", this.GetLang("shopUI_diamondText"), PlayerControl.getDiamond());
    }

    // Use this for initialization
    void Start ()
    {
        langChangeFun(null, null);


        PBData cfg = getConfigData("LoadPBData") as PBData;

        MapField<int, PayInfoConfig> cfgs =  cfg.GetPayInfoConfigs();

        List<ShopData> showData1 = new List<ShopData>();
        foreach (KeyValuePair<int, GameLib.Data.PayInfoConfig> d in cfgs)
        {
            ShopData data = new ShopData();
            data.payInfo = d.Value;

            showData1.Add(data);
        }

        // Sorts ascending by SortId. Equal SortIds compare as 0, and List.Sort is not stable, so
        // the relative order of ties is not fixed.
        showData1.Sort(delegate   (ShopData a, ShopData b)
        {
            if (a.payInfo.SortId < b.payInfo.SortId)
            {
                return -1;
            }
            if (a.payInfo.SortId > b.payInfo.SortId)
            {
                return 1;
            }
            return 0;
        });

        MapField<int, ShopInfoConfig> cfgs2 = cfg.GetShopInfoConfigs();
        List<ShopData> showData2 = new List<ShopData>();
        foreach (KeyValuePair<int, GameLib.Data.ShopInfoConfig> d in cfgs2)
        {
            ShopData data = new ShopData();
            data.shopInfo = d.Value;

            showData2.Add(data);
        }

        showData2.Sort(delegate   (ShopData a, ShopData b)
        {
            if (a.shopInfo.SortId < b.shopInfo.SortId)
            {
                return -1;
            }
            if (a.shopInfo.SortId > b.shopInfo.SortId)
            {
                return 1;
            }
            return 0;
        });

        // Shop items are appended after the sorted paid products, so every paid product comes
        // before every shop item whatever their SortIds.
        showData1.AddRange(showData2);

        page.SetData<List<ShopData>>(showData1);

    }

}
