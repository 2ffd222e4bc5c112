/*
 * Sprite view for a MonsterAgent. On Awake it registers as the agent's aniCallBack and turns
 * string keys into frame lists played by SpriteAnimation, a health-bar fill or a team colour.
 * Attack frames play once and fall back to idle through the animation's completion callback, while
 * run loops. The sorting order is refreshed every frame from the unit's height.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

public class BattleMonsterAni : MonoBehaviour
{
    public SpriteAnimation sa;
    public HpBar hpBar;
    public MonsterAgent agent;

    private AniAction currentAniAction;

    /// <summary>
    /// Frame names per action. play throws for any action not registered in Awake.
    /// </summary>
    private Dictionary<AniAction, List<string>> framesDic = new Dictionary<AniAction, List<string>>();

    private void Awake()
    {
        List<string> idleF = new List<string>();
        idleF.Add("idle_0");

        framesDic[AniAction.idle] = idleF;

        List<string> runF = new List<string>();
        runF.Add("run_0");
        runF.Add("run_1");
        runF.Add("run_2");
        runF.Add("run_3");

        framesDic[AniAction.run] = runF;

        List<string> attackF = new List<string>();
        attackF.Add("attack_0");
        attackF.Add("attack_1");

        framesDic[AniAction.attack] = attackF;

        List<string> deadF = new List<string>();
        deadF.Add("dead_0");
        deadF.Add("dead_1");

        framesDic[AniAction.dead] = deadF;

        sa.playCompleteCallBack = playCompleteFun;
        agent.aniCallBack = aniCallBackFun;
        play(AniAction.idle);
    }

    /// <summary>
    /// Unhooks both callbacks so neither keeps calling into this destroyed view.
    /// </summary>
    private void OnDestroy()
    {
        agent.aniCallBack = null;
        sa.playCompleteCallBack = null;
    }

    /// <summary>
    /// Lower units draw in front. Example: y -3 rounds to -30 and gives order 1030, while y -1
    /// gives 1010.
    /// </summary>
    private void LateUpdate()
    {
        int y = Mathf.RoundToInt(transform.position.y* 10);
        sa.sr.sortingOrder =  Mathf.Abs(1000 - y);
    }

    void aniCallBackFun(string key, System.Object value)
    {
        if (key == "idle")
        {
            playIdle();
        }
        else if (key == "run")
        {
            playRun();
        }
        else if (key == "attack")
        {
            playAttack();
        }
        else if (key == "dead")
        {
            playDead();
        }
        else if (key == "hp")
        {
            // The value must be a boxed float, as the agent's hp setter sends; unboxing any other
            // type throws.
            hpBar.setProgress((float)value);
        }
        else if (key == "isEnemy")
        {
            hpBar.setColor(AniGlobal.enemyColor);
        }
        else if (key == "isSelf")
        {
            hpBar.setColor(AniGlobal.selfColor);
        }
    }

    void playCompleteFun()
    {
        if (currentAniAction == AniAction.attack)
        {
            play(AniAction.idle);
        }
    }



    public void playIdle()
    {
        play(AniAction.idle);
    }

    public void playAttack()
    {
        play(AniAction.attack);
    }

    /// <summary>
    /// Called on each frame the agent moves. It mirrors the scale and the local x offset to match
    /// dir, but restarts the run loop only when not already running, so the cycle isn't reset every
    /// frame.
    /// </summary>
    public void playRun()
    {
        if (agent.dir.x < 0)
        {//转向
            Vector3 ss = sa.transform.localScale;
            ss.x = -1;
            sa.transform.localScale = ss;


            ss = sa.transform.localPosition;
            ss.x = -Mathf.Abs(ss.x);
            sa.transform.localPosition = ss;
        }
        else
        {
            Vector3 ss = sa.transform.localScale;
            ss.x = 1;
            sa.transform.localScale = ss;

            ss = sa.transform.localPosition;
            ss.x = Mathf.Abs(ss.x);
            sa.transform.localPosition = ss;
        }
        if (currentAniAction != AniAction.run)
        {
            play(AniAction.run, true);
        }
    }

    public void playDead()
    {
        play(AniAction.dead);
    }

    public void play(AniAction a, bool isLoop = false)
    {
        currentAniAction = a;
        sa.isLoop = isLoop;
        sa.frames = framesDic[a];
        sa.play();
    }
}
