/*
 * Shows how many map tiles the player holds and lists them. Start shows the army count and asks
 * the server for the player's tiles. The updateSelfTiles event then builds the tile list, updates
 * the count and unsubscribes, so only the first update is handled.
 */
using GameLib.Data;
using GameLib.Event;
using GameLib.View;
using UnityEngine;
using UnityEngine.UI;
using GameLogic.UI;
using System.Collections.Generic;
using GameLogic.Data;
using GameLogic.Net;
using GameLogic.control;
using GameLogic.Net.Protocol;

//个人领土信息
public class SpaceUI : UIView
{
    public UIList tileList;
    public Button closeBtn;

    public Text showText;

    /// <summary>
    /// Null until the first updateSelfTiles event; langChangeFun reads it to choose which count to
    /// show.
    /// </summary>
    private List<MapTile> ts;

    void Awake()
    {
        closeBtn.onClick.AddListener(closeFun);

        EventCenter.addListener("updateSelfTiles", updateTilesFun);

    }

    void OnDestroy()
    {
        EventCenter.removeListener("updateSelfTiles", updateTilesFun);
        closeBtn.onClick.RemoveListener(closeFun);
    }

    void updateTilesFun(string eventName, object data)
    {

        List<Army> armys = PlayerControl.getArmys();
        ts = new List<MapTile>();
        for (int i = 0; i < armys.Count; i++)
        {
            // Tiles are found from each army's position. A position with no tile is skipped, and
            // two armies on the same tile add that tile twice.
            Point p = armys[i].Pos;
            MapTile t =  MapControl.getTile(p.X, p.Y);
            if (t != null)
            {
                ts.Add(t);
            }
        }

        showText.text = string.Format("{0}:{1}",this.GetLang("territory"), ts.Count);

        tileList.SetData<MapTile>(ts);
        EventCenter.removeListener("updateSelfTiles", updateTilesFun);
    }

    public override void langChangeFun(string eventName, object arg1)
    {

        List<Army> armys = PlayerControl.getArmys();
        // Before the tiles arrive the count shown is the number of armies; after, the tile count.
        showText.text = string.Format("{0}:{1}", this.GetLang("territory"), ts == null ? armys.Count : ts.Count);
    }

    void closeFun()
    {
        UIManager.closeUI("spaceUI");
    }

    // Use this for initialization
    void Start()
    {
        // The text is set before the request goes out, so the army count shows until the tiles
        // arrive.
        langChangeFun(null, null);

        MapProxy proxy = getProxy("MapProxy") as MapProxy;
        proxy.sendGetMyTiles();


    }

    // Update is called once per frame
    void Update()
    {

    }
}
