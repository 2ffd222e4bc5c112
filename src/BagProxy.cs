/*
 * Keeps the client's bag in step with the server by sending requests to fetch the bag, use an item
 * and refresh resources, and by handling the two bag replies. The fetched item list is stored in
 * bagData and passed to the bag UI. A use-item reply applies the item's effect locally according
 * to its configured type, tells the bag UI, and then asks for fresh resources, whose ScUpdateRes
 * reply LoginProxy applies.
 */
using UnityEngine;
using GameLogic.Net;
using GameLogic.Net.Protocol;
using Google.Protobuf.Collections;
using GameLogic.Data;
using GameLogic.control;
using GameLib.Data;
using GameLib.Event;

public class BagProxy : BaseProxy
{

    public const string NAME = "BagProxy";
    /// <summary>
    /// Last item list received from ScGetBagData. It is null until the first reply arrives, and
    /// each later reply replaces it whole.
    /// </summary>
    public RepeatedField<ItemData> bagData;
    public BagProxy()
    {
    }

    protected override string[] getEventTypes()
    {
        return new string[] { GameMsgType.ScGetBagDataType.ToString(), GameMsgType.ScUseItemType.ToString() };
    }
    protected override void receive(string eventName, object data)
    {
        GameMsg msg = (GameMsg)data;

        // eventName is one of the enum names returned as strings by getEventTypes, so parsing it
        // gives back the message type.
        GameMsgType msgType = (GameMsgType)System.Enum.Parse(typeof(GameMsgType), eventName);
        switch (msgType)
        {
            case GameMsgType.ScGetBagDataType:
                getBagDataFun(msg);
                break;
            case GameMsgType.ScUseItemType:
                useItemFun(msg);
                break;
            default:
                break;
        }
    }

    void getBagDataFun(GameMsg msg)
    {
        ScGetBagData ret = msg.ScGetBagData;
        // The same list object is both stored and dispatched, so the UI and bagData see one
        // collection.
        bagData = ret.Items;
        EventCenter.dispatchEvent("bagUI_getbagData", ret.Items);
    }
    void useItemFun(GameMsg msg)
    {
        ScUseItem ret = msg.ScUseItem;
        PBData data = DataManager.getData("LoadPBData") as PBData;
        ItemConfig itemConfig = data.GetItemConfig(ret.ItemId);
        // An item with no config skips only its local effect. It still reaches the UI event and
        // the resource refresh below.
        if (itemConfig != null)
        {
            // Equipment is added to the player directly.
            if (itemConfig.ItemType == (int)ItemType.ItemEquipment) //装备
            {
                EquipmentConfig equipmentConfig = data.GetEquipmentConfig(itemConfig.ItemDataId);
                if (equipmentConfig != null)
                {
                    PlayerControl.addEquipment(equipmentConfig.EType, equipmentConfig.Id);
                }
            }
            else if (itemConfig.ItemType == (int)ItemType.ItemRes)//资源包
            {
                // A resource pack is only shown as a reward built from its pack config. The
                // player's totals are not changed here; they come back with the refresh requested
                // at the end.
                ResBagConfig resBagConfig = data.GetResBagConfig(itemConfig.ItemDataId);
                if (resBagConfig != null)
                {
                    ResBag resBag = ShowRewardData.newRewBagByConfig(resBagConfig);
                    ShowRewardData rewardConfig = ShowRewardData.newRewardData(resBag);
                    GameControl.showRewardUI(rewardConfig);
                }
            }
        }
        EventCenter.dispatchEvent("bagUI_UseItem", ret);
        sendUpdateRes();
    }
    public void sentGetBagData()
    {
        GameMsg msg = GetGameMsg(GameMsgType.CsGetBagDataType);
        CsGetBagData csGetBagData = new CsGetBagData();
        msg.CsGetBagData = csGetBagData;
        sendMsg(msg);
    }
    public void sendUseItem(int itemId, int num)
    {
        GameMsg msg = GetGameMsg(GameMsgType.CsUseItemType);
        CsUseItem useItem = new CsUseItem();
        useItem.ItemId = itemId;
        useItem.Num = num;
        msg.CsUseItem = useItem;
        sendMsg(msg);
    }
    public void sendUpdateRes()
    {
        GameMsg msg = GetGameMsg(GameMsgType.CsUpdateResType);
        CsUpdateRes updateRes = new CsUpdateRes();
        msg.CsUpdateRes = updateRes;
        sendMsg(msg);
    }
}
