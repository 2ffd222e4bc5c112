using UnityEngine;

/// <summary>
/// SDK接口
/// </summary>
public interface IPlatformSDK  {
    
    /// <summary>
    /// Methods named On... take a message string whose format the implementation defines. payment
    /// passes its amount as an int, so fractions cannot be expressed.
    /// </summary>
    void exit();
    string getUID();

    /// <summary>
    /// 初始化回调
    /// </summary>
    void OnInit(string msg);
    /// <summary>
    /// 登录成功回调
    /// </summary>
    void OnLogin(string msg);
    /// <summary>
    /// 支付成功回调
    /// </summary>
    void OnPay(string msg);
    /// <summary>
    /// 支付失败回调
    /// </summary>
    void OnPayFailed(string msg);
    /// <summary>
    /// 发送消息sdk回调
    /// </summary>
    void OnMessage(string msg);
    /// <summary>
    /// 初始化
    /// </summary>
    void init();
    /// <summary>
    /// 是否已经登录
    /// </summary>
    bool isLogined();
    /// <summary>
    /// 是否支持调用切换账号
    /// </summary>
    bool isSupportedSwitchAccount();
    /// <summary>
    /// 登录
    /// </summary>
    void login();
    /// <summary>
    /// 支付
    /// </summary>
    void payment(string orderId,string productCode,int rmb);
    /// <summary>
    /// 切换账号
    /// </summary>
    void switchAccount();
}
