/*
 * Links the map screen to the game server. Each send method builds a GameMsg and sends it, and
 * receive routes each registered server reply to a handler that updates MapControl, PlayerControl
 * or the daily tasks and dispatches EventCenter notifications. Army moves and resource collection
 * keep state between request and reply: those replies are handled using points stored by
 * sendMoveArmy and sendCollectRes. Most handlers end by requesting armies, resources or tiles
 * again, so local state follows what the server reports. The local updateArmy event lets other
 * code ask for a fresh army list.
 */
using GameLib.Event;
using GameLogic.Net.Protocol;
using GameLogic.Map;
using GameLogic.control;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using GameLib.Audio;
using Rect = GameLogic.Net.Protocol.Rect;

namespace GameLogic.Net
{
    public class MapProxy : BaseProxy
    {
        public new const string NAME = "MapProxy";

        /// <summary>
        /// Holds the tile coordinates from the latest sendMoveArmy call, which moveArmy reads when
        /// the reply arrives. If a second move is sent before the first reply, both replies use the
        /// newer points.
        /// </summary>
        private Point moveArmySrcPoint;
        private Point moveArmyDestPoint;
        /// <summary>
        /// Holds the tile from the latest sendCollectRes call; collectRes refreshes this tile and
        /// names it in StopCollectRes.
        /// </summary>
        private Point collectResPoint;
        public MapProxy() { }

        /// <summary>
        /// Lists the events this proxy receives. A name listed here without a case in receive is
        /// ignored by the switch.
        /// </summary>
        protected override string[] getEventTypes()
        {
            return new string[] {
        GameMsgType.ScGetMapDataType.ToString() ,
        GameMsgType.ScMoveMapTileType.ToString() ,
        GameMsgType.ScMoveArmyType.ToString() ,
        GameMsgType.ScGetArmysType.ToString() ,
        GameMsgType.ScGetMapTilesType.ToString() ,
        GameMsgType.ScCollectResType.ToString() ,
        GameMsgType.ScExchangeArmyType.ToString() ,
        ProxyEvent.updateArmy ,
        GameMsgType.ScArmyMoveSpeedUpType.ToString() ,
      };
        }

        protected override void receive(string eventName, object data)
        {
            // The local updateArmy event carries no GameMsg and only triggers a new army request,
            // so it is handled before the name is parsed as a GameMsgType.
            if (eventName == ProxyEvent.updateArmy)
            {
                sendGetArmys();
                return;
            }
            

            // Server event names are GameMsgType member names, so Enum.Parse turns them back into
            // the enum for the switch.
            switch ((GameMsgType)System.Enum.Parse(typeof(GameMsgType), eventName))
            {
                case GameMsgType.ScGetMapDataType:
                    mapData((GameMsg)data);
                    break;
                case GameMsgType.ScMoveMapTileType:
                    moveMapTile((GameMsg)data);
                    break;
                case GameMsgType.ScMoveArmyType:
                    moveArmy((GameMsg)data);
                    break;
                case GameMsgType.ScGetArmysType:
                    getArmys((GameMsg)data);
                    break;
                case GameMsgType.ScGetMapTilesType:
                    modifyMapData((GameMsg)data);
                    break;
                case GameMsgType.ScCollectResType:
                    collectRes((GameMsg)data);
                    break;
                case GameMsgType.ScExchangeArmyType:
                    exchangeSoldier((GameMsg)data);
                    break;
                case GameMsgType.ScArmyMoveSpeedUpType:
                    armyMoveSpeedUpFun((GameMsg)data);
                    break;
            }
        }

        private void armyMoveSpeedUpFun(GameMsg msg)
        {
            ScArmyMoveSpeedUp scArmyMoveSpeedUp = msg.ScArmyMoveSpeedUp;
            // A failed speed-up does nothing. On success, listeners get the army uuid, and then
            // armies and resources are requested again.
            if (scArmyMoveSpeedUp.IsSuccess)
            {
                string uuid = scArmyMoveSpeedUp.ArmyUUID;
                EventCenter.dispatchEvent("moveArmyCostDiamondFinish", uuid);
                sendGetArmys();
                sendUpdateRes();
            }
        }

        private void exchangeSoldier(GameMsg msg)
        {
            Debug.Log("交易士兵成功");
            ScExchangeArmy scExchangeArmy = msg.ScExchangeArmy;
            // Soldier counts are summed over all returned entries; for example, Num 3 and 5 add 8
            // to the exchange task. A null list or a total of zero adds nothing.
            if (scExchangeArmy.Soldiers != null)
            {
                int num = 0;
                for (int i = 0; i < scExchangeArmy.Soldiers.Count; ++i)
                {
                    num += scExchangeArmy.Soldiers[i].Num;
                }
                if (num > 0)
                {
                    DailyTaskManager.current.addTaskDataNum(num, GameLib.Data.DailyTaskType.ExchangeArmy);
                }
            }
            // The sound, prompt and refreshes run even when no soldiers came back.
            AudioManager.playEffect("getGameReward");
            GameControl.showGamePrompt("gamePrompt_soldier");
            sendGetArmys();
            sendUpdateRes();
        }

        private void collectRes(GameMsg msg)
        {
            ScCollectResources scCollectRes = msg.ScCollectRes;
            // Status 1 only logs the start and status 2 credits the collected amount; any other
            // status goes straight to the refresh below.
            if (scCollectRes.Status == 1)
            {
                Debug.Log("采集开始");
            }
            else if (scCollectRes.Status == 2)
            {
                PlayerControl.addResNum((ResType)scCollectRes.ResType, (uint)scCollectRes.ResNum);
                // The task count and reward popup need a positive amount. The resource credit and
                // the StopCollectRes event run for any amount.
                if (scCollectRes.ResNum > 0)
                {
                    DailyTaskManager.current.addTaskDataNum(scCollectRes.ResNum, GameLib.Data.DailyTaskType.CollectRes);
                    ResBag resBag = ShowRewardData.newResBag(0, 0, 0, 0, 0, 0, 0);
                    ShowRewardData rewardData = ShowRewardData.newRewardData(resBag);
                    rewardData.addResNum((ResType)scCollectRes.ResType, scCollectRes.ResNum);
                    GameControl.showRewardUI(rewardData);
                }

                EventCenter.dispatchEvent("StopCollectRes", collectResPoint);
            }
            // Armies and the collected tile are requested whatever the status.
            sendGetArmys();
            List<Point> points = new List<Point>();
            points.Add(collectResPoint);
            sendGetMapTils(points);
        }

        private void getArmys(GameMsg msg)
        {
            ScGetArmys scGetArmys = msg.ScGetArmys;
            // The server list replaces the player's armies before listeners hear updateArmys.
            PlayerControl.setArmys(scGetArmys.Armys);
            EventCenter.dispatchEvent("updateArmys");
        }

        private void moveArmy(GameMsg msg)
        {
            ScMoveArmy scMoveArmy = msg.ScMoveArmy;
            Debug.Log("移动时间：" + scMoveArmy.MoveTime);
            Debug.Log("uuid:" + scMoveArmy.MoveArmyUUID);

            // The route is drawn from the stored tile coordinates, converted to map positions.
            Vector2 srcPos = MapUtil.mapTileToPos(moveArmySrcPoint.X, moveArmySrcPoint.Y);
            Vector2 destPos = MapUtil.mapTileToPos(moveArmyDestPoint.X, moveArmyDestPoint.Y);

            {
                // The arrow line and the soldier animation both last MoveTime + 1 and carry the
                // army uuid; for example, a MoveTime of 8 gives 9.
                MapArrowLine mapLine = GameControl.createMapLine(srcPos, destPos, scMoveArmy.MoveTime + 1);
                mapLine.setArmyUUID(scMoveArmy.MoveArmyUUID);
            }
            {
                MapSoldierRunControl mapSoldierRunControl = GameControl.createSoldierRunMap(srcPos, destPos, scMoveArmy.MoveTime + 1);
                mapSoldierRunControl.setArmyUUID(scMoveArmy.MoveArmyUUID);
            }
            List<Point> points = new List<Point>();
            // Copies are queued so the delayed refresh keeps this move's tiles even if the stored
            // Point objects change later.
            points.Add(moveArmySrcPoint.Clone());
            points.Add(moveArmyDestPoint.Clone());
            // The refreshAfterMove enumerator given to Task waits the same MoveTime + 1 before
            // refreshing the armies and both end tiles.
            new Task(refreshAfterMove(scMoveArmy.MoveTime + 1, points), true);

            sendGetArmys();
            // Daily task progress uses the straight-line tile distance rounded to the nearest
            // integer. For example, dx 3 and dy 4 give 5, and dx 1 and dy 1 give about 1.41, which
            // counts as 1. A move to the same tile counts nothing.
            int dx = moveArmyDestPoint.X - moveArmySrcPoint.X;
            int dy = moveArmyDestPoint.Y - moveArmySrcPoint.Y;
            int distance = System.Convert.ToInt32(Mathf.Sqrt(dx * dx + dy * dy));
            if (distance > 0)
            {

                DailyTaskManager.current.addTaskDataNum(distance, GameLib.Data.DailyTaskType.MoveArmy);
            }
        }

        IEnumerator refreshAfterMove(float delay, List<Point> points)
        {
            // Armies are requested when the delay ends, and the tile request follows at the end of
            // that frame.
            yield return new WaitForSeconds(delay);
            sendGetArmys();
            yield return new WaitForEndOfFrame();
            sendGetMapTils(points);
        }

        private void moveMapTile(GameMsg msg)
        {
            ScMoveMapTile scMoveMapTile = msg.ScMoveMapTile;
            // Tiles from a tile move go straight into MapControl without any notification.
            MapControl.updateMapTiles(scMoveMapTile.Tiles);
        }

        private void modifyMapData(GameMsg msg)
        {
            ScGetMapTiles scGetMapTiles = msg.ScGetMapTiles;
            // Unlike the other tile handlers, this reply also dispatches updateSelfTiles.
            MapControl.updateMapTiles(scGetMapTiles.MapData.TileList);
            EventCenter.dispatchEvent("updateSelfTiles");
        }

        private void mapData(GameMsg msg)
        {
            ScGetMapData scGetMapData = msg.ScGetMapData;
            Debug.Log(scGetMapData.MapData.TileList.Count);
            // Fills MapControl with the area's tiles after sendGetMapData has cleared the old
            // ones.
            MapControl.updateMapTiles(scGetMapData.MapData.TileList);
        }


        public void sendGetMyTiles()
        {
            // Requests the tile under every army PlayerControl holds. A position shared by several
            // armies is sent once per army, and with no armies an empty request still goes out.
            List<Army> army = PlayerControl.getArmys();
            List<Point> points = new List<Point>();
            for (int i = 0; i < army.Count; i++)
            {
                points.Add(army[i].Pos);
            }
            sendGetMapTils(points);
        }

        public void sendGetMapTils(List<Point> positions)
        {
            GameMsg msg = GetGameMsg(GameMsgType.CsGetMapTilesType);
            CsGetMapTiles csGetMapTiles = new CsGetMapTiles();
            csGetMapTiles.Position.AddRange(positions);
            msg.CsGetMapTiles = csGetMapTiles;

            sendMsg(msg);
        }

        public void sendGetMapData(Rect rect)
        {
            // Local tiles are cleared before the request, so the map shows nothing of the old area
            // until mapData fills it.
            MapControl.clearTiles();
            GameMsg msg = GetGameMsg(GameMsgType.CsGetMapDataType);
            CsGetMapData csGetMapData = new CsGetMapData();
            csGetMapData.Rect = rect;
            msg.CsGetMapData = csGetMapData;
            sendMsg(msg);
        }

        public void sendMoveArmy(Point srcPoint, Point destPoint, Army army)
        {
            // The points are stored first because moveArmy draws the route from these stored
            // points, not from the reply.
            moveArmySrcPoint = srcPoint;
            moveArmyDestPoint = destPoint;
            GameMsg msg = GetGameMsg(GameMsgType.CsMoveArmyType);
            CsMoveArmy csMoveArmy = new CsMoveArmy();
            msg.CsMoveArmy = csMoveArmy;
            csMoveArmy.Army = army;
            csMoveArmy.SrcPos = srcPoint;
            csMoveArmy.DesPos = destPoint;

            sendMsg(msg);
        }

        public void sendMoveMapTile(Point srcPoint, Point destPoint)
        {
            GameMsg msg = GetGameMsg(GameMsgType.CsMoveMapTileType);
            CsMoveMapTile csMoveMapTile = new CsMoveMapTile();
            msg.CsMoveMapTile = csMoveMapTile;
            csMoveMapTile.SrcPos = srcPoint;
            csMoveMapTile.DesPos = destPoint;

            sendMsg(msg);
        }

        public void sendGetArmys()
        {
            GameMsg msg = GetGameMsg(GameMsgType.CsGetArmysType);
            CsGetArmys csGetArmys = new CsGetArmys();
            msg.CsGetArmys = csGetArmys;

            sendMsg(msg);
        }

        public void sendCollectRes(Point pos, int time, int status, bool isCostDiamond)
        {
            // Stored for collectRes. Status and Time go to the server as given, and the reply's
            // status picks the branch there.
            collectResPoint = pos;
            GameMsg msg = GetGameMsg(GameMsgType.CsCollectResType);
            CsCollectResources csCollectResources = new CsCollectResources();
            csCollectResources.IsCostDiamond = isCostDiamond;
            csCollectResources.Pos = pos;
            csCollectResources.Time = time;
            csCollectResources.Status = status;
            msg.CsCollectRes = csCollectResources;

            sendMsg(msg);

        }

        public void sendExchangeArmy(Point pos, List<Soldier> soldiers)
        {
            GameMsg msg = GetGameMsg(GameMsgType.CsExchangeArmyType);
            CsExchangeArmy csExchangeArmy = new CsExchangeArmy();
            csExchangeArmy.Pos = pos;
            // The soldiers are appended to the request's list, and exchangeSoldier handles the
            // reply.
            csExchangeArmy.Soldiers.AddRange(soldiers);
            msg.CsExchangeArmy = csExchangeArmy;
            sendMsg(msg);
        }

        public void sendUpdateRes()
        {
            // The reply type is not in this proxy's event list, so this proxy does not handle the
            // reply.
            GameMsg msg = GetGameMsg(GameMsgType.CsUpdateResType);
            CsUpdateRes csUpdateRes = new CsUpdateRes();
            msg.CsUpdateRes = csUpdateRes;
            sendMsg(msg);
        }

        public void sendMoveArmySpeedUp(string uuid)
        {
            // armyMoveSpeedUpFun handles the reply and passes the returned uuid to listeners.
            GameMsg msg = GetGameMsg(GameMsgType.CsArmyMoveSpeedUpType);
            CsArmyMoveSpeedUp csArmyMoveSpeedUp = new CsArmyMoveSpeedUp();
            csArmyMoveSpeedUp.ArmyUUID = uuid;
            msg.CsArmyMoveSpeedUp = csArmyMoveSpeedUp;
            sendMsg(msg);
        }
    }
}
