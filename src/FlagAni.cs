/*
 * Links a FlagAgent to its health bar: only the hp and team-colour keys are handled, animation
 * keys are ignored, and the link is dropped on destroy.
 */
using System;
using UnityEngine;

public class FlagAni : MonoBehaviour
{
    public HpBar hpBar;
    public FlagAgent agent;

    private void Awake()
    {
        agent.aniCallBack = aniCallBackFun;
    }

    void aniCallBackFun(string key, System.Object value)
    {
        if (key == "hp")
        {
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

    private void OnDestroy()
    {
        agent.aniCallBack = null;
    }
}
