/*
 * Shows a tip dialog whose body is a language key sent through the "tipUI_showText" event, as
 * VipUI does after opening it. The key is stored in tip so langChangeFun can translate it again
 * when the language changes, and an empty key blanks the body. The listener is added in Awake and
 * removed in OnDestroy, so only a live instance reacts.
 */
using UnityEngine;
using GameLib.View;
using GameLib.Event;
using GameLib.Net;
using GameLib.Data;
using GameLib.Utils;

using GameLogic.Data;
using GameLogic.UI;
using UnityEngine.UI;

public class TipUI : UIView {
    public Text headerText;
    public Text showText;
    public Button closeBtn;
    string tip = string.Empty;

	// Use this for initialization
	void Awake () {
        closeBtn.onClick.AddListener(closeFun);
        EventCenter.addListener("tipUI_showText",showTextFun);
	}

    void OnDestroy()
    {
        closeBtn.onClick.RemoveListener(closeFun);
        EventCenter.removeListener("tipUI_showText", showTextFun);
    }

    void closeFun()
    {
        UIManager.closeUI(UIName.tipUI);
    }
    
    public override void langChangeFun(string eventName, object arg1)
    {
        headerText.text = this.GetLang("tipUI_HeaderText");
        if (tip == string.Empty)
        {
            showText.text = string.Empty;
        }
        else
        {
            showText.text = this.GetLang(tip);
        }
    }

    void showTextFun(string eventName, object data)
    {
        headerText.text = this.GetLang("tipUI_HeaderText");
        tip = data as string;

        if (tip == string.Empty)
        {
            showText.text = string.Empty;
        }
        else
        {
            showText.text = this.GetLang(tip);
        }
    }
}
