/*
 * Demos a damage id as a drawn pattern: setData maps each digit to a dot position and restarts a
 * coroutine. The coroutine adds one segment per second, holds the full figure, clears it and
 * loops.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ShowAttack9Btn : MonoBehaviour
{
	public RectTransform[] atk9Btns;

	public UnityEngine.UI.LineMeshEffect lineEffect;

	private string damageId;

	private Coroutine startCoroutine;

	private List<Vector2> points = new List<Vector2>();

	private string shizi = "357159";

	private string wanzi = "1258936547";

	public void setData(string str)
	{
		damageId = str;
		points.Clear();
		int btnIndex = 0;
		Debug.Log(str);
		for (int i = 0; i < str.Length; i++)
		{
			// Digits are 1-based dot numbers, e.g. '3' picks atk9Btns[2].
			btnIndex = Convert.ToInt32(str[i].ToString()) - 1;
			Debug.Log(btnIndex);
			RectTransform rectTransform = atk9Btns[btnIndex];
			points.Add(rectTransform.anchoredPosition);
		}
		if (startCoroutine != null)
		{
			StopCoroutine(startCoroutine);
		}
		startCoroutine = StartCoroutine(startEffect());
	}

	private IEnumerator startEffect()
	{
		int len = points.Count;
		int i = 0;
		List<Vector2> temp = new List<Vector2>();
		List<Vector2> temp1 = new List<Vector2>();
		while (i < len - 1)
		{
			lineEffect.clear();
			// For these two ids one gap segment is skipped and later segments go into a second
			// stroke: "357159" draws 3-5 and 5-7, then 1-5 and 5-9, never 7-1.
			if (damageId == shizi && i >= 2)
			{
				if (i == 2)
				{
					i++;
				}
				temp1.Add(points[i]);
				temp1.Add(points[i + 1]);
				lineEffect.addPoint(temp);
				lineEffect.addPoint(temp1);
			}
			else if (damageId == wanzi && i >= 4)
			{
				if (i == 4)
				{
					i++;
				}
				temp1.Add(points[i]);
				temp1.Add(points[i + 1]);
				lineEffect.addPoint(temp);
				lineEffect.addPoint(temp1);
			}
			else
			{
				temp.Add(points[i]);
				temp.Add(points[i + 1]);
				lineEffect.addPoint(temp);
			}
			i++;
			yield return new WaitForSeconds(1f);
			// After the last segment has shown for a second, the lines clear for a second and
			// drawing restarts; with fewer than two points the loop never runs.
			if (i == len - 1)
			{
				i = 0;
				temp.Clear();
				temp1.Clear();
				lineEffect.clear();
				yield return new WaitForSeconds(1f);
			}
		}
		yield return null;
	}
}
