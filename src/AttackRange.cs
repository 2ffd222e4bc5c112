using GameLogic.Map;
using GameLogic.Net.Protocol;
using UnityEngine;

/// <summary>
/// The attack-range marker on the world map. It stands on the tile of the attacking army, which
/// MapView reads back as p when the target is tapped.
/// </summary>
public class AttackRange : MonoBehaviour
{
    public Point p;

    public void setData(Point p)
    {
        this.p = p;
        Vector2 pos = MapUtil.mapTileToPos(p.X, p.Y);
        transform.position = new Vector3(pos.x, pos.y, transform.position.z);
    }
}
