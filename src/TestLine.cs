/*
 * Builds a flat quad of a given width along the segment between two points in the XY plane, writes
 * it into this object's mesh, and stretches the texture along the length. Start runs it once for
 * the segment from (0,0) to (5,-10) with width 1.
 */
using UnityEngine;

public class TestLine : MonoBehaviour {

	private Mesh mesh;
	private Material material;
	// Use this for initialization
	void Start () {
		mesh = GetComponent<MeshFilter> ().mesh;
		Renderer renderer = GetComponent<Renderer> ();
		material = renderer.material;
		initLine (new Vector2 (0, 0), new Vector2 (5, -10), 1f);
	}
	void initLine (Vector2 startWorldPos, Vector2 endWorldPos, float lineWidth) {
		Vector2[] uv = new Vector2[4];
		uv [0] = new Vector2 (0, 1);
		uv [1] = new Vector2 (1, 1);
		uv [2] = new Vector2 (1, 0);
		uv [3] = new Vector2 (0, 0);
		Vector3[] verts = new Vector3[4];
		int[] tris = new int[6];				 
		float halfLen = lineWidth * 0.5f;
		float xAxis = endWorldPos.x - startWorldPos.x;
		float yAxis = endWorldPos.y - startWorldPos.y;
		//求出角度
		float angle = Mathf.Atan2 (yAxis, xAxis);
		Debug.Log (angle);
		float angle2 = Mathf.PI * 0.5f - angle;
		float length = Mathf.Sqrt (xAxis * xAxis + yAxis * yAxis);
		// Lengths below 1 are raised to 1, so the texture scale is never under 1. The Start
		// segment has length sqrt(125), about 11.18, so the texture tiles about 11.18 times along
		// the quad.
		length = Mathf.Max (1, length);
		material.SetTextureScale ("_MainTex", new Vector2 (length, 1));
		//根据角度求出x、y轴的偏移量
		float xOffset = Mathf.Sin (angle) * halfLen;
		float yOffsetCos = Mathf.Sin (angle2) * halfLen;
		//根据偏移量得出4个顶点世界坐标，重新设置顶点坐标
		Vector3 up1Pos = new Vector3 (startWorldPos.x - xOffset, startWorldPos.y + yOffsetCos, 0);
		verts [0] = up1Pos;
		Vector3 up2Pos =  new Vector3 (endWorldPos.x - xOffset, endWorldPos.y + yOffsetCos, 0);
		verts [1] = up2Pos;
		Vector3 down2Pos = new Vector3 (endWorldPos.x + xOffset, endWorldPos.y - yOffsetCos, 0);
		verts [2] = down2Pos;
		Vector3 down1Pos = new Vector3 (startWorldPos.x + xOffset, startWorldPos.y - yOffsetCos, 0);
		verts [3] = down1Pos;
		// The two triangles 0-1-2 and 0-2-3 cover the quad, and they share the diagonal from
		// vertex 0 to vertex 2.
		tris[0] = 0;
		tris[1] = 1;
		tris[2] = 2;
		tris[3] = 0;
		tris[4] = 2;
		tris[5] = 3;
		mesh.vertices = verts;
		mesh.triangles = tris;
		mesh.uv = uv;
		mesh.RecalculateBounds();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
