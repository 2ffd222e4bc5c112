/*
 * Draws army-ownership flags for a rectangle of view cells as a single mesh. initMapFlagOnce
 * allocates two quads per view cell, 8 vertices and 12 indices, with blank UVs. updateFlag then
 * moves each pair onto the two diamond tiles that cell covers and maps the self or other flag
 * sprite according to who owns the army there. updateFlag rewrites the existing arrays in place,
 * so it needs initMapFlagOnce to have run first with a rect no smaller than the one it is given.
 * setFlagSprite must come before any army appears, because getUV reads those sprites.
 */
using UnityEngine;
using GameLogic.Net.Protocol;
using GameLib.Utils;
using Rect = GameLogic.Net.Protocol.Rect;


public class MapFlag : MonoBehaviour {
    private Mesh m_mesh;
    public Mesh mesh {
        get {
            if (m_mesh == null) {
                m_mesh = GetComponent<MeshFilter>().mesh;
            }
            return m_mesh;
        }
    }

    private Sprite selfFlag;
    private Sprite otherFlag;
    private ObjectPool<Vector3> v3Pool = new ObjectPool<Vector3>(null, null);
    /// <summary>
    /// Side length of each square flag quad, in world units.
    /// </summary>
    private float flagSize = 0.64f;

    /// <summary>
    /// Single result array reused by every getUV call, so callers copy each entry out before
    /// calling again.
    /// </summary>
    private Vector2[] tmp = new Vector2[4];
    private Vector2 uv1 = Vector2.zero;
    private Vector2 uv2 = Vector2.zero;
    private Vector2 uv3 = Vector2.zero;
    private Vector2 uv4 = Vector2.zero;
    private Vector2 tile = Vector2.zero;

    public void setFlagSprite(Sprite self, Sprite other) {
        selfFlag = self;
        otherFlag = other;
    }

    public void initMapFlagOnce(Rect currentViewRect) {

        // MaxX and MaxY are exclusive, matching the loops below: MinX 2 and MaxX 5 give 3 columns.
        int width = currentViewRect.MaxX - currentViewRect.MinX;
        int height = currentViewRect.MaxY - currentViewRect.MinY;

        float mapTileWidth = GameLogic.Map.MapUtil.tileWidth;
        float mapTileHeight = GameLogic.Map.MapUtil.tileHeight;


        // A 3 by 2 rect holds 6 cells, so it needs 6 * 8 = 48 vertices and 6 * 12 = 72 indices.
        int vertCount = width * height * 4 * 2; //每个小方格4个顶点,这儿每个view里面包含2个小地图格子上的旗帜
        Vector3[] v = new Vector3[vertCount];
        Vector2[] uv = new Vector2[vertCount];
        int[] indexList = new int[width * height * 6 * 2]; //每个小方格 6个 index, 每个view里面包含2个小地图格子上的旗帜
        int startVertIndex = 0;
        int startIndex = 0;

        // Clearing first drops the old triangles, so the new vertex array may be shorter than the
        // one they indexed.
        mesh.Clear();

        for (int i = currentViewRect.MinY; i < currentViewRect.MaxY; i++) { //每个旗帜占两个格子
            for (int j = currentViewRect.MinX; j < currentViewRect.MaxX; j++) {
                // Every corner gets UV (0,0), so no flag image is mapped until updateFlag runs.
                Vector2[] uvList = getUV(-1);
                // The first quad's corners go bottom-left, top-left, top-right, bottom-right. The
                // getUV order and the triangle pattern below both rely on that order.
                Vector3 pos = new Vector3(j * mapTileWidth - flagSize / 2, i * mapTileHeight, 0);



                v[startVertIndex] = pos;
                uv[startVertIndex] = uvList[0];

                pos = new Vector3(j * mapTileWidth - flagSize / 2, i * mapTileHeight + flagSize, 0);

                v[startVertIndex + 1] = pos;
                uv[startVertIndex + 1] = uvList[1];

                pos = new Vector3(j * mapTileWidth + flagSize / 2, i * mapTileHeight + flagSize, 0);

                v[startVertIndex + 2] = pos;
                uv[startVertIndex + 2] = uvList[2];

                pos = new Vector3(j * mapTileWidth + flagSize / 2, i * mapTileHeight, 0);

                v[startVertIndex + 3] = pos;
                uv[startVertIndex + 3] = uvList[3];

                // The second quad uses the same corner order. updateFlag rewrites both quads'
                // positions, so only the arrays' sizes must stay fixed.
                pos = new Vector3(j * mapTileWidth, i * mapTileHeight - flagSize / 2, 0);
                v[startVertIndex + 4] = pos;
                uv[startVertIndex + 4] = uvList[0];

                pos = new Vector3(j * mapTileWidth, i * mapTileHeight + flagSize / 2, 0);

                v[startVertIndex + 5] = pos;
                uv[startVertIndex + 5] = uvList[1];

                pos = new Vector3(j * mapTileWidth + flagSize, i * mapTileHeight + flagSize / 2, 0);


                v[startVertIndex + 6] = pos;
                uv[startVertIndex + 6] = uvList[2];

                pos = new Vector3(j * mapTileWidth + flagSize, i * mapTileHeight - flagSize / 2, 0);
                v[startVertIndex + 7] = pos;
                uv[startVertIndex + 7] = uvList[3];

                // Indices use the same 0-1-2, 0-2-3 split per quad, offset by the quad's first
                // vertex.
                indexList[startIndex] = startVertIndex;
                indexList[startIndex + 1] = startVertIndex + 1;
                indexList[startIndex + 2] = startVertIndex + 2;
                indexList[startIndex + 3] = startVertIndex;
                indexList[startIndex + 4] = startVertIndex + 2;
                indexList[startIndex + 5] = startVertIndex + 3;

                indexList[startIndex + 6] = startVertIndex + 4;
                indexList[startIndex + 7] = startVertIndex + 5;
                indexList[startIndex + 8] = startVertIndex + 6;
                indexList[startIndex + 9] = startVertIndex + 4;
                indexList[startIndex + 10] = startVertIndex + 6;
                indexList[startIndex + 11] = startVertIndex + 7;

                startIndex += 12;
                startVertIndex += 8;
            }
        }

        mesh.vertices = v;
        mesh.uv = uv;
        mesh.triangles = indexList;
        mesh.RecalculateBounds();
    }

    public void updateFlag(Rect currentViewRect) {

        // Unity returns these arrays as copies, so the edits below take effect only when they are
        // assigned back at the end.
        Vector3[] vertList = mesh.vertices;
        Vector2[] uvList = mesh.uv;
        int[] indexList = mesh.triangles;

        int vertIndex = 0;
        int indexListIndex = 0;

        float mapTileWidth = GameLogic.Map.MapUtil.tileWidth;
        float mapTileHeight = GameLogic.Map.MapUtil.tileHeight;
        for (int i = currentViewRect.MinY; i < currentViewRect.MaxY; i++) {
            for (int j = currentViewRect.MinX; j < currentViewRect.MaxX; j++) {

                //每个坐标上获取两个格子，先下面的，后上面的
                //下面
                MapTile tile = GameLogic.control.MapControl.getTile(j, i * 2);

                // A missing tile or one without Armys shows no flag. Otherwise isSelfArmy chooses
                // between the self flag and the other flag.
                int t = -1;
                if (tile == null) {
                    t = -1;
                } else if (tile.Armys != null) {
                    if (GameLogic.control.PlayerControl.isSelfArmy(tile.Armys.Armys)) {
                        t = 0; //蓝色
                    } else {
                        t = 1; //红色
                    }
                } else {
                    t = -1;
                }

                Vector2[] uvL = getUV(t);


                // Only x and y change, and z keeps the 0 set by initMapFlagOnce. The lower quad is
                // centred at (j*W - W/4, i*H), so view cell (1,1) puts it at (3.84, 2.56).
                Vector3 v = vertList[vertIndex];
                v.x = j * mapTileWidth - mapTileWidth / 4 - flagSize / 2;
                v.y = i * mapTileHeight - flagSize / 2;
                vertList[vertIndex] = v;
                uvList[vertIndex] = uvL[0];

                v = vertList[vertIndex + 1];
                v.x = j * mapTileWidth - mapTileWidth / 4 - flagSize / 2;
                v.y = i * mapTileHeight + flagSize / 2;
                vertList[vertIndex + 1] = v;
                uvList[vertIndex + 1] = uvL[1];

                v = vertList[vertIndex + 2];
                v.x = j * mapTileWidth - mapTileWidth / 4 + flagSize / 2;
                v.y = i * mapTileHeight + flagSize / 2;
                vertList[vertIndex + 2] = v;
                uvList[vertIndex + 2] = uvL[2];

                v = vertList[vertIndex + 3];
                v.x = j * mapTileWidth - mapTileWidth / 4 + flagSize / 2;
                v.y = i * mapTileHeight - flagSize / 2;
                vertList[vertIndex + 3] = v;
                uvList[vertIndex + 3] = uvL[3];

                //上面
                tile = GameLogic.control.MapControl.getTile(j, i * 2 - 1);

                // Same ownership rule as the lower tile, applied to the odd row above.
                t = -1;
                if (tile == null) {
                    t = -1;
                } else if (tile.Armys != null) {
                    if (GameLogic.control.PlayerControl.isSelfArmy(tile.Armys.Armys)) {
                        t = 0; //蓝色
                    } else {
                        t = 1; //红色
                    }
                } else {
                    t = -1;
                }

                uvL = getUV(t);

                // The upper quad is centred at (j*W + W/4, i*H - H/2), so view cell (1,1) puts it
                // at (6.4, 1.28).
                v = vertList[vertIndex + 4];
                v.x = j * mapTileWidth + mapTileWidth / 4 - flagSize / 2;
                v.y = i * mapTileHeight - mapTileHeight / 2 - flagSize / 2;
                vertList[vertIndex + 4] = v;
                uvList[vertIndex + 4] = uvL[0];

                v = vertList[vertIndex + 5];
                v.x = j * mapTileWidth + mapTileWidth / 4 - flagSize / 2;
                v.y = i * mapTileHeight - mapTileHeight / 2 + flagSize / 2;
                vertList[vertIndex + 5] = v;
                uvList[vertIndex + 5] = uvL[1];

                v = vertList[vertIndex + 6];
                v.x = j * mapTileWidth + mapTileWidth / 4 + flagSize / 2;
                v.y = i * mapTileHeight - mapTileHeight / 2 + flagSize / 2;
                vertList[vertIndex + 6] = v;
                uvList[vertIndex + 6] = uvL[2];

                v = vertList[vertIndex + 7];
                v.x = j * mapTileWidth + mapTileWidth / 4 + flagSize / 2;
                v.y = i * mapTileHeight - mapTileHeight / 2 - flagSize / 2;
                vertList[vertIndex + 7] = v;
                uvList[vertIndex + 7] = uvL[3];

                // Same index layout as in initMapFlagOnce, rewritten with the vertices so the
                // triangles follow the reused slots.
                indexList[indexListIndex] = vertIndex;
                indexList[indexListIndex + 1] = vertIndex + 1;
                indexList[indexListIndex + 2] = vertIndex + 2;
                indexList[indexListIndex + 3] = vertIndex;
                indexList[indexListIndex + 4] = vertIndex + 2;
                indexList[indexListIndex + 5] = vertIndex + 3;

                indexList[indexListIndex + 6] = vertIndex + 4;
                indexList[indexListIndex + 7] = vertIndex + 5;
                indexList[indexListIndex + 8] = vertIndex + 6;
                indexList[indexListIndex + 9] = vertIndex + 4;
                indexList[indexListIndex + 10] = vertIndex + 6;
                indexList[indexListIndex + 11] = vertIndex + 7;

                indexListIndex += 12;
                vertIndex += 8;
            }
        }

        // Both arrays keep the length set in initMapFlagOnce, so assigning vertices before
        // triangles stays within range.
        mesh.vertices = vertList;
        mesh.uv = uvList;
        mesh.triangles = indexList;
        mesh.RecalculateBounds();
    }

    //-1 for no icon; 0 for blue; 1 for red
    private Vector2[] getUV(int v) {
        // No icon: all four corners point at UV (0,0).
        if (v == -1) {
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
            return tmp;
        }

        Sprite flag;
        if (v == 0) {
            flag = selfFlag;
        } else {
            flag = otherFlag; 
        }

        // Sprite UVs 2, 0, 1 and 3 go onto the quad corners bottom-left, top-left, top-right and
        // bottom-right, in that order. The sprite needs at least four UVs.
        uv1.x = flag.uv[2].x;
        uv1.y = flag.uv[2].y;

        uv2.x = flag.uv[0].x;
        uv2.y = flag.uv[0].y;

        uv3.x = flag.uv[1].x;
        uv3.y = flag.uv[1].y;

        uv4.x = flag.uv[3].x;
        uv4.y = flag.uv[3].y;

        tmp[0] = uv1;
        tmp[1] = uv2;
        tmp[2] = uv3;
        tmp[3] = uv4;
        return tmp;
    }
}
