/*
 * Plays a whole battle as a sequence of coroutines driven by BattleControl state. Start builds one
 * BattleSceneArmyItem per self and enemy unit from hidden templates and attaches its skill. play
 * then runs the rounds: each round shows the round banner and steps through the fight entities.
 * For each entity, the attacker and its defenders leave their lineups for
 * fightUnitParentTransform, the attacker's Skill plays, damage is subtracted from the defenders,
 * and every moved item goes back to its lineup or to the dead area. The self and enemy fight lists
 * are the state shared between these steps, and both are emptied at the end of each attack.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using GameLib.View;

public class BattleSceneUI : UIView
{
    // 自己的军队
    private List<BattleSceneArmyItem> selfUnitItems;
    // 敌方的军队
    private List<BattleSceneArmyItem> enemyUnitItems;

    // 进入战斗的自己的军队
    private List<BattleSceneArmyItem> selfFightUnitItems;
    // 进入战斗的敌方军队
    private List<BattleSceneArmyItem> enemyFightUnitItems;

    // 自己死去的军队
    private List<BattleSceneArmyItem> selfDeadUnitItems;
    // 敌方死去的军队
    private List<BattleSceneArmyItem> enemyDeadUnitItems;

    /// <summary>
    /// These are the parents for living lineup items. An item comes back here after a fight entity
    /// if its Hp stays above 0.
    /// </summary>
    public Transform selfArmyTransform;
    public Transform enemyArmyTransform;

    /// <summary>
    /// Items whose Hp falls to 0 or below are moved here and greyed.
    /// </summary>
    public Transform selfDeadArmyTransform;
    public Transform enemyDeadArmyTransform;

    /// <summary>
    /// This is the temporary parent for items taking part in the current fight entity.
    /// </summary>
    public Transform fightUnitParentTransform;

    /// <summary>
    /// These hidden templates are cloned once per unit in Start.
    /// </summary>
    public BattleSceneArmyItem selfUnitTemp;
    public BattleSceneArmyItem enemyUnitTemp;

    public RoundEffect roundEffect;
    public BattleResultUI result;

    void Awake()
    {
        selfUnitItems = new List<BattleSceneArmyItem>();
        enemyUnitItems = new List<BattleSceneArmyItem>();

        selfFightUnitItems = new List<BattleSceneArmyItem>();
        enemyFightUnitItems = new List<BattleSceneArmyItem>();

        selfDeadUnitItems = new List<BattleSceneArmyItem>();
        enemyDeadUnitItems = new List<BattleSceneArmyItem>();

        // The templates stay inactive so only the clones are visible; Start activates each clone.
        selfUnitTemp.gameObject.SetActive( false );
        enemyUnitTemp.gameObject.SetActive( false );
        result.gameObject.SetActive( false );
    }

    void OnDestroy()
    {
    }

    // Use this for initialization
    void Start ()
    {
        // The fight is started before the unit lists and later fight entities are read from
        // BattleControl.
        BattleControl.startFight();

        var selfUnit = BattleControl.getSelfUnit();
        for( int i = 0; i < selfUnit.Count; i++ )
        {
            var obj = GameObject.Instantiate( selfUnitTemp.gameObject );
            // Passing false keeps the template's local layout under the lineup parent.
            obj.transform.SetParent( selfArmyTransform, false );
            obj.gameObject.SetActive( true );
            obj.name = "self" + i;
            var item = obj.GetComponent<BattleSceneArmyItem>();
            item.setData( selfUnit[i] );
            selfUnitItems.Add( item );

            // Each item gets its Skill component by unit Id, and playAttack later fetches it with
            // GetComponent<Skill>.
            SkillHelper.addSkill( obj, selfUnit[i].Id );
        }

        var enemyUnit = BattleControl.getEnemyUnit();
        for( int i = 0; i < enemyUnit.Count; i++ )
        {
            var obj = GameObject.Instantiate( enemyUnitTemp.gameObject );
            obj.transform.SetParent( enemyArmyTransform, false );
            obj.gameObject.SetActive( true );
            obj.name = "enemy" + i;
            var item = obj.GetComponent<BattleSceneArmyItem>();
            item.setData( enemyUnit[i] );
            enemyUnitItems.Add( item );
            // Monster enemies use a separate skill lookup by Id.
            if( enemyUnit[i].IsMonster )
            {
                SkillHelper.addMonsterSkill( obj, enemyUnit[i].Id );
            }
            else
            {
                SkillHelper.addSkill( obj, enemyUnit[i].Id );
            }
        }

        // Rounds are numbered from 1, which matches RoundEffect's numSprites[num - 1].
        int round = 1;
        StartCoroutine( play(round) );
    }


    IEnumerator play( int round )
    {
        // All rounds finish before the rewards are shown and the result is recorded.
        yield return playRound( round );
        Debug.Log( "展示战斗奖励" );
        result.gameObject.SetActive( true );
        result.setData( BattleControl.getRewardData() );
        BattleControl.addFightResult();
    }

    IEnumerator playRound( int round )
    {
        roundEffect.gameObject.SetActive( true );
        // The coroutine waits for the duration the banner reports (3 s) before hiding it.
        float delay = roundEffect.play( round );
        yield return new WaitForSeconds( delay );
        roundEffect.gameObject.SetActive( false );

        // The current fight entity is played first; TurnNextFightEntity then advances to the next
        // one until it returns null.
        yield return playFightEntity();

        while( BattleControl.TurnNextFightEntity() != null )
        {
            yield return playFightEntity();
        }

        // Each further round nests another playRound call with the next number, and that call
        // plays its own banner and entities.
        while( BattleControl.TrunNextRound() )
        {
            round++;
            yield return playRound( round );
        }
    }

    IEnumerator playFightEntity()
    {
        // Both moves yield for only one frame, so their 0.5 s tweens are still running when
        // playAttack starts. The 1 s wait at the start of playAttack covers them.
        yield return selfToFightEffect();
        yield return enemyToFightEffect();

        yield return playAttack();
    }

    IEnumerator selfToFightEffect()
    {
        var fightEntity = BattleControl.getFightEntity();
        var u = BattleControl.getFightUnit( fightEntity.AttackerSortId );
        var selfUnits = BattleControl.getSelfUnit();
        // The self fight list is emptied here and again after each attack.
        selfFightUnitItems.Clear();
        // Contains decides whose turn it is. If the attacker is a self unit, only that unit moves
        // out; otherwise the self defenders move.
        if( selfUnits.Contains( u ) )
        {
            for( int i = 0; i < selfUnitItems.Count; i++ )
            {
                var item = selfUnitItems[i];
                if( item.data.SortId == fightEntity.AttackerSortId )
                {
                    selfFightUnitItems.Add( item );
                    var obj = item.gameObject;
                    // Passing true keeps the current screen position, so the tween starts where
                    // the item sat in the lineup.
                    obj.transform.SetParent( fightUnitParentTransform, true );
                    var rect = obj.GetComponent<RectTransform>();
                    // The attacker moves to the left edge at mid-height and keeps its lineup look;
                    // only defenders switch to fight status.
                    rect.DOMove( new Vector2( 5, Screen.height / 2 ), 0.5f );
                }
            }
        }
        else
        {
            int index = 0;
            for( int i = 0; i < selfUnitItems.Count; i++ )
            {
                var item = selfUnitItems[i];
                if( fightEntity.DefenderSortId.IndexOf( item.data.SortId ) != -1 )
                {
                    selfFightUnitItems.Add( item );
                    var obj = item.gameObject;
                    item.toFightStatus();
                    obj.transform.SetParent( fightUnitParentTransform, true );
                    var rect = obj.GetComponent<RectTransform>();
                    // Defenders line up from the left, one width plus 5 apart. With width 100 they
                    // go to x = 0, 105 and 210.
                    rect.DOMove( new Vector2( index * (rect.sizeDelta.x + 5) , Screen.height / 2 ), 0.5f );
                    index++;
                }
            }
        }
        yield return 0;
    }

    IEnumerator enemyToFightEffect()
    {
        var fightEntity = BattleControl.getFightEntity();
        var u = BattleControl.getFightUnit( fightEntity.AttackerSortId );
        var enemyUnits = BattleControl.getEnemyUnit();
        if( enemyUnits.Contains( u ) )
        {
            for( int i = 0; i < enemyUnitItems.Count; i++ )
            {
                var item = enemyUnitItems[i];
                if( item.data.SortId == fightEntity.AttackerSortId )
                {
                    enemyFightUnitItems.Add( item );
                    var obj = item.gameObject;
                    obj.transform.SetParent( fightUnitParentTransform, true );
                    var rect = obj.GetComponent<RectTransform>();
                    // The anchors are set to the top-right corner before the item moves to the
                    // right side of the screen.
                    rect.anchorMin = new Vector2( 1f, 1f );
                    rect.anchorMax = new Vector2( 1f, 1f );
                    rect.DOMove( new Vector2( Screen.width - 5, Screen.height / 2 ), 0.5f );
                }
            }
        }
        else
        {
            int index = 0;
            for( int i = 0; i < enemyUnitItems.Count; i++ )
            {
                var item = enemyUnitItems[i];
                if( fightEntity.DefenderSortId.IndexOf( item.data.SortId ) != -1 )
                {
                    item.toFightStatus();
                    enemyFightUnitItems.Add( item );
                    var obj = item.gameObject;
                    obj.transform.SetParent( fightUnitParentTransform, true );
                    var rect = obj.GetComponent<RectTransform>();
                    rect.anchorMin = new Vector2( 1f, 1f );
                    rect.anchorMax = new Vector2( 1f, 1f );
                    // Enemy defenders line up leftwards from the right edge. With width 100 on a
                    // screen 800 wide, they go to x = 800, 695 and 590.
                    rect.DOMove( new Vector2( Screen.width - index * (rect.sizeDelta.x + 5), Screen.height / 2 ), 0.5f );
                    index++;
                }
            }
        }
        yield return 0;
    }


    IEnumerator playAttack()
    {
        // This gives the move tweens from both sides time to finish.
        yield return new WaitForSeconds( 1f );

        var fightEntity = BattleControl.getFightEntity();

        for( int i = 0; i < selfFightUnitItems.Count; i++ )
        {
            var item = selfFightUnitItems[i];
            if( fightEntity.AttackerSortId == item.data.SortId )
            {
                var skill = item.gameObject.GetComponent<Skill>();
                // A self attacker strikes toward the leftmost enemy in the fight, which getMinX
                // finds.
                yield return skill.play(getMinX());

                for( int j = 0; j < enemyFightUnitItems.Count; j++ )
                {
                    var enemyItem = enemyFightUnitItems[j];
                    if( fightEntity.DefenderSortId.IndexOf( enemyItem.data.SortId ) != -1 )
                    {
                        // Damage runs parallel to DefenderSortId. Hp must change before
                        // updateHpBar, which reads it.
                        var damage = fightEntity.Damage[fightEntity.DefenderSortId.IndexOf( enemyItem.data.SortId )];
                        enemyItem.data.Hp -= damage;
                        enemyItem.updateHpBar( damage );
                    }
                }
            }
        }

        for( int i = 0; i < enemyFightUnitItems.Count; i++ )
        {
            var item = enemyFightUnitItems[i];
            if( fightEntity.AttackerSortId == item.data.SortId )
            {
                var skill = item.gameObject.GetComponent<Skill>();
                // An enemy attacker strikes toward the rightmost self unit in the fight, which
                // getMaxX finds.
                yield return skill.play(getMaxX());

                for( int j = 0; j < selfFightUnitItems.Count; j++ )
                {
                    var enemyItem = selfFightUnitItems[j];
                    if( fightEntity.DefenderSortId.IndexOf( enemyItem.data.SortId ) != -1 )
                    {
                        // Damage is read at the defender's index in DefenderSortId, as on the self
                        // side, and Hp drops before updateHpBar reads it.
                        var damage = fightEntity.Damage[fightEntity.DefenderSortId.IndexOf( enemyItem.data.SortId )];
                        enemyItem.data.Hp -= damage;
                        enemyItem.updateHpBar( damage );
                    }
                }
            }
        }
        // This leaves 1 s for the shake and damage-number tweens before items are moved back.
        yield return new WaitForSeconds( 1f );

        for( int i = 0; i < selfFightUnitItems.Count; i++ )
        {
            var item = selfFightUnitItems[i];
            var obj = item.gameObject;
            // An item with Hp of 0 or below goes to the dead area and gets the dead look. Any
            // other item goes back to its lineup and is reset.
            if( item.data.Hp <= 0 )
            {
                obj.transform.SetParent( selfDeadArmyTransform, true );
                item.dead();
            }
            else
            {
                obj.transform.SetParent( selfArmyTransform, true );
                item.reset();
            }
        }

        for( int i = 0; i < enemyFightUnitItems.Count; i++ )
        {
            var item = enemyFightUnitItems[i];
            var obj = item.gameObject;
            if( item.data.Hp <= 0 )
            {
                obj.transform.SetParent( enemyDeadArmyTransform, true );
                item.dead();
            }
            else
            {
                obj.transform.SetParent( enemyArmyTransform, true );
                item.reset();
            }
        }

        // Both lists are emptied so the next fight entity starts with no leftover items.
        selfFightUnitItems.Clear();
        enemyFightUnitItems.Clear();

        yield return new WaitForSeconds( 1f );
    }


    // Update is called once per frame
    void Update ()
    {

    }

    /// <summary>
    /// Returns the self fight item with the largest world x, or null when the list is empty. The
    /// search starts from the -1000000 sentinel.
    /// </summary>
    GameObject getMaxX()
    {
        float max = -1000000;
        GameObject result = null;
        for( int i = 0; i < selfFightUnitItems.Count; i++ )
        {
            var item = selfFightUnitItems[i];
            var pos = item.transform.position;
            if( pos.x > max )
            {
                max = pos.x;
                result = item.gameObject;
            }
        }
        return result;
    }

    /// <summary>
    /// Returns the enemy fight item with the smallest world x, or null when the list is empty. The
    /// search starts from the 1000000 sentinel.
    /// </summary>
    GameObject getMinX()
    {
        float min = 1000000;
        GameObject result = null;
        for( int i = 0; i < enemyFightUnitItems.Count; i++ )
        {
            var item = enemyFightUnitItems[i];
            var pos = item.transform.position;
            if( pos.x < min )
            {
                min = pos.x;
                result = item.gameObject;
            }
        }
        return result;
    }
}
