/*
 * Replaces the graphic's mesh with lines: each list passed to addPoint is a polyline, and each
 * pair of consecutive points becomes a quad of lineWidth in color. addPoint and clear mark the
 * graphic dirty so ModifyMesh rebuilds. Lists are kept by reference, so later changes to one show
 * at the next rebuild.
 */
using System.Collections.Generic;

namespace UnityEngine.UI
{
	[ExecuteInEditMode]
	public class LineMeshEffect : BaseMeshEffect
	{
		public float lineWidth = 1f;

		public Color color = Color.red;

		private List<List<Vector2>> points = new List<List<Vector2>>();

		/// <summary>
		/// One vertex buffer is refilled by initLine for every quad, and AddUIVertexQuad reads it
		/// before the next call.
		/// </summary>
		private UIVertex[] vlist = new UIVertex[4];

		public void addPoint(List<Vector2> v)
		{
			points.Add(v);
			base.graphic.SetAllDirty();
		}

		public void clear()
		{
			points.Clear();
			base.graphic.SetAllDirty();
		}

		public override void ModifyMesh(VertexHelper vh)
		{
			// Clearing first drops the graphic's own vertices, so only the lines are drawn.
			vh.Clear();
			for (int i = 0; i < points.Count; i++)
			{
				List<Vector2> list = points[i];
				for (int j = 0; j < list.Count - 1; j++)
				{
					vh.AddUIVertexQuad(initLine(list[j], list[j + 1], lineWidth));
				}
			}
		}

		private UIVertex[] initLine(Vector2 startWorldPos, Vector2 endWorldPos, float lineWidth)
		{
			float halfWidth = lineWidth * 0.5f;
			float dx = endWorldPos.x - startWorldPos.x;
			float dy = endWorldPos.y - startWorldPos.y;
			float angle = Mathf.Atan2(dy, dx);
			float normalAngle = 1.57079637f - angle;
			// offsetY is cos(angle) times half the width, so (-offsetX, offsetY) is perpendicular
			// to the segment; a horizontal segment of width 2 gets vertices at y ± 1.
			float offsetX = Mathf.Sin(angle) * halfWidth;
			float offsetY = Mathf.Sin(normalAngle) * halfWidth;
			Vector3 position = new Vector3(startWorldPos.x - offsetX, startWorldPos.y + offsetY);
			UIVertex simpleVert = UIVertex.simpleVert;
			simpleVert.position = position;
			simpleVert.color = color;
			vlist[0] = simpleVert;
			position = new Vector3(endWorldPos.x - offsetX, endWorldPos.y + offsetY);
			UIVertex simpleVert2 = UIVertex.simpleVert;
			simpleVert2.position = position;
			simpleVert2.color = color;
			vlist[1] = simpleVert2;
			position = new Vector3(endWorldPos.x + offsetX, endWorldPos.y - offsetY);
			UIVertex simpleVert3 = UIVertex.simpleVert;
			simpleVert3.position = position;
			simpleVert3.color = color;
			vlist[2] = simpleVert3;
			position = new Vector3(startWorldPos.x + offsetX, startWorldPos.y - offsetY);
			UIVertex simpleVert4 = UIVertex.simpleVert;
			simpleVert4.position = position;
			simpleVert4.color = color;
			vlist[3] = simpleVert4;
			return vlist;
		}
	}
}
