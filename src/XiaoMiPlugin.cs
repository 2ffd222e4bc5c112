using System;
using GameLogic.Net;
using GameLogic.Data;
using GameLib.Net;
using GameLib.Event;
using GameLogic.UI.Event;
using UnityEngine;

/// <summary>
/// Platform SDK for the Xiaomi channel; calls go to a Java singleton through PlatformUtil and
/// results come back through PluginManager's On* callbacks. The account from the SDK login is
/// sent with the game login (LoginConnect).
/// </summary>
public class XiaoMiPlugin : IPlatformSDK
{
    private string classStr = "com.icon.game.wargame.XiaoMiPlugin";

    private string uid = string.Empty;
    private string session = string.Empty;

    /// <summary>
    /// The account fields of the SDK's login message.
    /// </summary>
    [Serializable]
    private class Account
    {
        public string uid;
        public string session;
    }

    public void exit()
    {

    }

    public string getUID()
    {
        return uid;
    }

    public string getSession()
    {
        return session;
    }

    public void OnInit(string msg)
    {
        Debug.Log(msg);
    }

    public void OnLogin(string msg)
    {
        Debug.Log(msg);
        Account account = JsonUtility.FromJson<Account>(msg);
        uid = account.uid ?? string.Empty;
        session = account.session ?? string.Empty;
        EventCenter.dispatchEvent(UIEventConst.SDK_Login_SUCCESS, null);
    }

    //成功支付回调
    public void OnPay(string msg)
    {
        Purchase pur = JsonUtility.FromJson<Purchase>(msg);
        ShopProxy sp = NetManager.getProxy(ShopProxy.NAME) as ShopProxy;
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

    public void init()
    {
        PlatformUtil.getJava(classStr, "init");
    }

    public bool isLogined()
    {
        return !string.IsNullOrEmpty(uid);
    }

    public bool isSupportedSwitchAccount()
    {
        return false;
    }

    public void login()
    {
        PlatformUtil.getJava(classStr, "login");
    }

    /// <summary>
    /// The order id comes from the game server (CsGenOrderId) before the SDK is asked to pay.
    /// </summary>
    public void payment(string orderId, string productCode, int rmb)
    {
        PlatformUtil.getJava(classStr, "pay", orderId, productCode, rmb);
    }

    public void switchAccount()
    {

    }
}
