/*
 * Flies a projectile from startPos toward a point 1.8 units above an Agent, arcing along an
 * AnimationCurve, then calls callBack with the target and destroys itself. Start places the
 * projectile and rotates its local X axis toward the target. Update then moves it each frame, so
 * callBack must be set before the flight ends. If the target becomes null in flight, the
 * projectile is destroyed without calling back.
 */
using UnityEngine;
using System;

public class AttackObject_1002 : MonoBehaviour
{
    public Vector3 startPos;
    public Agent enemy;
    public AnimationCurve curve;
    public float offsetY = 0.3f;
    public float moveSpeed = 20;
    Vector3 hitPos = new Vector3(0, 1.8f, 0);
    public Action<Agent> callBack;
    float time;

    float totalTime;
    bool isRun;

    void OnDestroy()
    {
        callBack=null;
    }

    private void Start()
    {
        time = 0;
        isRun = true;
        transform.position = startPos;
        // A target gone before the first frame is dropped by Update.
        if (enemy == null)
        {
            return;
        }

        Vector3 dir = (enemy.transform.position + hitPos) - transform.position;
        dir = dir.normalized;
        transform.localRotation = Quaternion.FromToRotation(Vector3.right, dir);
    }

    // Update is called once per frame
    void Update()
    {
        if (!isRun)
        {
            return;
        }

        if(enemy==null)
        {
            Destroy(this.gameObject);
            isRun=false;
            return;
        }

        time += Time.deltaTime;
        // Flight time is recomputed every frame from startPos to the target's current position, so
        // a moving target changes it. For example, 10 units at speed 20 gives 0.5 s.
        totalTime = Vector3.Distance(startPos, enemy.transform.position) / moveSpeed;

        if (time >= totalTime)
        {
            time = totalTime;
            isRun = false;
            if (callBack != null)
            {
                callBack(enemy);
            }
            this.transform.position = enemy.transform.position + hitPos;
            Destroy(this.gameObject);
            return;
        }

        float y = curve.Evaluate(time / totalTime);

        Vector3 pos = transform.position;
        pos = transform.position + (enemy.transform.position + hitPos - transform.position).normalized * moveSpeed * Time.deltaTime;
        // Flights of 0.1 s or less skip the arc. Otherwise the height is startPos.y plus
        // curve(time / totalTime) times offsetY, and this replaces the straight-line height.
        if (totalTime > 0.1f)
        {
            pos.y = startPos.y + y * offsetY;
        }
        transform.position = pos;
     
    }
}
