/*
 * Animates a melee strike for one fight item. play saves the item's x, moves the item toward the
 * target, plays the effect loaded from skill1001.prefab next to it, then tweens it back. The steps
 * run in order, and the return tween is not awaited. The effect is built on first use and reused
 * after that.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using GameLib.Net.AssetBundleNet;
using GameLib.Audio;

public class Skill1003 : Skill
{
    private float x;
    private Transform targetT;

    private GameObject effect;

	public GameObject target;
    public override IEnumerator play( GameObject t )
    {
		target = t;
		targetT = t.transform;
        // The starting x is kept so attackEnd can return the item to it.
        x = transform.position.x;

        yield return attackStart();
        yield return attack();
        yield return attackEnd();
    }

    IEnumerator attackStart()
	{
        RectTransform rect = target.GetComponent<RectTransform>();
        float tx = targetT.position.x;
        

        // The item stops two widths off the target, on the side given by the target's pivot. A
        // target at x 600 with width 100 gives 800 for pivot 0 and 400 for pivot 1.
        if( rect.pivot.x == 0 )
        {
            tx += rect.sizeDelta[0] * 2;
        }
        else if( rect.pivot.x == 1 )
        {
            tx -= rect.sizeDelta[0] * 2;
        }
        transform.DOMoveX( tx, 0.5f );
        yield return new WaitForSeconds( 0.5f );
    	
    }

    IEnumerator attack()
    {
        AudioManager.playEffect( "huijian" );
        if( effect == null )
        {
           var prefabAsset = AssetBundleLoader.Load<GameObject>( this.gameObject, "assets/gamelogic/res/prefab/ui/battle/skill1001.prefab" );
           effect = GameObject.Instantiate( prefabAsset );
           // The effect is parented with the attacker; passing false keeps the prefab's local
           // transform.
           effect.transform.SetParent( transform.parent, false );
        }
        // Making it the last sibling draws the effect above its siblings.
        effect.transform.SetAsLastSibling();
        RectTransform rect = target.GetComponent<RectTransform>();
        // For pivot 0 the effect has a positive x scale and sits one target width left of the
        // attacker. For pivot 1 it is mirrored and sits one width to the right.
        if( rect.pivot.x == 0 )
        {
            var scale = effect.transform.localScale;
            scale.x = Mathf.Abs(scale.x);
            effect.transform.localScale = scale;
            effect.transform.position = transform.position + Vector3.left * rect.sizeDelta[0];
        }
        else if( rect.pivot.x == 1 )
        {
            var scale = effect.transform.localScale;
            scale.x = -Mathf.Abs(scale.x);
            effect.transform.localScale = scale;
            effect.transform.position = transform.position + Vector3.right * rect.sizeDelta[0];
        }
        effect.SetActive( true );
        UIAnimation ani = effect.GetComponent<UIAnimation>();
        ani.play();
        // The effect is shown for 0.18 s, then hidden.
        yield return new WaitForSeconds( 0.18f );
        effect.SetActive( false );
    }

    IEnumerator attackEnd()
	{
        transform.DOMoveX( x, 0.5f );
    	// This ends after one frame while the 0.5 s move back is still running.
    	yield return null;
    }
}
