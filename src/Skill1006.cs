/*
 * play runs a sound, then a projectile that waits beside the caster and arcs toward the target,
 * then an impact effect at the target that plays its UIAnimation briefly. Both effects load from
 * the asset bundle on first use, sit beside the caster and are reused. The target's pivot.x picks
 * the side: 0 launches from the caster's left, unflipped, and 1 launches from its right, mirrored.
 * For any other pivot the projectile skips the 1.5 s wait and the tweens, and shows for one second
 * where it already is.
 */
using DG.Tweening;
using GameLib.Audio;
using GameLib.Net.AssetBundleNet;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Skill1006 : Skill
{
	private float x;

	private Transform targetT;

	public GameObject target;

	private GameObject effect;

	private GameObject effectEnd;

	public override IEnumerator play(GameObject t)
	{
		target = t;
		targetT = t.transform;
		x = base.transform.position.x;
		yield return attackStart();
		yield return attack();
		yield return attackEnd();
	}

	private IEnumerator attackStart()
	{
		AudioManager.playEffect("toushiji");
		yield return null;
	}

	private IEnumerator attack()
	{
		if (effect == null)
		{
			GameObject asset = AssetBundleLoader.Load<GameObject>(base.gameObject, "assets/gamelogic/res/prefab/ui/battle/skill1006.prefab");
			effect = Object.Instantiate(asset);
			effect.transform.SetParent(base.transform.parent, worldPositionStays: false);
		}
		effect.transform.SetAsLastSibling();
		effect.SetActive(value: true);
		RectTransform rect = target.GetComponent<RectTransform>();
		if (rect.pivot.x == 0f)
		{
			Vector3 v = effect.transform.localScale;
			v.x = Mathf.Abs(v.x);
			effect.transform.localScale = v;
			effect.transform.position = base.transform.position + Vector3.left * rect.sizeDelta[0];
			yield return new WaitForSeconds(1.5f);
			// Lands one target width past the target, e.g. target x 500 and width 100 give 600.
			effect.transform.DOMoveX(targetT.position.x + rect.sizeDelta[0], 1f);
			// The two Y tweens form an arc: up 200 units over 0.5 s, then, after a 0.5 s delay,
			// back down to the caster's height, both within the 1 s X move.
			effect.transform.DOMoveY(base.transform.position.y + 200f, 0.5f).SetEase(Ease.OutQuint);
			effect.transform.DOMoveY(base.transform.position.y, 0.5f).SetEase(Ease.Linear)
				.SetDelay(0.5f);
		}
		else if (rect.pivot.x == 1f)
		{
			Vector3 v2 = effect.transform.localScale;
			v2.x = 0f - Mathf.Abs(v2.x);
			effect.transform.localScale = v2;
			effect.transform.position = base.transform.position + Vector3.right * rect.sizeDelta[0];
			yield return new WaitForSeconds(1.5f);
			effect.transform.DOMoveX(targetT.position.x - rect.sizeDelta[0], 1f);
			effect.transform.DOMoveY(base.transform.position.y + 200f, 0.5f).SetEase(Ease.OutQuint);
			effect.transform.DOMoveY(base.transform.position.y, 0.5f).SetEase(Ease.Linear)
				.SetDelay(0.5f);
		}
		yield return new WaitForSeconds(1f);
		effect.SetActive(value: false);
	}

	private IEnumerator attackEnd()
	{
		if (effectEnd == null)
		{
			GameObject asset = AssetBundleLoader.Load<GameObject>(base.gameObject, "assets/gamelogic/res/prefab/ui/battle/skill1006_2.prefab");
			effectEnd = Object.Instantiate(asset);
			effectEnd.transform.SetParent(base.transform.parent, worldPositionStays: false);
		}
		effectEnd.transform.SetAsLastSibling();
		effectEnd.SetActive(value: true);
		RectTransform rect = target.GetComponent<RectTransform>();
		if (rect.pivot.x == 0f)
		{
			Vector3 v = effectEnd.transform.localScale;
			v.x = Mathf.Abs(v.x);
			effectEnd.transform.localScale = v;
			// The impact sits one target width to the target's right for pivot 0 and to its left
			// for pivot 1.
			effectEnd.transform.position = targetT.position + Vector3.right * rect.sizeDelta[0];
		}
		else if (rect.pivot.x == 1f)
		{
			Vector3 v2 = effectEnd.transform.localScale;
			v2.x = 0f - Mathf.Abs(v2.x);
			effectEnd.transform.localScale = v2;
			effectEnd.transform.position = targetT.position + Vector3.left * rect.sizeDelta[0];
		}
		UIAnimation ani = effectEnd.GetComponent<UIAnimation>();
		ani.play();
		yield return new WaitForSeconds(0.21f);
		effectEnd.SetActive(value: false);
	}
}
