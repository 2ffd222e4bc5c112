/*
 * Opens the mail list screen and turns the mailStatus image on or off depending on whether any
 * mail headers exist. Start takes MailProxy from NetManager and asks for the list. Each
 * mailListUI_updateList event then enables the image when mailHeadList has entries and disables it
 * when the list is empty.
 */
using GameLib.Event;
using GameLib.Net;
using GameLib.View;
using GameLogic.control;
using GameLogic.Data;
using GameLogic.Net;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class MailBtn:MonoBehaviour
{
    public Button mailBtn;
    public Image mailStatus;

    void Awake()
    {
        mailBtn.onClick.AddListener(mailFun);
        EventCenter.addListener("mailListUI_updateList",changeMailListStatusFun);
    }

    void OnDestroy()
    {
        mailBtn.onClick.RemoveListener(mailFun);
        EventCenter.removeListener("mailListUI_updateList",changeMailListStatusFun);
    }

    private void changeMailListStatusFun(string eventName, object data)
    {
        if (mp.mailHeadList.Count>0)
        {
            mailStatus.enabled = true;
        }
        else
        {
            mailStatus.enabled = false;
        }
    }
    
    /// <summary>
    /// Assigned in Start and read by the list update handler.
    /// </summary>
    private MailProxy mp;
    void Start()
    {
        mp = NetManager.getProxy("MailProxy") as MailProxy;
        mp.sendGetMailList();
    }

    void mailFun()
    {
        UIManager.openUI("mailListUI");
    }
}
