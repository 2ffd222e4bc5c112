/*
 * Shows a one-button prompt whose body text is a language key received through the
 * "tipUI_showText" event, the same event TipUI listens to. The key is kept in tip so a language
 * change can translate it again, and an empty key blanks the body. Closing runs an optional
 * one-shot callback after the screen is closed.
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
using System;

public class PromptUI : UIView {
    public Text headerText;
    public Text showText;
    public Text buttonText;
    public Button closeBtn;
    public Action closeCallBack;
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
        UIManager.closeUI(UIName.promptUI);
        if(closeCallBack != null)
        {
            closeCallBack();
        }
        // Cleared after running so a callback set for one prompt does not fire when a later prompt
        // closes.
        closeCallBack = null;
    }

    public override void langChangeFun(string eventName, object arg1)
    {
        headerText.text = this.GetLang("tipUI_HeaderText");
        buttonText.text = this.GetLang("ok");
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
        buttonText.text = this.GetLang("ok");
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
