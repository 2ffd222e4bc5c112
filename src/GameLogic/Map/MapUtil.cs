/*
 * Converts between world positions and two grids. One is a rectangular view grid of tileWidth by
 * tileHeight cells. The other is a staggered diamond tile grid, in which each row is half a tile
 * high and odd rows are shifted right by half a tile width.
 */
using GameLogic.Net.Protocol;
using UnityEngine;

namespace GameLogic.Map
{
    public class MapUtil
    {

        public const float tileWidth = 5.12f;

        public const float tileHeight = 2.56f;

        public const float limitAttackDistance = 10f;

        /// <summary>
        /// Shared result of posToMapViewPos: each call overwrites and returns this same instance,
        /// so a caller must copy X and Y before the next call.
        /// </summary>
        static Point p = new Point();
        //将世界坐标转换为地图view坐标
        public static Point posToMapViewPos(float x, float y)
        {

            // FloorToInt rounds down, so x = 12.8 gives 12.8 / 5.12 = 2.5, which becomes 2, and x
            // = -1 gives -1.
            p.X = Mathf.FloorToInt(x / tileWidth);
            p.Y = Mathf.FloorToInt(y / tileHeight);

            return p;

        }

        //将世界坐标转换为地图tile坐标
        public static Point posToMapTilePos(float x, float y)
        {

            // Shifts the point so the rectangular cell computed next is centred on an even-row
            // diamond.
            x += tileHeight;
            y += tileHeight / 2;

            Point p = new Point();

            float tem = x / tileWidth;
            int temX = (int)tem;
            tem = temX * tileWidth + tileHeight;

            float tem2 = y / tileHeight;
            int temY1 = (int)tem2;
            tem2 = temY1 * tileHeight + tileHeight / 2;

            float tx = (x - tem) * tileHeight / 2;
            float ty = (y - tem2) * tileWidth / 2;
            // Diamond test: the condition equals |dx| / (W/2) + |dy| / (H/2) <= 1 multiplied
            // through by W*H/4. Points inside belong to even row 2*temY1, and the rest fall into
            // the odd row between.
            if (Mathf.Abs(tx) + Mathf.Abs(ty) <= tileWidth * tileHeight / 4)
            {

                p.X = temX;
                p.Y = temY1 * 2;

            }
            else
            {
                x -= tileHeight;
                tem = x / tileWidth;
                p.X = (int)tem + 1;
                y -= tileHeight / 2;
                tem2 = y / tileHeight;
                p.Y = (2 * (int)tem2 + 1);
            }
            // Odd rows step X back by one to match the half-width shift used in mapTileToPos.
            p.X = p.X - (p.Y & 1);
            return p;
        }

        //将地图tile坐标转换为世界坐标
        public static Vector2 mapTileToPos(int x, int y)
        {

            Vector2 v = Vector2.zero;
            float temX = x * tileWidth;
            // Tile (1,3) gives x = 5.12 + 2.56 = 7.68 and y = 3 * 1.28 = 3.84.
            v.x = temX + (y & 1) * tileWidth / 2;
            v.y = y * tileHeight / 2;
            return v;
        }




    }
}
