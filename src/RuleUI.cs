/*
 * Builds the rules window. It sets the localized title and label, then fills a paged view with
 * localized strings. Its close button closes the window through the UI manager.
 */
using GameLib.Data;
using GameLib.Event;
using GameLib.View;
using Google.Protobuf;
using UnityEngine;
using UnityEngine.UI;
using GameLogic.Data;
using GameLogic.Net.Protocol;
using GameLib.Net;
using System.Collections.Generic;
using GameLogic.UI;

public class RuleUI : UIView {
    public Text headerText;

    public Text labelText;

    public UIPage page;

    public Button closeBtn;

    private void Awake()
    {
        closeBtn.onClick.AddListener(closeFun);
    }

    void OnDestroy()
    {
        closeBtn.onClick.RemoveListener(closeFun);

    }

    void closeFun()
    {
        UIManager.closeUI("ruleUI");
    }

    public override void langChangeFun(string eventName, object arg1)
    {
        headerText.text = this.GetLang( "ruleUI_HeaderText");
        labelText.text = this.GetLang("ruleUI_labelText");
        
    }

    // Use this for initialization
    void Start () {
        langChangeFun(null, null);

        List<string> texts = new  List<string> ();

        // The keys run from gamePrompt_0 to gamePrompt_20, and each string becomes one page entry
        // in that order.
        for (int i = 0; i < 21; i++)
        {
            texts.Add(this.GetLang( "gamePrompt_" + i));
        }


        page.SetData<List<string>>(texts);

    }
}
