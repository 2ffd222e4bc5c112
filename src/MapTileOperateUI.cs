/*
 * Shows the action menu for a map tile chosen through the operatePoint event. operatePoinFun
 * stores the point and builds the list of allowed action keys from the player's army state and the
 * tile. It then shows only the buttons whose key is in that list. Each button handler closes this
 * menu, and most also open the matching view and dispatch the stored point to it.
 */
using System;
using System.Collections.Generic;
using GameLogic.Net.Protocol;
using GameLib.Event;
using UnityEngine;
using GameLogic.control;
using UnityEngine.UI;
using UnityEngine.Events;
using GameLib.View;
using GameLib.Net.AssetBundleNet;

public class MapTileOperateUI : UIView
{
	public Button moveArmyBtn;
	public Button moveMapTileBtn;
	public Button collectResBtn;
	public Button exchangeArmyBtn;
	public Button attackBtn;
	public Button mapTileInfoBtn;

    /// <summary>
    /// Keys here must match the strings operatePoinFun adds; a button whose key is never added
    /// stays hidden.
    /// </summary>
    private Dictionary<string, Button> btns;

    private List<string> operateStrings;
    private Point point;

    void Awake()
    {
        operateStrings = new List<string>();
        btns = new Dictionary<string, Button>();
        btns.Add("moveArmy", moveArmyBtn);
        btns.Add("moveMapTile", moveMapTileBtn);
        btns.Add("collectRes", collectResBtn);
        btns.Add("exchangeArmy", exchangeArmyBtn);
        btns.Add("attack", attackBtn);
        btns.Add("tileInfo", mapTileInfoBtn);

        moveArmyBtn.onClick.AddListener(moveArmyFun);
        moveMapTileBtn.onClick.AddListener(moveMapTileFun);
        collectResBtn.onClick.AddListener(collectResFun);
        exchangeArmyBtn.onClick.AddListener(exchangeArmyFun);
        attackBtn.onClick.AddListener(attackFun);
        mapTileInfoBtn.onClick.AddListener(tileInfoFun);

        EventCenter.addListener("operatePoint", operatePoinFun);
    }

    void OnDestroy()
    {
        btns.Clear();
        operateStrings.Clear();
        moveArmyBtn.onClick.RemoveListener(moveArmyFun);
        moveMapTileBtn.onClick.RemoveListener(moveMapTileFun);
        collectResBtn.onClick.RemoveListener(collectResFun);
        exchangeArmyBtn.onClick.RemoveListener(exchangeArmyFun);
        attackBtn.onClick.RemoveListener(attackFun);
        mapTileInfoBtn.onClick.RemoveListener(tileInfoFun);

        EventCenter.removeListener("operatePoint", operatePoinFun);
    }

    private void tileInfoFun()
    {
		UIManager.closeUI ("mapTileOperateUI");
		UIManager.openUI ("tileInfoUI");
		EventCenter.dispatchEvent ("tileInfoPoint", point);
    }

    private void moveArmyFun()
    {
        UIManager.closeUI("mapTileOperateUI");
        UIManager.openUI("moveArmyUI");
        EventCenter.dispatchEvent("moveArmy_destPoint", point);
    }

    private void moveMapTileFun()
    {
        UIManager.closeUI("mapTileOperateUI");
    }

    private void collectResFun()
    {
        UIManager.closeUI("mapTileOperateUI");
        UIManager.openUI("collectResUI");
        EventCenter.dispatchEvent("collectRes_resPos", point);
    }

    private void exchangeArmyFun()
    {
        UIManager.closeUI("mapTileOperateUI");
        // The view is opened before the point is sent, as ExchangeSoldierUI registers its
        // exchangeSoldier_cityPos listener in Awake.
        UIManager.openUI("exchangeArmyUI");
        EventCenter.dispatchEvent("exchangeSoldier_cityPos", point);
    }

    private void attackFun()
    {
        UIManager.closeUI("mapTileOperateUI");

		// No view opens here; the point goes out through showAttackRange.
		EventCenter.dispatchEvent ("showAttackRange", point);
    }

    private void operatePoinFun(string eventName, object data)
    {
        Point point = data as Point;

		this.point = point;

        Debug.Log("操作格子：" + point.ToString());
        MapTile mapTile=MapControl.getTile(point.X,point.Y);
        operateStrings.Clear();
		// Tile info is offered in every case.
		operateStrings.Add ("tileInfo");

		// With no army the player can only exchange soldiers, and only on a city tile.
		if(PlayerControl.isEmptyArmy()){
			if (null != mapTile && mapTile.TileType == MapTileType.City) {
				operateStrings.Add ("exchangeArmy");
			}
		}
        else if (null == mapTile)
        {
            Debug.Log("这个格子为空地");
            // A tile with no data counts as empty ground that the army can move to.
            operateStrings.Add("moveArmy");
        }
		else if (null != mapTile.Armys) {
			// On a tile with the player's own army, moving and attacking are offered, plus
			// collecting on a resource point or exchanging in a city; another player's army adds
			// nothing.
			if (PlayerControl.isSelfArmy (mapTile.Armys.Armys)) {
				operateStrings.Add("moveArmy");
				operateStrings.Add ("attack");
				if (mapTile.TileType == MapTileType.ResPoint) {
					operateStrings.Add ("collectRes");
				} else if (mapTile.TileType == MapTileType.Monster) {

				} else if (mapTile.TileType == MapTileType.City) {
					operateStrings.Add ("exchangeArmy");
				}
			} else {
			}
		} 
		else 
		{
			// A known tile with no army on it only allows moving.
			operateStrings.Add("moveArmy");
		}

        // Every button is toggled on each call, so buttons shown for an earlier tile do not stay
        // visible.
        foreach (KeyValuePair<string, Button> item in btns)
        {
            if (operateStrings.IndexOf(item.Key) == -1)
            {
                item.Value.gameObject.SetActive(false);
            }
            else
            {
                item.Value.gameObject.SetActive(true);
            }
        }
    }
}
