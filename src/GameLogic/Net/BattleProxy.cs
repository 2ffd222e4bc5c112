/*
 * Sends attack or scout requests between two map points. It handles the fight reply by storing it
 * in BattleControl and raising updateArmy.
 */
using UnityEngine;
using GameLogic.Net;
using GameLogic.Net.Protocol;

namespace GameLogic.Net
{
    public class BattleProxy : BaseProxy
    {
        public const string NAME = "BattleProxy";
        public BattleProxy()
        {
        }

        protected override string[] getEventTypes()
        {
            return new string[] { GameMsgType.ScFightRequestType.ToString() };
        }

        protected override void receive(string eventName, object data)
        {
            GameMsg msg = (GameMsg)data;
            // eventName is the enum name returned by getEventTypes, so parsing it back gives the
            // message type.
            GameMsgType msgType = (GameMsgType)System.Enum.Parse(typeof(GameMsgType), eventName);
            switch (msgType)
            {
                case GameMsgType.ScFightRequestType:
                    fightRequestFun(msg);
                    break;
                default:
                    break;
            }
        }
        void fightRequestFun(GameMsg msg)
        {
            ScFightRequest fight = msg.ScFightRequest;
            BattleControl.setData(fight);
            // The event is raised through the proxy's own dispatchEvent, not EventCenter. It comes
            // after the fight data is stored, so listeners read the new state.
            dispatchEvent("updateArmy", null);
        }

        /// <summary>
        /// 客户端发送攻击或侦查所要调用的方法
        /// </summary>
        /// <param name="srcPoint">发送者的xy坐标</param>
        /// <param name="destPoint">目标对象的xy坐标</param>
        public void sendFightRequest(Point srcPoint, Point destPoint)
        {
            // GetGameMsg already sets the type and session key; only the payload is filled here.
            GameMsg msg = GetGameMsg(GameMsgType.CsFightRequestType);
            CsFightRequest fight = new CsFightRequest();
            fight.SrcPos = srcPoint;
            fight.DestPost = destPoint;
            //向fight写入信息
            msg.CsFightRequest = fight;

            sendMsg(msg);

        }

    }

}
