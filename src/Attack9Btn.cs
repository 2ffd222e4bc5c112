/*
 * Reports this dot's index to callBack when the pointer enters it. On exit it reports the index
 * only if no enter came first, then clears the flag.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

public class Attack9Btn : MonoBehaviour, IPointerEnterHandler, IEventSystemHandler, IPointerExitHandler
{
	public int index;

	public Action<int> callBack;

	private bool enter;

	public void OnPointerEnter(PointerEventData eventData)
	{
		enter = true;
		if (callBack != null)
		{
			callBack(index);
		}
	}

	public void OnPointerExit(PointerEventData eventData)
	{
		if (!enter && callBack != null)
		{
			callBack(index);
		}
		enter = false;
	}

	private void Start()
	{
	}

	private void Update()
	{
	}
}
