using GameLogic.Map;
using GameLogic.Net.Protocol;
using UnityEngine;

/// <summary>
/// The marker on the last tile tapped on the world map.
/// </summary>
public class MapClickTile : MonoBehaviour
{
    public void setPoint(Point p)
    {
        Vector2 pos = MapUtil.mapTileToPos(p.X, p.Y);
        transform.position = new Vector3(pos.x, pos.y, transform.position.z);
    }
}
