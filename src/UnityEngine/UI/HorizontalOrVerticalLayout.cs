/*
 * Positions child RectTransforms in a single line, horizontally or vertically, with spacing
 * between them, and can start from the right or bottom edge. SetLayoutHorizontal and
 * SetLayoutVertical pass axis 0 and 1 to SetChildrenAlongAxis, which treats that axis as the main
 * axis or the cross axis depending on isVertical. Each child's size is read from its sizeDelta and
 * never changed; only its inset from the parent edge is set. When the children plus spacing exceed
 * the available size, every step is shortened by the same amount so the line fits.
 */
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// Layout child objects horizontally or vertically.
    /// </summary>
    [AddComponentMenu("Layout/HorizontalOrVerticalLayout", 150)]
    public class HorizontalOrVerticalLayout : LayoutGroup
    {
        [SerializeField] protected bool isVertical;
        /// <summary>
        /// When set, main-axis positions are measured from the right or bottom edge instead of the
        /// left or top.
        /// </summary>
        [SerializeField] protected bool m_reversal;
        /// <summary>
        /// The spacing to use between layout elements.
        /// </summary>
        [SerializeField] protected float m_Spacing;

        public HorizontalOrVerticalLayout() {}

        /// <summary>
        /// The spacing to use between layout elements.
        /// </summary>
        public float spacing { get { return m_Spacing; } set { SetProperty(ref m_Spacing, value); } }

        /// <summary>
        /// Positions the children along the given axis.
        /// </summary>
        /// <param name="axis">The axis to set the position and size along.</param>
        /// <param name="isVertical">Is the group a vertical group?</param>
        protected void SetChildrenAlongAxis(int axis, bool isVertical)
        {
            float size = rectTransform.rect.size[axis];
            float alignmentOnAxis = GetAlignmentOnAxis(axis);

            // True on the cross axis: axis 0 for a vertical group, axis 1 for a horizontal one.
            bool alongOtherAxis = (isVertical ^ (axis == 1));
            if (alongOtherAxis)
            {
                float innerSize = size - (axis == 0 ? padding.horizontal : padding.vertical);
                for (int i = 0; i < rectChildren.Count; i++)
                {
                    RectTransform child = rectChildren[i];
                    float min, preferred, flexible;
                    GetChildSizes(child, axis, false, false, out min, out preferred, out flexible);

                    // Because GetChildSizes is called with controlSize false, min and preferred
                    // both equal sizeDelta, so the clamp yields sizeDelta and alignOffset below is
                    // zero.
                    float requiredSpace = Mathf.Clamp(innerSize, min, flexible > 0 ? size : preferred);
                    float startOffset = GetStartOffset(axis, requiredSpace);
                    float alignOffset = (requiredSpace - child.sizeDelta[axis]) * alignmentOnAxis;
                    setChildAlongAxis(child, axis, startOffset + alignOffset);
                }
            }
            else
            {
                float pos = (axis == 0 ? padding.left : padding.top);
                // With no flexible children and room to spare, the start is shifted by the group's
                // alignment for the whole block.
                if (GetTotalFlexibleSize(axis) == 0 && GetTotalPreferredSize(axis) < size)
                {
                    pos = GetStartOffset(axis, GetTotalPreferredSize(axis) - (axis == 0 ? padding.horizontal : padding.vertical));
                }

                float minMaxLerp = 0;
                if (GetTotalMinSize(axis) != GetTotalPreferredSize(axis))
                {
                    minMaxLerp = Mathf.Clamp01((size - GetTotalMinSize(axis)) / (GetTotalPreferredSize(axis) - GetTotalMinSize(axis)));
                }

                float scaleFactor = 0;
                if (size > GetTotalPreferredSize(axis) && GetTotalFlexibleSize(axis) > 0)
                {
                    scaleFactor = (size - GetTotalPreferredSize(axis)) / (GetTotalFlexibleSize(axis));
                }

                // Reversal replaces any aligned start with the right or bottom padding.
                if (m_reversal)
                {
                    pos = (axis == 0 ? padding.right : padding.bottom);
                }

                // The sum includes one spacing per child, the last child included.
                float childSumSize = 0f;
                for (int i = 0; i < rectChildren.Count; i++)
                {
                    RectTransform child = rectChildren[i];
                    float min, preferred, flexible;
                    GetChildSizes(child, axis, false, false, out min, out preferred, out flexible);

                    float childSize = Mathf.Lerp(min, preferred, minMaxLerp);
                    childSize += flexible * scaleFactor;
                    childSumSize += childSize + spacing;
                }

                float childOffset = 0f;

                // Overflow is spread over all children. Three children 100 wide with spacing 10 in
                // a rect 300 wide give a sum of 330 and an offset of 10, so each step becomes 100
                // and the children sit at 0, 100 and 200 past the padding.
                if (childSumSize > size)
                {
                    Debug.Log("childSumSize:" + childSumSize);
                    childOffset = (childSumSize - size) / rectChildren.Count;
                    Debug.Log("posOffset:" + childOffset);
                }



                for (int i = 0; i < rectChildren.Count; i++)
                {
                    RectTransform child = rectChildren[i];
                    float min, preferred, flexible;
                    GetChildSizes(child, axis, false, false, out min, out preferred, out flexible);

                    // As on the cross axis, min equals preferred and flexible is zero here, so
                    // childSize is the child's own sizeDelta.
                    float childSize = Mathf.Lerp(min, preferred, minMaxLerp);
                    childSize += flexible * scaleFactor;
                    float alignOffset = (childSize - child.sizeDelta[axis]) * alignmentOnAxis;
                    NewSetChildAlongAxis(child, axis, pos + alignOffset);
                    pos += childSize + spacing - childOffset;
                }
            }
        }

        private void setChildAlongAxis(RectTransform rect, int axis, float pos)
        {
            if (rect == null)
                return;
            rect.SetInsetAndSizeFromParentEdge(axis == 0 ? RectTransform.Edge.Left : RectTransform.Edge.Top, pos, rect.sizeDelta[axis]);
        }

        private void NewSetChildAlongAxis(RectTransform rect, int axis, float pos)
        {
            if (rect == null)
                return;

            if (m_reversal)
            {               
                // SetInsetAndSizeFromParentEdge is given the current sizeDelta as the size, so
                // only the inset from the chosen edge changes.
                rect.SetInsetAndSizeFromParentEdge(axis == 0 ? RectTransform.Edge.Right : RectTransform.Edge.Bottom, pos, rect.sizeDelta[axis]);
            }
            else
            {
                rect.SetInsetAndSizeFromParentEdge(axis == 0 ? RectTransform.Edge.Left : RectTransform.Edge.Top, pos, rect.sizeDelta[axis]);
            }
        }

        private void GetChildSizes(RectTransform child, int axis, bool controlSize, bool childForceExpand,
            out float min, out float preferred, out float flexible)
        {
            // Without size control, the child's current sizeDelta serves as both min and preferred
            // with no flexibility; with it, LayoutUtility supplies all three values.
            if (!controlSize)
            {
                min = child.sizeDelta[axis];
                preferred = min;
                flexible = 0;
            }
            else
            {
                min = LayoutUtility.GetMinSize(child, axis);
                preferred = LayoutUtility.GetPreferredSize(child, axis);
                flexible = LayoutUtility.GetFlexibleSize(child, axis);
            }

            // Force-expand guarantees a flexible weight of at least 1.
            if (childForceExpand)
                flexible = Mathf.Max(flexible, 1);
        }

        public override void CalculateLayoutInputHorizontal()
        {
            // The base call gathers the child RectTransforms into rectChildren, which both layout
            // passes iterate.
            base.CalculateLayoutInputHorizontal();
        }

        public override void CalculateLayoutInputVertical()
        {
        }

        public override void SetLayoutHorizontal()
        {
            SetChildrenAlongAxis(0, isVertical);
        }

        public override void SetLayoutVertical()
        {
            SetChildrenAlongAxis(1, isVertical);
        }
    }
}
