/*
 * Lets the player type a new name of at most six characters and send it through LoginProxy.
 * Closing it goes back to the player window.
 */
using GameLib.Data;
using GameLib.Utils;
using GameLib.View;
using GameLogic.UI;
using UnityEngine;
using UnityEngine.UI;
using GameLogic.Net.Protocol;
using GameLib.Net;
using GameLib.Event;
using GameLogic.control;
using GameLogic;
using GameLogic.Net;
using GameLogic.Data;

public class RenameUI:UIView
{
    public Text descText;

    public Text HeaderText;

    public InputField nameText;

    public Text btnText;

    public Button closeBtn;

    public Button btn;

    void Awake()
    {
        nameText.characterLimit=6;
        btn.onClick.AddListener(renameFun);
        closeBtn.onClick.AddListener(closeFun);
    }
    void OnDestroy()
    {
        btn.onClick.RemoveListener(renameFun);
        closeBtn.onClick.RemoveListener(closeFun);
    }
    void renameFun()
    {
        // An empty field sends nothing; any other text is sent as typed, and the window stays open
        // after sending.
        if(nameText.text==string.Empty)
        {
            return; 
        }
        
        LoginProxy lp=this.getProxy("LoginProxy") as LoginProxy;
        lp.sendRename(nameText.text);
    }
    void closeFun()
    {
        // The player window is opened before this one closes, the reverse of how the player window
        // opened this one.
        UIManager.openUI("playerUI");
        UIManager.closeUI("renameUI");
    }
    
    public override void langChangeFun (string eventName, object arg1)
    {
        HeaderText.text = this.GetLang ("renameUI_headerText");
        btnText.text = this.GetLang ("renameUI_btnText");
        descText.text = this.GetLang ("renameUI_descText");
    }
   
	// Use this for initialization
	void Start ()
	{
        langChangeFun(null,null);
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
