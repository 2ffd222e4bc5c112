/*
 * Drives the client side of a boss battle. Joining sends the player's name, and the join reply
 * opens the battle window and hands it the join data. Damage is sent as a string, and each damage
 * reply goes to the window through showBossDamage. The finish reply closes the window and shows
 * the reward bag, adding a localized line with the named player when one is given, then asks the
 * server for fresh resources.
 */
using GameLib.Data;
using GameLib.Event;
using GameLib.View;
using GameLogic.control;
using GameLogic.Data;
using GameLogic.Net;
using GameLogic.Net.Protocol;
using System;
using Google.Protobuf.Collections;

public class BossBattleProxy : BaseProxy
{
    public const string NAME = "BossBattleProxy";
    public BossBattleProxy()
    {
    }
    protected override String[] getEventTypes()
    {
        // These are the three server replies this proxy reacts to. Any other event name falls to
        // the empty default case.
        return new string[] { GameMsgType.ScJoinBossBattleType.ToString(), GameMsgType.ScDamageBossType.ToString(), GameMsgType.ScBossBattleFinishType.ToString() };
    }
    protected override void receive(string eventName, object data)
    {
        GameMsg msg = (GameMsg)data;
        GameMsgType msgType = (GameMsgType)System.Enum.Parse(typeof(GameMsgType), eventName);
        switch (msgType)
        {
            case GameMsgType.ScJoinBossBattleType:
                joinBossBattleFun(msg);
                break;
            case GameMsgType.ScDamageBossType:
                damageBossFun(msg);
                break;
            case GameMsgType.ScBossBattleFinishType:
                bossBattleFinishFun(msg);
                break;
            default:
                break;
        }
    }

    void joinBossBattleFun(GameMsg msg)
    {
        ScJoinBossBattle joinBossBattle = msg.ScJoinBossBattle;
        UIManager.openUI("bossBattleUI", null);
        EventCenter.dispatchEvent("initBossBattleUI", joinBossBattle);
    }
    void damageBossFun(GameMsg msg)
    {
        ScDamageBoss ret = msg.ScDamageBoss;
        EventCenter.dispatchEvent("showBossDamage", ret);

    }
    void bossBattleFinishFun(GameMsg msg)
    {
        UIManager.closeUI("bossBattleUI", null);
        ScBossBattleFinish ret = msg.ScBossBattleFinish;
        ShowRewardData rewardData = ShowRewardData.newRewardData(ret.Bag);
        // An empty name keeps showText unset and shows the reward alone. Empty is also the field's
        // value when the server leaves it out.
        if (!string.IsNullOrEmpty(ret.LastStrewPlayerName))
        {
            PBData data = DataManager.getData("LoadPBData") as PBData;
            string str = data.getLanguage("bossBattle_finishSuccess");
            // The language entry is used as a format string, and the name fills its placeholder.
            rewardData.showText = string.Format(str, ret.LastStrewPlayerName);
        }
        GameControl.showRewardUI(rewardData);
        sendUpdateRes();
    }
    //-------------------------------------------------
    public void sendJoinBoss()
    {
        GameMsg msg = GetGameMsg(GameMsgType.CsJoinBossBattleType);
        CsJoinBossBattle csJoinBoss = new CsJoinBossBattle();
        csJoinBoss.Name = PlayerControl.getName();
        msg.CsJoinBossBattle = csJoinBoss;
        sendMsg(msg);
    }
    public void sendDamageBoss(string damageData)
    {
        GameMsg msg = GetGameMsg(GameMsgType.CsDamageBossType);
        CsDamageBoss csDamageBoss = new CsDamageBoss();
        // The damage string is passed through unchanged; it is not checked or parsed here.
        csDamageBoss.DamageData = damageData;
        msg.CsDamageBoss = csDamageBoss;
        sendMsg(msg);
    }

    public void sendUpdateRes()
    {
        GameMsg msg = GetGameMsg(GameMsgType.CsUpdateResType);
        CsUpdateRes updateRes = new CsUpdateRes();
        msg.CsUpdateRes = updateRes;
        sendMsg(msg);
    }
}
