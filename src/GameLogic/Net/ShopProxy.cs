using GameLib.Event;
using GameLogic.Net.Protocol;
using GameLogic.Map;
using GameLogic.control;
using UnityEngine;

namespace GameLogic.Net
{
    public class ShopProxy : BaseProxy
    {

        public new const string NAME = "ShopProxy";

        public ShopProxy() { }

        protected override string[] getEventTypes()
        {
            return new string[] {
        GameMsgType.ScPaymentType.ToString() ,
        GameMsgType.ScBuyShopItemType.ToString() ,
        GameMsgType.ScGenOrderIdType.ToString(),
      };
        }

        protected override void receive(string eventName, object data)
        {
            switch ((GameMsgType)System.Enum.Parse(typeof(GameMsgType), eventName))
            {
                case GameMsgType.ScPaymentType:
                    paymentFun((GameMsg)data);
                    break;
                case GameMsgType.ScBuyShopItemType:
                    buyShopItemFun((GameMsg)data);
                    break;
                case GameMsgType.ScGenOrderIdType:
                    genOrderIdFun((GameMsg)data);
                    break;
            }
        }

        private void genOrderIdFun(GameMsg msg)
        {
            ScGenOrderId scGenOrderId = msg.ScGenOrderId;
      
#if UNITY_ANDROID || UNITY_IPHONE

            PluginManager.current.payment(scGenOrderId.OrderId, scGenOrderId.ProductId, scGenOrderId.Rmb);
#endif
        }
        private void buyShopItemFun(GameMsg msg)
        {
            ScBuyShopItem scBuyShopItem = msg.ScBuyShopItem;
            if (scBuyShopItem.IsSuccess)
            {
                Data.PBData leaderBoards = GameLib.Data.DataManager.getData("LoadPBData") as Data.PBData;
                GameLib.Data.ShopInfoConfig shopInfoConfig = leaderBoards.GetShopInfoConfig(scBuyShopItem.Id);
                ResBag resBag = null;
                if (shopInfoConfig.Gold > 0)
                {
                    resBag = ShowRewardData.newResBag(shopInfoConfig.Gold);
                }
                ShowRewardData rewardData = ShowRewardData.newRewardData(resBag);
                if (shopInfoConfig.ItemId > 0)
                {
                    ItemData itemData = new ItemData();
                    itemData.Id = shopInfoConfig.ItemId;
                    itemData.Num = 1;
                    rewardData.addItem(itemData);

                }
                GameControl.showRewardUI(rewardData);
                sendUpdateRes();
            }
        }
        private void paymentFun(GameMsg msg)
        {
            ScPayment scPayment = msg.ScPayment;
            if (scPayment.Status == 0)
            {
                if (scPayment.ProductId == "wargame_vip")
                {
                    PlayerControl.setVip();
                }
                PlayerControl.updateDiamond(PlayerControl.getDiamond() + (uint)scPayment.Diamond);
                ShowRewardData rewardData = ShowRewardData.newRewardData(ShowRewardData.newResBag(0, scPayment.Diamond, 0, 0, 0, 0, 0));
                GameControl.showRewardUI(rewardData);
            }
            sendUpdateRes();
        }

        public void sendPayment(Data.Purchase purchase)
        {
            GameMsg msg = GetGameMsg(GameMsgType.CsPaymentType);
            CsPayment csPayment = new CsPayment();
            csPayment.OrderId = purchase.orderId;
            csPayment.ProductId = purchase.productId;
            csPayment.Channel = GameControl.CurrentGameChannel;
            csPayment.Token = purchase.purchaseToken;
            csPayment.PackageName = purchase.packageName;
            msg.CsPayment = csPayment;
            sendMsg(msg);

        }

        public void sendBuyShopItem(int id)
        {
            GameMsg msg = GetGameMsg(GameMsgType.CsBuyShopItemType);
            CsBuyShopItem csBuyShopItem = new CsBuyShopItem();
            csBuyShopItem.Id = id;
            msg.CsBuyShopItem = csBuyShopItem;
            sendMsg(msg);
        }


        public void sendUpdateRes()
        {
            GameMsg msg = GetGameMsg(GameMsgType.CsUpdateResType);
            CsUpdateRes csUpdateRes = new CsUpdateRes();
            msg.CsUpdateRes = csUpdateRes;
            sendMsg(msg);
        }

        public void sendGenOrderId(string ProductId, int rmb)
        {
            GameMsg msg = GetGameMsg(GameMsgType.CsGenOrderIdType);
            CsGenOrderId csGenOrderId = new CsGenOrderId();
            csGenOrderId.Channel = GameControl.CurrentGameChannel;
            csGenOrderId.ProductId = ProductId;
            csGenOrderId.Rmb = rmb;
            msg.CsGenOrderId = csGenOrderId;
            sendMsg(msg);
        }
    }
}
