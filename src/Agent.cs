/*
 * Abstract battle unit whose per-frame AI, once started, either chases and hits the first live
 * enemy it finds within view distance or walks toward destPos, steering around units of its own
 * team. Call init before startAI, because Update reads the manager and destination that init sets.
 * Update does nothing until startAI runs, and nothing after stopAI or death. Animation requests
 * and hp changes go out as string keys through the single aniCallBack delegate. When hp falls to
 * zero the unit is marked dead and handed to the manager for removal.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public abstract class Agent : MonoBehaviour
{
    public int id;
    public int lv;

    public Team selfTeam;
    public Team enemyTeam;
    public Agent enemy;
    public Vector3 destPos;
    public AgentManager manager;
    public Action<string, System.Object> aniCallBack;
    protected AgentStatus m_status;
    /// <summary>
    /// Clamps the value to maxHp. At zero or below it pins hp to 0 and sets isDead, then reports
    /// hp/maxHp as a boxed float before calling dead(). Example: maxHp 100, hp 30, hit for 40 gives
    /// -10, which is stored as 0 and dispatched as 0.0, then dead() runs. isDead is not cleared
    /// here, so any later assignment calls dead() again.
    /// </summary>
    public int hp
    {
        get { return m_hp; }
        set 
        {
            m_hp = value;
            if (m_hp > m_maxHp)
            {
                m_hp = m_maxHp;
            }

            if (m_hp <= 0)
            {
                m_hp = 0;
                isDead = true;
            }
            dispatchEvent("hp", (float)m_hp / m_maxHp);
            if (isDead)
            {
                dead();
            }
        }
    }
    [SerializeField]
    protected int m_hp;

    protected int m_maxHp;

    public int maxHp
    {
        get { return m_maxHp; }
    }

    public bool isDead;

    protected int m_attack;
    public int attack
    {
        get { return m_attack; }
    }

    protected float m_attackSpeed;
    public float attackSpeed
    {
        get { return m_attackSpeed; }
    }

    protected float m_attackDistance;
    public float attackDistance
    {
        get { return m_attackDistance; }
    }

    protected float m_viewDistance;
    public float viewDistance
    {
        get { return m_viewDistance; }
    }

    protected float m_moveSpeed;
    public float moveSpeed
    {
        get
        {
            return m_moveSpeed;
        }
    }

    public AgentStatus status
    {
        get { return m_status; }
    }

    protected bool m_runAI = false;
    protected float m_attackTime = 0;

    /// <summary>
    /// Holds a displacement for one frame, not a speed per second: it is already scaled by
    /// Time.deltaTime and is added straight to the position.
    /// </summary>
    protected Vector3 m_velocity = Vector3.zero;
    public Vector3 velocity
    {
        get { return m_velocity; }
    }

    /// <summary>
    /// Facing that the views use to flip sprites. It only changes while the unit actually moves, so
    /// a standing unit keeps its last heading.
    /// </summary>
    public Vector2 dir = Vector2.right;

    /// <summary>
    /// 计算一些信息
    /// </summary>
    protected virtual void CalculateAgentInfo()
    {

    }

    public virtual void playAniAction(string key)
    {
        dispatchEvent(key);
    }

    /// <summary>
    /// Only one listener is possible, because views assign aniCallBack instead of adding to it.
    /// With none assigned, events are dropped.
    /// </summary>
    public virtual void dispatchEvent(string key, System.Object value = null)
    {
        if (aniCallBack != null)
        {
            aniCallBack(key, value);
        }
    }

    public void init(int m_id, int m_lv, Team m_selfTeam, Team m_enemyTeam, Vector3 m_destPos, AgentManager m_manager)
    {
        id = m_id;
        lv = m_lv;
        selfTeam = m_selfTeam;
        enemyTeam = m_enemyTeam;
        destPos = m_destPos;
        manager = m_manager;
        playAniAction("idle");
    }

    /// <summary>
    /// Zeroing m_attackTime lets the first attack happen as soon as the real-time clock passes
    /// attackSpeed.
    /// </summary>
    public virtual void startAI()
    {
        CalculateAgentInfo();
        m_attackTime = 0;
        m_runAI = true;
    }

    public virtual void stopAI()
    {
        m_runAI = false;
        m_status = AgentStatus.idle;
        playAniAction("idle");
    }

    public virtual List<Agent> getEnemys()
    {
        return manager.getAgents(enemyTeam);
    }

    /// <summary>
    /// Damage lands at once, not at the end of the attack animation. A dead target is only cleared
    /// and takes no hit.
    /// </summary>
    public virtual void attackEnemy()
    {
        if (enemy == null)
        {
            return;
        }

        if(enemy.isDead)
        {
            enemy = null;
            return;
        }
        playAniAction("attack");
        enemy.hp -= attack;
    }

    /// <summary>
    /// Removal through the manager destroys this GameObject and, for a flag, ends the battle.
    /// </summary>
    public virtual void dead()
    {
        m_status = AgentStatus.dead;
        playAniAction("dead");
        manager.removeAgent(this);
    }

    /// <summary>
    /// Replaces m_velocity with one of three candidate headings: straight along dir, dir rotated
    /// +70 degrees about z, or dir rotated -70 degrees. A heading is blocked if any same-team unit
    /// lies within 0.5 of a probe point 0.5 along it. The first unblocked heading wins; if all are
    /// blocked, the unit stops. Example: dir (1,0,0) puts the probes at offsets (0.5,0),
    /// (0.171,0.470) and (0.171,-0.470).
    /// </summary>
    public virtual void dist(Vector3 dir)
    {
        List<Agent> agents = manager.getAgents(selfTeam);

        Vector3 checkPos;
        float curDis;
        Agent agent;

        checkPos = transform.position + dir.normalized * 1.2f;
        bool aheadBlocked = false;

        bool leftBlocked = false;
        bool rightBlocked = false;

        float curDist = 0.5f;
        float eachDis = 0.5f;

        for (int i = 0; i < agents.Count; i++)
        {
            agent = agents[i];
            if (agent == this)
                continue;
            checkPos = transform.position + dir.normalized * curDist;
            curDis = Vector3.Distance(checkPos, agent.transform.position);
            if (curDis < eachDis)
                aheadBlocked = true;

            checkPos = transform.position + Quaternion.Euler(0, 0, 70) * dir.normalized * curDist;
            curDis = Vector3.Distance(checkPos, agent.transform.position);
            if (curDis < eachDis)
                leftBlocked = true;

            checkPos = transform.position + Quaternion.Euler(0, 0, -70) * dir.normalized * curDist;
            curDis = Vector3.Distance(checkPos, agent.transform.position);
            if (curDis < eachDis)
                rightBlocked = true;
        }

        if (!aheadBlocked)
        {
            m_velocity = dir.normalized * m_moveSpeed * Time.deltaTime;
        }
        else if (!leftBlocked)
        {
            m_velocity = Quaternion.Euler(0, 0, 70) * dir.normalized * m_moveSpeed * Time.deltaTime;
        }
        else if (!rightBlocked)
        {
            m_velocity =  Quaternion.Euler(0, 0, -70) * dir.normalized * m_moveSpeed * Time.deltaTime;
        }
        else
        {
            m_velocity = Vector3.zero;
        }
    }

    protected virtual void Update()
    {
        if (isDead)
        {
            return;
        }

        if (!m_runAI)
        {
            return;
        }

        if (enemy == null)
        {
            //先找敌方，如果找不到敌人，就尝试去终点
            List<Agent> enemys = getEnemys();
            int agentCount = enemys == null ? 0 : enemys.Count;

            float curDist = 0;
            // Takes the first live enemy in list order that is within viewDistance, not the
            // nearest one.
            for (int i = 0; i < agentCount; i++)
            {
                if (!enemys[i].isDead)
                {
                    curDist = Vector3.Distance(transform.position, enemys[i].transform.position);
                    if (curDist <= viewDistance)
                    {
                        enemy = enemys[i];
                        break;
                    }
                }
            }

            if (enemy != null)
            {//如果找到了就返回，不要做多余的判定，否则瞬间找到会有问题
                return;
            }

            // Arrival compares only x, within 0.5. The unit then snaps onto destPos.x and keeps
            // its own y and z.
            if (Mathf.Abs(destPos.x - transform.position.x) < 0.5f)
            {
                m_status = AgentStatus.idle;
                playAniAction("idle");
                Vector3 pos = destPos;
                pos.x = destPos.x;
                pos.y = transform.position.y;
                pos.z = transform.position.z;
                transform.position = pos;
            }
            else
            {
                m_velocity = (destPos - transform.position).normalized * moveSpeed * Time.deltaTime;
                dist(destPos - transform.position);
                // Below 0.01 per frame the unit counts as stalled and shows idle, as happens when
                // dist found every heading blocked.
                if (m_velocity.magnitude > 0.01f)
                {
                    m_status = AgentStatus.run;
                    dir = m_velocity.normalized;
                    playAniAction("run");
                }
                else
                {
                    m_status = AgentStatus.idle;
                    playAniAction("idle");
                }
                transform.position += m_velocity;
            }

        }
        else
        {
            if (enemy.isDead)
            {
                enemy = null;
                return;
            }
            float dis = Vector3.Distance(transform.position, enemy.transform.position);
            if (dis <= attackDistance)
            {
                // The cooldown uses unscaled real time. Example: with attackSpeed 1.5 and a last
                // hit at 10.0, the next hit is allowed only once the clock passes 11.5.
                if (m_attackTime + attackSpeed < Time.realtimeSinceStartup)
                {
                    m_status = AgentStatus.attack;
                    m_attackTime = Time.realtimeSinceStartup;
                    attackEnemy();
                }
            }
            else
            {
                m_velocity = (enemy.transform.position - transform.position).normalized * moveSpeed * Time.deltaTime;
                dist(enemy.transform.position - transform.position);
                if (m_velocity.magnitude > 0.01f)
                {
                    m_status = AgentStatus.run;
                    dir = m_velocity.normalized;
                    playAniAction("run");
                }
                else
                {
                    m_status = AgentStatus.idle;
                    playAniAction("idle");
                }
                transform.position += m_velocity;
            }
        }
    }
}
