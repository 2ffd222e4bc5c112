/*
 * play stores the caster's x, shows a start effect for two seconds, flashes an attack effect that
 * slides off-screen, then tweens the caster back to that x. Both effects load from the asset
 * bundle on first use, sit beside the caster and are reused. The target's pivot.x picks the side:
 * 0 places effects left, unflipped, sliding to x = -200; 1 places them right, mirrored, sliding to
 * Screen.width + 200. Any other pivot leaves position and scale unchanged.
 */
using DG.Tweening;
using GameLib.Net.AssetBundleNet;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Skill1005 : Skill
{
	private float x;

	private Transform targetT;

	public GameObject target;

	private GameObject effectStart;

	private GameObject effect;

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
		GameLib.Audio.AudioManager.playEffect("gong");
		if (effectStart == null)
		{
			GameObject asset = AssetBundleLoader.Load<GameObject>(base.gameObject, "assets/gamelogic/res/prefab/ui/battle/skill1005_1.prefab");
			effectStart = Object.Instantiate(asset);
			effectStart.transform.SetParent(base.transform.parent, worldPositionStays: false);
		}
		effectStart.SetActive(value: true);
		// Moving the effect to the last sibling draws it over the other children.
		effectStart.transform.SetAsLastSibling();
		RectTransform rect = target.GetComponent<RectTransform>();
		if (rect.pivot.x == 0f)
		{
			Vector3 v = effectStart.transform.localScale;
			v.x = Mathf.Abs(v.x);
			effectStart.transform.localScale = v;
			// Offset by the target's width, e.g. width 100 places the effect 100 units left of the
			// caster.
			effectStart.transform.position = base.transform.position + Vector3.left * rect.sizeDelta[0];
		}
		else if (rect.pivot.x == 1f)
		{
			Vector3 v2 = effectStart.transform.localScale;
			v2.x = 0f - Mathf.Abs(v2.x);
			effectStart.transform.localScale = v2;
			effectStart.transform.position = base.transform.position + Vector3.right * rect.sizeDelta[0];
		}
		yield return new WaitForSeconds(2f);
		effectStart.SetActive(value: false);
	}

	private IEnumerator attack()
	{
		if (effect == null)
		{
			GameObject asset = AssetBundleLoader.Load<GameObject>(base.gameObject, "assets/gamelogic/res/prefab/ui/battle/skill1005.prefab");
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
			effect.transform.DOMoveX(-200f, 0.5f);
		}
		else if (rect.pivot.x == 1f)
		{
			Vector3 v2 = effect.transform.localScale;
			v2.x = 0f - Mathf.Abs(v2.x);
			effect.transform.localScale = v2;
			effect.transform.position = base.transform.position + Vector3.right * rect.sizeDelta[0];
			effect.transform.DOMoveX(Screen.width + 200, 0.5f);
		}
		yield return new WaitForSeconds(0.3f);
		// Hidden after 0.3 s, before the 0.5 s slide has finished.
		effect.SetActive(value: false);
	}

	private IEnumerator attackEnd()
	{
		// DOMoveX only starts the tween, so this coroutine ends a frame later without waiting for
		// it.
		base.transform.DOMoveX(x, 0.5f);
		yield return null;
	}
}
