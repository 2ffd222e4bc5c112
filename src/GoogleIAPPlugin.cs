/*
 * Android implementation of IPlatformSDK that forwards init and pay calls to a Java-side singleton
 * through PlatformUtil.getJava and receives results through the On* callbacks that PluginManager
 * relays. Login does no platform work: it dispatches sdkLoginSuccess at once, and isLogined always
 * returns true. A successful purchase message is parsed from JSON into a Purchase and handed to
 * ShopProxy.sendPayment.
 */
using GameLogic.Net;
using GameLogic.control;
using GameLib.Net;
using GameLogic.Data;
using UnityEngine;
using GameLib.Event;
using GameLib;
using GameLib.Data;

public class GoogleIAPPlugin : IPlatformSDK
{
    private bool isDebug;
    private string classStr = "com.icon.game.wargame.GoogleIAPPlugin";

    private string base64EncodedPublicKey = "YOUR_BASE64_ENCODED_PUBLIC_KEY";

    private string productList = "wargame_10,wargame_80,wargame_100,wargame_1000,wargame_5100";

    public void exit()
    {

    }

    public string getUID()
    {
        return string.Empty;
    }

    public void OnInit(string msg)
    {
        Debug.Log(msg);
    }

    public void OnLogin(string msg)
    {
        Debug.Log(msg);
    }

    //成功支付回调
    public void OnPay(string msg)
    {
        // JsonUtility fills only the serializable fields of Purchase whose names match keys in the
        // message.
        Purchase pur = JsonUtility.FromJson<Purchase>(msg);

        Debug.Log(msg);
        Debug.Log("引入:" + pur);
        ShopProxy sp = NetManager.getProxy("ShopProxy") as ShopProxy;
        Debug.Log("sp:"+sp);

        sp.sendPayment(pur);
    }

    //失败支付回调
    public void OnPayFailed(string msg)
    {
        Debug.Log(msg);
    }

    public void OnMessage(string msg)
    {
        Debug.Log(msg);
    }

    /// <summary>
    /// SDK初始化
    /// </summary>
    public void init()
    {
        // The values are passed positionally to the Java init method, so this order is part of the
        // call contract: key, debug flag, product list.
        object[] obj = new object[3];
        obj[0] = base64EncodedPublicKey;
        obj[1] = isDebug;
        obj[2] = productList;
        PlatformUtil.getJava(classStr, "init", obj);
    }

    public bool isLogined()
    {
        return true;
    }

    public bool isSupportedSwitchAccount()
    {
        return false;
    }

    /// <summary>
    /// 执行登陆逻辑接口
    /// </summary>
    public void login()
    {
        EventCenter.dispatchEvent("sdkLoginSuccess",null);
    }

    /// <summary>
    /// 执行支付逻辑接口
    /// </summary>
    public void payment(string orderId, string productCode, int rmb)
    {
        Debug.Log("支付调用：" + classStr);

        // Only the product code and the session key are sent; orderId and rmb are not passed on.
        object[] obj = new object[2];
        obj[0] = productCode;
        obj[1] = PlayerControl.getSessionKey();
        PlatformUtil.getJava(classStr, "pay", obj);
    }

    public void switchAccount()
    {

    }
}
