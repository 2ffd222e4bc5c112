/*
 * Shows one shop entry, which is either a paid product or an in-game shop item; ShopData carries
 * whichever config applies. SetData fills the name, description, price and icon from that config.
 * buyFun sends the matching purchase request. Both methods check payInfo first, so an entry with
 * both configs is treated as a paid product.
 */
using UnityEngine;
using UnityEngine.UI;
using GameLib.Data;
using GameLogic.Data;
using GameLib.Audio;
using GameLogic.Net;
using GameLib.Net;
using GameLogic.control;
using GameLib.Net.AssetBundleNet;

public class ShopData
{
    public PayInfoConfig payInfo;
 
    public ShopInfoConfig shopInfo;
}

public class ShopPageItem : UIPageItem {

    public Image icon;
    public Text nameText;
    public Text descText;
    public Text priceText;

    public Text buyBtnText;
    public Button buyBtn;

    private ShopData _data;


    /// <summary>
    /// Both atlases are loaded once in Awake with this object passed to the loader, and they are
    /// cleared in OnDestroy.
    /// </summary>
    private TextureAtals itemAtals;
    private TextureAtals shopAtals;

    void Awake()
    {
        buyBtn.onClick.AddListener(buyFun);


        itemAtals = AssetBundleLoader.Load<TextureAtals>(gameObject, "assets/gamelogic/res/image/itemAtlas.asset");

        shopAtals = AssetBundleLoader.Load<TextureAtals>(gameObject, "assets/gamelogic/res/image/shopAtlas.asset");
    }

    void OnDestroy()
    {
        itemAtals = null;
        shopAtals = null;
        buyBtn.onClick.RemoveListener(buyFun);
    }

    void buyFun()
    {
        if (_data.payInfo != null)
        {
            Debug.Log("支付调用");


            // On the Xiaomi channel a paid purchase first asks the server for an order id; on
            // other channels the payment plugin is called directly with an empty first argument.
            if (GameControl.CurrentGameChannel == GameLogic.Net.Protocol.GameChannel.ChannelXiaomi)
            {
                ShopProxy proxy = NetManager.getProxy("ShopProxy") as ShopProxy;
                proxy.sendGenOrderId( _data.payInfo.ProducId,_data.payInfo.Rmb);
            }
            else
            {
                PluginManager.current.payment(string.Empty, _data.payInfo.ProducId, _data.payInfo.Rmb);
            }

        }
        else if(_data.shopInfo != null)
        {
            Debug.Log("购买商店物品");
            AudioManager.playEffect("buy");
            ShopProxy proxy = NetManager.getProxy("ShopProxy") as ShopProxy;
            proxy.sendBuyShopItem(_data.shopInfo.Id);
        }

    }

    public override void SetData<T>(T data)
    {
        _data = data as ShopData;

        PBData cfg = DataManager.getData("LoadPBData") as PBData;
        if (_data.payInfo != null)
        {

            nameText.text = cfg.getLanguage(_data.payInfo.NameKey);
            descText.text = cfg.getLanguage(_data.payInfo.DescKey);

            // The Android channel shows a dollar price from Price; other channels show a yuan
            // price from Rmb.
            if (GameControl.CurrentGameChannel == GameLogic.Net.Protocol.GameChannel.ChannelAndroid)
            {
                priceText.text = string.Format("${0}", _data.payInfo.Price);
            }
            else
            {
                priceText.text = string.Format("¥{0}", _data.payInfo.Rmb);
                
            }

            buyBtnText.text = cfg.getLanguage("shopUI_BuyBtnText");

            // Paid product icons come from the shop atlas under the name pay_ followed by the
            // product Id.
            icon.sprite = shopAtals.getSpriteByName(string.Format("pay_{0}", _data.payInfo.Id));
        }
        else  if(_data.shopInfo != null)
        {
            nameText.text = cfg.getLanguage(_data.shopInfo.NameKey);
            descText.text = cfg.getLanguage(_data.shopInfo.DescKey);

            if (_data.shopInfo.CostGoldOrDiamond == 1)
            {
            }
            else if (_data.shopInfo.CostGoldOrDiamond == 2)
            {
            }

            priceText.text = string.Format("{0}", _data.shopInfo.Price);

            buyBtnText.text = cfg.getLanguage("shopUI_BuyBtnText");

            // Shop items with a positive ItemId use that item's sprite; otherwise the shop atlas
            // is searched by the shop entry's own Id.
            if (_data.shopInfo.ItemId > 0)
            {
                icon.sprite = itemAtals.getSpriteByName(_data.shopInfo.ItemId.ToString());
            }
            else
            {
                icon.sprite = shopAtals.getSpriteByName(_data.shopInfo.Id.ToString());
            }
        }
    }

}
