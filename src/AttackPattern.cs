/*
 * Turns a drag across numbered dots into a digit string. During a press, each dot the pointer
 * enters adds its 1-based number unless it repeats the last digit. Release draws lines through
 * those dots with lineEffect. Start numbers btns from 1 and routes their callbacks to checkDamage.
 * reset clears the string, the index list and the drawn lines, and getCurrentData returns the
 * string.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class AttackPattern : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IEventSystemHandler
{
	public LineMeshEffect lineEffect;

	public Attack9Btn[] btns;

	private List<int> _currentDataIndex;

	private string _currentData;

	private bool down;

	public void OnPointerUp(PointerEventData eventData)
	{
		Debug.Log("up");
		if (down)
		{
			down = false;
			Debug.Log(_currentData);
			Debug.Log(_currentDataIndex.Count);
			List<Vector2> list = new List<Vector2>();
			for (int i = 0; i < _currentDataIndex.Count; i++)
			{
				// Stored numbers start at 1, so one is subtracted to get the array slot.
				RectTransform rectTransform = btns[_currentDataIndex[i] - 1].transform as RectTransform;
				Vector2 anchoredPosition = rectTransform.anchoredPosition;
				Debug.Log(anchoredPosition);
				list.Add(anchoredPosition);
			}
			lineEffect.addPoint(list);
			// Only the index list is cleared here; _currentData keeps its digits until reset.
			_currentDataIndex.Clear();
		}
	}

	public void OnPointerDown(PointerEventData eventData)
	{
		Debug.Log("down");
		down = true;
	}

	private void Awake()
	{
		_currentDataIndex = new List<int>();
	}

	private void Start()
	{
		_currentData = string.Empty;
		_currentDataIndex.Clear();
		for (int i = 0; i < btns.Length; i++)
		{
			btns[i].index = i + 1;
			btns[i].callBack = checkDamage;
		}
	}

	public void reset()
	{
		_currentData = string.Empty;
		_currentDataIndex.Clear();
		lineEffect.clear();
	}

	public string getCurrentData()
	{
		return _currentData;
	}

	private void checkDamage(int index)
	{
		// Dots are recorded only during a press; a pointer passing over them without one is not.
		if (!down)
		{
			return;
		}
		string text = index.ToString();
		if (_currentData.Length > 0)
		{
			// Only the last character is compared, so entering dots 1, 1, 2 records "12".
			char c = _currentData[_currentData.Length - 1];
			if (text != c.ToString())
			{
				_currentData += index;
				_currentDataIndex.Add(index);
			}
		}
		else
		{
			_currentDataIndex.Add(index);
			_currentData = index.ToString();
		}
	}

	private void Update()
	{
	}
}
