/*
 * Sends three enemy groups into battle on a timer, once the AgentManager on the same object has
 * enemy soldiers or monsters: id 1001 after 1 second, 1002 after 3 seconds and 1003 after 6
 * seconds.
 */
using UnityEngine;

public class EnemyToFightAI : MonoBehaviour
{
    private AgentManager am;
    void Start()
    {

    }

    public void enemyFight()
    {
        // The manager is fetched at call time, not in Start.
        am = this.gameObject.GetComponent<AgentManager>();
        if (am.enemySoldier == null && am.monsters == null)
        { 
            Debug.Log("111111123123123");
            return;
        }
        Debug.Log("asdfasdfasdf");
        // Invoke finds the methods by name, so renaming them breaks these delayed calls.
        this.Invoke("test1001", 1);
        this.Invoke("test1002", 3);
        this.Invoke("test1003", 6);
    }

    void test1001()
    {
        Debug.Log("123123123");
        am.enemysAgentToBattle(1001);
    }

    void test1002()
    {
        am.enemysAgentToBattle(1002);
    }
    void test1003()
    {
        am.enemysAgentToBattle(1003);
    }

    void Update()
    {
    }
}
