/*
 * Virtualises a scrolling grid as a LayoutGroup by keeping only enough item objects for the
 * viewport and rebinding them as the view scrolls. SetData stores the list and creates the first
 * batch of items. Layout input sizes this rect along the scroll axis to hold every entry. Each
 * scroll event marks layout dirty, and SetCellsAlongAxis then recycles items outside the visible
 * index window and binds and places those inside it. Recycled objects are pooled at once but
 * deactivated only in LateUpdate, so items reused in the same frame never flicker off.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace UnityEngine.UI
{
	/// <summary>
	/// scrollRect and template must be assigned before use, and the template needs a UIListItem
	/// component.
	/// </summary>
	[AddComponentMenu("UI/UIList",90)]
	[RequireComponent(typeof(RectTransform))]
	public class UIList : LayoutGroup {

		public ScrollRect scrollRect;

		public GameObject template;

		[SerializeField] protected Vector2 m_CellSize = new Vector2(100, 100);
		[SerializeField] protected Vector2 m_Spacing = Vector2.zero;
		IList m_Data;

		//待用物体
		protected Queue<UIListItem> templates = new Queue<UIListItem>();
		//装有数据的item
		protected List<UIListItem> listItems = new List<UIListItem>();
		/// <summary>
		/// Maps a data index to the item currently showing it, letting layout passes reuse bound
		/// items instead of rebinding.
		/// </summary>
		private Dictionary<int,UIListItem> dataIndexToItems = new Dictionary<int, UIListItem>();
		//被回收的物体
		private List<GameObject> hideList = new List<GameObject>();
		public Vector2 cellSize {
			get { return m_CellSize; }
			set { SetProperty(ref m_CellSize, value); }
		}

		/// <summary>
		/// The spacing to use between layout elements in the grid on both axises
		/// </summary>
		public Vector2 spacing {
			get { return m_Spacing; }
			set { SetProperty(ref m_Spacing, value); }
		}

		/// <summary>
		/// A ScrollRect that scrolls both ways is treated as horizontal.
		/// </summary>
		private int axis {
			get {
				return scrollRect.horizontal ? 0 : 1;
			}
		}

		public void SetData<T>(object value){
			// Returns every current item to the pool and hides it at once, dropping all index
			// bindings.
			if(listItems.Count>0){
				for (int i = 0; i < listItems.Count; i++)
				{
					templates.Enqueue (listItems [i]);
					listItems [i].gameObject.SetActive (false);

				}
				listItems.Clear ();
				dataIndexToItems.Clear ();
			}
			m_Data = value as IList;
			UIListItem item;
			int needNum = needCellNum();
			int itemNum = m_Data.Count;
			// Takes needNum items up front; those beyond the data count go straight back to the
			// pool and are hidden in LateUpdate.
			for (int i = 0; i < needNum; i++)
			{
				item = GetiItem();
				item.index = i;
				if (i < itemNum) {
					dataIndexToItems [i] = item;
					// Here SetData is called with the caller's T. The layout pass calls it with an
					// object argument, so overrides must cope with both.
					item.SetData((T)m_Data [i]);
				}else{
					recycleItem (item);
				}
			}
			SetDirty();
		
		}
		protected int getItemNum(){
			if (m_Data == null) {
				return 0;
			}
			return m_Data.Count;
		}
		/// <summary>
		/// Deactivation is deferred through hideList; index -1 marks the item as bound to no entry.
		/// </summary>
		protected void recycleItem(UIListItem item){
			hideList.Add (item.gameObject);
			listItems.Remove (item);
			templates.Enqueue (item);
			if (item.index != -1) {
				dataIndexToItems.Remove (item.index);
				item.index = -1;
			}
		}
		protected UIListItem GetiItem(){
			UIListItem item;
			if( templates.Count>0)
			{
				item = templates.Dequeue();
				// A reused item is taken off hideList so LateUpdate does not hide it.
				hideList.Remove (item.gameObject);
			}
			else
			{
				// New items are parented under the scroll content with worldPositionStays false,
				// so they keep their local layout values.
				item = GameObject.Instantiate(template).GetComponent<UIListItem>();
				item.rectTransform.SetParent(scrollRect.content,false);
			}
			listItems.Add (item);
			item.gameObject.SetActive (true);
			return item;
		}
		void Start(){
			// Each scroll movement marks layout dirty, which reruns SetCellsAlongAxis for the new
			// position.
			scrollRect.onValueChanged.AddListener (scrollChangeFun);
		}
		protected void scrollChangeFun(Vector2 value){
			SetDirty ();
		}
		void LateUpdate(){
			if (hideList.Count > 0) {
				for (int i = 0; i < hideList.Count; i++) {
					hideList [i].gameObject.SetActive (false);
				}
				hideList.Clear ();
			}
		}
		public override void CalculateLayoutInputHorizontal()
		{
			base.CalculateLayoutInputHorizontal();
			float preferredWidth = 0f;
			if (axis == 0) 
			{
				int cellY = 0;
				float h = scrollRect.viewport.rect.size.y;
				// Adding one spacing counts n cells with n-1 gaps, and 0.001 absorbs float
				// rounding. For example, h=320 with cell 100 and spacing 10 gives 330.001/110, so
				// 3 cells per column.
				cellY = Mathf.FloorToInt((h - padding.vertical+spacing.y+0.001f) / (cellSize.y+spacing.y));
				int rows = Mathf.CeilToInt((float) getItemNum() / cellY);
				// rows here counts columns along the scroll. For example, 10 items with 3 per
				// column gives 4, so the width is 4*110-10=430 plus padding.
				preferredWidth = padding.horizontal + (cellSize.x + spacing.x) * rows - spacing.x;
				
			}
			else
			{
				preferredWidth = scrollRect.viewport.rect.size.x;
			}
			// Minimum and preferred are equal and flexible is -1, so parent layouts treat this
			// size as fixed.
			SetLayoutInputForAxis(preferredWidth, preferredWidth, -1, 0);
			Vector2 v = rectTransform.sizeDelta;
			v [0] = preferredWidth;
			rectTransform.sizeDelta = v;
		}

		public override void CalculateLayoutInputVertical()
		{
			int cellX = 0;
			float preferredHeight = 0f;
			if (axis == 1) 
			{
				float w = scrollRect.viewport.rect.size.x;
				cellX = Mathf.FloorToInt((w - padding.horizontal+spacing.x+0.001f) / (cellSize.x+spacing.x));
				int cols = Mathf.CeilToInt((float) getItemNum() / cellX);
				preferredHeight = padding.vertical + (cellSize.y + spacing.y) * cols  - spacing.y;
				
			}
			else
			{
				preferredHeight = scrollRect.viewport.rect.size.y;
			}
			SetLayoutInputForAxis(preferredHeight, preferredHeight, -1, 1);
			Vector2 v = rectTransform.sizeDelta;
			v[1] = preferredHeight;
			rectTransform.sizeDelta = v;
		}
		public override void SetLayoutHorizontal()
		{
			SetCellsAlongAxis(0);
		}

		public override void SetLayoutVertical()
		{
			SetCellsAlongAxis(1);
		}

		private void SetCellsAlongAxis(int axis)
		{
			// Normally a Layout Controller should only set horizontal values when invoked for the horizontal axis
			// and only vertical values when invoked for the vertical axis.
			// However, in this case we set both the horizontal and vertical position when invoked for the vertical axis.
			if (axis == 0)
			{
				// Only set the sizes when invoked for horizontal axis, not the positions.
				for (int i = 0; i < rectChildren.Count; i++)
				{
					RectTransform rect = rectChildren[i];
					m_Tracker.Add(this, rect,
						DrivenTransformProperties.Anchors |
						DrivenTransformProperties.AnchoredPosition |
						DrivenTransformProperties.SizeDelta);
					
					rect.anchorMin = Vector2.up;
					rect.anchorMax = Vector2.up;
					rect.sizeDelta = cellSize;
				}
				return;
			}
			float width = rectTransform.rect.size.x;
			float height = rectTransform.rect.size.y;

			int cellX = 1;
			int cellY = 1;
			// A non-positive step would divide by zero or go negative, so every cell is treated as
			// fitting on one line.
			if (cellSize.x + spacing.x <= 0)
				cellX = int.MaxValue;
			else
				cellX = Mathf.FloorToInt((width - padding.horizontal+spacing.x+0.001f) / (cellSize.x + spacing.x));

			if (cellSize.y + spacing.y <= 0)
				cellY = int.MaxValue;
			else
				cellY = Mathf.FloorToInt((height - padding.vertical+spacing.y+0.001f) / (cellSize.y + spacing.y));

			int cellsPerLine, columnCount, rowCount;
			if (this.axis == 0) {
				// cellsPerLine is counted across the scroll direction: with 3, index 7 sits in
				// line 2, slot 1.
				cellsPerLine = cellY;
				columnCount = Mathf.Clamp (cellX, 1, getItemNum());
				rowCount = Mathf.Clamp (cellY, 1, Mathf.CeilToInt ((float)getItemNum () / cellX));
			} else {
				cellsPerLine = cellX;
				rowCount = Mathf.Clamp (cellY, 1, getItemNum());
				columnCount = Mathf.Clamp (cellX, 1, Mathf.CeilToInt((float) getItemNum ()  / cellY));
			}
			Vector2 requiredSpace = new Vector2(
				columnCount * cellSize.x + (columnCount - 1) * spacing.x,
				rowCount * cellSize.y + (rowCount - 1) * spacing.y
			);
			
			Vector2 cellsStartOffset = new Vector2(
				GetStartOffset(0, requiredSpace.x),
				GetStartOffset(1, requiredSpace.y)
			);
			// The magnitude of this rect's anchored position along the scroll axis is the scrolled
			// distance. Dividing by one cell step gives the first visible line.
			Vector2 pos = rectTransform.anchoredPosition;
			float posF = Mathf.Abs(pos[this.axis]);
			int startIndex = 0;
			if (this.axis == 0) {
				int first = Mathf.FloorToInt (posF / (cellSize.x + spacing.x));
				startIndex = first * rowCount;
			}
			else {
				int first = Mathf.FloorToInt (posF / (cellSize.y + spacing.y));
				startIndex = first * columnCount;
			}
			// Exclusive end of the window of indices to show.
			int needNum = needCellNum()+startIndex;
			int itemNum = m_Data==null?0:m_Data.Count;

			UIListItem item;
			// Walks backwards because recycleItem removes entries from listItems.
			for (int i = listItems.Count-1; i >=0 ; i--)
			{
				item = listItems[i];
				if (item.index < startIndex || item.index >= needNum) {
					recycleItem (item);
				}

			}
			for (int i = startIndex; i < needNum; i++)
			{
				if (i < 0 || i >= itemNum)
					continue;
				// TryGetValue leaves item null when the index is unbound, which triggers fetching
				// and binding below.
				dataIndexToItems.TryGetValue (i,out item);

				if (item==null) {
					item = GetiItem();
					item.index = i;
					dataIndexToItems [i] = item;
					item.SetData(m_Data[i]);
				}
				int positionX = 0;
				int positionY=0;
				if (this.axis == 0) {
					positionX = i/cellsPerLine;
					positionY = i%cellsPerLine;
				} else {
					positionX = i%cellsPerLine;
					positionY = i/cellsPerLine;
				}
				SetChildAlongAxis(item.rectTransform, 0, cellsStartOffset.x + (cellSize[0] + spacing[0]) * positionX, cellSize[0]);
				SetChildAlongAxis(item.rectTransform, 1, cellsStartOffset.y + (cellSize[1] + spacing[1]) * positionY, cellSize[1]);
			}
		}
		/// <summary>
		/// Sizes the pool from the viewport rather than this rect.
		/// </summary>
		protected int needCellNum(){
			//显示需要的item数量
			float w = scrollRect.viewport.rect.size.x;
			float h = scrollRect.viewport.rect.size.y;
			int cellX = 1;
			int cellY = 1;
			if (cellSize.x + spacing.x <= 0)
				cellX = int.MaxValue;
			else
				cellX = Mathf.FloorToInt((w - padding.horizontal+spacing.x+0.001f) / (cellSize.x + spacing.x));

			if (cellSize.y + spacing.y <= 0)
				cellY = int.MaxValue;
			else
				cellY = Mathf.FloorToInt((h - padding.vertical+spacing.y+0.001f) / (cellSize.y + spacing.y));
			// A full viewport of cells plus the larger of the two line counts, as a margin for
			// partly visible lines. For example, 3 by 4 gives 12+4=16.
			return cellX*cellY+Mathf.Max(cellY,cellX);
		}
	}
}
