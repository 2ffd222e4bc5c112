/*
 * Draws the world map around the camera as one mesh and runs the map's click, attack and marker
 * behaviour from EventCenter events. Start centres the camera on the player, derives a view rect
 * of mesh cells and a tile rect for the server, asks MapProxy for that tile data, builds a blank
 * mesh and subscribes eight handlers that OnDestroy removes. On tile data or refresh events,
 * mapViewNoneTileType rewrites every quad from the tileAtlas sprite chosen per tile. Jump and
 * position events move the view and request data, attack clicks go to BattleProxy, and collection
 * events keep one marker per tile.
 */
using UnityEngine;
using GameLib.Event;
using GameLogic.Net;
using GameLogic.Net.Protocol;
using System.Collections.Generic;
using GameLib.View;
using Rect = GameLogic.Net.Protocol.Rect;

namespace GameLogic.Map
{
    /// <summary>
    /// Expects a MeshFilter on the same GameObject, a CameraControl on Camera.main, and
    /// attackRange, flag, selectTile and tileAtlas set in the inspector, since Start uses all of
    /// them directly.
    /// </summary>
    public class MapView : MonoBehaviour
    {
        public AttackRange attackRange;
        public MapFlag flag;
        public MapClickTile selectTile;

        /// <summary>
        /// A tile type value n is drawn with tileAtlas[n-1] and type 0 with no sprite; Start also
        /// hands entries 8 and 9 to the flag, so the array must reach at least index 9.
        /// </summary>
        public Sprite[] tileAtlas;

        private Mesh mesh;

        /// <summary>
        /// Fixed offsets of the visible area in view cells, 8 columns by 12 rows around the camera,
        /// which fixes the mesh at 96 cells.
        /// </summary>
        private Rect viewRect;
        /// <summary>
        /// viewRect shifted to the camera's view cell. Every assignment adds one point to all four
        /// viewRect bounds, so its size never changes and the mesh built once by initMapViewOnce
        /// keeps matching it.
        /// </summary>
        private Rect currentViewRect;

        /// <summary>
        /// The same area in map tile coordinates for sendGetMapData; its Y bounds are doubled
        /// because each view row holds two tile rows.
        /// </summary>
        private Rect mapRect;

        private CameraControl cc;

        private MapProxy mp;

        /// <summary>
        /// Marker objects for armies collecting resources, keyed by MapControl.getMapTileKey so
        /// each tile holds at most one marker.
        /// </summary>
        private Dictionary<string, GameObject> tileStatus = new Dictionary<string, GameObject>();


        /// <summary>
        /// Removes exactly the eight handlers Start registers, so EventCenter stops calling into
        /// this destroyed component.
        /// </summary>
        void OnDestroy()
        {
            tileStatus.Clear();
            tileStatus = null;
            EventCenter.removeListener(EventConst.StopCollectRes, stopCollectResFun);
            EventCenter.removeListener(EventConst.tileStatusChange, tileStatusChangeFun);
            EventCenter.removeListener(EventConst.mapUpdateTileDataEvent, updateTileData);
            EventCenter.removeListener(EventConst.GetPlayerPosTileData, getPlayerPosTileData);
            EventCenter.removeListener(EventConst.refreshMapView, refreshMapView);
            EventCenter.removeListener(EventConst.showAttackRange, showAttackRangeFun);
            EventCenter.removeListener(EventConst.showMapTileOperate, showMapTileOperateUI);
            EventCenter.removeListener(EventConst.JumpPos, jumpFun);
        }
        // Use this for initialization
        void Start()
        {
            cc = Camera.main.gameObject.GetComponent<CameraControl>();
            // Camera limits come from the player's map bounds in world units: X scales by a full
            // tile width, Y by half a tile height, because tile rows sit half a tile height apart
            // in the mesh.
            cc.moveHorizontal = new Vector2(control.PlayerControl.mapLimit.MinX * MapUtil.tileWidth, control.PlayerControl.mapLimit.MaxX * MapUtil.tileWidth);
            cc.moveVertical = new Vector2(control.PlayerControl.mapLimit.MinY * MapUtil.tileHeight / 2f, control.PlayerControl.mapLimit.MaxY * MapUtil.tileHeight / 2f);         
            cc.enabled = true;
      
            mapRect = new Rect();
            viewRect = new Rect();
            viewRect.MinX = -4;
            viewRect.MinY = -6;
            viewRect.MaxX = 4;
            viewRect.MaxY = 6;

            // Centres the camera on the player's tile before any rect is derived from the camera
            // position.
            Point pos = GameLogic.control.PlayerControl.getPos();
            Vector2 targetPos = MapUtil.mapTileToPos(pos.X,pos.Y);
            Vector3 g = cc.transform.position;
            g.x = targetPos.x;
            g.y = targetPos.y;

            cc.setCameraPos(g);
            
            // The position is read back after setCameraPos, so both rects follow where the camera
            // actually ended up rather than targetPos.
            g = cc.transform.position;
            Point p = MapUtil.posToMapViewPos(g.x, g.y);
            currentViewRect = new Rect();
            currentViewRect.MinX = viewRect.MinX + p.X;
            currentViewRect.MinY = viewRect.MinY + p.Y;
            currentViewRect.MaxX = viewRect.MaxX + p.X;
            currentViewRect.MaxY = viewRect.MaxY + p.Y;

            // Example: a camera tile of (10, 20) gives mapRect X 6..14 and Y 8..32, since the Y
            // offsets -6 and 6 are doubled.
            Point p1 = MapUtil.posToMapTilePos(g.x, g.y);
            mapRect.MinX = viewRect.MinX + p1.X;
            mapRect.MinY = viewRect.MinY * 2 + p1.Y;
            mapRect.MaxX = viewRect.MaxX  + p1.X;
            mapRect.MaxY = viewRect.MaxY * 2 + p1.Y;

            mp = GameLib.Net.NetManager.getProxy(MapProxy.NAME) as MapProxy;
            Debug.Log("请求刷新当前屏幕地图数据" +mapRect);
            // initMapViewOnce below gives every quad zero UVs, so tiles only get textures once
            // updateTileData or refreshMapView calls mapViewNoneTileType.
            mp.sendGetMapData(mapRect);

            // Reading MeshFilter.mesh gives this renderer its own mesh instance, which every later
            // rebuild edits in place.
            mesh = GetComponent<MeshFilter>().mesh;

            EventCenter.addListener(EventConst.JumpPos, jumpFun);
            EventCenter.addListener(EventConst.mapUpdateTileDataEvent, updateTileData);
            EventCenter.addListener(EventConst.GetPlayerPosTileData, getPlayerPosTileData);
            EventCenter.addListener(EventConst.refreshMapView, refreshMapView);
            EventCenter.addListener(EventConst.tileStatusChange, tileStatusChangeFun);
            EventCenter.addListener(EventConst.StopCollectRes, stopCollectResFun);
            EventCenter.addListener(EventConst.showAttackRange, showAttackRangeFun);
            EventCenter.addListener(EventConst.showMapTileOperate, showMapTileOperateUI);
            // With the range hidden, the next tile click opens the operate UI instead of being
            // taken as an attack target.
            attackRange.gameObject.SetActive(false);

            // initMapViewOnce needs mesh and currentViewRect set above, and the flag is
            // initialised with the same rect.
            initMapViewOnce();
            flag.setFlagSprite(tileAtlas[8],tileAtlas[9]);
            flag.initMapFlagOnce(currentViewRect);
            initMapLineOnce();
            initMapResStatusOnce();
        }

        /// <summary>
        /// Restores arrow lines and running-soldier effects for armies still on the move, using
        /// server time to resume them part-way.
        /// </summary>
        private void initMapLineOnce()
        {
            List<Army> moveArmys = control.PlayerControl.getMoveArmys();
            Debug.Log("恢复军队移动线路：" + moveArmys.Count);
            foreach (Army a in moveArmys)
            {
                // time is the full trip and dt what remains. Example: start 100, end 160,
                // serverTime 130 gives time 60 and dt 30, so the line lasts 31 and the soldier
                // effect runs 61 starting 31 in; finished trips with dt <= 0 get nothing.
                float time = a.EndMoveTimestamp - a.StartMoveTimestamp;
                float dt = a.EndMoveTimestamp - control.PlayerControl.serverTime;
                if (dt > 0)
                {
                    Vector2 start = MapUtil.mapTileToPos(a.StartPos.X, a.StartPos.Y);
                    Vector2 end = MapUtil.mapTileToPos(a.EndPos.X, a.EndPos.Y);
                    MapArrowLine ma = GameLogic.control.GameControl.createMapLine(start, end, dt+1f);
                    ma.setArmyUUID(a.Uuid);
                    MapSoldierRunControl msr = GameLogic.control.GameControl.createSoldierRunMap(start, end, time+1f, time+1f-dt);
                    msr.setArmyUUID(a.Uuid);
                }

            }
        }
        /// <summary>
        /// Recreates resource-collection markers for every army whose status is Res.
        /// </summary>
        private void initMapResStatusOnce()
        {
            List<Army> arms = control.PlayerControl.getArmys();
            for (int i = 0; i < arms.Count; i++)
            {
                if (arms[i].Status == ArmyStatus.Res)
                {
                    resStatusFun(arms[i]);
                }
            }
        }

        /// <summary>
        /// Handles a tile click: selectTile always moves to the clicked point, then the click
        /// either opens the operate UI or, while attackRange is shown, is taken as an attack
        /// target.
        /// </summary>
        private void showMapTileOperateUI(string eventName, object data)
        {
            selectTile.setPoint(data as Point);
            // While a battle map exists the operate UI is closed and nothing else happens.
            if(control.GameControl.battleMap != null) {
                UIManager.closeUI(GameLogic.UI.UIName.mapTileOperateUI);
                return;
            }
            if(!attackRange.gameObject.activeSelf)
            {
                UIManager.openUI(GameLogic.UI.UIName.mapTileOperateUI);
                EventCenter.dispatchEvent(EventConst.operatePoint, data);
            }
            else
            {   
                // Attack mode: attackRange.p is the attacker's tile and p the target; the range is
                // hidden before any check, so a failed check also ends attack mode.
                Point p = data as Point;
                MapTile tile = control.MapControl.getTile(p.X, p.Y);
                attackRange.gameObject.SetActive(false);
                if(tile == null)
                {
                    Debug.Log("没有这个格子没法攻击");
                    return;           
                }
                MapTile aTile = control.MapControl.getTile(attackRange.p.X, attackRange.p.Y);
                if(aTile.Armys == null)
                {
                    Debug.Log("自己都没有军队还要攻击别人啊");
                    UIManager.openUI(GameLogic.UI.UIName.tipUI);
                    EventCenter.dispatchEvent(EventConst.tipUI_showText, ErrorCode.NoArmy.ToString());
                    return;
                }
                // Straight-line distance in tile coordinates. Example: attacker (0,0) and target
                // (3,4) give d = 5.
                float d = Mathf.Sqrt(Mathf.Pow(p.X-attackRange.p.X,2f) + Mathf.Pow(p.Y-attackRange.p.Y,2f));
                float limitD = MapUtil.limitAttackDistance;
                if(aTile.TileBattleType == TileBattlePropertyType.BuffAttackDistance)
                {
                    // The buff raises the limit by TileBattleNum percent: a limit of 5 with
                    // TileBattleNum 20 becomes 6.
                    limitD += limitD * (aTile.TileBattleNum / 100f);
                }
                Debug.Log("dis:"+d);
                Debug.Log("limitDis:"+limitD);
                if(d > limitD)
                {
                    UIManager.openUI(GameLogic.UI.UIName.tipUI);
                    EventCenter.dispatchEvent(EventConst.tipUI_showText, ErrorCode.FightDistanceToLong.ToString());
                    return;
                }
                // A target with armies is attacked only when isSelfArmy reports them as not the
                // player's; tiles without armies are attackable only if they are monster tiles.
                if(tile.Armys != null)
                {                
                    if(control.PlayerControl.isSelfArmy(tile.Armys.Armys))
                    {
                        Debug.Log("自己的军队攻击个什么劲啊");
                    }
                    else
                    {                      
                        BattleProxy bp = GameLib.Net.NetManager.getProxy(BattleProxy.NAME) as BattleProxy;
                        bp.sendFightRequest(attackRange.p, p);
                    }
                }
                else if(tile.TileType == MapTileType.Monster)
                {               
                    BattleProxy bp = GameLib.Net.NetManager.getProxy(BattleProxy.NAME) as BattleProxy;
                    bp.sendFightRequest(attackRange.p, p);
                }
                else
                {
                    Debug.Log("又没有军队又不是怪物不能攻击");
                }
            }
        }

        /// <summary>
        /// Enters attack mode: shows the range around p, and the next tile click in
        /// showMapTileOperateUI reads attackRange.p as the attacker's tile.
        /// </summary>
        private void showAttackRangeFun(string eventName, object data)
        {
            Point p = data as Point;
            attackRange.gameObject.SetActive(true);
            attackRange.setData(p);
        }
            
        /// <summary>
        /// Places a marker on the army's tile; an existing marker for that tile is destroyed first,
        /// so repeated status events never stack objects.
        /// </summary>
        private void resStatusFun(Army army)
        {
            Point p = army.Pos;
            Vector2 targetPos = MapUtil.mapTileToPos(p.X, p.Y);
            GameObject go = control.GameControl.createMapResStatus(targetPos);
            string key = control.MapControl.getMapTileKey(p.X, p.Y);
            if(tileStatus.ContainsKey(key))
            {
                Destroy(tileStatus[key]);
                tileStatus.Remove(key);
            }
            tileStatus[key] = go;
        }
        /// <summary>
        /// Removes the marker for the tile in data; a tile without a marker is ignored.
        /// </summary>
        private void stopCollectResFun(string eventName, object data)
        {
            Point p = data as Point;
            string key = control.MapControl.getMapTileKey(p.X, p.Y);
            if(tileStatus.ContainsKey(key))
            {
                Destroy(tileStatus[key]);
                tileStatus.Remove(key);
            }
        }
  
        /// <summary>
        /// data must be an Army; its position picks the tile for the marker.
        /// </summary>
        private void tileStatusChangeFun(string eventName, object data)
        {
            Army army = data as Army;
           
            resStatusFun(army);
        }

        /// <summary>
        /// Redraws from tile data already held by MapControl when the camera's tile differs from
        /// the stored player position; unlike getPlayerPosTileData it neither updates that position
        /// nor requests data.
        /// </summary>
        private void refreshMapView(string eventName, object data)
        {     
            Vector3 current = Camera.main.transform.position;

            Point mapCamreaPos = MapUtil.posToMapTilePos(current.x, current.y);
            Point currentPos = control.PlayerControl.getPos();
            if(currentPos.X != mapCamreaPos.X || currentPos.Y != mapCamreaPos.Y)
            {
                Point p = MapUtil.posToMapViewPos(current.x, current.y);
                currentViewRect.MinX = viewRect.MinX + p.X;
                currentViewRect.MinY = viewRect.MinY + p.Y;
                currentViewRect.MaxX = viewRect.MaxX + p.X;
                currentViewRect.MaxY = viewRect.MaxY + p.Y;

                mapViewNoneTileType();
                flag.updateFlag(currentViewRect);
            }
         
        }
        /// <summary>
        /// Moves the camera straight to tile p by setting Camera.main's transform directly, not
        /// through CameraControl.setCameraPos.
        /// </summary>
        private void jumpFun(string eventName, object data)
        {
            Point p = data as Point;

            Vector3 targetPos = MapUtil.mapTileToPos(p.X, p.Y);

            Vector3 current = Camera.main.transform.position;
            current.x = targetPos.x;
            current.y = targetPos.y;
            Camera.main.transform.position = current;
            Point p2 = control.PlayerControl.getPos();
            // Nothing more happens when p is already the stored player position; otherwise mapRect
            // is centred on p itself, the stored position is updated and new data is requested,
            // and this method does not redraw the mesh itself.
            if(p2.X != p.X || p2.Y != p.Y)
            {
                EventCenter.dispatchEvent(EventConst.showPos, p);
                
                Point p1 = MapUtil.posToMapViewPos(targetPos.x, targetPos.y);
                currentViewRect.MinX = viewRect.MinX + p1.X;
                currentViewRect.MinY = viewRect.MinY + p1.Y;
                currentViewRect.MaxX = viewRect.MaxX + p1.X;
                currentViewRect.MaxY = viewRect.MaxY + p1.Y;

                mapRect.MinX = viewRect.MinX + p.X;
                mapRect.MinY = viewRect.MinY * 2 + p.Y;
                mapRect.MaxX = viewRect.MaxX  + p.X;
                mapRect.MaxY = viewRect.MaxY * 2 + p.Y;
                control.PlayerControl.updatePos(p.X,p.Y);
                Debug.Log("请求刷新当前屏幕地图数据" +mapRect);
                mp.sendGetMapData(mapRect);
            }
        }

        /// <summary>
        /// Same check as refreshMapView, but it recomputes both rects from the camera, stores the
        /// camera's tile as the player position and requests that area's data instead of redrawing.
        /// </summary>
        private void getPlayerPosTileData(string eventName, object data)
        {
            Vector3 current = Camera.main.transform.position;

            Point mapCamreaPos = MapUtil.posToMapTilePos(current.x, current.y);
            Point currentPos = control.PlayerControl.getPos();
            if(currentPos.X != mapCamreaPos.X || currentPos.Y != mapCamreaPos.Y)
            {
                Point p = MapUtil.posToMapViewPos(current.x, current.y);
                currentViewRect.MinX = viewRect.MinX + p.X;
                currentViewRect.MinY = viewRect.MinY + p.Y;
                currentViewRect.MaxX = viewRect.MaxX + p.X;
                currentViewRect.MaxY = viewRect.MaxY + p.Y;

                Point p1 = MapUtil.posToMapTilePos(current.x, current.y);
                mapRect.MinX = viewRect.MinX + p1.X;
                mapRect.MinY = viewRect.MinY * 2 + p1.Y;
                mapRect.MaxX = viewRect.MaxX  + p1.X;
                mapRect.MaxY = viewRect.MaxY * 2 + p1.Y;
                control.PlayerControl.updatePos(mapCamreaPos.X,mapCamreaPos.Y);
                Debug.Log("请求刷新当前屏幕地图数据" +mapRect);
                mp.sendGetMapData(mapRect);
            }
        }

        private void updateTileData(string eventName, object data)
        {
            // Reacts only to mapUpdateTileDataEvent, redrawing the mesh and flags for the
            // currentViewRect set by the last jump or position change.
            if(eventName == EventConst.mapUpdateTileDataEvent)
            {
                Debug.Log("刷新当前屏幕的格子");
                mapViewNoneTileType();
                flag.updateFlag(currentViewRect);
            }
        }

        /// <summary>
        /// Reused buffers for getUV; tmp is the one array every call returns.
        /// </summary>
        private Vector2[] tmp = new Vector2[]{ Vector2.zero, Vector2.zero, Vector2.zero, Vector2.zero };
        private Vector2 uv1 = Vector2.zero;
        private Vector2 uv2 = Vector2.zero;
        private Vector2 uv3 = Vector2.zero;
        private Vector2 uv4 = Vector2.zero;
        private Vector2 tile = Vector2.zero;
        /// <summary>
        /// Returns the four quad-corner UVs for a tile type: all zero for 0, otherwise the UVs of
        /// tileAtlas[v-1] reordered as uv[2], uv[0], uv[1], uv[3].
        /// </summary>
        private Vector2[] getUV(int v)
        {  
            if(v == 0)
            {
                uv1.x = 0;
                uv1.y = 0;

                uv2.x = 0;
                uv2.y = 0;

                uv3.x = 0;
                uv3.y = 0;

                uv4.x = 0;
                uv4.y = 0;

                tmp[0] = uv1;
                tmp[1] = uv2;
                tmp[2] = uv3;
                tmp[3] = uv4;            
            }
            else
            {

                Sprite tmps = tileAtlas[v-1];
                uv1.x = tmps.uv[2].x;
                uv1.y = tmps.uv[2].y;

                uv2.x = tmps.uv[0].x;
                uv2.y = tmps.uv[0].y;

                uv3.x = tmps.uv[1].x;
                uv3.y = tmps.uv[1].y;

                uv4.x = tmps.uv[3].x;
                uv4.y = tmps.uv[3].y;

                tmp[0] = uv1;
                tmp[1] = uv2;
                tmp[2] = uv3;
                tmp[3] = uv4;
            }
            return tmp;
        }
        /// <summary>
        /// spritePos1 to spritePos4 are never changed, so type 0 places all four corners at the
        /// cell anchor, giving a zero-area quad that draws nothing.
        /// </summary>
        private Vector2[] spritePos = new Vector2[]{ Vector2.zero, Vector2.zero, Vector2.zero, Vector2.zero };
        private Vector2 spritePos1 = Vector2.zero;
        private Vector2 spritePos2 = Vector2.zero;
        private Vector2 spritePos3 = Vector2.zero;
        private Vector2 spritePos4 = Vector2.zero;
        /// <summary>
        /// Returns the four corner offsets from tileAtlas[v-1]'s own vertices in the same 2, 0, 1,
        /// 3 order getUV uses, so each corner keeps its matching texture coordinate.
        /// </summary>
        private Vector2[] getOffsetByIndex(int v)
        {
            if(v == 0)
            {
                spritePos[0] = spritePos1;
                spritePos[1] = spritePos2;
                spritePos[2] = spritePos3;
                spritePos[3] = spritePos4;
                return spritePos;
            }

            Sprite tmps = tileAtlas[v-1];

            spritePos[0] = tmps.vertices[2];
            spritePos[1] = tmps.vertices[0];
            spritePos[2] = tmps.vertices[1];
            spritePos[3] = tmps.vertices[3];
            return spritePos;
        }

        /// <summary>
        /// Resource points map to 3 plus the resource id; every other tile uses its TileType value.
        /// Example: Res.Id 2 gives 5, drawn with tileAtlas[4].
        /// </summary>
        private int mapTileToUVIndex(MapTile tile)
        {
            int type = 0;
            if(tile.TileType == MapTileType.ResPoint)
            {
                type = 3 + (int)tile.Res.Id;
            }
            else
            {
                type = (int)tile.TileType;
            }
            return type;
        }
        /// <summary>
        /// Rewrites both quads of every cell in the current view, walking cells in the same order
        /// and with the same 8 vertices and 12 indices per cell as initMapViewOnce, so it depends
        /// on currentViewRect having the size the mesh was built with.
        /// </summary>
        private void mapViewNoneTileType()
        {
            
            // Unity returns copies of these arrays, so the edits only take effect when assigned
            // back at the end.
            Vector3[] vertices = mesh.vertices;
            Vector2[] uv = mesh.uv;
            int[] triangles = mesh.triangles;
       
            int ver = 0;
            int tri = 0;
            Vector2[] tileUV;
            Vector2[] tileOffset;
     

            Vector3 meshPoint;


            MapTile tile;
            int type;

            float x = MapUtil.tileWidth;
            float y = MapUtil.tileHeight;
            // Rows run top to bottom and columns left to right, matching the vertex order laid
            // down by initMapViewOnce.
            for (int j = currentViewRect.MaxY -1; j >= currentViewRect.MinY; j--)
            {
                for (int i = currentViewRect.MinX; i < currentViewRect.MaxX; i++)
                {

                    // Each view cell covers tile row j*2 for this quad and j*2-1 for the second; a
                    // missing tile uses type 0 and collapses.
                    tile = control.MapControl.getTile(i,j*2);
                    if(tile == null)
                    {
                        type = 0;
                    }
                    else
                    {
                        type = mapTileToUVIndex(tile);
                    }
                    // getOffsetByIndex and getUV each return one shared array that the next call
                    // overwrites. So tileOffset and tileUV must be read before either method runs
                    // again for the second quad.
                    tileOffset = getOffsetByIndex(type);
                    tileUV = getUV(type);
                    meshPoint = vertices[ver];
                    // Corners are the sprite's own vertex offsets around the cell centre (i*x,
                    // j*y), so the quad takes the sprite's shape and size.
                    meshPoint.x = i * x + tileOffset[0].x;
                    meshPoint.y = j * y + tileOffset[0].y;
                    vertices[ver] = meshPoint;
                    uv[ver] = tileUV[0];

                    meshPoint = vertices[ver+1];
                    meshPoint.x = i * x + tileOffset[1].x;
                    meshPoint.y = j * y + tileOffset[1].y;
                    vertices[ver+1] = meshPoint;
                    uv[ver+1] = tileUV[1];

                    meshPoint = vertices[ver+2];
                    meshPoint.x = i * x + tileOffset[2].x;
                    meshPoint.y = j * y + tileOffset[2].y;
                    vertices[ver+2] = meshPoint;
                    uv[ver+2] = tileUV[2];

                    meshPoint = vertices[ver+3];
                    meshPoint.x = i * x + tileOffset[3].x;
                    meshPoint.y = j * y + tileOffset[3].y;
                    vertices[ver+3] = meshPoint;
                    uv[ver+3] = tileUV[3];

                    // The odd tile row is anchored half a tile right and half a tile down, at (i*x
                    // + x/2, j*y - y/2), which staggers the rows.
                    tile = control.MapControl.getTile(i,j*2-1);
                    if(tile == null)
                    {
                        type = 0;
                    }
                    else
                    {
                        type = mapTileToUVIndex(tile);
                    }
                    tileUV = getUV(type);
                    tileOffset = getOffsetByIndex(type);
                    meshPoint = vertices[ver+4];
                    meshPoint.x = i * x + x/2f + tileOffset[0].x;
                    meshPoint.y = j * y - y/2f + tileOffset[0].y;
                    vertices[ver+4] = meshPoint;
                    uv[ver+4] = tileUV[0];

                    meshPoint = vertices[ver+5];
                    meshPoint.x = i * x + x/2f + tileOffset[1].x;
                    meshPoint.y = j * y - y/2f + tileOffset[1].y;
                    vertices[ver+5] = meshPoint;
                    uv[ver+5] = tileUV[1];

                    meshPoint = vertices[ver+6];
                    meshPoint.x = i * x + x/2f + tileOffset[2].x;
                    meshPoint.y = j * y - y/2f + tileOffset[2].y;
                    vertices[ver+6] = meshPoint;
                    uv[ver+6] = tileUV[2];

                    meshPoint = vertices[ver+7];
                    meshPoint.x = i * x + x/2f + tileOffset[3].x;
                    meshPoint.y = j * y - y/2f + tileOffset[3].y;
                    vertices[ver+7] = meshPoint;
                    uv[ver+7] = tileUV[3];
           
                    // Two triangles per quad, (0,1,2) and (0,2,3), the same indices
                    // initMapViewOnce wrote.
                    triangles[tri] = ver;
                    triangles[tri+1] = ver+1;
                    triangles[tri+2] = ver+2;
                    triangles[tri+3] = ver;
                    triangles[tri+4] = ver+2;
                    triangles[tri+5] = ver+3;

                    triangles[tri+6] = ver+4;
                    triangles[tri+7] = ver+5;
                    triangles[tri+8] = ver+6;
                    triangles[tri+9] = ver+4;
                    triangles[tri+10] = ver+6;
                    triangles[tri+11] = ver+7;
                    tri += 12;
                    ver += 8;
                }
            }
            // Vertices go back before triangles so the indices refer to a vertex array of the
            // right length.
            mesh.vertices = vertices;
            mesh.uv = uv;
            mesh.triangles = triangles;
            mesh.RecalculateBounds();
        }
        /// <summary>
        /// Builds the mesh once at the size of currentViewRect: per cell a rectangle centred on
        /// (i*x, j*y) and a second one centred half a tile right and down, both with zero UVs until
        /// mapViewNoneTileType fills them in.
        /// </summary>
        private void initMapViewOnce()
        {
            // With the 8 by 12 view this is 96 cells, 768 vertices and 1152 triangle indices.
            int mapTileTotalCount = (currentViewRect.MaxX - currentViewRect.MinX)*(currentViewRect.MaxY - currentViewRect.MinY);
          
            float x = MapUtil.tileWidth;
            float y = MapUtil.tileHeight;
            int totalVertices = mapTileTotalCount*4*2;
            
            Vector3[] vertices = new Vector3[totalVertices];
            Vector2[] uv = new Vector2[totalVertices];
            int[] triangles = new int[mapTileTotalCount*6*2];
            int v = 0;
            int t = 0;
            // Clearing first drops the old triangles so they cannot reference vertices beyond the
            // new arrays.
            mesh.Clear();
          
            Vector2[] tmp;

            for (int j = currentViewRect.MaxY -1; j >= currentViewRect.MinY; j--)
            {
                for (int i = currentViewRect.MinX; i < currentViewRect.MaxX; i++)
                {

                    tmp = getUV(0);
                    Vector3 tmpv = new Vector3(i * x - x/2f, j * y - y/2f, 0);
                    vertices[v] = tmpv;
                    uv[v] = tmp[0];
                    tmpv = new Vector3(i * x - x/2f, j * y + y/2f, 0);
                    vertices[v+1] = tmpv;
                    uv[v+1] = tmp[1];
                    tmpv = new Vector3(i * x + x/2f, j * y + y/2f, 0);
                    vertices[v+2] = tmpv;
                    uv[v+2] = tmp[2];
                    tmpv = new Vector3(i * x + x/2f, j * y - y/2f, 0);
                    vertices[v+3] = tmpv;
                    uv[v+3] = tmp[3];

                    tmpv = new Vector3(i * x, j * y - y, 0);
                    vertices[v+4] = tmpv;
                    uv[v+4] = tmp[0];
                    tmpv = new Vector3(i * x, j * y, 0);
                    vertices[v+5] = tmpv;
                    uv[v+5] = tmp[1];
                    tmpv = new Vector3((i+1f) * x, j * y, 0);
                    vertices[v+6] = tmpv;
                    uv[v+6] = tmp[2];
                    tmpv = new Vector3((i+1f) * x, (j - 1f) * y, 0);
                    vertices[v+7] = tmpv;
                    uv[v+7] = tmp[3];

                    triangles[t] = v;
                    triangles[t+1] = v+1;
                    triangles[t+2] = v+2;
                    triangles[t+3] = v;
                    triangles[t+4] = v+2;
                    triangles[t+5] = v+3;
                    triangles[t+6] = v+4;
                    triangles[t+7] = v+5;
                    triangles[t+8] = v+6;
                    triangles[t+9] = v+4;
                    triangles[t+10] = v+6;
                    triangles[t+11] = v+7;
                    t += 12;
                    v += 8;
                }
            }
            mesh.vertices = vertices;
            mesh.uv = uv;
            mesh.triangles = triangles;
            mesh.RecalculateBounds();
        }

        void Update()
        {
        }
    }
}
