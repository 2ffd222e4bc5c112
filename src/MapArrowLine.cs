/*
 * setLine builds the quad once from two world points and starts its clock. From then on, Update
 * counts time until the object is destroyed. Awake and OnDestroy pair up the subscription to the
 * speed-up event, so no handler outlives the object.
 */
using UnityEngine;

/// <summary>
/// A single quad drawn along a route, which destroys its own GameObject once lifeTime has passed,
/// or when the march of its army is sped up to the end.
/// </summary>
public class MapArrowLine : MonoBehaviour {
    private Mesh m_mesh;
    /// <summary>
    /// Fetched lazily from the MeshFilter on first use, so a MeshFilter must be on the same
    /// GameObject.
    /// </summary>
    public Mesh mesh {
        get {
            if (m_mesh == null) {
                m_mesh = GetComponent<MeshFilter>().mesh;
            }
            return m_mesh;
        }
    }

    private float lifeTime;
    private float time;
    private string armyUUID;

    void Awake() {
        GameLib.Event.EventCenter.addListener("moveArmyCostDiamondFinish", moveArmyFinish);
    }

    void OnDestroy() {
        GameLib.Event.EventCenter.removeListener("moveArmyCostDiamondFinish", moveArmyFinish);
        // The mesh property made this line's own copy of the mesh; it goes with the line.
        if (m_mesh != null) {
            Destroy(m_mesh);
        }
    }

    private void moveArmyFinish(string eventName, object data) {
        if (armyUUID == data as string) {
            Destroy(gameObject);
        }
    }

    public void setArmyUUID(string v) {
        armyUUID = v;
    }

    public void setLine(Vector2 startWorldPos, Vector2 endWorldPos, float lifeTime) {
        time = 0;
        this.lifeTime = lifeTime;
        // Line width is fixed at 0.1 world units.
        initLine(startWorldPos, endWorldPos, 0.1f);
    }

    private void initLine(Vector2 startWorldPos, Vector2 endWorldPos, float lineWidth) {
        Vector3[] v = new Vector3[4];
        int[] indexList = new int[6];
        float halfWidth = lineWidth * 0.5f;
        float difx = endWorldPos.x - startWorldPos.x;
        float dify = endWorldPos.y - startWorldPos.y;
        float angle = Mathf.Atan2(dify, difx);
        // Because sin(PI/2 - angle) is cos(angle), the pair (-difx2, +dify2) is the unit left
        // normal scaled by halfWidth. For a horizontal line, difx2 = 0 and dify2 = 0.05, so the
        // corners sit 0.05 above and below each end.
        float angle2 = Mathf.PI * 0.5f - angle;
        float difx2 = Mathf.Sin(angle) * halfWidth;
        float dify2 = Mathf.Sin(angle2) * halfWidth;
        Vector3 pos;
        pos = new Vector3(startWorldPos.x - difx2, startWorldPos.y + dify2, 0);
        v[0] = pos;
        pos = new Vector3(endWorldPos.x - difx2, endWorldPos.y + dify2, 0);
        v[1] = pos;
        pos = new Vector3(endWorldPos.x + difx2, endWorldPos.y - dify2, 0);
        v[2] = pos;
        pos = new Vector3(startWorldPos.x + difx2, startWorldPos.y - dify2, 0);
        v[3] = pos;
        // Two triangles, 0-1-2 and 0-2-3, share the diagonal 0-2 and cover the quad.
        indexList[0] = 0;
        indexList[1] = 1;
        indexList[2] = 2;
        indexList[3] = 0;
        indexList[4] = 2;
        indexList[5] = 3;

        mesh.vertices = v;
        mesh.triangles = indexList;
        mesh.RecalculateBounds();
    }

    void Update() {
        // Time only grows until it reaches lifeTime, and the object is destroyed on the following
        // frame. A lifeTime of 0 destroys it on the first Update.
        if (time < lifeTime) {
            time += Time.deltaTime;
        } else {
            Destroy(gameObject);
        }
    }

}
