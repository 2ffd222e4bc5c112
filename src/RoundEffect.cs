/*
 * Shows the round banner: a round label and a number slide in, a collision sound plays, then both
 * fade out. play returns how long the banner lasts so the caller can wait for it.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using GameLib.Audio;

public class RoundEffect : MonoBehaviour 
{
    public Image roundImage;
    public Image numImage;
    public Sprite[] numSprites;

    // Use this for initialization
    void Start () 
    {
        
    }

    public float play( int num )
    {
        roundImage.DOFade( 1, 0 );
        numImage.DOFade( 1, 0 );
        // num counts from 1, so round 1 uses numSprites[0]; num must stay within
        // 1..numSprites.Length.
        numImage.sprite = numSprites[num-1];

        // From() slides the images in from x = 0 and from x = Screen.width to where they sit.
        roundImage.rectTransform.DOMoveX( 0, 0.5f ).From().SetEase( Ease.InBack );
        numImage.rectTransform.DOMoveX( Screen.width, 0.5f ).From().SetEase( Ease.InBack ).OnComplete( ()=>
        {
            AudioManager.playEffect( "pengzhuang" );
        });
        roundImage.DOFade( 0, 1 ).SetDelay( 2f );
        numImage.DOFade( 0, 1 ).SetDelay( 2f );

        // A 2 s delay plus a 1 s fade gives the 3 s returned.
        return 3f;
    }

    // Update is called once per frame
    void Update () 
    {
        
    }
}
