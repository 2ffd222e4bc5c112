/*
 * Mirrors a UI Graphic's mesh horizontally, vertically or both, as a mesh modifier the Graphic
 * runs when it rebuilds its vertices. Both ModifyMesh overloads pull the vertices out as a
 * triangle stream, pass them through ModifyVertices and write them back. The horizontal and
 * vertical setters mark the Graphic's vertices dirty so a rebuild happens and the new setting
 * shows. A disabled component leaves the mesh untouched.
 */
using System.Collections.Generic;
using UnityEngine.UI;

namespace UnityEngine.UI
{
    [RequireComponent(typeof(RectTransform)), RequireComponent(typeof(Graphic)), DisallowMultipleComponent, AddComponentMenu("UI/Flippable")]
    public class UIFlippable : MonoBehaviour, IMeshModifier
    {
        [SerializeField]
        private bool m_Horizontal = new bool();
        [SerializeField]
        private bool m_Veritical = new bool();

        public bool horizontal
        {
            get
            {
                return this.m_Horizontal;
            }
            set
            {
                this.m_Horizontal = value;
                this.GetComponent<Graphic>().SetVerticesDirty();
            }
        }
        public bool vertical
        {
            get
            {
                return this.m_Veritical;
            }
            set
            {
                this.m_Veritical = value;
                this.GetComponent<Graphic>().SetVerticesDirty();
            }
        }
        
        public void ModifyMesh(VertexHelper vertexHelper)
        {
            if (!this.enabled)
            {
                return;
            }

            List<UIVertex> list = new List<UIVertex>();
            vertexHelper.GetUIVertexStream(list);
            ModifyVertices(list);

            // The helper is cleared before refilling so the flipped triangles replace the
            // originals instead of being added to them.
            vertexHelper.Clear();
            vertexHelper.AddUIVertexTriangleStream(list);
        }

        public void ModifyMesh(Mesh mesh)
        {
            if (!this.enabled)
            {
                return;
            }

            List<UIVertex> verts = new List<UIVertex>();
            // The mesh is read through a temporary VertexHelper, then written back by a fresh one
            // with FillMesh.
            using (var helper = new VertexHelper(mesh))
            {
                helper.GetUIVertexStream(verts);
            }

            ModifyVertices(verts);

            using (var helper = new VertexHelper())
            {
                helper.AddUIVertexTriangleStream(verts);
                helper.FillMesh(mesh);
            }
        }

        public void ModifyVertices(List<UIVertex> verts)
        {
            if (!enabled)
            {
                return;
            }

            RectTransform rectTransform = transform as RectTransform;
            for (int i = 0; i < verts.Count; ++i)
            {
                UIVertex tmpVer = verts[i];
                // Each flipped coordinate is mirrored about the rect's center, giving 2 * center -
                // value; for example, with center x 10, a vertex at x 40 moves to -20.
                tmpVer.position = new Vector3(
                    m_Horizontal?(tmpVer.position.x + (rectTransform.rect.center.x - tmpVer.position.x) * 2) :tmpVer.position.x, 
                    m_Veritical?(tmpVer.position.y + (rectTransform.rect.center.y - tmpVer.position.y) * 2):tmpVer.position.y, 
                    tmpVer.position.z
                    );
                verts[i] = tmpVer;
            }
        }
    }
}
