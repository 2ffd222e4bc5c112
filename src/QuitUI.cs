/*
 * Asks the player to confirm quitting. OK closes the screen and calls Application.Quit, while the
 * close button only closes it. All three labels come from language keys and are filled once in
 * Start through langChangeFun.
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

public class QuitUI : UIView {
    public Text headerText;
    public Text showText;
    public Text okBtnText;
    public Button closeBtn;
    public Button okBtn;

	// Use this for initialization
	void Awake () {
        okBtn.onClick.AddListener(okFun);
        closeBtn.onClick.AddListener(closeFun);
	}

    void OnDestroy()
    {
        okBtn.onClick.RemoveListener(okFun);
        closeBtn.onClick.RemoveListener(closeFun);
    }

    void closeFun()
    {
        UIManager.closeUI(UIName.quitUI);
    }

    void okFun()
    {
        UIManager.closeUI(UIName.quitUI);
        // Application.Quit has no effect in the Unity editor, so only the close happens there.
        Application.Quit();
    }

    public override void langChangeFun(string eventName, object arg1)
    {
        headerText.text = this.GetLang("quitUI_headerText");
        showText.text = this.GetLang("quitUI_showText");
        okBtnText.text = this.GetLang("quitUI_okBtnText");
    }

    void Start()
    {
        langChangeFun(null, null);
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
