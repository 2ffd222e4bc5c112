/*
 * One row in a list of map tiles. SetData takes a MapTile, picks its icon and writes a level and
 * coordinate label, and the jump button broadcasts the tile's position as a "JumpPos" event.
 */
using UnityEngine;
using UnityEngine.UI;
using GameLib.Event;
using GameLogic.Net.Protocol;

public class TileListItem : UIListItem
{
    public Image icon;
    public Button jumpBtn;
    public Text posText;
    MapTile tile;
    public Sprite[] icons;

    public Sprite getSpriteByTileType()
    {
        int index = 0;
        // Resource points use the slots after the first three, offset by resource id; for example,
        // Res.Id 2 selects icons[5]. Other tile types index by their enum value, so icons must be
        // laid out in that order.
        if(tile.TileType == MapTileType.ResPoint)
        {
            index = 3 + (int)tile.Res.Id;
        }else{
            index = (int)tile.TileType;
        }

        return icons[index];
    }

    public override void SetData<T>(T data)
    {
        tile = data as MapTile;
        Point pt = tile.Position;
        icon.sprite = getSpriteByTileType();
        string targetStr = string.Empty;

        if (tile.TileType == MapTileType.City)
        {
            targetStr = string.Format("Lv{2}({0}:{1})", pt.X, pt.Y, tile.City.Lv);
        }else if(tile.TileType == MapTileType.Monster){
            targetStr = string.Format("Lv{2}({0}:{1})", pt.X, pt.Y, tile.Monster.Lv);
        }else if(tile.TileType == MapTileType.ResPoint){
            targetStr = string.Format("Lv{2}({0}:{1})", pt.X, pt.Y, tile.Res.Lv);
        }
        
        posText.text = targetStr;
    }

    void Awake()
    {
        jumpBtn.onClick.AddListener(jumpFun);
    }

    void OnDestroy()
    {
        jumpBtn.onClick.RemoveListener(jumpFun);
    }

    void jumpFun()
    {
        EventCenter.dispatchEvent("JumpPos", tile.Position);
    }
}
