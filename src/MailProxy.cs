/*
 * Keeps the player's mail list and exchanges mail requests with the server. The send methods ask
 * to list, open, delete or claim mail, and receive routes each reply to a handler. Open, delete
 * and claim store the MailHead they were given, because the replies are matched back through those
 * stored heads. Changes to the list are announced through mailListUI_updateList. Opened mail is
 * shown by opening mailContentUI and dispatching its head and content.
 */
using GameLogic.Net.Protocol;
using GameLib.Event;
using GameLib.View;
using System.Collections.Generic;
using UnityEngine;

public class MailProxy : GameLogic.Net.BaseProxy
{
    public new const string NAME = "MailProxy";

    /// <summary>
    /// Holds the head from the latest sendGetMail, shown when its content arrives.
    /// </summary>
    private MailHead getMaileHead;
    /// <summary>
    /// Holds the head passed to the latest sendDeleteMail or sendReceiveExtraItem; both replies
    /// remove it from mailHeadList.
    /// </summary>
    private MailHead deleteMail;
    /// <summary>
    /// Ordered by ExpireTime, soonest first, after each list reply.
    /// </summary>
    public List<MailHead> mailHeadList = new List<MailHead>();

    public MailProxy()
    {
    }

    protected override string[] getEventTypes()
    {
        return new string []{
            GameMsgType.ScGetMailListType.ToString(),
            GameMsgType.ScGetMailType.ToString(),
            GameMsgType.ScDeleteMailType.ToString(),
            GameMsgType.ScReceiveExtraItemType.ToString(), 
        };
    }

    protected override void receive(string eventName, object data)
    {
        switch ((GameMsgType)System.Enum.Parse(typeof(GameMsgType), eventName))
        {
            case GameMsgType.ScGetMailListType:
                getMailListFun((GameMsg)data);
                break;
            case GameMsgType.ScGetMailType:
                getMailFun((GameMsg)data);
                break;
            case GameMsgType.ScDeleteMailType:
                deleteMailFun((GameMsg)data);
                break;
            case GameMsgType.ScReceiveExtraItemType:
                receiveExtraItemFun((GameMsg)data);
                break;
        }
    }

    private void receiveExtraItemFun(GameMsg msg)
    {
        ScReceiveExtraItem scReceiveExtraItem = msg.ScReceiveExtraItem;

        // The resources go to the player first. The reward data starts from the resource bag, or
        // is created empty just to hold an item, and the popup appears only when something
        // non-empty was received.
        ShowRewardData rewardData = null;
        if (scReceiveExtraItem.Res != null)
        {
            GameLogic.control.PlayerControl.addResBag(scReceiveExtraItem.Res);
            rewardData = ShowRewardData.newRewardData(scReceiveExtraItem.Res);
        }

        if (scReceiveExtraItem.Item != null)
        {
            if (rewardData == null)
            {
                rewardData = ShowRewardData.newRewardData(null);
            }
            rewardData.addItem(scReceiveExtraItem.Item);
        }

        if (rewardData != null && !rewardData.isEmpty())
        {
            GameLogic.control.GameControl.showRewardUI(rewardData);
        }

        EventCenter.dispatchEvent("mailContentUI_receiveExtraItem", scReceiveExtraItem);

        // The claimed mail leaves the list whatever the reply contains.
        mailHeadList.Remove(deleteMail);
        Debug.Log("邮件数量:" + mailHeadList.Count);
        EventCenter.dispatchEvent("mailListUI_updateList", null);

    }

    private void getMailListFun(GameMsg msg)
    {
        ScGetMailList scGetMailList = msg.ScGetMailList;

        // The list is rebuilt from the reply, so a null list leaves it empty.
        mailHeadList.Clear();

        if (scGetMailList.List != null)
        {
            mailHeadList.AddRange(scGetMailList.List);
        }
        // Sorts ascending by ExpireTime. List.Sort is not stable, so mails with equal expiry may
        // come in any order.
        mailHeadList.Sort((MailHead a, MailHead b) =>
        {
            if (a.ExpireTime < b.ExpireTime)
            {
                return -1;
            }
            else if (a.ExpireTime > b.ExpireTime)
            {
                return 1;
            }
            return 0;
        });
        EventCenter.dispatchEvent("mailListUI_updateList");
    }

    private void getMailFun(GameMsg msg)
    {
        ScGetMail scGetMail = msg.ScGetMail;
        // The content UI opens before its head and content events are dispatched, and the head
        // shown is the one stored by sendGetMail.
        UIManager.openUI("mailContentUI");
        EventCenter.dispatchEvent("mailContentUI_showHead", getMaileHead);
        EventCenter.dispatchEvent("mailContentUI_showContent", scGetMail.Content);
    }

    private void deleteMailFun(GameMsg msg)
    {
        ScDeleteMail scDeleteMail = msg.ScDeleteMail;
        // A failed delete leaves the list and UI untouched.
        if (scDeleteMail.Success)
        {
            mailHeadList.Remove(deleteMail);
            EventCenter.dispatchEvent("mailListUI_updateList",null);
        }
    }

    public void sendGetMailList()
    {
        GameMsg msg = GetGameMsg(GameMsgType.CsGetMailListType);
        CsGetMailList csGetMailList = new CsGetMailList();
        msg.CsGetMailList = csGetMailList;
        sendMsg(msg);
    }


    public void sendGetMail(MailHead head)
    {
        // Stored so getMailFun can show this head alongside the content.
        getMaileHead = head;
        GameMsg msg = GetGameMsg(GameMsgType.CsGetMailType);
        CsGetMail csGetMail = new CsGetMail();
        csGetMail.MailHead = head;
        msg.CsGetMail = csGetMail;
        sendMsg(msg);
    }
    public void sendDeleteMail(MailHead head)
    {
        deleteMail = head;
        GameMsg msg = GetGameMsg(GameMsgType.CsDeleteMailType);
        CsDeleteMail csDeleteMail = new CsDeleteMail();
        csDeleteMail.MailHead = head;
        msg.CsDeleteMail = csDeleteMail;
        sendMsg(msg);
    }

    public void sendReceiveExtraItem(MailHead head)
    {
        // Stored as the mail to remove once the claim reply arrives.
        deleteMail = head;

        GameMsg msg = GetGameMsg(GameMsgType.CsReceiveExtraItemType);
        CsReceiveExtraItem csReceiveExtraItem = new CsReceiveExtraItem();
        csReceiveExtraItem.MailHead = head;
        msg.CsReceiveExtraItem = csReceiveExtraItem;
        sendMsg(msg);
    }
}
