/*
 * Displays one army unit on the battle screen and animates its changes of state. setData binds a
 * FightUnit and picks its icon. The battle view then switches the item between its lineup look
 * (reset), its fight look (toFightStatus) and its defeated look (dead). updateHpBar redraws the
 * bar and the remaining count from data.Hp, so the caller must lower Hp before calling it.
 */
using UnityEngine;
using GameLogic.Net.Protocol;
using DG.Tweening;
using UnityEngine.UI;
using GameLib.Net.AssetBundleNet;
using GameLib.Audio;

public class BattleSceneArmyItem : MonoBehaviour
{
	public Image icon;
	public Text sortIdText;
	public Text numText;
	public UIProgressBar hpBar;
	public Text damageText;

    public FightUnit data;

    public Material gray;

	void Awake()
	{
		hpBar.gameObject.SetActive(false);
	}
	
	public void setData( FightUnit unit )
	{
		this.data = unit;
		TextureAtals atals;
		if( unit.IsMonster )
		{
	        atals = AssetBundleLoader.Load<TextureAtals>( gameObject, "assets/gamelogic/res/image/monsterAtlas.asset" );
            // Monster icons cycle through four sprites named 1 to 4. For example, Id 7 gives 7 % 4
            // + 1 = 3, so sprite "3" is used.
            int index = unit.Id % 4 + 1;
            icon.sprite = atals.getSpriteByName( index.ToString() );
        }
        else
        {
		    atals = AssetBundleLoader.Load<TextureAtals>( gameObject, "assets/gamelogic/res/image/soldierAtlas.asset" );
            // Soldier sprites are looked up by the unit Id itself.
            icon.sprite = atals.getSpriteByName( unit.Id.ToString() );
        }
		
		sortIdText.text = unit.SortId.ToString();
		numText.text = unit.Num.ToString();

		damageText.text = string.Empty;
	}

	public void updateHpBar( int damage )
	{
		// The bar fill is the share of Hp left: Hp 150 of MaxHp 300 fills 0.5.
		float percent = (float)data.Hp / data.MaxHp;
		hpBar.fillAmount = percent;

		transform.DOShakePosition( 0.5f, Vector3.right * 20, 10, 90, false, true ).SetEase( Ease.OutElastic );
		
		damageText.text = "-" + damage;
		// The damage number rises 50 units over 0.5 s, then fades out over the next 0.5 s.
		// toFightStatus resets its alpha and position for the next fight.
		damageText.rectTransform.DOMoveY( damageText.transform.position.y + 50, 0.5f ).SetEase( Ease.OutQuint );
		damageText.DOFade( 0, 0.5f ).SetDelay(0.5f);

		AudioManager.playEffect( "xueye" );
		if( data.Hp <= 0 )
		{
			AudioManager.playEffect( "dead" );
			numText.text = "0";
		}
		else
		{
			// The count left is Hp divided by the Hp of one soldier, truncated. MaxHp 300 and
			// MaxNum 10 give 30 per soldier, so Hp 155 shows 5.
			int num = (int)(data.Hp / ((float)data.MaxHp / data.MaxNum));
			numText.text = num.ToString();
		}
	}

	public void toFightStatus()
	{
		numText.gameObject.SetActive( false );
		sortIdText.gameObject.SetActive( false );
		hpBar.gameObject.SetActive( true );
		damageText.rectTransform.anchoredPosition = Vector2.zero;
		damageText.text = string.Empty;
		// A zero-length fade sets alpha back to 1 at once, undoing the fade left by the last
		// updateHpBar.
		damageText.DOFade( 1, 0 );
	}

	public void reset()
	{
		numText.gameObject.SetActive( true );
		sortIdText.gameObject.SetActive( true );
		hpBar.gameObject.SetActive( false );
		damageText.rectTransform.anchoredPosition = Vector2.zero;
		damageText.text = string.Empty;
	}

	public void dead()
	{
		numText.gameObject.SetActive( false );
		sortIdText.gameObject.SetActive( false );
		hpBar.gameObject.SetActive( false );
		damageText.rectTransform.anchoredPosition = Vector2.zero;
		damageText.text = string.Empty;
        // The gray material marks the unit as defeated; reset does not restore the icon material.
        icon.material = gray;
    }

    // Use this for initialization
    void Start () 
	{
	}
	
	// Update is called once per frame
	void Update()
	{
		
	}
}
