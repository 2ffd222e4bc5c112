/*
 * MonoBehaviour singleton that picks a platform SDK from GameControl.CurrentGameChannel and
 * forwards login, payment, account switching and exit to it, while the On* methods pass results
 * the other way. Every forward is skipped while no SDK is chosen, so calls made before init, or on
 * a channel other than the two handled, do nothing. current creates a persistent GameObject on
 * first access when no instance has registered.
 */
using GameLib.Event;
using UnityEngine;
using System;

public class PluginManager : MonoBehaviour
{
    private static PluginManager _instance;

    private IPlatformSDK currentPlatformSDK = null;

    public String orderId;
    public String productCode;

    void Awake()
    {
        // A component placed in a scene registers itself here, and current then returns it instead
        // of creating one.
        _instance = this;
    }

    void OnDestroy()
    {
        _instance = null;
    }

    public static PluginManager current
    {
        get
        {
            if (_instance == null)
            {
                // The object is named after the class and kept across scene loads.
                var go = new GameObject(typeof (PluginManager).Name);
                DontDestroyOnLoad(go);
                _instance = go.AddComponent<PluginManager>();
            }
            return _instance;
        }
    }


    /// <summary>
    /// SDK初始化
    /// </summary>
    public void init()
    {
        // Any channel other than these two leaves currentPlatformSDK as it was, null on a first
        // call, and calling init again creates a fresh SDK object.
        if (GameLogic.control.GameControl.CurrentGameChannel == GameLogic.Net.Protocol.GameChannel.ChannelAndroid)
        {
            currentPlatformSDK = new GoogleIAPPlugin();
            Debug.Log("current Plugin google iap !!!!!");
        }else if (GameLogic.control.GameControl.CurrentGameChannel == GameLogic.Net.Protocol.GameChannel.ChannelXiaomi)
        {
            currentPlatformSDK = new XiaoMiPlugin();
            Debug.Log("current Plugin xiaomi !!!!!");
        }
        if (currentPlatformSDK != null)
        {
            Debug.Log("SDK init");
            currentPlatformSDK.init();
        }
    }

    /// <summary>
    /// 执行登陆逻辑接口
    /// </summary>
    public void login()
    {
        if (currentPlatformSDK != null)
        {
            currentPlatformSDK.login();
        }
    }

    /// <summary>
    /// 执行支付逻辑接口
    /// </summary>
    public void payment(String orderId, String productCode,int rmb)
    {
        // orderId and productCode are stored on the manager before forwarding, even when no SDK is
        // chosen.
        this.orderId = orderId;
        this.productCode = productCode;
        Debug.Log("支付调用："+productCode);
        if (currentPlatformSDK != null)
        {
            currentPlatformSDK.payment(orderId,productCode,rmb);
        }
    }

    public void switchAccount()
    {
        if (currentPlatformSDK != null)
        {
            currentPlatformSDK.switchAccount();
        }
    }

    public void exit()
    {
        if (currentPlatformSDK != null)
        {
            currentPlatformSDK.exit();
        }
    }
    /// <summary>
    /// 初始化成功
    /// </summary>
    /// <param name="msg"></param>
    public void OnInit(string msg)
    {
        Debug.Log(msg);
        if (currentPlatformSDK != null)
        {
            currentPlatformSDK.OnInit(msg);
        }
    }


    public void OnLogin(string msg)
    {
        Debug.Log(msg);
        if (currentPlatformSDK != null)
        {
            currentPlatformSDK.OnLogin(msg);
        }
    }

    /// <summary>
    /// 支付成功
    /// </summary>
    /// <param name="msg"></param>
    public void OnPay(string msg)
    {
        if (currentPlatformSDK != null)
        {
            currentPlatformSDK.OnPay(msg);
        }
    }
    /// <summary>
    /// 支付失败
    /// </summary>
    /// <param name="msg"></param>
    public void OnPayFailed(string msg)
    {
        if (currentPlatformSDK!=null)
        {
            currentPlatformSDK.OnPayFailed(msg);
        }
    }
    public void OnMessage(string msg)
    {
        if (currentPlatformSDK != null)
        {
            currentPlatformSDK.OnMessage(msg);
        }
    }

    public object getPlatformSDK()
    {
        return currentPlatformSDK;
    }

   /// <summary>
   /// 重启应用
   /// </summary>
   /// <param name="delay"></param>
    public void Restart(int delay)
    {
        // Unlike the other methods, this goes straight to the current Android activity rather than
        // through currentPlatformSDK, and passes delay to its doRestart method.
        AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
        jo.Call("doRestart", delay);
        jc.Dispose();
        jo.Dispose();
    }
}
