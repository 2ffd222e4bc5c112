/*
 * Lazily caches the cell's RectTransform, holds its data index, and offers an empty SetData hook
 * to override.
 */
using UnityEngine;

public class UIListItem : MonoBehaviour {
	private RectTransform m_Rect;
	public int index;

	public RectTransform rectTransform
	{
		get
		{
			if (m_Rect == null)
				m_Rect = GetComponent<RectTransform>();
			return m_Rect;
		}
	}

	public virtual void SetData<T>(T data){
	}
}
